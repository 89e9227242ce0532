// Stand-in for the vendor's application framework: the base form of its dialogs, with the
// localization manager and the screen DPI that PrerequisiteCheck.Main reads.
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DVDVideoSoft.AppFx
{
    public class DvsMain : Form
    {
        protected readonly LocalizationManager locMgr = new LocalizationManager();

        /// <summary>The screen's horizontal DPI, read from the form's Graphics.</summary>
        protected float dpiX
        {
            get
            {
                using (Graphics graphics = CreateGraphics())
                    return graphics.DpiX;
            }
        }
    }

    public class LocalizationManager
    {
        /// <summary>
        /// Sets the UI culture of the program's threads, the current one and those started later.
        /// Null keeps the system's culture.
        /// </summary>
        public void ApplyCultureForAll(string cultureName)
        {
            CultureInfo culture = cultureName == null ? CultureInfo.InstalledUICulture : new CultureInfo(cultureName);
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
