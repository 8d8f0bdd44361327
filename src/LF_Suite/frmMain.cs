/*
 * The main window lists the strip results stored in the PData folder, shows a chosen one in the
 * Result window, prints it, and records new strips from the reader. The constructor loads the
 * customizing before the Result window is built from it. It then hooks that window's print button
 * and hands StripDetected to the strip reader. On Load the stored files are listed first and only
 * then is the reader started. A detected strip may take sample data from the preparation dialog,
 * is saved as a time-stamped file, appended to the list and shown. mShownResult links ShowResult
 * to the page printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using LF_Suite.DataResource;

namespace LF_Suite
{
    public partial class frmMain : Form
    {
        #region private members

        /// <summary>
        /// Localized texts are fetched by key through GetLocaleString.
        /// </summary>
        private ResourceManager mLanguage;
        /// <summary>
        /// Created at field setup so the constructor can Load it before Result receives it.
        /// </summary>
        private CCustomizing mCustomizing = new CCustomizing();
        private SamplePreparation mSamplePreparation;
        private Result mResult;
        /// <summary>
        /// Set by ShowResult and read by the page printer, so printing depends on a result having
        /// been shown first.
        /// </summary>
        private CStripResult mShownResult;
        private CStripReader mStripReader;
        /// <summary>
        /// The splash screen's stop button sets this; LoadResults checks it before each file.
        /// </summary>
        private bool mbStopLoading;

        #endregion

        #region constructor

        public frmMain(string[] commands)
        {
            InitializeComponent();
            mLanguage = new ResourceManager("LF_Suite.Locale", typeof(frmMain).Assembly);
            // This must run before the Result window is created, because that window takes these
            // settings.
            mCustomizing.Load(Application.StartupPath);
            mSamplePreparation = new SamplePreparation();
            mResult = new Result(mCustomizing);
            // The print button belongs to Result, but printDocumentResult belongs to this form, so
            // the click is handled here.
            mResult.btnResultPrint.Click += new EventHandler(btnResultPrint_Click);
            mStripReader = new CStripReader(components, StripDetected);
        }

        #endregion

        #region eventhandling

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Listing finishes before the reader starts, so a strip detected afterwards is
            // appended after all stored results.
            LoadResults();
            mStripReader.Start();
        }

        private void btnShowResult_Click(object sender, EventArgs e)
        {
            if (lvResults.SelectedItems.Count == 0)
            {
                CMessageHandler.displayInfo(GetLocaleString("NoResultsSelected"), this.Text);
                return;
            }
            // Tag holds the CStripResult that AddResultToList attached.
            ShowResult((CStripResult)lvResults.SelectedItems[0].Tag);
        }

        private void btnSamplePreparation_Click(object sender, EventArgs e)
        {
            // Close only hides a dialog, so the to-do list and Active survive until the next call.
            mSamplePreparation.ShowDialog(this);
        }

        private void SplashScreen_Stop(object sender, EventArgs e)
        {
            mbStopLoading = true;
        }

        private void btnResultPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print raises PrintPage, and since the handler never sets HasMorePages, exactly
                // one page is printed.
                printDocumentResult.Print();
            }
            catch (Exception)
            {
                CMessageHandler.displayError(GetLocaleString("ErrorPrintingDocument"), this.Text);
            }
        }

        /// <summary>
        /// prints the shown result: the company, one line a field, then one line a visible line result
        /// </summary>
        private void printDocumentResult_PrintPage(object sender, PrintPageEventArgs e)
        {
            StringBuilder _text = new StringBuilder(mCustomizing.CompanyName + Environment.NewLine + Environment.NewLine);
            foreach (string _key in new string[] { "SampleID", "TestType", "MethodID", "LotID", "ExpirationDate", "Date", "RunNr", "RFID", "User", "Comment", "DeviceIdent", "DeviceSN", "DeviceID", "Firmware", "Software", "Validated", "Result" })
            {
                // GetValue looks each name up as a property by reflection, so every key must match
                // a CStripResult property exactly.
                _text.AppendLine(_key + ": " + mShownResult.GetValue(_key));
            }
            _text.AppendLine();
            foreach (CLineResult _line in mShownResult.LineResult)
            {
                if (_line.Visible)
                {
                    // The ';'-joined fields become space-separated; for example "T;12;…;True"
                    // prints as "T   12   …   True", Visible included.
                    _text.AppendLine(_line.ToString().Replace(";", "   "));
                }
            }
            using (Font _font = new Font(FontFamily.GenericSansSerif, 10))
            {
                // Text that doesn't fit in MarginBounds does not continue onto another page.
                e.Graphics.DrawString(_text.ToString(), _font, Brushes.Black, e.MarginBounds);
            }
        }

        #endregion

        #region private methods

        private static string PDataPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\PData"; }
        }

        /// <summary>
        /// lists the stored strip results, with the splash screen showing progress; its stop
        /// button ends the loading
        /// </summary>
        private void LoadResults()
        {
            lvResults.Items.Clear();
            mbStopLoading = false;
            // A missing folder gives an empty list, and the splash screen is created with zero
            // steps.
            string[] _files = Directory.Exists(PDataPath) ? Directory.GetFiles(PDataPath) : new string[0];
            // Files written by StripDetected are named yyyyMMdd_HHmmss_fff, so sorting by name
            // lists them oldest first.
            Array.Sort(_files);
            using (SplashScreen _splash = new SplashScreen(SplashScreen.ProgessbarStyle.Continuous, _files.Length, new EventHandler(SplashScreen_Stop)))
            {
                _splash.SetText(GetLocaleString("LoadingResults"));
                _splash.Show();
                try
                {
                    foreach (string _file in _files)
                    {
                        // Lets the stop button be clicked between two files.
                        Application.DoEvents();
                        if (mbStopLoading)
                        {
                            break;
                        }
                        // Files whose first line isn't "StripResult" give null; they are not
                        // listed but still count toward progress.
                        CStripResult _result = CStripResult.Load(_file);
                        if (_result != null)
                        {
                            AddResultToList(_result);
                        }
                        _splash.Increment(1);
                    }
                }
                catch (Exception)
                {
                    // Any failure, such as a Line= entry with fewer than eleven fields, stops
                    // listing at that file, and the results already added stay in the list.
                    CMessageHandler.displayError(GetLocaleString("ErrorLoadingResults"), this.Text);
                }
            }
        }

        private ListViewItem AddResultToList(CStripResult resResult)
        {
            // The values follow the designer's column order: Date, RFID, Sample, Test, Result.
            ListViewItem _item = new ListViewItem(new string[] { resResult.Date, resResult.RFID, resResult.SampleID, resResult.TestType, resResult.Result });
            _item.Tag = resResult;
            lvResults.Items.Add(_item);
            return _item;
        }

        private void ShowResult(CStripResult resResult)
        {
            mShownResult = resResult;
            mResult.Setup(resResult);
            mResult.Show();
            mResult.BringToFront();
        }

        /// <summary>
        /// handles a strip put into the reader: while the sample preparation is open it goes to
        /// the to-do list; else it is measured, taking the prepared sample when preparation is in use
        /// </summary>
        private void StripDetected(CStripResult resStrip)
        {
            // While the dialog is open, a strip is only handed to the preparation and no result is
            // saved.
            if (mSamplePreparation.Visible)
            {
                mSamplePreparation.DetectedRFID(resStrip.RFID);
                return;
            }
            if (mSamplePreparation.Active)
            {
                try
                {
                    // If this throws, the strip is taken as not prepared and nothing is saved.
                    mSamplePreparation.DetectedRFID(resStrip.RFID);
                }
                catch (Exception)
                {
                    CMessageHandler.displayWarning(GetLocaleString("SamplePreparationNotPrepared"), this.Text);
                    return;
                }
                // Only the first three ';'-separated fields are used: SampleID, ExpirationDate and
                // Comment.
                string[] _info = mSamplePreparation.GetSampleInfo(resStrip.RFID).Split(';');
                resStrip.SampleID = _info[0];
                resStrip.ExpirationDate = _info[1];
                resStrip.Comment = _info[2];
            }
            try
            {
                Directory.CreateDirectory(PDataPath);
                // The name comes from the local time to the millisecond, for example
                // 20261214_103000_123.dat.
                resStrip.Save(PDataPath + @"\" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".dat");
                // The prepared entry is removed only after the save. If removal throws, the file
                // is already written but the strip is not listed until the next LoadResults.
                mSamplePreparation.DeleteRFID(resStrip.RFID);
            }
            catch (Exception)
            {
                CMessageHandler.displayError(GetLocaleString("ErrorSavingResults"), this.Text);
                return;
            }
            // Selecting the new row makes "Show result" target it.
            AddResultToList(resStrip).Selected = true;
            ShowResult(resStrip);
        }

        private string GetLocaleString(string key)
        {
            try
            {
                // Any exception here is reported and turned into an empty string; a missing key
                // comes back from GetString as null.
                return mLanguage.GetString(key);
            }
            catch (Exception ex)
            {
                CMessageHandler.displayError(ex.Message, this.Text);
                return String.Empty;
            }
        }

        #endregion
    }
}
