/*
 * Keeps a to-do list of RFIDs, each with a sample, an expiry date and a comment, in a
 * semicolon-separated text file under the common application data folder. The form also shows a
 * read-only list of finished results read from key=value files in a sibling folder.
 * LoadSamplePreparation rebuilds the to-do grid from the file and SaveSamplePreparation writes the
 * whole grid back. The SamplePreparationSaved property tracks whether the grid differs from the
 * file: grid events clear it, while loading and saving set it. Most public methods reload the file
 * first, so they act on stored data and drop unsaved grid edits.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace LF_Suite
{
    public partial class SamplePreparation : Form
    {
        #region private members

        /// <summary>
        /// Joined to the common application data folder plus \LFSuite\NPData\ in three separate
        /// places, in LoadSamplePreparation, SaveSamplePreparation and FormClosing.
        /// </summary>
        private const string FILENAME = "smplprep.dat";

        /// <summary>
        /// Set in the constructor and read only by GetLocaleString. FormClosing reads its prompt
        /// through Locale.ResourceManager instead.
        /// </summary>
        private ResourceManager mLanguage;
        /// <summary>
        /// Mirrors the check box through CheckedChanged. DeleteRFID does nothing while it is false.
        /// </summary>
        private bool mbActive;
        /// <summary>
        /// Backing field only; assign through SamplePreparationSaved so the save button and tab
        /// caption follow the value.
        /// </summary>
        private bool mbSamplePreparationSaved;

        #endregion

        #region Getter/Setter

        public bool Active
        {
            get { return mbActive; }
        }

        #endregion

        #region constructor

        /// <summary>
        /// InitializeComponent must run first, because LoadSamplePreparation fills dgvToDo and its
        /// saved flag setter touches btnToDoSave and tpgToDo.
        /// </summary>
        public SamplePreparation()
        {
            InitializeComponent();
            mLanguage = new ResourceManager("LF_Suite.Locale", typeof(frmMain).Assembly);
            LoadSamplePreparation();
        }

        #endregion

        #region eventhandling

        private void SamplePreparation_Load(object sender, EventArgs e)
        {
            // The done grid copies the to-do headers, so both grids show the same localized
            // captions from one resource set.
            dgvDone.Columns["clmDoneRFID"].HeaderText = dgvToDo.Columns["clmToDoRFID"].HeaderText;
            dgvDone.Columns["clmDoneComment"].HeaderText = dgvToDo.Columns["clmToDoComment"].HeaderText;
            dgvDone.Columns["clmDoneSample"].HeaderText = dgvToDo.Columns["clmToDoSample"].HeaderText;
            DataGridViewButtonColumn _button = dgvToDo.Columns["clmToDoDelete"] as DataGridViewButtonColumn;
            if (_button != null)
            {
                // The delete column uses its column text for every button, so this one assignment
                // relabels all delete buttons.
                _button.Text = GetLocaleString("Delete");
            }
            chbUseSamplePreparation.Checked = mbActive;
            // disable nullvalue representation in grid
            foreach (DataGridViewColumn _column in dgvToDo.Columns)
            {
                // Makes a cleared cell hold an empty string rather than null. Save and the RFID
                // lookups call Value.ToString() on every cell they visit.
                _column.DefaultCellStyle.DataSourceNullValue = string.Empty;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvToDo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the delete button column remove a row. The removal raises
            // RowsRemoved, which marks the list unsaved; the file itself changes only on save.
            if (e.ColumnIndex == clmToDoDelete.Index)
            {
                dgvToDo.Rows.RemoveAt(e.RowIndex);
            }
        }

        private void btnToDoSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSamplePreparation();
            }
            catch (Exception _e)
            {
                CMessageHandler.displayError(_e.Message, this.Text);
            }
        }

        private void chbUseSamplePreparation_CheckedChanged(object sender, EventArgs e)
        {
            mbActive = chbUseSamplePreparation.Checked;
        }

        private void btnToDoRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // With no unsaved changes the click does nothing. Otherwise a confirmed reload
                // discards the edits in the grid.
                if (!SamplePreparationSaved)
                {
                    if (CMessageHandler.displayQuestion(GetLocaleString("msgSamplePrepRefresh"), this.Text) == DialogResult.Yes)
                    {
                        LoadSamplePreparation();
                        // GetLastRow returns -1 when no row is visible. The > 0 test also leaves a
                        // one-row list (index 0) unscrolled. With 3 rows, row 2 becomes the first
                        // displayed row and is selected.
                        int _row = dgvToDo.Rows.GetLastRow(DataGridViewElementStates.Visible);
                        if (_row > 0)
                        {
                            dgvToDo.FirstDisplayedScrollingRowIndex = _row;
                            dgvToDo.Rows[_row].Selected = true;
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                CMessageHandler.displayError(_e.Message, this.Text);
            }
        }

        private void SamplePreparation_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the form is shown, both grids are rebuilt from disk, so edits left unsaved
            // in the grid are lost.
            if (this.Visible)
            {
                LoadSamplePreparation();
                int _row = dgvToDo.Rows.GetLastRow(DataGridViewElementStates.Visible);
                if (_row > 0)
                {
                    dgvToDo.FirstDisplayedScrollingRowIndex = _row;
                    dgvToDo.Rows[_row].Selected = true;
                }
                LoadDoneResults();
                _row = dgvDone.Rows.GetLastRow(DataGridViewElementStates.Visible);
                if (_row > 0)
                {
                    dgvDone.FirstDisplayedScrollingRowIndex = _row;
                    dgvDone.Rows[_row].Selected = true;
                }
            }
        }

        private void SamplePreparation_KeyDown(object sender, KeyEventArgs e)
        {
            // If an earlier handler already marked the key handled, suppressing the key press
            // stops the matching character from reaching the control as well.
            if (e.Handled)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void SamplePreparation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see each character before the cell's editing control does.
            // The check applies only while a to-do cell is being edited.
            if (dgvToDo.IsCurrentCellInEditMode)
            {
                // The rejected set includes ';', the file's field separator. An edited value
                // containing it would shift every later field of its row on reload.
                if (e.KeyChar == '?' || e.KeyChar == '\\' || e.KeyChar == '!' || e.KeyChar == ';' || e.KeyChar == '*' || e.KeyChar == '"' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|' || e.KeyChar == (char)0xB5 || e.KeyChar == ':' || e.KeyChar == '$')
                {
                    lbControlInvalidChar.Text = GetLocaleString("InvalidChar") + ": " + e.KeyChar;
                    panelControlInvalidChar.Visible = true;
                    timerDisplayInvalidChar.Start();
                    // Marking the event handled drops the character. The designer gives the timer
                    // 3000 ms, so the warning panel hides itself after about three seconds.
                    e.Handled = true;
                }
            }
        }

        private void dgvToDo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows added while LoadSamplePreparation runs also land here; the load resets the flag
            // when it finishes.
            SamplePreparationSaved = false;
        }

        private void dgvToDo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SamplePreparationSaved = false;
        }

        private void dgvToDo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SamplePreparationSaved = false;
        }

        private void SamplePreparation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!SamplePreparationSaved)
            {
                // The full file path is formatted into the localized prompt. Any answer other than
                // Yes closes the form without saving, because e.Cancel is never set.
                string _pathname = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\NPData\" + SamplePreparation.FILENAME;
                if (CMessageHandler.displayQuestion(string.Format(Locale.ResourceManager.GetString("SamplePreparationSaveRequest"), _pathname), this.Text) == DialogResult.Yes)
                {
                    SaveSamplePreparation();
                }
            }
        }

        private void timerDisplayInvalidChar_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes each Start produce exactly one hide.
                timerDisplayInvalidChar.Stop();
                panelControlInvalidChar.Visible = false;
            }
            catch { /* ignore */ }
        }

        #endregion

        #region public methods

        /// <summary>
        /// loads the samplepreparation information from file
        /// </summary>
        private void LoadSamplePreparation()
        {
            // Expected file layout: a "Samplepreparation" marker line, a version line, a
            // ';'-separated list of column names, then one ';'-separated row per line. A missing
            // file or a wrong marker leaves the grid empty but still marked saved.
            int _row = 0;
            dgvToDo.Rows.Clear();
            string _pathname = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\NPData\" + SamplePreparation.FILENAME;
            if (File.Exists(_pathname))
            {
                using (StreamReader read = new StreamReader(_pathname, Encoding.Default))
                {
                    if (read.ReadLine() == "Samplepreparation")
                    {
                        read.ReadLine();    //Version
                        List<string[]> _list = new List<string[]>();
                        // Values are matched to grid columns by these header names rather than by
                        // position. Header "clmToDoRFID;clmToDoSample" with line "A1;S7" fills
                        // RFID A1 and sample S7.
                        string[] _columns = read.ReadLine().Split(new char[] { ';' });
                        while (!read.EndOfStream)
                        {
                            _list.Add(read.ReadLine().Split(new char[] { ';' }));
                        }

                        for (int _i = 0; _i < _list.Count; _i++)
                        {
                            _row = dgvToDo.Rows.Add();
                            for (int _ii = 0; _ii < _columns.Length; _ii++)
                            {
                                // Header names the grid doesn't know are skipped. Grid columns
                                // missing from the header stay unset on the new row.
                                if (dgvToDo.Columns.Contains(_columns[_ii]))
                                {
                                    dgvToDo[_columns[_ii], _row].Value = _list[_i][_ii];
                                }
                            }
                        }
                    }
                }
            }
            // Set last, after the Clear, Add and value assignments above have each marked the list
            // unsaved.
            SamplePreparationSaved = true;
        }

        /// <summary>
        /// saves the samplepreparation information to file
        /// </summary>
        private void SaveSamplePreparation()
        {
            // Overwrites the file with the whole grid. The header holds every column name, the
            // delete button column included, and each row line holds that many fields.
            char _seperator = ';';
            string _pathname = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\NPData";
            if (!Directory.Exists(_pathname))
            {
                Directory.CreateDirectory(_pathname);
            }
            using (StreamWriter _file = new StreamWriter(_pathname + @"\" + SamplePreparation.FILENAME, false, Encoding.Default))
            {
                _file.WriteLine("Samplepreparation");
                _file.WriteLine("V1.00");
                string _linestring = string.Empty;
                for (int _i = 0; _i < dgvToDo.Columns.Count; _i++)
                {
                    _linestring += dgvToDo.Columns[_i].Name;
                    if (_i < (dgvToDo.Columns.Count - 1))
                    {
                        _linestring += _seperator;
                    }
                }
                _file.WriteLine(_linestring);

                // With two rows and five columns, the file gets 2 marker/version lines, 1 header
                // line and 2 row lines, each row line being five values joined by four ';'.
                for (int _i = 0; _i < dgvToDo.Rows.Count; _i++)
                {
                    _linestring = string.Empty;
                    for (int _ii = 0; _ii < dgvToDo.Columns.Count; _ii++)
                    {
                        _linestring += dgvToDo[_ii, _i].Value.ToString();
                        if (_ii < (dgvToDo.Columns.Count - 1))
                        {
                            _linestring += _seperator;
                        }
                    }
                    _file.WriteLine(_linestring);
                }
                _file.Close();
                // Reached only after every line has been written. If writing throws, the flag
                // stays false and the tab keeps its asterisk.
                SamplePreparationSaved = true;
            }
        }

        #region DoneResult

        /// <summary>
        /// loads the results matching the RFID information
        /// </summary>
        private void LoadDoneResults()
        {
            // Scans the files directly in PData, without subfolders. Each file whose first line is
            // "StripResult" adds one row; other files are ignored.
            dgvDone.Rows.Clear();
            int _row;
            string _searchDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\PData";
            if (Directory.Exists(_searchDirectory))
            {
                string[] _files = Directory.GetFiles(_searchDirectory);
                foreach (string _file in _files)
                {
                    // Guards against a file removed between the directory listing and its opening.
                    if (File.Exists(_file))
                    {
                        using (StreamReader read = new StreamReader(_file))
                        {
                            if (read.ReadLine() == "StripResult")
                            {
                                read.ReadLine();    //Version
                                // Everything after the version line is handed to MatchValue as
                                // key=value lines.
                                string _data = read.ReadToEnd();
                                _row = dgvDone.Rows.Add();
                                dgvDone["clmDoneRFID", _row].Value = MatchValue("RFID", _data);
                                dgvDone["clmDoneSample", _row].Value = MatchValue("SampleID", _data);
                                dgvDone["clmDoneComment", _row].Value = MatchValue("Comment", _data);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches in the datastring for the key and returns its value
        /// </summary>
        /// <param name="sKey">the key to search for</param>
        /// <param name="sData">the searchstring</param>
        /// <returns>the value of the key</returns>
        private string MatchValue(string sKey, string sData)
        {
            // Splits on "\r\n" only, and the first line starting with key plus "=" wins. The value
            // is the text between the first and the second '=': "RFID=AB12" gives "AB12",
            // "Comment=a=b" gives "a". A missing key gives an empty string.
            string _result = string.Empty;
            string[] _split = sData.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int _i = 0; _i < _split.Length; _i++)
            {
                if (_split[_i].StartsWith(sKey + "="))
                {
                    _result = _split[_i].Split(new char[] { '=' })[1];
                    break;
                }
            }
            return _result;
        }

        #endregion

        #region ToDoPlate

        /// <summary>
        /// adds a RFID to the to do list
        /// </summary>
        /// <param name="sRFID">the string including the RFID</param>
        /// <returns>the index of the new row</returns>
        private int AddRFIDToList(string sRFID)
        {
            // Every cell starts as an empty string so later ToString calls never see null.
            // RowsAdded marks the list unsaved, and the new row's index is returned.
            int _row = dgvToDo.Rows.Add();
            foreach (DataGridViewCell _cell in dgvToDo.Rows[_row].Cells)
            {
                _cell.Value = string.Empty;
            }
            dgvToDo["clmToDoRFID", _row].Value = sRFID;
            return _row;
        }

        /// <summary>
        /// checks if there is an entry for sRFID in the ToDo list
        /// </summary>
        /// <param name="sRFID">the RFID to check</param>
        /// <returns>true if there is an entry with the RFID</returns>
        private bool ContainsRFIDInList(string sRFID)
        {
            // Compares exactly and case-sensitively against the grid as it stands, without
            // reloading the file.
            bool _result = false;
            foreach (DataGridViewRow _row in dgvToDo.Rows)
            {
                if (_row.Cells[clmToDoRFID.Name].Value.ToString() == sRFID)
                {
                    _result = true;
                    break;
                }
            }
            return _result;
        }

        /// <summary>
        /// deletes the <paramref name="sRFID"/> from ToDo List
        /// </summary>
        /// <param name="sRFID">the RFID tho delete</param>
        public void DeleteRFID(string sRFID)
        {
            // Works on a fresh copy of the file, removes every row carrying the RFID, duplicates
            // included, then rewrites the file even when nothing matched.
            if (mbActive)
            {
                LoadSamplePreparation();
                // Backwards by index: removing a row inside foreach over Rows throws under Mono.
                for (int _i = dgvToDo.Rows.Count - 1; _i >= 0; _i--)
                {
                    if (dgvToDo.Rows[_i].Cells[clmToDoRFID.Name].Value.ToString() == sRFID)
                    {
                        dgvToDo.Rows.RemoveAt(_i);
                    }
                }
                SaveSamplePreparation();
            }
        }

        /// <summary>
        /// finds the <paramref name="sRFID"/> in ToDo List if SamplePreparation can add new entries to ToDo List when <paramref name="sRFID"/> not known.
        /// </summary>
        /// <param name="sRFID">the RFID to find</param>
        public void DetectedRFID(string sRFID)
        {
            // While visible, the method uses the grid as shown. An unknown RFID is appended and
            // selected, which leaves the list unsaved until the user saves it.
            if (this.Visible)
            {
                if (!ContainsRFIDInList(sRFID))
                {
                    int _newrow = AddRFIDToList(sRFID);
                    dgvToDo.Rows[_newrow].Selected = true;
                }
                else
                {
                    foreach (DataGridViewRow _row in dgvToDo.Rows)
                    {
                        if (_row.Cells[clmToDoRFID.Name].Value.ToString() == sRFID)
                        {
                            _row.Selected = true;
                        }
                    }
                }
            }
            else
            {
                if (!ContainsRFID(sRFID))
                {
                    // While hidden, the method reloads the file and throws if the RFID is absent.
                    // Nothing is added in that case.
                    throw new Exception("Not available!");
                }
            }
        }

        /// <summary>
        /// checks if <paramref name="sRFID"/> is in ToDo List
        /// </summary>
        /// <param name="sRFID">the RFID to check</param>
        /// <returns>true if <paramref name="sRFID"/> is in ToDo list</returns>
        public bool ContainsRFID(string sRFID)
        {
            // Reloading discards any unsaved edits before the lookup.
            LoadSamplePreparation();
            return ContainsRFIDInList(sRFID);
        }

        /// <summary>
        /// returns the needed information for the ToDo information
        /// </summary>
        /// <param name="sRFID">the rfid to search</param>
        /// <returns>the needed information</returns>
        public string GetSampleInfo(string sRFID)
        {
            // The default ";" has two empty fields, while a match gives three:
            // sample;expiry;comment. A row with sample "S7", an empty date and comment "x" yields
            // "S7;;x".
            string _result = ";";
            LoadSamplePreparation();

            foreach (DataGridViewRow _row in dgvToDo.Rows)
            {
                if (_row.Cells[clmToDoRFID.Name].Value.ToString() == sRFID)
                {
                    _result = _row.Cells[clmToDoSample.Name].Value.ToString() + ";" + _row.Cells[clmToDoExpDate.Name].Value.ToString() + ";" + _row.Cells[clmToDoComment.Name].Value.ToString();
                    break;
                }
            }

            return _result;
        }
        #endregion

        /// <summary>
        /// returns the localized string for <paramref name="key"/>
        /// </summary>
        /// <param name="key">the key to lookup</param>
        /// <returns>the localized string</returns>
        public string GetLocaleString(string key)
        {
            try
            {
                // A key missing from the resources makes GetString return null rather than throw.
                // The catch handles failures such as a missing resource set, which are reported
                // and then mapped to an empty string.
                return mLanguage.GetString(key);
            }
            catch (Exception ex)
            {
                CMessageHandler.displayError(ex.Message, this.Text);
                return string.Empty;
            }
        }

        #endregion

        #region private methods

        #region properties

        /// <summary>
        /// Setting true disables the save button and strips the asterisk from the tab caption;
        /// false re-enables the button and appends it. For example, "To Do" becomes "To Do*" when
        /// the list changes.
        /// </summary>
        public bool SamplePreparationSaved
        {
            get { return mbSamplePreparationSaved; }
            set
            {
                mbSamplePreparationSaved = value;
                btnToDoSave.Enabled = !value;
                tpgToDo.Text = value ? RemoveChangedSign(tpgToDo.Text) : AddChangedSign(tpgToDo.Text);
            }
        }

        private string AddChangedSign(string text)
        {
            // Repeated change events would otherwise stack asterisks, as in "To Do**".
            if (!text.EndsWith("*"))
            {
                text += "*";
            }
            return text;
        }

        private string RemoveChangedSign(string text)
        {
            if (text.EndsWith("*"))
            {
                // Removes just one trailing asterisk, which matches the single one AddChangedSign
                // allows.
                text = text.Remove(text.Length - 1);
            }
            return text;
        }

        #endregion

        #endregion
    }
}
