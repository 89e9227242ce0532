/*
 * Shows a fixed dialog that reports whether GPU-accelerated transcoding can be used, which
 * prerequisites are missing, and links to fetch them. Loading the form enables a one-shot timer
 * whose tick calls RefreshForm. RefreshForm probes the kGpu_CUDA transcoder first and falls back
 * to kGpu_ATI, keeping the chosen transcoder and its availability in two shared fields.
 * SetFormOnAccelerationAvailability then turns that availability into row visibility, text, icons
 * and form height. Every link except the info link starts a one-second refresh timer, which probes
 * the kept transcoder again and redraws the form once the result changes; the check box stores a
 * show-on-startup flag in the registry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DVDVideoSoft.AppFx;
using DVDVideoSoft.Utils;
using DVDVideoSoft.AppFxApi;

namespace PrerequisiteCheck
{
    /// <summary>
    /// Derives from DvsMain, whose locMgr and dpiX members are read here.
    /// </summary>
    public class Main : DvsMain
    {
        /// <summary>
        /// Target of the amdDriverLinkLabel link, attached in RefreshForm.
        /// </summary>
        private const string kAmdDriverDownloaderUrl = "http://www2.ati.com/drivers/auto/amddriverdownloader.exe";
        private const string kNvidiaDriverDownloaderUrl = "http://www.nvidia.com/Download/Scan.aspx?lang=en-us";

        /// <summary>
        /// Target of the codecPackLinkLabel link.
        /// </summary>
        private const string kHDSupportURLATI = "http://www2.ati.com/drivers/12-6_vista_win7_32-64_xcode.exe";
        /// <summary>
        /// Shared target of the klite and info links, and of the driver link when kGpu_CUDA is
        /// chosen.
        /// </summary>
        private const string kHDSupportURLG = "http://www.vendor.example/r/FreeCodecPack.html";
        /// <summary>
        /// Driver link target when the kGpu_ATI transcoder is chosen.
        /// </summary>
        private const string kHDSupportURLG2 = "http://tools.vendor.example/utils/AtiXcodePack.exe";

        /// <summary>
        /// Transcoder chosen by RefreshForm: kGpu_None until a probe passes, then kGpu_CUDA or
        /// kGpu_ATI. OnRefreshTimerTick probes this value again, and the layout reads it for vendor
        /// wording and the kGpu_ATI-only rows.
        /// </summary>
        private DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder g_transcoder;
        /// <summary>
        /// Availability currently on screen. OnRefreshTimerTick compares each new probe against it,
        /// so the form is only redrawn when the value changes.
        /// </summary>
        private SystemHelper.ETranscoderAvailability g_transcoderAvailability;
        /// <summary>
        /// Counts refresh ticks since the last change and is set back to zero when the availability
        /// changes.
        /// </summary>
        private int g_TimerRetryNumber;
        /// <summary>
        /// Form height taken on load, before any FitHeight resizing.
        /// </summary>
        private int g_formHeight;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label accelerationLabel;
        private System.Windows.Forms.Label driverLabel;
        private System.Windows.Forms.Label codecPackLabel;
        private System.Windows.Forms.LinkLabel codecPackLinkLabel;
        private System.Windows.Forms.LinkLabel driverLinkLabel;
        private System.Windows.Forms.Label backgroundLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Timer startTimer;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label backgroundLabel2;
        private System.Windows.Forms.LinkLabel infoLinkLabel;
        private System.Windows.Forms.PictureBox accelerationPictureBox;
        private System.Windows.Forms.PictureBox driverPictureBox;
        private System.Windows.Forms.PictureBox codecPackPictureBox;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.CheckBox showPrerequisiteFormCheckBox;
        private System.Windows.Forms.PictureBox klitePictureBox;
        private System.Windows.Forms.LinkLabel kliteLinkLabel;
        private System.Windows.Forms.Label kliteLabel;
        private System.Windows.Forms.Label kliteNoteLabel;
        private System.Windows.Forms.Label amdDriverLabel;
        private System.Windows.Forms.LinkLabel amdDriverLinkLabel;

        public Main()
        {
            InitializeComponent();

            Icon = Properties.Resources.FreeStudioIco16x16_0009;
        }

        /// <summary>
        /// Applies localisation to all controls, then hands the probe to startTimer so it runs from
        /// a timer tick after Load has returned.
        /// </summary>
        private void OnMainLoad(object sender, EventArgs e)
        {
            locMgr.ApplyCultureForAll(null);
            g_formHeight = Height;
            startTimer.Enabled = true;
        }

        /// <summary>
        /// Disabling the timer before RefreshForm makes this a single tick.
        /// </summary>
        private void OnStartTimerTick(object sender, EventArgs e)
        {
            startTimer.Enabled = false;
            RefreshForm();
        }

        /// <summary>
        /// Chooses a transcoder, attaches link targets and lays out the form for the result.
        /// Returns true only when the final availability is kReady; OnStartTimerTick does not use
        /// the value.
        /// </summary>
        private bool RefreshForm()
        {
            // Reset first so that, if neither probe passes, the form is laid out with kGpu_None as
            // the transcoder.
            g_transcoder = DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_None;
            g_transcoderAvailability = SystemHelper.GetTranscoderAvailability(DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_CUDA);
            amdDriverLinkLabel.Links.Add(0, kAmdDriverDownloaderUrl.Length, kAmdDriverDownloaderUrl);
            codecPackLinkLabel.Links.Add(0, kHDSupportURLATI.Length, kHDSupportURLATI);
            kliteLinkLabel.Links.Add(0, kHDSupportURLG.Length, kHDSupportURLG);
            infoLinkLabel.Links.Add(0, kHDSupportURLG.Length, kHDSupportURLG);

            // kGpu_CUDA is accepted for any result except these three, including driver and codec
            // problems, which the layout then reports against kGpu_CUDA.
            if (g_transcoderAvailability != SystemHelper.ETranscoderAvailability.kNoGPUsFound
                && g_transcoderAvailability != SystemHelper.ETranscoderAvailability.kUnsupported
                && g_transcoderAvailability != SystemHelper.ETranscoderAvailability.kUnknown)
            {
                g_transcoder = DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_CUDA;
                driverLinkLabel.Links.Add(0, kHDSupportURLG.Length, kHDSupportURLG);
            }
            else
            {
                // Fallback probe that overwrites the field, so when kGpu_ATI also fails its result
                // is the one shown. kNoGPUsFound passes this test and selects kGpu_ATI, but the
                // layout still shows the not-supported rows for that value.
                g_transcoderAvailability = SystemHelper.GetTranscoderAvailability(DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI);
                if (g_transcoderAvailability != SystemHelper.ETranscoderAvailability.kUnsupported
                    && g_transcoderAvailability != SystemHelper.ETranscoderAvailability.kUnknown)
                {
                    g_transcoder = DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI;
                    driverLinkLabel.Links.Add(0, kHDSupportURLG2.Length, kHDSupportURLG2);
                }
            }

            // g_transcoder must already be set here, because the layout reads it instead of taking
            // it as an argument.
            SetFormOnAccelerationAvailability(g_transcoderAvailability);
            return g_transcoderAvailability == SystemHelper.ETranscoderAvailability.kReady;
        }

        /// <summary>
        /// Fills the supported-acceleration template with a vendor phrase. kGpu_ATI gives the first
        /// phrase, and any other transcoder, kGpu_None included, gives the second.
        /// </summary>
        private string GetAccelerationStatus()
        {
            return string.Format(
                StringResources.GpuAccelerationIsSupported_template, 
                (g_transcoder == DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI) ? "ATI technology" : "nVidia technology");
        }

        /// <summary>
        /// Sets the form height to a fixed margin below the given label: 118 pixels when noteLabel
        /// is empty and 153 otherwise. Differences of 4 pixels or less leave Height unchanged.
        /// Example: lastLabel.Bottom 200 with an empty note gives 318, so a Height of 320 stays as
        /// it is and a Height of 330 becomes 318.
        /// </summary>
        private void FitHeight(System.Windows.Forms.Label lastLabel)
        {
            int height = lastLabel.Bottom + (string.IsNullOrEmpty(noteLabel.Text) ? 118 : 153);
            if (Math.Abs(height - Height) > 4)
                Height = height;
        }

        /// <summary>
        /// Rebuilds the rows from the availability value. The extra amd driver row is hidden first
        /// and shown again in only one case. Each case then sizes the form to its last visible row.
        /// Values with no case here leave the rows as they were, apart from the title text and the
        /// hidden amd driver row.
        /// </summary>
        private void SetFormOnAccelerationAvailability(
            SystemHelper.ETranscoderAvailability accelerationAvailability)
        {
            // Taken from the field rather than the argument, so it reflects the transcoder
            // RefreshForm chose even when OnRefreshTimerTick passes a new availability.
            bool isAti = g_transcoder == DVDVideoSoft.VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI;

            Text = StringResources.GpuPrerequisiteCheck;
            titleLabel.Text = StringResources.PrerequisiteCheck;
            amdDriverLabel.Visible = false;
            amdDriverLinkLabel.Visible = false;

            switch (accelerationAvailability)
            {
                // No usable acceleration: only the acceleration row remains, with a warning icon,
                // and every driver, codec pack and klite row is hidden.
                case SystemHelper.ETranscoderAvailability.kNoGPUsFound:
                case SystemHelper.ETranscoderAvailability.kUnsupported:
                case SystemHelper.ETranscoderAvailability.kUnknown:
                    {
                        // Vertical nudge for the warning icon: 1 pixel down when dpiX is above 96,
                        // and 4 pixels up otherwise.
                        int imageTopOffset = 0;
                        if (dpiX > 96)
                        {
                            accelerationLabel.Text = string.Format("{0}\n{1}", StringResources.GpuAccelerationNotSupported, StringResources.AccelerationNotAvailable);
                            imageTopOffset = 1;
                        }
                        else
                        {
                            accelerationLabel.Text = string.Format("{0}\n{1}", StringResources.GpuAccelerationNotSupported, StringResources.AccelerationNotAvailable);
                            imageTopOffset = -4;
                        }

                        accelerationPictureBox.Image = PrerequisiteCheck.Properties.Resources.Warning;
                        // Centres the icon on the label's height, then adds the nudge. Example:
                        // icon 32 tall, label 20 tall at Top 100, nudge -4 gives 100 - 6 - 4 = 90.
                        // The integer division drops an odd remaining pixel.
                        accelerationPictureBox.Top = accelerationLabel.Top - (accelerationPictureBox.Height - accelerationLabel.Height) / 2 + imageTopOffset;
                        driverLabel.Visible = false;
                        driverLinkLabel.Visible = false;
                        driverPictureBox.Visible = false;
                        codecPackLabel.Visible = false;
                        codecPackLinkLabel.Visible = false;
                        codecPackPictureBox.Visible = false;
                        kliteLabel.Visible = false;
                        kliteLinkLabel.Visible = false;
                        klitePictureBox.Visible = false;
                        kliteNoteLabel.Visible = false;
                        // An empty note makes FitHeight use the smaller 118-pixel margin.
                        noteLabel.Text = "";
                        FitHeight(accelerationLabel);
                    }
                    break;

                // Acceleration is reported as supported, but the driver row warns and shows its
                // download link. The amd driver row is added only for kGpu_ATI, and the form is
                // sized to whichever of those two rows comes last.
                case SystemHelper.ETranscoderAvailability.kNoDriverFound:
                    {
                        accelerationLabel.AutoSize = true;
                        accelerationLabel.Text = this.GetAccelerationStatus();
                        accelerationPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;

                        driverLabel.Text = string.Format(
                            StringResources.DriversNotUpToDate_template,
                            isAti ? "AMD" : "NVIDIA");
                        if (isAti)
                        {
                            amdDriverLabel.Visible = true;
                            amdDriverLinkLabel.Visible = true;
                        }
                        driverLabel.Visible = true;
                        driverLinkLabel.Visible = true;
                        driverPictureBox.Image = PrerequisiteCheck.Properties.Resources.Warning;
                        driverPictureBox.Visible = true;
                        driverPictureBox.Top = driverLabel.Top - (driverPictureBox.Height - driverLabel.Height) / 2;

                        codecPackLabel.Visible = false;
                        codecPackLinkLabel.Visible = false;
                        codecPackPictureBox.Visible = false;
                        kliteLabel.Visible = false;
                        kliteLinkLabel.Visible = false;
                        klitePictureBox.Visible = false;
                        kliteNoteLabel.Visible = false;

                        if (isAti)
                            FitHeight(amdDriverLabel);
                        else
                            FitHeight(driverLabel);
                    }
                    break;

                // Driver row reports up to date with no link; the codec pack row warns and shows
                // its download link, and the klite rows are hidden.
                case SystemHelper.ETranscoderAvailability.kNoAmdCodecs:
                    {
                        accelerationLabel.AutoSize = true;
                        accelerationLabel.Text = this.GetAccelerationStatus();
                        accelerationPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;

                        driverLabel.Text = string.Format(
                            StringResources.DriversUpToDate_template,
                            isAti ? "AMD" : "NVIDIA");
                        driverLabel.Visible = true;
                        driverLinkLabel.Visible = false;
                        driverPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;
                        driverPictureBox.Visible = true;
                        driverPictureBox.Top = driverLabel.Top - (driverPictureBox.Height - driverLabel.Height) / 2;

                        codecPackLabel.Text = string.Format(StringResources.CodecPackOutOfDate_template, StringResources.UrlCodecPackATI);
                        codecPackLabel.Visible = true;
                        codecPackLinkLabel.Visible = true;
                        codecPackPictureBox.Image = PrerequisiteCheck.Properties.Resources.Warning;
                        codecPackPictureBox.Visible = true;
                        codecPackPictureBox.Top = codecPackLabel.Top - (codecPackPictureBox.Height - codecPackLabel.Height) / 2;

                        kliteLabel.Visible = false;
                        kliteLinkLabel.Visible = false;
                        klitePictureBox.Visible = false;
                        kliteNoteLabel.Visible = false;
                        FitHeight(codecPackLabel);
                    }
                    break;

                // Driver and codec pack rows report up to date, and the klite row warns with its
                // link. Only kNoKLite32 also shows kliteNoteLabel.
                case SystemHelper.ETranscoderAvailability.kNoKLite:
                case SystemHelper.ETranscoderAvailability.kNoKLite32:
                    {
                        accelerationLabel.AutoSize = true;
                        accelerationLabel.Text = this.GetAccelerationStatus();
                        accelerationPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;

                        driverLabel.Text = string.Format(
                            StringResources.DriversUpToDate_template,
                            isAti ? "AMD" : "NVIDIA");
                        driverLabel.Visible = true;
                        driverLinkLabel.Visible = false;
                        driverPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;
                        driverPictureBox.Visible = true;
                        driverPictureBox.Top = driverLabel.Top - (driverPictureBox.Height - driverLabel.Height) / 2;

                        codecPackLabel.Text = string.Format(StringResources.CodecPackUpToDate_template, StringResources.UrlCodecPackATI);
                        codecPackLabel.Visible = true;
                        codecPackLinkLabel.Visible = false;
                        codecPackPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;
                        codecPackPictureBox.Visible = true;
                        codecPackPictureBox.Top = codecPackLabel.Top - (codecPackPictureBox.Height - codecPackLabel.Height) / 2;

                        kliteLabel.Text = string.Format(StringResources.CodecPackOutOfDate_template, StringResources.UrlCodecPackATI);
                        kliteLabel.Visible = true;
                        kliteLinkLabel.Visible = true;
                        if (accelerationAvailability == SystemHelper.ETranscoderAvailability.kNoKLite32)
                        {
                            kliteNoteLabel.Visible = true;
                            kliteNoteLabel.Text = StringResources.KLite64Note;
                            // Places the note directly under kliteLabel, starting at the same left
                            // edge.
                            kliteNoteLabel.Location = new System.Drawing.Point(kliteLabel.Left, kliteLabel.Top + kliteLabel.Height);
                        }
                        else
                        {
                            kliteNoteLabel.Visible = false;
                        }
                        klitePictureBox.Image = PrerequisiteCheck.Properties.Resources.Warning;
                        klitePictureBox.Visible = true;
                        klitePictureBox.Top = kliteLabel.Top - (klitePictureBox.Height - kliteLabel.Height) / 2;

                        FitHeight(kliteLabel);
                    }
                    break;

                // Every check passed, so no download link is shown. The codec pack and klite rows
                // appear only for kGpu_ATI. Otherwise the form ends after driverLabel.
                case SystemHelper.ETranscoderAvailability.kReady:
                    {
                        accelerationLabel.AutoSize = true;
                        accelerationLabel.Text = this.GetAccelerationStatus();
                        accelerationPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;

                        driverLabel.Text = string.Format(
                            StringResources.DriversUpToDate_template,
                            isAti ? "AMD" : "NVIDIA");
                        driverLabel.Visible = true;
                        driverLinkLabel.Visible = false;
                        driverPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;
                        driverPictureBox.Visible = true;
                        driverPictureBox.Top = driverLabel.Top - (driverPictureBox.Height - driverLabel.Height) / 2;

                        codecPackLabel.Text = string.Format(StringResources.CodecPackUpToDate_template, StringResources.UrlCodecPackATI);
                        codecPackLabel.Visible = isAti;
                        codecPackLinkLabel.Visible = false;
                        codecPackPictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;
                        codecPackPictureBox.Visible = isAti;
                        codecPackPictureBox.Top = codecPackLabel.Top - (codecPackPictureBox.Height - codecPackLabel.Height) / 2;

                        kliteLabel.Text = string.Format(StringResources.CodecPackUpToDate_template, StringResources.UrlCodecPackATI);
                        kliteLabel.Visible = isAti;
                        kliteLinkLabel.Visible = false;
                        kliteNoteLabel.Visible = false;
                        klitePictureBox.Image = PrerequisiteCheck.Properties.Resources.Ok;
                        klitePictureBox.Visible = isAti;
                        klitePictureBox.Top = kliteLabel.Top - (klitePictureBox.Height - kliteLabel.Height) / 2;

                        // An empty note gives the 118-pixel margin in FitHeight.
                        noteLabel.Text = "";

                        System.Windows.Forms.Label lastLabel = driverLabel;
                        if (isAti)
                            lastLabel = kliteLabel;
                        FitHeight(lastLabel);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs every 1000 ms after a link click starts refreshTimer. A probe equal to the value on
        /// screen does nothing. On a change the timer stops, the form is redrawn and the new value
        /// is stored. Nothing here restarts the timer, so polling resumes only after another link
        /// click.
        /// </summary>
        void OnRefreshTimerTick(object sender, EventArgs e)
        {
            g_TimerRetryNumber++;
            SystemHelper.ETranscoderAvailability transcoderAvailability = SystemHelper.GetTranscoderAvailability(g_transcoder);
            if (g_transcoderAvailability == transcoderAvailability)
                return;

            refreshTimer.Stop();
            g_TimerRetryNumber = 0;
            SetFormOnAccelerationAvailability(transcoderAvailability);
            // Stored after the redraw, so the next poll compares against what the form shows.
            g_transcoderAvailability = transcoderAvailability;
        }

        /// <summary>
        /// Stops polling before the application exits; closeButton is also reached through Enter
        /// and Escape.
        /// </summary>
        void OnCloseButtonClick(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            Application.Exit();
        }

        /// <summary>
        /// Starts polling so the form follows a change in the probe result, then opens the link's
        /// LinkData string with the shell. The codec pack, klite and amd driver handlers below
        /// follow the same pattern.
        /// </summary>
        void OnDriverLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            refreshTimer.Start();
            Process.Start(e.Link.LinkData as string);
        }

        void OnCodecPackLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            refreshTimer.Start();
            Process.Start(e.Link.LinkData as string);
        }

        /// <summary>
        /// Opens the page without starting refreshTimer, so this link never triggers a new probe.
        /// </summary>
        void OnInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData as string);
        }

        void OnKliteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            refreshTimer.Start();
            Process.Start(e.Link.LinkData as string);
        }

        void OnAmdDriverLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            refreshTimer.Start();
            Process.Start(e.Link.LinkData as string);
        }

        /// <summary>
        /// On every toggle, writes 1 or 0 under the ShowPrerequisiteForm name in the key from
        /// Programs.GetRegKey.
        /// </summary>
        void OnShowPrerequisiteFormCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            Regedit.WriteValue(false,
                Programs.GetRegKey(Programs.ID.FreeStudio),
                Defs.PN.ShowPrerequisiteForm.ToString(),
                showPrerequisiteFormCheckBox.Checked ? 1 : 0);
        }

        /// <summary>
        /// Disposing the container also disposes both timers, because they were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their layout from the form resources, and wires each event
        /// handler. startTimer keeps its default interval and refreshTimer ticks every 1000 ms.
        /// closeButton is both accept and cancel button, so Enter and Escape close the dialog.
        /// AutoScaleMode None turns off automatic scaling, which leaves dpiX checks such as the
        /// icon nudge to adjust positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.accelerationLabel = new System.Windows.Forms.Label();
            this.driverLabel = new System.Windows.Forms.Label();
            this.codecPackLabel = new System.Windows.Forms.Label();
            this.codecPackLinkLabel = new System.Windows.Forms.LinkLabel();
            this.driverLinkLabel = new System.Windows.Forms.LinkLabel();
            this.backgroundLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.titleLabel = new System.Windows.Forms.Label();
            this.backgroundLabel2 = new System.Windows.Forms.Label();
            this.infoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.noteLabel = new System.Windows.Forms.Label();
            this.codecPackPictureBox = new System.Windows.Forms.PictureBox();
            this.driverPictureBox = new System.Windows.Forms.PictureBox();
            this.accelerationPictureBox = new System.Windows.Forms.PictureBox();
            this.showPrerequisiteFormCheckBox = new System.Windows.Forms.CheckBox();
            this.klitePictureBox = new System.Windows.Forms.PictureBox();
            this.kliteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.kliteLabel = new System.Windows.Forms.Label();
            this.kliteNoteLabel = new System.Windows.Forms.Label();
            this.amdDriverLabel = new System.Windows.Forms.Label();
            this.amdDriverLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.codecPackPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accelerationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.klitePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // accelerationLabel
            // 
            resources.ApplyResources(this.accelerationLabel, "mEaxqTtpt");
            this.accelerationLabel.Name = "mEaxqTtpt";
            // 
            // driverLabel
            // 
            resources.ApplyResources(this.driverLabel, "Xsbw9LpBI");
            this.driverLabel.Name = "Xsbw9LpBI";
            // 
            // codecPackLabel
            // 
            resources.ApplyResources(this.codecPackLabel, "tFogsmfcC");
            this.codecPackLabel.Name = "tFogsmfcC";
            // 
            // codecPackLinkLabel
            // 
            resources.ApplyResources(this.codecPackLinkLabel, "JRPdUNBO0");
            this.codecPackLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
            this.codecPackLinkLabel.Name = "JRPdUNBO0";
            this.codecPackLinkLabel.TabStop = true;
            this.codecPackLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnCodecPackLinkClicked);
            // 
            // driverLinkLabel
            // 
            resources.ApplyResources(this.driverLinkLabel, "h8IILZyrH");
            this.driverLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
            this.driverLinkLabel.Name = "h8IILZyrH";
            this.driverLinkLabel.TabStop = true;
            this.driverLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnDriverLinkClicked);
            // 
            // backgroundLabel
            // 
            resources.ApplyResources(this.backgroundLabel, "l7arsybXJ");
            this.backgroundLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.backgroundLabel.Name = "l7arsybXJ";
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "G1Gqfesvx");
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Name = "G1Gqfesvx";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(OnCloseButtonClick);
            // 
            // startTimer
            // 
            this.startTimer.Tick += new System.EventHandler(OnStartTimerTick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(OnRefreshTimerTick);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "f9uMkbRoF");
            this.titleLabel.Name = "f9uMkbRoF";
            // 
            // backgroundLabel2
            // 
            resources.ApplyResources(this.backgroundLabel2, "aPCJEHfwc");
            this.backgroundLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.backgroundLabel2.Name = "aPCJEHfwc";
            // 
            // infoLinkLabel
            // 
            resources.ApplyResources(this.infoLinkLabel, "RpMXyMn3u");
            this.infoLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
            this.infoLinkLabel.Name = "RpMXyMn3u";
            this.infoLinkLabel.TabStop = true;
            this.infoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnInfoLinkClicked);
            // 
            // noteLabel
            // 
            resources.ApplyResources(this.noteLabel, "NNdb3UatM");
            this.noteLabel.Name = "NNdb3UatM";
            // 
            // codecPackPictureBox
            // 
            this.codecPackPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.codecPackPictureBox.Image = global::PrerequisiteCheck.Properties.Resources.Ok;
            resources.ApplyResources(this.codecPackPictureBox, "oQySVkVtF");
            this.codecPackPictureBox.Name = "oQySVkVtF";
            this.codecPackPictureBox.TabStop = false;
            // 
            // driverPictureBox
            // 
            this.driverPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.driverPictureBox.Image = global::PrerequisiteCheck.Properties.Resources.Warning;
            resources.ApplyResources(this.driverPictureBox, "kSMVlFbxm");
            this.driverPictureBox.Name = "kSMVlFbxm";
            this.driverPictureBox.TabStop = false;
            // 
            // accelerationPictureBox
            // 
            this.accelerationPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.accelerationPictureBox.Image = global::PrerequisiteCheck.Properties.Resources.Ok;
            resources.ApplyResources(this.accelerationPictureBox, "kncfND423");
            this.accelerationPictureBox.Name = "kncfND423";
            this.accelerationPictureBox.TabStop = false;
            // 
            // showPrerequisiteFormCheckBox
            // 
            resources.ApplyResources(this.showPrerequisiteFormCheckBox, "checkBox1");
            this.showPrerequisiteFormCheckBox.Name = "checkBox1";
            this.showPrerequisiteFormCheckBox.UseVisualStyleBackColor = true;
            this.showPrerequisiteFormCheckBox.CheckedChanged += new System.EventHandler(OnShowPrerequisiteFormCheckBoxCheckedChanged);
            // 
            // klitePictureBox
            // 
            this.klitePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.klitePictureBox.Image = global::PrerequisiteCheck.Properties.Resources.Ok;
            resources.ApplyResources(this.klitePictureBox, "fKNGNgMNk");
            this.klitePictureBox.Name = "fKNGNgMNk";
            this.klitePictureBox.TabStop = false;
            // 
            // kliteLinkLabel
            // 
            resources.ApplyResources(this.kliteLinkLabel, "UHYRoMyll");
            this.kliteLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
            this.kliteLinkLabel.Name = "UHYRoMyll";
            this.kliteLinkLabel.TabStop = true;
            this.kliteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnKliteLinkClicked);
            // 
            // kliteLabel
            // 
            resources.ApplyResources(this.kliteLabel, "HxWPsjgQp");
            this.kliteLabel.Name = "HxWPsjgQp";
            // 
            // kliteNoteLabel
            // 
            resources.ApplyResources(this.kliteNoteLabel, "IhTvTE0d6");
            this.kliteNoteLabel.Name = "IhTvTE0d6";
            // 
            // amdDriverLabel
            // 
            resources.ApplyResources(this.amdDriverLabel, "xqln5R7Bt");
            this.amdDriverLabel.Name = "xqln5R7Bt";
            // 
            // amdDriverLinkLabel
            // 
            resources.ApplyResources(this.amdDriverLinkLabel, "XJx504sf0");
            this.amdDriverLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
            this.amdDriverLinkLabel.Name = "XJx504sf0";
            this.amdDriverLinkLabel.TabStop = true;
            this.amdDriverLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnAmdDriverLinkClicked);
            // 
            // Main
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.closeButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.amdDriverLinkLabel);
            this.Controls.Add(this.amdDriverLabel);
            this.Controls.Add(this.kliteNoteLabel);
            this.Controls.Add(this.showPrerequisiteFormCheckBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.kliteLinkLabel);
            this.Controls.Add(this.infoLinkLabel);
            this.Controls.Add(this.driverLinkLabel);
            this.Controls.Add(this.codecPackLinkLabel);
            this.Controls.Add(this.klitePictureBox);
            this.Controls.Add(this.codecPackPictureBox);
            this.Controls.Add(this.driverPictureBox);
            this.Controls.Add(this.accelerationPictureBox);
            this.Controls.Add(this.backgroundLabel2);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.backgroundLabel);
            this.Controls.Add(this.codecPackLabel);
            this.Controls.Add(this.driverLabel);
            this.Controls.Add(this.accelerationLabel);
            this.Controls.Add(this.kliteLabel);
            this.Controls.Add(this.noteLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Flsj37TbjrwYhlLb24";
            this.Load += new System.EventHandler(OnMainLoad);
            ((System.ComponentModel.ISupportInitialize)(this.codecPackPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accelerationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.klitePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
