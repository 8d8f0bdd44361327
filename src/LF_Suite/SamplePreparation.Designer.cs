namespace LF_Suite
{
    partial class SamplePreparation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplePreparation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.tcSamplePreparation = new System.Windows.Forms.TabControl();
            this.tpgToDo = new System.Windows.Forms.TabPage();
            this.btnToDoSave = new System.Windows.Forms.Button();
            this.btnToDoRefresh = new System.Windows.Forms.Button();
            this.dgvToDo = new System.Windows.Forms.DataGridView();
            this.clmToDoRFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmToDoSample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmToDoExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmToDoComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmToDoDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tpgDone = new System.Windows.Forms.TabPage();
            this.dgvDone = new System.Windows.Forms.DataGridView();
            this.clmDoneRFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDoneSample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDoneComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbUseSamplePreparation = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelControlInvalidChar = new System.Windows.Forms.Panel();
            this.pbControlInvalidChar = new System.Windows.Forms.PictureBox();
            this.lbControlInvalidChar = new System.Windows.Forms.Label();
            this.timerDisplayInvalidChar = new System.Windows.Forms.Timer(this.components);
            this.tcSamplePreparation.SuspendLayout();
            this.tpgToDo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToDo)).BeginInit();
            this.tpgDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDone)).BeginInit();
            this.panelControlInvalidChar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbControlInvalidChar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.toolTip1.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tcSamplePreparation
            // 
            this.tcSamplePreparation.AccessibleDescription = null;
            this.tcSamplePreparation.AccessibleName = null;
            resources.ApplyResources(this.tcSamplePreparation, "tcSamplePreparation");
            this.tcSamplePreparation.BackgroundImage = null;
            this.tcSamplePreparation.Controls.Add(this.tpgToDo);
            this.tcSamplePreparation.Controls.Add(this.tpgDone);
            this.tcSamplePreparation.Font = null;
            this.tcSamplePreparation.Name = "tcSamplePreparation";
            this.tcSamplePreparation.SelectedIndex = 0;
            this.tcSamplePreparation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.toolTip1.SetToolTip(this.tcSamplePreparation, resources.GetString("tcSamplePreparation.ToolTip"));
            // 
            // tpgToDo
            // 
            this.tpgToDo.AccessibleDescription = null;
            this.tpgToDo.AccessibleName = null;
            resources.ApplyResources(this.tpgToDo, "tpgToDo");
            this.tpgToDo.BackgroundImage = null;
            this.tpgToDo.Controls.Add(this.btnToDoSave);
            this.tpgToDo.Controls.Add(this.btnToDoRefresh);
            this.tpgToDo.Controls.Add(this.dgvToDo);
            this.tpgToDo.Font = null;
            this.tpgToDo.Name = "tpgToDo";
            this.toolTip1.SetToolTip(this.tpgToDo, resources.GetString("tpgToDo.ToolTip"));
            this.tpgToDo.UseVisualStyleBackColor = true;
            // 
            // btnToDoSave
            // 
            this.btnToDoSave.AccessibleDescription = null;
            this.btnToDoSave.AccessibleName = null;
            resources.ApplyResources(this.btnToDoSave, "btnToDoSave");
            this.btnToDoSave.BackgroundImage = null;
            this.btnToDoSave.Font = null;
            this.btnToDoSave.Image = global::LF_Suite.Properties.Resources.saveHS;
            this.btnToDoSave.Name = "btnToDoSave";
            this.toolTip1.SetToolTip(this.btnToDoSave, resources.GetString("btnToDoSave.ToolTip"));
            this.btnToDoSave.UseVisualStyleBackColor = true;
            this.btnToDoSave.Click += new System.EventHandler(this.btnToDoSave_Click);
            // 
            // btnToDoRefresh
            // 
            this.btnToDoRefresh.AccessibleDescription = null;
            this.btnToDoRefresh.AccessibleName = null;
            resources.ApplyResources(this.btnToDoRefresh, "btnToDoRefresh");
            this.btnToDoRefresh.BackgroundImage = null;
            this.btnToDoRefresh.Font = null;
            this.btnToDoRefresh.Image = global::LF_Suite.Properties.Resources.Refresh_Green_16;
            this.btnToDoRefresh.Name = "btnToDoRefresh";
            this.toolTip1.SetToolTip(this.btnToDoRefresh, resources.GetString("btnToDoRefresh.ToolTip"));
            this.btnToDoRefresh.UseVisualStyleBackColor = true;
            this.btnToDoRefresh.Click += new System.EventHandler(this.btnToDoRefresh_Click);
            // 
            // dgvToDo
            // 
            this.dgvToDo.AccessibleDescription = null;
            this.dgvToDo.AccessibleName = null;
            this.dgvToDo.AllowUserToAddRows = false;
            this.dgvToDo.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvToDo, "dgvToDo");
            this.dgvToDo.BackgroundColor = System.Drawing.Color.White;
            this.dgvToDo.BackgroundImage = null;
            this.dgvToDo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvToDo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmToDoRFID,
            this.clmToDoSample,
            this.clmToDoExpDate,
            this.clmToDoComment,
            this.clmToDoDelete});
            this.dgvToDo.Font = null;
            this.dgvToDo.MultiSelect = false;
            this.dgvToDo.Name = "dgvToDo";
            this.dgvToDo.RowHeadersVisible = false;
            this.dgvToDo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvToDo.ShowEditingIcon = false;
            this.toolTip1.SetToolTip(this.dgvToDo, resources.GetString("dgvToDo.ToolTip"));
            this.dgvToDo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvToDo_CellValueChanged);
            this.dgvToDo.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvToDo_RowsAdded);
            this.dgvToDo.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvToDo_RowsRemoved);
            this.dgvToDo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvToDo_CellContentClick);
            // 
            // clmToDoRFID
            // 
            resources.ApplyResources(this.clmToDoRFID, "clmToDoRFID");
            this.clmToDoRFID.Name = "clmToDoRFID";
            this.clmToDoRFID.ReadOnly = true;
            // 
            // clmToDoSample
            // 
            resources.ApplyResources(this.clmToDoSample, "clmToDoSample");
            this.clmToDoSample.MaxInputLength = 30;
            this.clmToDoSample.Name = "clmToDoSample";
            // 
            // clmToDoExpDate
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.clmToDoExpDate.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.clmToDoExpDate, "clmToDoExpDate");
            this.clmToDoExpDate.Name = "clmToDoExpDate";
            // 
            // clmToDoComment
            // 
            this.clmToDoComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.clmToDoComment, "clmToDoComment");
            this.clmToDoComment.Name = "clmToDoComment";
            // 
            // clmToDoDelete
            // 
            resources.ApplyResources(this.clmToDoDelete, "clmToDoDelete");
            this.clmToDoDelete.Name = "clmToDoDelete";
            this.clmToDoDelete.ReadOnly = true;
            this.clmToDoDelete.Text = "Delete";
            this.clmToDoDelete.UseColumnTextForButtonValue = true;
            // 
            // tpgDone
            // 
            this.tpgDone.AccessibleDescription = null;
            this.tpgDone.AccessibleName = null;
            resources.ApplyResources(this.tpgDone, "tpgDone");
            this.tpgDone.BackgroundImage = null;
            this.tpgDone.Controls.Add(this.dgvDone);
            this.tpgDone.Font = null;
            this.tpgDone.Name = "tpgDone";
            this.toolTip1.SetToolTip(this.tpgDone, resources.GetString("tpgDone.ToolTip"));
            this.tpgDone.UseVisualStyleBackColor = true;
            // 
            // dgvDone
            // 
            this.dgvDone.AccessibleDescription = null;
            this.dgvDone.AccessibleName = null;
            this.dgvDone.AllowUserToAddRows = false;
            this.dgvDone.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvDone, "dgvDone");
            this.dgvDone.BackgroundColor = System.Drawing.Color.White;
            this.dgvDone.BackgroundImage = null;
            this.dgvDone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDoneRFID,
            this.clmDoneSample,
            this.clmDoneComment});
            this.dgvDone.Font = null;
            this.dgvDone.MultiSelect = false;
            this.dgvDone.Name = "dgvDone";
            this.dgvDone.ReadOnly = true;
            this.dgvDone.RowHeadersVisible = false;
            this.dgvDone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDone.ShowEditingIcon = false;
            this.toolTip1.SetToolTip(this.dgvDone, resources.GetString("dgvDone.ToolTip"));
            // 
            // clmDoneRFID
            // 
            resources.ApplyResources(this.clmDoneRFID, "clmDoneRFID");
            this.clmDoneRFID.Name = "clmDoneRFID";
            this.clmDoneRFID.ReadOnly = true;
            // 
            // clmDoneSample
            // 
            resources.ApplyResources(this.clmDoneSample, "clmDoneSample");
            this.clmDoneSample.Name = "clmDoneSample";
            this.clmDoneSample.ReadOnly = true;
            // 
            // clmDoneComment
            // 
            this.clmDoneComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.clmDoneComment, "clmDoneComment");
            this.clmDoneComment.Name = "clmDoneComment";
            this.clmDoneComment.ReadOnly = true;
            // 
            // chbUseSamplePreparation
            // 
            this.chbUseSamplePreparation.AccessibleDescription = null;
            this.chbUseSamplePreparation.AccessibleName = null;
            resources.ApplyResources(this.chbUseSamplePreparation, "chbUseSamplePreparation");
            this.chbUseSamplePreparation.BackgroundImage = null;
            this.chbUseSamplePreparation.Font = null;
            this.chbUseSamplePreparation.Name = "chbUseSamplePreparation";
            this.toolTip1.SetToolTip(this.chbUseSamplePreparation, resources.GetString("chbUseSamplePreparation.ToolTip"));
            this.chbUseSamplePreparation.UseVisualStyleBackColor = true;
            this.chbUseSamplePreparation.CheckedChanged += new System.EventHandler(this.chbUseSamplePreparation_CheckedChanged);
            // 
            // panelControlInvalidChar
            // 
            this.panelControlInvalidChar.AccessibleDescription = null;
            this.panelControlInvalidChar.AccessibleName = null;
            resources.ApplyResources(this.panelControlInvalidChar, "panelControlInvalidChar");
            this.panelControlInvalidChar.BackgroundImage = null;
            this.panelControlInvalidChar.Controls.Add(this.pbControlInvalidChar);
            this.panelControlInvalidChar.Controls.Add(this.lbControlInvalidChar);
            this.panelControlInvalidChar.Font = null;
            this.panelControlInvalidChar.Name = "panelControlInvalidChar";
            this.toolTip1.SetToolTip(this.panelControlInvalidChar, resources.GetString("panelControlInvalidChar.ToolTip"));
            // 
            // pbControlInvalidChar
            // 
            this.pbControlInvalidChar.AccessibleDescription = null;
            this.pbControlInvalidChar.AccessibleName = null;
            resources.ApplyResources(this.pbControlInvalidChar, "pbControlInvalidChar");
            this.pbControlInvalidChar.BackColor = System.Drawing.Color.LightGray;
            this.pbControlInvalidChar.BackgroundImage = null;
            this.pbControlInvalidChar.Font = null;
            this.pbControlInvalidChar.Image = global::LF_Suite.Properties.Resources.Cancel_Gray_16;
            this.pbControlInvalidChar.ImageLocation = null;
            this.pbControlInvalidChar.Name = "pbControlInvalidChar";
            this.pbControlInvalidChar.TabStop = false;
            this.toolTip1.SetToolTip(this.pbControlInvalidChar, resources.GetString("pbControlInvalidChar.ToolTip"));
            // 
            // lbControlInvalidChar
            // 
            this.lbControlInvalidChar.AccessibleDescription = null;
            this.lbControlInvalidChar.AccessibleName = null;
            resources.ApplyResources(this.lbControlInvalidChar, "lbControlInvalidChar");
            this.lbControlInvalidChar.BackColor = System.Drawing.Color.LightGray;
            this.lbControlInvalidChar.Font = null;
            this.lbControlInvalidChar.ForeColor = System.Drawing.Color.Black;
            this.lbControlInvalidChar.Name = "lbControlInvalidChar";
            this.toolTip1.SetToolTip(this.lbControlInvalidChar, resources.GetString("lbControlInvalidChar.ToolTip"));
            // 
            // timerDisplayInvalidChar
            // 
            this.timerDisplayInvalidChar.Interval = 3000;
            this.timerDisplayInvalidChar.Tick += new System.EventHandler(this.timerDisplayInvalidChar_Tick);
            // 
            // SamplePreparation
            // 
            this.AcceptButton = this.btnClose;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = null;
            this.Controls.Add(this.panelControlInvalidChar);
            this.Controls.Add(this.chbUseSamplePreparation);
            this.Controls.Add(this.tcSamplePreparation);
            this.Controls.Add(this.btnClose);
            this.Font = null;
            this.Icon = null;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SamplePreparation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.SamplePreparation_Load);
            this.VisibleChanged += new System.EventHandler(this.SamplePreparation_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SamplePreparation_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SamplePreparation_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SamplePreparation_KeyDown);
            this.tcSamplePreparation.ResumeLayout(false);
            this.tpgToDo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvToDo)).EndInit();
            this.tpgDone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDone)).EndInit();
            this.panelControlInvalidChar.ResumeLayout(false);
            this.panelControlInvalidChar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbControlInvalidChar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tcSamplePreparation;
        private System.Windows.Forms.TabPage tpgToDo;
        private System.Windows.Forms.TabPage tpgDone;
        private System.Windows.Forms.DataGridView dgvDone;
        private System.Windows.Forms.CheckBox chbUseSamplePreparation;
        private System.Windows.Forms.Button btnToDoSave;
        private System.Windows.Forms.Button btnToDoRefresh;
        private System.Windows.Forms.DataGridView dgvToDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDoneRFID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDoneSample;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDoneComment;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerDisplayInvalidChar;
        private System.Windows.Forms.Panel panelControlInvalidChar;
        private System.Windows.Forms.PictureBox pbControlInvalidChar;
        private System.Windows.Forms.Label lbControlInvalidChar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmToDoRFID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmToDoSample;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmToDoExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmToDoComment;
        private System.Windows.Forms.DataGridViewButtonColumn clmToDoDelete;
    }
}
