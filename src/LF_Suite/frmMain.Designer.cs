namespace LF_Suite
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvResults = new System.Windows.Forms.ListView();
            this.clmDate = new System.Windows.Forms.ColumnHeader();
            this.clmRFID = new System.Windows.Forms.ColumnHeader();
            this.clmSample = new System.Windows.Forms.ColumnHeader();
            this.clmTestType = new System.Windows.Forms.ColumnHeader();
            this.clmResult = new System.Windows.Forms.ColumnHeader();
            this.btnShowResult = new System.Windows.Forms.Button();
            this.btnSamplePreparation = new System.Windows.Forms.Button();
            this.printDocumentResult = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // lvResults
            // 
            this.lvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmDate,
            this.clmRFID,
            this.clmSample,
            this.clmTestType,
            this.clmResult});
            this.lvResults.FullRowSelect = true;
            this.lvResults.HideSelection = false;
            this.lvResults.Location = new System.Drawing.Point(12, 12);
            this.lvResults.MultiSelect = false;
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new System.Drawing.Size(600, 360);
            this.lvResults.TabIndex = 0;
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Details;
            // 
            // clmDate
            // 
            this.clmDate.Text = "Date";
            this.clmDate.Width = 140;
            // 
            // clmRFID
            // 
            this.clmRFID.Text = "RFID";
            this.clmRFID.Width = 110;
            // 
            // clmSample
            // 
            this.clmSample.Text = "Sample";
            this.clmSample.Width = 110;
            // 
            // clmTestType
            // 
            this.clmTestType.Text = "Test";
            this.clmTestType.Width = 110;
            // 
            // clmResult
            // 
            this.clmResult.Text = "Result";
            this.clmResult.Width = 110;
            // 
            // btnShowResult
            // 
            this.btnShowResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowResult.Location = new System.Drawing.Point(12, 380);
            this.btnShowResult.Name = "btnShowResult";
            this.btnShowResult.Size = new System.Drawing.Size(130, 26);
            this.btnShowResult.TabIndex = 1;
            this.btnShowResult.Text = "Show result";
            this.btnShowResult.UseVisualStyleBackColor = true;
            this.btnShowResult.Click += new System.EventHandler(this.btnShowResult_Click);
            // 
            // btnSamplePreparation
            // 
            this.btnSamplePreparation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSamplePreparation.Location = new System.Drawing.Point(150, 380);
            this.btnSamplePreparation.Name = "btnSamplePreparation";
            this.btnSamplePreparation.Size = new System.Drawing.Size(130, 26);
            this.btnSamplePreparation.TabIndex = 2;
            this.btnSamplePreparation.Text = "Sample preparation";
            this.btnSamplePreparation.UseVisualStyleBackColor = true;
            this.btnSamplePreparation.Click += new System.EventHandler(this.btnSamplePreparation_Click);
            // 
            // printDocumentResult
            // 
            this.printDocumentResult.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentResult_PrintPage);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 418);
            this.Controls.Add(this.btnSamplePreparation);
            this.Controls.Add(this.btnShowResult);
            this.Controls.Add(this.lvResults);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LF Suite";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvResults;
        private System.Windows.Forms.ColumnHeader clmDate;
        private System.Windows.Forms.ColumnHeader clmRFID;
        private System.Windows.Forms.ColumnHeader clmSample;
        private System.Windows.Forms.ColumnHeader clmTestType;
        private System.Windows.Forms.ColumnHeader clmResult;
        private System.Windows.Forms.Button btnShowResult;
        private System.Windows.Forms.Button btnSamplePreparation;
        private System.Drawing.Printing.PrintDocument printDocumentResult;
    }
}
