/*
 * Tests the sample preparation window and how strips are handled with and without it. The to-do
 * list lives in smplprep.dat: three header lines, then one row per strip as RFID;sample;expiry
 * date;comment;Delete. Prepare opens the window from the main window and runs a check inside its
 * message loop, and UsePreparation switches preparation on. Strips put into the reader while the
 * window is open join the to-do list. Once preparation is on, a strip is matched to its to-do row,
 * which supplies the sample data stored with the reading and then moves to the done list; a strip
 * with no row is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LF_Suite;
using Xunit;

namespace LFSuite.Tests
{
    public class SamplePreparationTests
    {
        /// <summary>
        /// Rows begin at file line index 3, after the name, version and column-name lines.
        /// </summary>
        private const string TODO = "Samplepreparation\r\nV1.00\r\nclmToDoRFID;clmToDoSample;clmToDoExpDate;clmToDoComment;clmToDoDelete\r\n";

        /// <summary>
        /// opens the sample preparation from the main window; <paramref name="inside"/> must close it
        /// </summary>
        private static void Prepare(frmMain main, Action<SamplePreparation> inside)
        {
            Gui.While(() => Gui.Find<Button>(main, "btnSamplePreparation").PerformClick(), inside);
        }

        /// <summary>
        /// turns "use sample preparation" on
        /// </summary>
        private static void UsePreparation(frmMain main)
        {
            Prepare(main, p =>
            {
                Gui.Find<CheckBox>(p, "chbUseSamplePreparation").Checked = true;
                p.Close();
            });
        }

        [Fact]
        public void StripPutInWhilePreparingJoinsTheToDoListAndIsSaved()
        {
            Gui.Run(() =>
            {
                frmMain _main = Gui.Start();
                Prepare(_main, p =>
                {
                    DataGridView _grid = Gui.Find<DataGridView>(p, "dgvToDo");
                    TabPage _page = Gui.Find<TabPage>(p, "tpgToDo");
                    Gui.PutStrip("RF-A");
                    Gui.Pump(() => _grid.Rows.Count == 1);
                    // The same RFID again: once the reader folder is empty the strip has been
                    // taken, yet no second row appears.
                    Gui.PutStrip("RF-A");
                    Gui.Pump(() => Directory.GetFiles(Gui.Reader).Length == 0);
                    Assert.Equal(1, _grid.Rows.Count);
                    // A trailing "*" marks unsaved changes; saving brings back the plain title.
                    Assert.EndsWith("*", _page.Text);
                    _grid["clmToDoSample", 0].Value = "S-1";
                    _grid["clmToDoExpDate", 0].Value = "2027-01";
                    _grid["clmToDoComment", 0].Value = "c1";
                    Gui.Find<Button>(p, "btnToDoSave").PerformClick();
                    Assert.Equal("To do", _page.Text);
                    p.Close();
                });
                // Index 3 is the first row after the header lines.
                Assert.Contains("RF-A;S-1;2027-01;c1;", File.ReadAllLines(Gui.ToDoFile)[3]);
                Prepare(_main, p =>
                {
                    Assert.Equal("S-1", Gui.Find<DataGridView>(p, "dgvToDo")["clmToDoSample", 0].Value);
                    p.Close();
                });
                // Strips taken while preparing join the to-do list and leave no stored result.
                Assert.Empty(Directory.GetFiles(Gui.PData));
            });
        }

        [Fact]
        public void InvalidCharactersDeleteRefreshAndTheQuestionOnClose()
        {
            Gui.Run(() =>
            {
                File.WriteAllText(Gui.ToDoFile, TODO + "RF-1;S-1;;;Delete\r\nRF-2;S-2;;;Delete\r\n");
                Prepare(Gui.Start(), p =>
                {
                    DataGridView _grid = Gui.Find<DataGridView>(p, "dgvToDo");
                    TabPage _page = Gui.Find<TabPage>(p, "tpgToDo");
                    Assert.Equal(2, _grid.Rows.Count);

                    _grid.CurrentCell = _grid["clmToDoComment", 0];
                    _grid.BeginEdit(true);
                    KeyPressEventArgs _semicolon = new KeyPressEventArgs(';');
                    KeyPressEventArgs _letter = new KeyPressEventArgs('a');
                    // The form itself sees the keys: ";" is the to-do file's field separator and
                    // must be swallowed with a warning, while a letter passes.
                    Gui.Raise(p, "OnKeyPress", _semicolon);
                    Gui.Raise(p, "OnKeyPress", _letter);
                    Assert.True(_semicolon.Handled);
                    Assert.False(_letter.Handled);
                    Assert.True(Gui.Find<Panel>(p, "panelControlInvalidChar").Visible);
                    Assert.Equal("Invalid charecter entered: ;", Gui.Find<Label>(p, "lbControlInvalidChar").Text);
                    _grid.CancelEdit();
                    _grid.EndEdit();

                    DataGridViewCellEventArgs _delete = new DataGridViewCellEventArgs(_grid.Columns["clmToDoDelete"].Index, 0);
                    // A content click in the Delete column removes that row, leaving RF-2 first.
                    Gui.Raise(_grid, "OnCellContentClick", _delete);
                    Assert.Equal("RF-2", _grid["clmToDoRFID", 0].Value);
                    Assert.EndsWith("*", _page.Text);
                    // Refresh asks before discarding edits; answering Yes reloads both rows from
                    // the file and clears the "*".
                    Assert.Equal(new[] { "Load new data." }, Gui.Messages(() => Gui.Find<Button>(p, "btnToDoRefresh").PerformClick(), DialogResult.Yes));
                    Assert.Equal(2, _grid.Rows.Count);
                    Assert.Equal("To do", _page.Text);

                    Gui.Raise(_grid, "OnCellContentClick", _delete);
                    string _file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\LFSuite\NPData\smplprep.dat";
                    // Closing with unsaved changes asks whether to save to the file path;
                    // answering No keeps the file at its three header lines and two rows.
                    Assert.Equal(new[] { "Would you like to save results to <" + _file + ">?" }, Gui.Messages(() => p.Close(), DialogResult.No));
                });
                Assert.Equal(5, File.ReadAllLines(Gui.ToDoFile).Length);
            });
        }

        [Fact]
        public void PreparedStripIsMeasuredStoredShownAndDone()
        {
            Gui.Run(() =>
            {
                File.WriteAllText(Gui.ToDoFile, TODO + "RF-B;S-2;2027-02;note;Delete\r\nRF-C;S-3;;;Delete\r\n");
                frmMain _main = Gui.Start();
                UsePreparation(_main);
                Gui.PutStrip("RF-B");
                // No message box may show while waiting for the Result window.
                Assert.Empty(Gui.Messages(() => Gui.Pump(() => Gui.Open<Result>() != null)));

                Result _result = Gui.Open<Result>();
                Assert.Equal("S-2", Gui.Find<Label>(_result, "lbResultSampleValue").Text);
                Assert.Equal("2027-02", Gui.Find<Label>(_result, "lbResultExpDateValue").Text);
                Assert.Equal("note", Gui.Find<Label>(_result, "lbResultCommentValue").Text);
                string _stored = File.ReadAllText(Directory.GetFiles(Gui.PData).Single());
                // The to-do row's sample, comment and expiry date follow the RFID in the stored
                // file, while the reading's line is kept as read.
                Assert.StartsWith("StripResult\r\nV1.00\r\nRFID=RF-B\r\nSampleID=S-2\r\nComment=note\r\nExpirationDate=2027-02\r\n", _stored);
                Assert.EndsWith("\r\nLine=T;0.1;30;neg;0.1;0.3;mg/l;10;20;15;True\r\n", _stored);
                // The new result is also listed and selected in the main window.
                Assert.Equal("RF-B", Gui.Find<ListView>(_main, "lvResults").SelectedItems[0].SubItems[1].Text);

                Prepare(_main, p =>
                {
                    DataGridView _toDo = Gui.Find<DataGridView>(p, "dgvToDo");
                    DataGridView _done = Gui.Find<DataGridView>(p, "dgvDone");
                    Assert.Equal(new object[] { "RF-C" }, _toDo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clmToDoRFID"].Value));
                    // The done row holds the RFID, sample and comment; RF-C stays on the to-do
                    // list.
                    Assert.Equal(new object[] { "RF-B", "S-2", "note" }, _done.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    p.Close();
                });
            });
        }

        [Fact]
        public void UnpreparedStripIsRefused()
        {
            Gui.Run(() =>
            {
                File.WriteAllText(Gui.ToDoFile, TODO + "RF-B;S-2;;;Delete\r\n");
                frmMain _main = Gui.Start();
                UsePreparation(_main);
                Gui.PutStrip("RF-X");
                // RF-X has no to-do row, so the reading is refused with a message, nothing is
                // stored and no window opens.
                Assert.Equal(new[] { "Please prepare the sample before starting assay " }, Gui.Messages(() => Gui.Pump(() => Directory.GetFiles(Gui.Reader).Length == 0)));
                Assert.Empty(Directory.GetFiles(Gui.PData));
                Assert.Null(Gui.Open<Result>());
            });
        }

        [Fact]
        public void WithoutPreparationTheReadingIsStoredAsItIs()
        {
            Gui.Run(() =>
            {
                File.WriteAllText(Gui.ToDoFile, TODO + "RF-D;S-4;;;Delete\r\n");
                Gui.Start();
                Gui.PutStrip("RF-D");
                // Preparation is off, so the to-do row for RF-D is ignored: the sample stays empty
                // and the row stays in the file.
                Assert.Empty(Gui.Messages(() => Gui.Pump(() => Gui.Open<Result>() != null)));
                Assert.Equal(string.Empty, Gui.Find<Label>(Gui.Open<Result>(), "lbResultSampleValue").Text);
                Assert.Contains("SampleID=\r\n", File.ReadAllText(Directory.GetFiles(Gui.PData).Single()));
                Assert.Contains("RF-D;S-4", File.ReadAllText(Gui.ToDoFile));
            });
        }
    }
}
