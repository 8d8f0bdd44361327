/*
 * Drives the main window and the Result window through the Gui helpers on emptied data folders.
 * Store writes strip results straight into PData in the same text format as reader files, with a
 * visible T line and a hidden C line, so tests begin from stored results rather than readings.
 * ShowFirst selects the first listed result and clicks Show, returning the visible Result window
 * or null. The tests cover listing, stopping a long load from the splash screen, the result layout
 * read from files in the program folder, the empty-selection message and printing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LF_Suite;
using Xunit;

namespace LFSuite.Tests
{
    public class MainWindowTests
    {
        private static void Store(string sName, string sRFID)
        {
            File.WriteAllText(Path.Combine(Gui.PData, sName), "StripResult\r\nV1.00\r\nRFID=" + sRFID + "\r\nSampleID=S-" + sRFID + "\r\nDate=2026-12-01 10:11:12\r\nResult=positive\r\nValidated=1\r\n"
                + "Line=T;1.2;300;pos;0.5;0.3;ng/ml;10;20;15;True\r\nLine=C;;500;ok;;;;30;40;35;False\r\n");
        }

        private static Result ShowFirst(frmMain main)
        {
            Gui.Find<ListView>(main, "lvResults").Items[0].Selected = true;
            Gui.Find<Button>(main, "btnShowResult").PerformClick();
            return Gui.Open<Result>();
        }

        [Fact]
        public void StartListsTheStoredStripResults()
        {
            Gui.Run(() =>
            {
                Store("1.dat", "R1");
                Store("2.dat", "R2");
                // Not a strip result, so it must stay out of the list.
                File.WriteAllText(Path.Combine(Gui.PData, "notes.txt"), "something else\r\n");
                frmMain _main = Gui.Start();
                // The second column holds the RFID, and rows follow the order of the file names.
                Assert.Equal(new[] { "R1", "R2" }, Gui.Find<ListView>(_main, "lvResults").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            });
        }

        [Fact]
        public void SplashScreenStopEndsTheLoading()
        {
            Gui.Run(() =>
            {
                // Enough files that loading is still running when the splash screen appears;
                // three-digit names keep them in order.
                for (int _i = 0; _i < 500; _i++)
                {
                    Store(_i.ToString("D3") + ".dat", "R" + _i);
                }
                frmMain _main = null;
                Gui.While<SplashScreen>(() => _main = Gui.Start(), s => s.btnStop.PerformClick());
                // Stop must cut the load short, so fewer than all 500 results are listed.
                Assert.InRange(Gui.Find<ListView>(_main, "lvResults").Items.Count, 0, 499);
            });
        }

        [Fact]
        public void ResultWindowShowsTheSelectedResultLaidOutByTheProgramFolder()
        {
            string _ini = Path.Combine(Application.StartupPath, "application.ini");
            string _logo = Path.Combine(Application.StartupPath, "logo.jpg");
            // The layout settings sit next to the program, outside the folders Gui.Run clears, so
            // the finally block removes them.
            File.WriteAllText(_ini, "CompanyName=Acme Labs\r\nResultViewUser=False\r\nResultViewSampleIDText=Patient\r\nResultViewBackColor=LightYellow\r\nResultViewRFID=yes\r\n");
            using (Bitmap _bitmap = new Bitmap(20, 10))
            {
                _bitmap.Save(_logo, ImageFormat.Jpeg);
            }
            try
            {
                Gui.Run(() =>
                {
                    Store("1.dat", "R1");
                    Result _result = ShowFirst(Gui.Start());
                    Assert.Equal("S-R1", Gui.Find<Label>(_result, "lbResultSampleValue").Text);
                    Assert.Equal("Patient", Gui.Find<Label>(_result, "lbResultSample").Text);
                    // Validated=1 in the stored file shows as a valid test.
                    Assert.Equal("Test Valid", Gui.Find<Label>(_result, "lbResultValidationValue").Text);
                    Assert.True(Gui.Find<Label>(_result, "lbResultRFIDValue").Visible);
                    Assert.False(Gui.Find<Label>(_result, "lbResultUser").Visible);
                    Assert.Equal("Acme Labs", Gui.Find<Label>(_result, "lbResultCompanyName").Text);
                    Assert.Equal(Color.LightYellow, _result.BackColor);
                    Assert.Equal(new Size(20, 10), Gui.Find<PictureBox>(_result, "pbResultLogo").Image.Size);
                    DataGridView _lines = Gui.Find<DataGridView>(_result, "dgvResultLineResult");
                    // The last field of each line decides whether its row is shown: True for T,
                    // False for C.
                    Assert.Equal(new[] { true, false }, _lines.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
                    Assert.Equal("1.2", _lines["clmLRConc", 0].Value);

                    PictureBox _close = Gui.Find<PictureBox>(_result, "pbClose");
                    Image _image = _close.Image;
                    // Hovering must swap the close image, and a click hides the window.
                    Gui.Raise(_close, "OnMouseEnter", EventArgs.Empty);
                    Assert.NotSame(_image, _close.Image);
                    Gui.Raise(_close, "OnClick", EventArgs.Empty);
                    Assert.False(_result.Visible);
                });
            }
            finally
            {
                File.Delete(_ini);
                File.Delete(_logo);
            }
        }

        [Fact]
        public void ShowWithNothingSelectedSaysSo()
        {
            Gui.Run(() =>
            {
                frmMain _main = Gui.Start();
                Assert.Equal(new[] { "No results selected" }, Gui.Messages(() => Gui.Find<Button>(_main, "btnShowResult").PerformClick()));
                Assert.Null(Gui.Open<Result>());
            });
        }

        [Fact]
        public void PrintButtonPrintsTheShownResultOnTheDefaultPrinter()
        {
            // .ci/run makes a PDF printer the default; it writes each job into ~/PDF.
            string _output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Gui.Run(() =>
            {
                Store("1.dat", "R1");
                Result _result = ShowFirst(Gui.Start());
                int _before = Directory.Exists(_output) ? Directory.GetFiles(_output).Length : 0;
                // An empty message list means printing raised no error box; Pump then waits up to
                // ten seconds for a new file in the output folder.
                Assert.Empty(Gui.Messages(() => _result.btnResultPrint.PerformClick()));
                Gui.Pump(() => Directory.Exists(_output) && Directory.GetFiles(_output).Length > _before);
            });
        }
    }
}
