namespace LF_Suite {
    partial class Result {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Result));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbResultSample = new System.Windows.Forms.Label();
            this.lbResultResultValue = new System.Windows.Forms.Label();
            this.lbResultRFIDValue = new System.Windows.Forms.Label();
            this.lbResultRFID = new System.Windows.Forms.Label();
            this.lbResultSampleValue = new System.Windows.Forms.Label();
            this.lbResultMethodName = new System.Windows.Forms.Label();
            this.lbResultMethodID = new System.Windows.Forms.Label();
            this.lbResultMethodNameValue = new System.Windows.Forms.Label();
            this.lbResultTimeValue = new System.Windows.Forms.Label();
            this.lbResultLotIDValue = new System.Windows.Forms.Label();
            this.lbResultTime = new System.Windows.Forms.Label();
            this.lbResultMethodIDValue = new System.Windows.Forms.Label();
            this.lbResultDate = new System.Windows.Forms.Label();
            this.lbResultLotID = new System.Windows.Forms.Label();
            this.lbResultRunNr = new System.Windows.Forms.Label();
            this.lbResultDateValue = new System.Windows.Forms.Label();
            this.lbResultRunNrValue = new System.Windows.Forms.Label();
            this.lbResultResult = new System.Windows.Forms.Label();
            this.lbResultUser = new System.Windows.Forms.Label();
            this.lbResultUserValue = new System.Windows.Forms.Label();
            this.lbResultFirmware = new System.Windows.Forms.Label();
            this.lbResultDeviceID = new System.Windows.Forms.Label();
            this.lbResultDeviceIdent = new System.Windows.Forms.Label();
            this.lbResultFirmwareValue = new System.Windows.Forms.Label();
            this.lbResultDeviceIDValue = new System.Windows.Forms.Label();
            this.lbResultDeviceIdentValue = new System.Windows.Forms.Label();
            this.lbResultSoftware = new System.Windows.Forms.Label();
            this.lbResultValidation = new System.Windows.Forms.Label();
            this.lbResultDeviceSN = new System.Windows.Forms.Label();
            this.lbResultSoftwareValue = new System.Windows.Forms.Label();
            this.lbResultValidationValue = new System.Windows.Forms.Label();
            this.lbResultDeviceSNValue = new System.Windows.Forms.Label();
            this.lbResultComment = new System.Windows.Forms.Label();
            this.lbResultExpDate = new System.Windows.Forms.Label();
            this.lbResultExpDateValue = new System.Windows.Forms.Label();
            this.panelResultCommentValue = new System.Windows.Forms.Panel();
            this.lbResultCommentValue = new System.Windows.Forms.Label();
            this.dgvResultLineResult = new System.Windows.Forms.DataGridView();
            this.clmLRLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRConc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRCutoff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRPeakStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRPeakEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRPeakPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbUpperLine = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.btnResultPrint = new System.Windows.Forms.Button();
            this.pbResultLogo = new System.Windows.Forms.PictureBox();
            this.llbResultCompanyWWW = new System.Windows.Forms.LinkLabel();
            this.lbResultCompanyName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelResultCommentValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultLineResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.lbResultSample, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbResultResultValue, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.lbResultRFIDValue, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbResultRFID, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbResultSampleValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbResultMethodName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbResultMethodID, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbResultMethodNameValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbResultTimeValue, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbResultLotIDValue, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbResultTime, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbResultMethodIDValue, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDate, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbResultLotID, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbResultRunNr, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDateValue, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbResultRunNrValue, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbResultResult, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.lbResultUser, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbResultUserValue, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbResultFirmware, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDeviceID, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDeviceIdent, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbResultFirmwareValue, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDeviceIDValue, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDeviceIdentValue, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbResultSoftware, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.lbResultValidation, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDeviceSN, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbResultSoftwareValue, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.lbResultValidationValue, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.lbResultDeviceSNValue, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbResultComment, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lbResultExpDate, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbResultExpDateValue, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelResultCommentValue, 1, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultSample
            // 
            resources.ApplyResources(this.lbResultSample, "lbResultSample");
            this.lbResultSample.Name = "lbResultSample";
            this.lbResultSample.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultResultValue
            // 
            resources.ApplyResources(this.lbResultResultValue, "lbResultResultValue");
            this.lbResultResultValue.Name = "lbResultResultValue";
            this.lbResultResultValue.Tag = "ResultValue";
            this.lbResultResultValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultRFIDValue
            // 
            resources.ApplyResources(this.lbResultRFIDValue, "lbResultRFIDValue");
            this.lbResultRFIDValue.Name = "lbResultRFIDValue";
            this.lbResultRFIDValue.Tag = "RFID";
            this.lbResultRFIDValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultRFID
            // 
            resources.ApplyResources(this.lbResultRFID, "lbResultRFID");
            this.lbResultRFID.Name = "lbResultRFID";
            this.lbResultRFID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultSampleValue
            // 
            resources.ApplyResources(this.lbResultSampleValue, "lbResultSampleValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lbResultSampleValue, 3);
            this.lbResultSampleValue.Name = "lbResultSampleValue";
            this.lbResultSampleValue.Tag = "ResultValue";
            this.lbResultSampleValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultMethodName
            // 
            resources.ApplyResources(this.lbResultMethodName, "lbResultMethodName");
            this.lbResultMethodName.Name = "lbResultMethodName";
            this.lbResultMethodName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultMethodID
            // 
            resources.ApplyResources(this.lbResultMethodID, "lbResultMethodID");
            this.lbResultMethodID.Name = "lbResultMethodID";
            this.lbResultMethodID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultMethodNameValue
            // 
            resources.ApplyResources(this.lbResultMethodNameValue, "lbResultMethodNameValue");
            this.lbResultMethodNameValue.Name = "lbResultMethodNameValue";
            this.lbResultMethodNameValue.Tag = "ResultValue";
            this.lbResultMethodNameValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultTimeValue
            // 
            resources.ApplyResources(this.lbResultTimeValue, "lbResultTimeValue");
            this.lbResultTimeValue.Name = "lbResultTimeValue";
            this.lbResultTimeValue.Tag = "ResultValue";
            this.lbResultTimeValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultLotIDValue
            // 
            resources.ApplyResources(this.lbResultLotIDValue, "lbResultLotIDValue");
            this.lbResultLotIDValue.Name = "lbResultLotIDValue";
            this.lbResultLotIDValue.Tag = "ResultValue";
            this.lbResultLotIDValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultTime
            // 
            resources.ApplyResources(this.lbResultTime, "lbResultTime");
            this.lbResultTime.Name = "lbResultTime";
            this.lbResultTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultMethodIDValue
            // 
            resources.ApplyResources(this.lbResultMethodIDValue, "lbResultMethodIDValue");
            this.lbResultMethodIDValue.Name = "lbResultMethodIDValue";
            this.lbResultMethodIDValue.Tag = "ResultValue";
            this.lbResultMethodIDValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDate
            // 
            resources.ApplyResources(this.lbResultDate, "lbResultDate");
            this.lbResultDate.Name = "lbResultDate";
            this.lbResultDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultLotID
            // 
            resources.ApplyResources(this.lbResultLotID, "lbResultLotID");
            this.lbResultLotID.Name = "lbResultLotID";
            this.lbResultLotID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultRunNr
            // 
            resources.ApplyResources(this.lbResultRunNr, "lbResultRunNr");
            this.lbResultRunNr.Name = "lbResultRunNr";
            this.lbResultRunNr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDateValue
            // 
            resources.ApplyResources(this.lbResultDateValue, "lbResultDateValue");
            this.lbResultDateValue.Name = "lbResultDateValue";
            this.lbResultDateValue.Tag = "ResultValue";
            this.lbResultDateValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultRunNrValue
            // 
            resources.ApplyResources(this.lbResultRunNrValue, "lbResultRunNrValue");
            this.lbResultRunNrValue.Name = "lbResultRunNrValue";
            this.lbResultRunNrValue.Tag = "ResultValue";
            this.lbResultRunNrValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultResult
            // 
            resources.ApplyResources(this.lbResultResult, "lbResultResult");
            this.lbResultResult.Name = "lbResultResult";
            this.lbResultResult.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultUser
            // 
            resources.ApplyResources(this.lbResultUser, "lbResultUser");
            this.lbResultUser.Name = "lbResultUser";
            this.lbResultUser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultUserValue
            // 
            resources.ApplyResources(this.lbResultUserValue, "lbResultUserValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lbResultUserValue, 3);
            this.lbResultUserValue.Name = "lbResultUserValue";
            this.lbResultUserValue.Tag = "ResultValue";
            this.lbResultUserValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultFirmware
            // 
            resources.ApplyResources(this.lbResultFirmware, "lbResultFirmware");
            this.lbResultFirmware.Name = "lbResultFirmware";
            this.lbResultFirmware.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDeviceID
            // 
            resources.ApplyResources(this.lbResultDeviceID, "lbResultDeviceID");
            this.lbResultDeviceID.Name = "lbResultDeviceID";
            this.lbResultDeviceID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDeviceIdent
            // 
            resources.ApplyResources(this.lbResultDeviceIdent, "lbResultDeviceIdent");
            this.lbResultDeviceIdent.Name = "lbResultDeviceIdent";
            this.lbResultDeviceIdent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultFirmwareValue
            // 
            resources.ApplyResources(this.lbResultFirmwareValue, "lbResultFirmwareValue");
            this.lbResultFirmwareValue.Name = "lbResultFirmwareValue";
            this.lbResultFirmwareValue.Tag = "ResultValue";
            this.lbResultFirmwareValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDeviceIDValue
            // 
            resources.ApplyResources(this.lbResultDeviceIDValue, "lbResultDeviceIDValue");
            this.lbResultDeviceIDValue.Name = "lbResultDeviceIDValue";
            this.lbResultDeviceIDValue.Tag = "ResultValue";
            this.lbResultDeviceIDValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDeviceIdentValue
            // 
            resources.ApplyResources(this.lbResultDeviceIdentValue, "lbResultDeviceIdentValue");
            this.lbResultDeviceIdentValue.Name = "lbResultDeviceIdentValue";
            this.lbResultDeviceIdentValue.Tag = "ResultValue";
            this.lbResultDeviceIdentValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultSoftware
            // 
            resources.ApplyResources(this.lbResultSoftware, "lbResultSoftware");
            this.lbResultSoftware.Name = "lbResultSoftware";
            this.lbResultSoftware.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultValidation
            // 
            resources.ApplyResources(this.lbResultValidation, "lbResultValidation");
            this.lbResultValidation.Name = "lbResultValidation";
            this.lbResultValidation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDeviceSN
            // 
            resources.ApplyResources(this.lbResultDeviceSN, "lbResultDeviceSN");
            this.lbResultDeviceSN.Name = "lbResultDeviceSN";
            this.lbResultDeviceSN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultSoftwareValue
            // 
            resources.ApplyResources(this.lbResultSoftwareValue, "lbResultSoftwareValue");
            this.lbResultSoftwareValue.Name = "lbResultSoftwareValue";
            this.lbResultSoftwareValue.Tag = "ResultValue";
            this.lbResultSoftwareValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultValidationValue
            // 
            resources.ApplyResources(this.lbResultValidationValue, "lbResultValidationValue");
            this.lbResultValidationValue.Name = "lbResultValidationValue";
            this.lbResultValidationValue.Tag = "ResultValue";
            this.lbResultValidationValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultDeviceSNValue
            // 
            resources.ApplyResources(this.lbResultDeviceSNValue, "lbResultDeviceSNValue");
            this.lbResultDeviceSNValue.Name = "lbResultDeviceSNValue";
            this.lbResultDeviceSNValue.Tag = "ResultValue";
            this.lbResultDeviceSNValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultComment
            // 
            resources.ApplyResources(this.lbResultComment, "lbResultComment");
            this.lbResultComment.Name = "lbResultComment";
            this.lbResultComment.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultExpDate
            // 
            resources.ApplyResources(this.lbResultExpDate, "lbResultExpDate");
            this.lbResultExpDate.Name = "lbResultExpDate";
            this.lbResultExpDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultExpDateValue
            // 
            resources.ApplyResources(this.lbResultExpDateValue, "lbResultExpDateValue");
            this.lbResultExpDateValue.Name = "lbResultExpDateValue";
            this.lbResultExpDateValue.Tag = "ResultValue";
            this.lbResultExpDateValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // panelResultCommentValue
            // 
            resources.ApplyResources(this.panelResultCommentValue, "panelResultCommentValue");
            this.panelResultCommentValue.BackgroundImage = null;
            this.tableLayoutPanel1.SetColumnSpan(this.panelResultCommentValue, 3);
            this.panelResultCommentValue.Controls.Add(this.lbResultCommentValue);
            this.panelResultCommentValue.Name = "panelResultCommentValue";
            this.panelResultCommentValue.SizeChanged += new System.EventHandler(this.panelResultCommentValue_SizeChanged);
            // 
            // lbResultCommentValue
            // 
            resources.ApplyResources(this.lbResultCommentValue, "lbResultCommentValue");
            this.lbResultCommentValue.BackColor = System.Drawing.Color.Transparent;
            this.lbResultCommentValue.Name = "lbResultCommentValue";
            this.lbResultCommentValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // dgvResultLineResult
            // 
            resources.ApplyResources(this.dgvResultLineResult, "dgvResultLineResult");
            this.dgvResultLineResult.AllowUserToAddRows = false;
            this.dgvResultLineResult.AllowUserToDeleteRows = false;
            this.dgvResultLineResult.AllowUserToOrderColumns = true;
            this.dgvResultLineResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResultLineResult.BackgroundImage = null;
            this.dgvResultLineResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResultLineResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmLRLine,
            this.clmLRConc,
            this.clmLRUnit,
            this.clmLRRatio,
            this.clmLRValue,
            this.clmLRResult,
            this.clmLRCutoff,
            this.clmLRPeakStart,
            this.clmLRPeakEnd,
            this.clmLRPeakPos,
            this.clmFill});
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResultLineResult.DefaultCellStyle = dataGridViewCellStyle;
            this.dgvResultLineResult.Name = "dgvResultLineResult";
            this.dgvResultLineResult.ReadOnly = true;
            this.dgvResultLineResult.RowHeadersVisible = false;
            // 
            // clmLRLine
            // 
            resources.ApplyResources(this.clmLRLine, "clmLRLine");
            this.clmLRLine.Name = "clmLRLine";
            this.clmLRLine.ReadOnly = true;
            // 
            // clmLRConc
            // 
            resources.ApplyResources(this.clmLRConc, "clmLRConc");
            this.clmLRConc.Name = "clmLRConc";
            this.clmLRConc.ReadOnly = true;
            // 
            // clmLRUnit
            // 
            resources.ApplyResources(this.clmLRUnit, "clmLRUnit");
            this.clmLRUnit.Name = "clmLRUnit";
            this.clmLRUnit.ReadOnly = true;
            // 
            // clmLRRatio
            // 
            resources.ApplyResources(this.clmLRRatio, "clmLRRatio");
            this.clmLRRatio.Name = "clmLRRatio";
            this.clmLRRatio.ReadOnly = true;
            // 
            // clmLRValue
            // 
            resources.ApplyResources(this.clmLRValue, "clmLRValue");
            this.clmLRValue.Name = "clmLRValue";
            this.clmLRValue.ReadOnly = true;
            // 
            // clmLRResult
            // 
            resources.ApplyResources(this.clmLRResult, "clmLRResult");
            this.clmLRResult.Name = "clmLRResult";
            this.clmLRResult.ReadOnly = true;
            // 
            // clmLRCutoff
            // 
            resources.ApplyResources(this.clmLRCutoff, "clmLRCutoff");
            this.clmLRCutoff.Name = "clmLRCutoff";
            this.clmLRCutoff.ReadOnly = true;
            // 
            // clmLRPeakStart
            // 
            resources.ApplyResources(this.clmLRPeakStart, "clmLRPeakStart");
            this.clmLRPeakStart.Name = "clmLRPeakStart";
            this.clmLRPeakStart.ReadOnly = true;
            // 
            // clmLRPeakEnd
            // 
            resources.ApplyResources(this.clmLRPeakEnd, "clmLRPeakEnd");
            this.clmLRPeakEnd.Name = "clmLRPeakEnd";
            this.clmLRPeakEnd.ReadOnly = true;
            // 
            // clmLRPeakPos
            // 
            resources.ApplyResources(this.clmLRPeakPos, "clmLRPeakPos");
            this.clmLRPeakPos.Name = "clmLRPeakPos";
            this.clmLRPeakPos.ReadOnly = true;
            // 
            // clmFill
            // 
            this.clmFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.clmFill, "clmFill");
            this.clmFill.Name = "clmFill";
            this.clmFill.ReadOnly = true;
            this.clmFill.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbUpperLine
            // 
            resources.ApplyResources(this.lbUpperLine, "lbUpperLine");
            this.lbUpperLine.BackColor = System.Drawing.Color.Blue;
            this.lbUpperLine.Name = "lbUpperLine";
            this.lbUpperLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // pbClose
            // 
            resources.ApplyResources(this.pbClose, "pbClose");
            this.pbClose.BackgroundImage = null;
            this.pbClose.Image = global::LF_Suite.Properties.Resources.close;
            this.pbClose.ImageLocation = null;
            this.pbClose.Name = "pbClose";
            this.pbClose.TabStop = false;
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            // 
            // btnResultPrint
            // 
            resources.ApplyResources(this.btnResultPrint, "btnResultPrint");
            this.btnResultPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnResultPrint.BackgroundImage = null;
            this.btnResultPrint.Image = global::LF_Suite.Properties.Resources.Printer2;
            this.btnResultPrint.Name = "btnResultPrint";
            this.btnResultPrint.UseVisualStyleBackColor = true;
            // 
            // pbResultLogo
            // 
            resources.ApplyResources(this.pbResultLogo, "pbResultLogo");
            this.pbResultLogo.BackgroundImage = null;
            this.pbResultLogo.ImageLocation = null;
            this.pbResultLogo.Name = "pbResultLogo";
            this.pbResultLogo.TabStop = false;
            this.pbResultLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // llbResultCompanyWWW
            // 
            resources.ApplyResources(this.llbResultCompanyWWW, "llbResultCompanyWWW");
            this.llbResultCompanyWWW.Name = "llbResultCompanyWWW";
            this.llbResultCompanyWWW.TabStop = true;
            this.llbResultCompanyWWW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbResultCompanyWWW_LinkClicked);
            this.llbResultCompanyWWW.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // lbResultCompanyName
            // 
            resources.ApplyResources(this.lbResultCompanyName, "lbResultCompanyName");
            this.lbResultCompanyName.Name = "lbResultCompanyName";
            this.lbResultCompanyName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            // 
            // Result
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.llbResultCompanyWWW);
            this.Controls.Add(this.lbResultCompanyName);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dgvResultLineResult);
            this.Controls.Add(this.btnResultPrint);
            this.Controls.Add(this.pbResultLogo);
            this.Controls.Add(this.lbUpperLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Result";
            this.Load += new System.EventHandler(this.Result_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Result_MouseMove);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelResultCommentValue.ResumeLayout(false);
            this.panelResultCommentValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultLineResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbResultSample;
        private System.Windows.Forms.Label lbResultDeviceSNValue;
        private System.Windows.Forms.Label lbResultDeviceSN;
        private System.Windows.Forms.Label lbResultResultValue;
        private System.Windows.Forms.Label lbResultDeviceIdentValue;
        private System.Windows.Forms.Label lbResultDeviceIdent;
        private System.Windows.Forms.Label lbResultRFIDValue;
        private System.Windows.Forms.Label lbResultResult;
        private System.Windows.Forms.Label lbResultCommentValue;
        private System.Windows.Forms.Label lbResultSoftwareValue;
        private System.Windows.Forms.Label lbResultRFID;
        private System.Windows.Forms.Label lbResultSampleValue;
        private System.Windows.Forms.Label lbResultSoftware;
        private System.Windows.Forms.Label lbResultMethodName;
        private System.Windows.Forms.Label lbResultUserValue;
        private System.Windows.Forms.Label lbResultMethodID;
        private System.Windows.Forms.Label lbResultMethodNameValue;
        private System.Windows.Forms.Label lbResultTimeValue;
        private System.Windows.Forms.Label lbResultUser;
        private System.Windows.Forms.Label lbResultLotIDValue;
        private System.Windows.Forms.Label lbResultTime;
        private System.Windows.Forms.Label lbResultMethodIDValue;
        private System.Windows.Forms.Label lbResultDate;
        private System.Windows.Forms.Label lbResultLotID;
        private System.Windows.Forms.Label lbResultRunNr;
        private System.Windows.Forms.Label lbResultDateValue;
        private System.Windows.Forms.Label lbResultRunNrValue;
        private System.Windows.Forms.Label lbResultDeviceID;
        private System.Windows.Forms.Label lbResultFirmware;
        private System.Windows.Forms.Label lbResultDeviceIDValue;
        private System.Windows.Forms.Label lbResultFirmwareValue;
        private System.Windows.Forms.Label lbResultComment;
        private System.Windows.Forms.DataGridView dgvResultLineResult;
        private System.Windows.Forms.PictureBox pbResultLogo;
        private System.Windows.Forms.Label lbUpperLine;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Label lbResultValidationValue;
        private System.Windows.Forms.Label lbResultValidation;
        public System.Windows.Forms.Button btnResultPrint;
        private System.Windows.Forms.LinkLabel llbResultCompanyWWW;
        private System.Windows.Forms.Label lbResultCompanyName;
        private System.Windows.Forms.Label lbResultExpDate;
        private System.Windows.Forms.Label lbResultExpDateValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRConc;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRCutoff;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRPeakStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRPeakEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRPeakPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFill;
        private System.Windows.Forms.Panel panelResultCommentValue;
    }
}
