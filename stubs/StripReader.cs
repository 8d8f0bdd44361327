// Stand-in for the strip reader, a device that these machines lack. A strip put into the reader is
// a file dropped into <CommonApplicationData>\LFSuite\Reader, holding what the reader reports in the
// strip result format (RFID and the reading). A WinForms timer, which keeps running while a dialog
// is open, notices the file, takes it away and hands the reading to the main window.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace LF_Suite
{
    public class CStripReader
    {
        private readonly Timer mTimer;
        private readonly Action<frmMain.CStripResult> mStripDetected;

        /// <summary>
        /// The timer joins <paramref name="container"/>, so it ends with the window that owns it.
        /// </summary>
        public CStripReader(IContainer container, Action<frmMain.CStripResult> stripDetected)
        {
            mTimer = new Timer(container);
            mStripDetected = stripDetected;
            mTimer.Interval = 500;
            mTimer.Tick += new EventHandler(Timer_Tick);
        }

        public static string ReaderPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\Reader"; }
        }

        public void Start()
        {
            Directory.CreateDirectory(ReaderPath);
            mTimer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopped while a strip is handled, so a message box shown for it does not let the
            // next tick take the next strip.
            mTimer.Stop();
            try
            {
                foreach (string _file in Directory.GetFiles(ReaderPath))
                {
                    frmMain.CStripResult _strip = frmMain.CStripResult.Load(_file);
                    File.Delete(_file);
                    if (_strip != null)
                    {
                        if (String.IsNullOrEmpty(_strip.Date))
                        {
                            _strip.Date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        mStripDetected(_strip);
                    }
                }
            }
            finally
            {
                mTimer.Start();
            }
        }
    }
}
