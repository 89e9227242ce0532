/*
 * xUnit tests drive the prerequisite dialog end to end: each test points GPU_STATE_FILE at its own
 * temporary file, writes the probe results there, shows a Main form and pumps the message loop
 * until its title is set. Private controls, the timer and the URL constants are read by reflection
 * through their field names, so renaming a field in Main breaks these tests at run time rather
 * than at compile time. Cases cover the chosen transcoder, the visible rows and form height,
 * download links that start polling, closing, and the checkbox's registry value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using DVDVideoSoft.AppFxApi;
using Microsoft.Win32;
using Xunit;

// WinForms under Mono and GPU_STATE_FILE are process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrerequisiteCheck.Tests
{
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates an empty file, so until Start writes to it the probe finds
        /// no line and reports kNoGPUsFound for every transcoder.
        /// </summary>
        private readonly string stateFile = Path.GetTempFileName();
        private Main form;

        public MainTests()
        {
            // xUnit builds a new instance for each test, so every test's dialog reads its own
            // file.
            Environment.SetEnvironmentVariable("GPU_STATE_FILE", stateFile);
        }

        public void Dispose()
        {
            // The closing test leaves the form already disposed, so teardown checks IsDisposed
            // first.
            if (form != null && !form.IsDisposed)
                form.Dispose();
            File.Delete(stateFile);
        }

        /// <summary>Writes the GPU state, shows the dialog and pumps until its first probe ran.</summary>
        private void Start(string state)
        {
            // The state is written before the form exists, so the very first probe already sees
            // it.
            File.WriteAllText(stateFile, state);
            form = new Main();
            form.Show();
            // If the title is never set, PumpUntil returns after five seconds and the assertion
            // below reports the failure.
            PumpUntil(() => form.Text != "");
            Assert.Equal(StringResources.GpuPrerequisiteCheck, form.Text);
        }

        private static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Returns when done is true or after 5000 ms without saying which, so callers assert
            // afterwards; DoEvents lets timer ticks run and the 10 ms sleep keeps the loop from
            // spinning.
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private T Get<T>(string field)
        {
            // A wrong field name makes GetField return null, and the call then throws
            // NullReferenceException.
            return (T)typeof(Main).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks a link label's first link and checks that its URL was handed to Process.Start:
        /// Mono's cannot hand a URL to a browser and throws Win32Exception, where a missing URL
        /// throws another.
        /// </summary>
        private void ClickAndCheckUrl(string linkLabel, string urlConstant)
        {
            LinkLabel label = Get<LinkLabel>(linkLabel);
            // OnLinkClicked is protected, so it is invoked by reflection to raise LinkClicked as a
            // real click would.
            MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                onLinkClicked.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
            }
            catch (TargetInvocationException e)
            {
                // Any other exception fails here, with its full text as the message.
                Assert.True(e.InnerException is Win32Exception, e.InnerException.ToString());
            }
            Assert.Equal(typeof(Main).GetField(urlConstant, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null),
                label.Links[0].LinkData);
        }

        [Fact]
        public void Start_AppliesUiCultureAndShowsRowsFromStringResources()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            // Picks a culture other than the installed one, de-DE when the installed one is
            // already fr-FR, so the assertion below passes only if showing the dialog reset it.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture.Name == "fr-FR" ? new CultureInfo("de-DE") : new CultureInfo("fr-FR");
            try
            {
                Start("kGpu_CUDA=kReady");
                Assert.Equal(CultureInfo.InstalledUICulture, Thread.CurrentThread.CurrentUICulture);
            }
            finally
            {
                // Restores the culture even when an assertion fails, so later tests are
                // unaffected.
                Thread.CurrentThread.CurrentUICulture = before;
            }
            Assert.True(form.Visible);
            Assert.Equal(StringResources.PrerequisiteCheck, Get<Label>("titleLabel").Text);
            Assert.Equal(string.Format(StringResources.GpuAccelerationIsSupported_template, "nVidia technology"), Get<Label>("accelerationLabel").Text);
            Assert.Equal(string.Format(StringResources.DriversUpToDate_template, "NVIDIA"), Get<Label>("driverLabel").Text);
        }

        /// <summary>
        /// Each case gives the state file, the expected transcoder, whether acceleration is
        /// reported and the rows that must show; an empty file yields kGpu_ATI without
        /// acceleration, since every transcoder reads as kNoGPUsFound.
        /// </summary>
        [Theory]
        [InlineData("kGpu_CUDA=kReady\nkGpu_ATI=kReady", "kGpu_CUDA", true, "driver")]
        [InlineData("kGpu_CUDA=kUnsupported\nkGpu_ATI=kNoDriverFound", "kGpu_ATI", true, "driver driverLink amdDriver amdDriverLink")]
        [InlineData("", "kGpu_ATI", false, "")]
        [InlineData("kGpu_CUDA=kNoAmdCodecs", "kGpu_CUDA", true, "driver codecPack codecPackLink")]
        [InlineData("kGpu_CUDA=kUnknown\nkGpu_ATI=kNoKLite32", "kGpu_ATI", true, "driver codecPack klite kliteLink kliteNote")]
        public void Probe_ChoosesTranscoderShowsItsRowsAndFitsHeight(string state, string transcoder, bool accelerated, string rows)
        {
            Start(state);

            // Read as object and compared by its enum name.
            Assert.Equal(transcoder, Get<object>("g_transcoder").ToString());
            Assert.Equal(!accelerated, Get<Label>("accelerationLabel").Text.StartsWith(StringResources.GpuAccelerationNotSupported));
            string[] shown = rows.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // All nine optional rows are checked both ways: listed rows must be visible, all
            // others hidden, with the row name as the message.
            foreach (string row in new[] { "driver", "driverLink", "amdDriver", "amdDriverLink", "codecPack", "codecPackLink", "klite", "kliteLink", "kliteNote" })
                Assert.True(shown.Contains(row) == Get<Label>(row + "Label").Visible, row);

            int lastBottom = new[] { "acceleration", "driver", "amdDriver", "codecPack", "klite" }
                .Select(row => Get<Label>(row + "Label")).Where(label => label.Visible).Max(label => label.Bottom);
            // For example, a lowest visible bottom of 200 with an empty note expects 318, so
            // heights 314 to 322 pass.
            int expected = lastBottom + (Get<Label>("noteLabel").Text == "" ? 118 : 153);
            Assert.InRange(form.Height, expected - 4, expected + 4);
        }

        [Theory]
        [InlineData("kGpu_CUDA=kNoDriverFound", "driverLinkLabel", "kHDSupportURLG")]
        [InlineData("kGpu_CUDA=kNoAmdCodecs", "codecPackLinkLabel", "kHDSupportURLATI")]
        [InlineData("kGpu_CUDA=kNoKLite", "kliteLinkLabel", "kHDSupportURLG")]
        public void DownloadLink_PollsUntilTheProbeChangesThenRedraws(string state, string linkLabel, string urlConstant)
        {
            Start(state);
            Timer refreshTimer = Get<Timer>("refreshTimer");

            ClickAndCheckUrl(linkLabel, urlConstant);
            // A download link must start the refresh timer, unlike the info link tested next.
            Assert.True(refreshTimer.Enabled);

            // Makes the probe report CUDA ready; the dialog must notice this on a tick, stop the
            // timer and redraw.
            File.WriteAllText(stateFile, "kGpu_CUDA=kReady");
            PumpUntil(() => !refreshTimer.Enabled);
            Assert.False(refreshTimer.Enabled);
            Assert.Equal(string.Format(StringResources.DriversUpToDate_template, "NVIDIA"), Get<Label>("driverLabel").Text);
            Assert.False(Get<LinkLabel>(linkLabel).Visible);
        }

        [Fact]
        public void InfoLink_OpensItsUrlWithoutPolling()
        {
            Start("kGpu_CUDA=kNoDriverFound");

            ClickAndCheckUrl("infoLinkLabel", "kHDSupportURLG");
            Assert.False(Get<Timer>("refreshTimer").Enabled);
        }

        [Fact]
        public void Close_StopsPollingAndClosesTheDialog()
        {
            Start("kGpu_CUDA=kNoDriverFound");
            Timer refreshTimer = Get<Timer>("refreshTimer");
            refreshTimer.Start();
            // Starts true, so a FormClosing handler that never runs fails the test.
            bool pollingWhileClosing = true;
            form.FormClosing += (sender, e) => pollingWhileClosing = refreshTimer.Enabled;

            Get<Button>("closeButton").PerformClick();
            // Closing and disposal complete only as messages are pumped.
            PumpUntil(() => form.IsDisposed);

            Assert.False(pollingWhileClosing);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CheckBox_StoresOneOrZeroUnderShowPrerequisiteForm()
        {
            Start("kGpu_CUDA=kReady");
            CheckBox checkBox = Get<CheckBox>("showPrerequisiteFormCheckBox");
            string key = Programs.GetRegKey(Programs.ID.FreeStudio);

            // Each change must write the setting at once as a DWORD under the current user's
            // program key, which reads back as a boxed int.
            checkBox.Checked = true;
            Assert.Equal(1, Registry.CurrentUser.OpenSubKey(key).GetValue("ShowPrerequisiteForm"));
            checkBox.Checked = false;
            Assert.Equal(0, Registry.CurrentUser.OpenSubKey(key).GetValue("ShowPrerequisiteForm"));
        }
    }
}
