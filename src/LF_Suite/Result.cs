/*
 * Displays one strip result in a borderless window that the user drags by pressing the left button
 * anywhere on most of its controls. The constructor takes the display settings and, on some OS
 * versions, rounds the window corners. Setup writes the result's header fields into the value
 * labels and its line results into the grid. Result_Load runs when the form is first shown and
 * applies the settings: colours, logo and company link, which label pairs and grid columns are
 * visible, the column order, and all captions. The close picture hides the form rather than
 * closing it, so the same instance can be filled again by a later Setup call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;
using System.Diagnostics;
using LF_Suite.Properties;
using LF_Suite.DataResource;

namespace LF_Suite {
    public partial class Result : Form {
        /// <summary>
        /// Result_MouseMove uses these two imports: releasing the mouse capture, then sending a
        /// title-bar button-down message, lets Windows move a form that has no border.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// These are the Win32 non-client left-button-down message and the hit-test code for the
        /// caption area, passed together to SendMessage.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 0x2;

        #region Windows Region
        /// <summary>
        /// The rounded-rectangle region handle returned here is a GDI object, so the constructor
        /// deletes it once the Region has been built from it.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
           int nLeftRect,     // x-coordinate of upper-left corner
           int nTopRect,      // y-coordinate of upper-left corner
           int nRightRect,    // x-coordinate of lower-right corner
           int nBottomRect,   // y-coordinate of lower-right corner
           int nWidthEllipse, // width of ellipse
           int nHeightEllipse // height of ellipse
        );
        [DllImport("Gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        #endregion

        /// <summary>
        /// Setup fills this with a copy of the last result passed in, taken before any label is
        /// written.
        /// </summary>
        private frmMain.CStripResult mResult = new frmMain.CStripResult();
        /// <summary>
        /// The constructor replaces this default with the caller's settings, so Result_Load reads
        /// the caller's values for colours, visibility, order and captions.
        /// </summary>
        private frmMain.CCustomizing mCustomizing = new frmMain.CCustomizing();

        /// <summary>
        /// This manager looks up the close-button images by name. The second manager reads the
        /// localized validation texts from frmMain's assembly.
        /// </summary>
        private ResourceManager mrmStorage;
        private ResourceManager mLanguage;

        #region Const Hide Show Form
        /// <summary>
        /// These extended-style constants are used with GetWindowLong and SetWindowLong, where
        /// GWL_EXSTYLE selects the extended style word and the two flags switch between tool-window
        /// and taskbar-window behaviour.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TOOLWINDOW = 0x00000080;
        private const int WS_EX_APPWINDOW = 0x00040000;
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr window, int index);
        #endregion

        /// <summary>
        /// The settings object is stored last, after the controls, the optional region and both
        /// resource managers are created, and before Result_Load can read it.
        /// </summary>
        public Result(frmMain.CCustomizing cust) {
            InitializeComponent();

            // Only the minor part of the OS version is tested, so a version such as 6.1 gets the
            // rounded region, while 6.0 or 10.0 keeps the plain rectangle.
            if (System.Environment.OSVersion.Version.Minor != 0) {
                // The region is built from the size at construction and starts at y=1, so a
                // 600x400 form gets a 15-pixel corner ellipse from (0,1) to (600,400).
                // FromHrgn copies the region, so the native handle is deleted right after.
                IntPtr _region = CreateRoundRectRgn(0, 1, this.Width, this.Height, 15, 15);
                this.Region = Region.FromHrgn(_region);
                DeleteObject(_region);
            }

            mrmStorage = new ResourceManager("LF_Suite.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            mLanguage = new ResourceManager("LF_Suite.Locale", typeof(frmMain).Assembly);

            mCustomizing = cust;
        }

        /// <summary>
        /// Setup can be called repeatedly on one instance, because every label is overwritten and
        /// the grid is cleared before it is refilled. It sets only values and RFID visibility;
        /// captions and the other visibility flags come from Result_Load.
        /// </summary>
        public void Setup(frmMain.CStripResult resResult) {
            mResult.CopyFrom(resResult);

            this.lbResultMethodIDValue.Text = resResult.GetMethodID();
            this.lbResultLotIDValue.Text = resResult.GetLotID();
            this.lbResultRunNrValue.Text = resResult.RunNr;
            this.lbResultDateValue.Text = resResult.GetDate();
            this.lbResultTimeValue.Text = resResult.GetTime();
            this.lbResultFirmwareValue.Text = resResult.Firmware;
            this.lbResultSoftwareValue.Text = resResult.Software;
            this.lbResultDeviceIDValue.Text = resResult.DeviceID;
            this.lbResultDeviceSNValue.Text = resResult.DeviceSN;
            this.lbResultDeviceIdentValue.Text = resResult.DeviceIdent;
            this.lbResultResultValue.Text = resResult.Result;
            this.lbResultUserValue.Text = resResult.User;
            this.lbResultMethodNameValue.Text = resResult.TestType;
            this.lbResultSampleValue.Text = resResult.SampleID;
            this.lbResultExpDateValue.Text = resResult.ExpirationDate;

            // The RFID pair appears only when the setting allows it and the result has a non-empty
            // RFID. The text is still assigned below even when the pair is hidden.
            if (!mCustomizing.ResultViewRFID || String.IsNullOrEmpty(resResult.RFID)) {
                this.lbResultRFIDValue.Visible = false;
                this.lbResultRFID.Visible = false;
            } else {
                this.lbResultRFIDValue.Visible = true;
                this.lbResultRFID.Visible = true;
            }
            this.lbResultRFIDValue.Text = resResult.RFID;
            this.lbResultCommentValue.Text = resResult.Comment;
            // The codes "0", "1" and "2" each select their own locale key. Any other value,
            // including null or "3", falls to the "ResultValidationU" text.
            switch (resResult.Validated) {
                case "0":
                    lbResultValidationValue.Text = this.GetLocaleString("ResultValidation0");
                    break;
                case "1":
                    lbResultValidationValue.Text = this.GetLocaleString("ResultValidation1");
                    break;
                case "2":
                    lbResultValidationValue.Text = this.GetLocaleString("ResultValidation2");
                    break;
                default:
                    lbResultValidationValue.Text = this.GetLocaleString("ResultValidationU");
                    break;
            }

            // The grid is hidden before filling and is shown again only by the loop below, so a
            // result with no visible line leaves it hidden.
            dgvResultLineResult.Visible = false;
            dgvResultLineResult.Rows.Clear();
            // Rows.Add appends at the end, and the grid was just cleared and does not allow
            // user-added rows, so each new row's index equals i. LineResult must hold at least
            // LineCount entries.
            for (int i = 0; i < resResult.LineCount; i++) {
                dgvResultLineResult.Rows.Add();
                dgvResultLineResult.Rows[i].Visible = resResult.LineResult[i].Visible;
                dgvResultLineResult["clmLRLine", i].Value = resResult.LineResult[i].Name;
                dgvResultLineResult["clmLRConc", i].Value = resResult.LineResult[i].Concentration;
                dgvResultLineResult["clmLRValue", i].Value = resResult.LineResult[i].PeakValue;
                dgvResultLineResult["clmLRResult", i].Value = resResult.LineResult[i].Result;
                dgvResultLineResult["clmLRRatio", i].Value = resResult.LineResult[i].Ratio;
                dgvResultLineResult["clmLRCutoff", i].Value = resResult.LineResult[i].Cutoff;
                dgvResultLineResult["clmLRUnit", i].Value = resResult.LineResult[i].Unit;
                dgvResultLineResult["clmLRPeakStart", i].Value = resResult.LineResult[i].PeakStart;
                dgvResultLineResult["clmLRPeakEnd", i].Value = resResult.LineResult[i].PeakEnd;
                dgvResultLineResult["clmLRPeakPos", i].Value = resResult.LineResult[i].PeakPosition;
            }
            // If any single row is visible, the grid is shown. For example, three lines whose
            // Visible flags are false, true and false show the grid; LineCount 0 keeps it hidden.
            foreach (DataGridViewRow dr in dgvResultLineResult.Rows) {
                if (dr.Visible) {
                    dgvResultLineResult.Visible = true;
                }
            }
            dgvResultLineResult.Refresh();
        }

        private void Result_Load(object sender, EventArgs e) {
            // A height of 0 in MaximumSize means no height limit, so only the width is capped. A
            // panel 300 pixels wide caps the comment label at 280, and longer text then grows
            // downward. The SizeChanged handler repeats this calculation.
            lbResultCommentValue.MaximumSize = new Size(panelResultCommentValue.Size.Width - 20, 0);
            this.BackColor = mCustomizing.ResultViewBackColor;
            dgvResultLineResult.BackgroundColor = mCustomizing.ResultViewBackColor;
            dgvResultLineResult.DefaultCellStyle.BackColor = mCustomizing.ResultViewBackColor;
            pbResultLogo.Image = mCustomizing.CompanyLogo;
            lbResultCompanyName.Text = mCustomizing.CompanyName;
            llbResultCompanyWWW.Text = mCustomizing.CompanyWWW;
            // One link spans the whole label text and carries the address as LinkData. The
            // LinkClicked handler later passes that data to Process.Start; an empty address gives
            // a zero-length link.
            llbResultCompanyWWW.Links.Add(0, mCustomizing.CompanyWWW.Length, mCustomizing.CompanyWWW);

            lbResultUser.Visible = mCustomizing.ResultViewUser;
            lbResultUserValue.Visible = mCustomizing.ResultViewUser;
            lbResultLotID.Visible = mCustomizing.ResultViewLotID;
            lbResultLotIDValue.Visible = mCustomizing.ResultViewLotID;
            lbResultMethodID.Visible = mCustomizing.ResultViewMethodID;
            lbResultMethodIDValue.Visible = mCustomizing.ResultViewMethodID;
            lbResultDate.Visible = mCustomizing.ResultViewDate;
            lbResultDateValue.Visible = mCustomizing.ResultViewDate;
            lbResultTime.Visible = mCustomizing.ResultViewTime;
            lbResultTimeValue.Visible = mCustomizing.ResultViewTime;
            lbResultExpDate.Visible = mCustomizing.ResultViewExpDate;
            lbResultExpDateValue.Visible = mCustomizing.ResultViewExpDate;
            lbResultRunNr.Visible = mCustomizing.ResultViewRunNr;
            lbResultRunNrValue.Visible = mCustomizing.ResultViewRunNr;
            lbResultDeviceID.Visible = mCustomizing.ResultViewDeviceID;
            lbResultDeviceIDValue.Visible = mCustomizing.ResultViewDeviceID;
            lbResultDeviceIdent.Visible = mCustomizing.ResultViewDeviceIdent;
            lbResultDeviceIdentValue.Visible = mCustomizing.ResultViewDeviceIdent;
            lbResultDeviceSN.Visible = mCustomizing.ResultViewDeviceSN;
            lbResultDeviceSNValue.Visible = mCustomizing.ResultViewDeviceSN;
            lbResultFirmware.Visible = mCustomizing.ResultViewFirmware;
            lbResultFirmwareValue.Visible = mCustomizing.ResultViewFirmware;
            lbResultSoftware.Visible = mCustomizing.ResultViewSoftware;
            lbResultSoftwareValue.Visible = mCustomizing.ResultViewSoftware;
            lbResultComment.Visible = mCustomizing.ResultViewComment;
            lbResultCommentValue.Visible = mCustomizing.ResultViewComment;
            panelResultCommentValue.Visible = mCustomizing.ResultViewComment;

            // Hiding a column leaves its cell values in place, so Setup fills every column
            // whatever these flags are. The filler column keeps its designer settings.
            dgvResultLineResult.Columns["clmLRLine"].Visible = mCustomizing.ResultViewLineName;
            dgvResultLineResult.Columns["clmLRRatio"].Visible = mCustomizing.ResultViewLineRatio;
            dgvResultLineResult.Columns["clmLRValue"].Visible = mCustomizing.ResultViewLineValue;
            dgvResultLineResult.Columns["clmLRConc"].Visible = mCustomizing.ResultViewLineConcentration;
            dgvResultLineResult.Columns["clmLRResult"].Visible = mCustomizing.ResultViewLineResult;
            dgvResultLineResult.Columns["clmLRCutoff"].Visible = mCustomizing.ResultViewLineCutoff;
            dgvResultLineResult.Columns["clmLRUnit"].Visible = mCustomizing.ResultViewLineUnit;
            dgvResultLineResult.Columns["clmLRPeakStart"].Visible = mCustomizing.ResultViewLinePeakStart;
            dgvResultLineResult.Columns["clmLRPeakEnd"].Visible = mCustomizing.ResultViewLinePeakEnd;
            dgvResultLineResult.Columns["clmLRPeakPos"].Visible = mCustomizing.ResultViewLinePeakPosition;

            // Each DisplayIndex assignment shifts the other columns, so the final order depends on
            // the sequence of these lines. Each value must lie between 0 and 10 for the eleven
            // columns, or DataGridView throws.
            dgvResultLineResult.Columns["clmLRLine"].DisplayIndex = mCustomizing.ResultViewLineIndexName;
            dgvResultLineResult.Columns["clmLRRatio"].DisplayIndex = mCustomizing.ResultViewLineIndexRatio;
            dgvResultLineResult.Columns["clmLRValue"].DisplayIndex = mCustomizing.ResultViewLineIndexValue;
            dgvResultLineResult.Columns["clmLRConc"].DisplayIndex = mCustomizing.ResultViewLineIndexConcentration;
            dgvResultLineResult.Columns["clmLRResult"].DisplayIndex = mCustomizing.ResultViewLineIndexResult;
            dgvResultLineResult.Columns["clmLRCutoff"].DisplayIndex = mCustomizing.ResultViewLineIndexCutoff;
            dgvResultLineResult.Columns["clmLRUnit"].DisplayIndex = mCustomizing.ResultViewLineIndexUnit;
            dgvResultLineResult.Columns["clmLRPeakStart"].DisplayIndex = mCustomizing.ResultViewLineIndexPeakStart;
            dgvResultLineResult.Columns["clmLRPeakEnd"].DisplayIndex = mCustomizing.ResultViewLineIndexPeakEnd;
            dgvResultLineResult.Columns["clmLRPeakPos"].DisplayIndex = mCustomizing.ResultViewLineIndexPeakPosition;

            // These are the captions for the label pairs and grid headers. The validation value
            // text comes from the locale resources in Setup, but its caption comes from the
            // settings here.
            this.lbResultComment.Text = mCustomizing.ResultViewCommentText;
            this.lbResultUser.Text = mCustomizing.ResultViewUserText;
            this.lbResultLotID.Text = mCustomizing.ResultViewLotIDText;
            this.lbResultMethodName.Text = mCustomizing.ResultViewMethodNameText;
            this.lbResultSample.Text = mCustomizing.ResultViewSampleIDText;
            this.lbResultMethodID.Text = mCustomizing.ResultViewMethodIDText;
            this.lbResultDate.Text = mCustomizing.ResultViewDateText;
            this.lbResultTime.Text = mCustomizing.ResultViewTimeText;
            this.lbResultExpDate.Text = mCustomizing.ResultViewExpDateText;
            this.lbResultRunNr.Text = mCustomizing.ResultViewRunNrText;
            this.lbResultDeviceID.Text = mCustomizing.ResultViewDeviceIDText;
            this.lbResultDeviceIdent.Text = mCustomizing.ResultViewDeviceIdentText;
            this.lbResultDeviceSN.Text = mCustomizing.ResultViewDeviceSNText;
            this.lbResultFirmware.Text = mCustomizing.ResultViewFirmwareText;
            this.lbResultSoftware.Text = mCustomizing.ResultViewSoftwareText;
            this.lbResultValidation.Text = mCustomizing.ResultViewValidationText;
            this.lbResultResult.Text = mCustomizing.ResultViewResultText;

            dgvResultLineResult.Columns["clmLRLine"].HeaderText = mCustomizing.ResultViewLineNameText;
            dgvResultLineResult.Columns["clmLRRatio"].HeaderText = mCustomizing.ResultViewLineRatioText;
            dgvResultLineResult.Columns["clmLRValue"].HeaderText = mCustomizing.ResultViewLineValueText;
            dgvResultLineResult.Columns["clmLRConc"].HeaderText = mCustomizing.ResultViewLineConcentrationText;
            dgvResultLineResult.Columns["clmLRResult"].HeaderText = mCustomizing.ResultViewLineResultText;
            dgvResultLineResult.Columns["clmLRCutoff"].HeaderText = mCustomizing.ResultViewLineCutoffText;
            dgvResultLineResult.Columns["clmLRUnit"].HeaderText = mCustomizing.ResultViewLineUnitText;
            dgvResultLineResult.Columns["clmLRPeakStart"].HeaderText = mCustomizing.ResultViewLinePeakStartText;
            dgvResultLineResult.Columns["clmLRPeakEnd"].HeaderText = mCustomizing.ResultViewLinePeakEndText;
            dgvResultLineResult.Columns["clmLRPeakPos"].HeaderText = mCustomizing.ResultViewLinePeakPositionText;
        }

        /// <summary>
        /// Only a left-button drag starts a move. Because the designer wires this handler to the
        /// form and to most of its labels, panels and pictures, nearly any point on the window acts
        /// as a title bar.
        /// </summary>
        private void Result_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }

        /// <summary>
        /// The hover and leave handlers swap the close image by resource name. If a lookup or cast
        /// fails, the empty catch leaves the current image in place.
        /// </summary>
        private void pbClose_MouseEnter(object sender, EventArgs e) {
            try {
                pbClose.Image = (Image)mrmStorage.GetObject("close1");
            } catch {
            }
        }

        private void pbClose_MouseLeave(object sender, EventArgs e) {
            try {
                pbClose.Image = (Image)mrmStorage.GetObject("close");
            } catch {
            }
        }

        /// <summary>
        /// Hide keeps the form and its data alive for the next Setup call; it does not close or
        /// dispose the window.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e) {
            try {
                this.Hide();
            } catch {
            }
        }

        /// <summary>
        /// The stored link data is handed to the shell, which opens the address in the default
        /// handler. Any failure to start it is ignored.
        /// </summary>
        private void llbResultCompanyWWW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                Process.Start(e.Link.LinkData.ToString());
            } catch {
            }
        }

        /// <summary>
        /// This handler keeps the comment label's wrap width 20 pixels narrower than its panel
        /// whenever the panel's size changes.
        /// </summary>
        private void panelResultCommentValue_SizeChanged(object sender, EventArgs e) {
            lbResultCommentValue.MaximumSize = new Size(panelResultCommentValue.Size.Width - 20, 0);
        }

        /// <summary>
        /// ResourceManager.GetString returns null for a missing key rather than throwing. A failure
        /// to load the resource set is shown to the user with the form's caption as the title, and
        /// an empty string is returned instead.
        /// </summary>
        private string GetLocaleString(string key) {
            try {
                return mLanguage.GetString(key);
            } catch (Exception ex) {
                CMessageHandler.displayError(ex.Message, this.Text);
                return String.Empty;
            }
        }
    }
}
