/*
 * Drives the main window's screen tools and the dialogs they open, then checks what the dialogs
 * show and the frames the program sent, which Wall.Frame hands back in sending order. Each test
 * begins with Start, which resets the wall, logs in and clicks the wall so that later commands go
 * to one screen. WhileShown runs an action that opens a modal dialog and passes the open form to a
 * callback. Every callback closes the form so that the modal call inside the action can return.
 * The tests share the "wall" collection, so they run one at a time against the same ports,
 * settings and global lists.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Properties;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    /// <summary>The screen tools of the main window and the dialogs they open, against the device stand-in.</summary>
    [Collection("wall")]
    public class ScreenDialogTests
    {
        /// <summary>Logs in and selects screen 0101 with a click on the wall, as the user does.</summary>
        static MainForm Start()
        {
            // Reset comes before Login so each test starts from the same wall state, not from
            // whatever the previous test in the collection left behind.
            Wall.Reset();
            var main = Wall.Login();
            var wall = Get<SpliceControl>(main, "spliceControl");
            // The mouse-down handler is called directly with a point near the panel's top-left
            // corner, where screen 0101 lies.
            Call(wall, "plRedraw_MouseDown", Get<Panel>(wall, "plRedraw"), Mouse(5, 5));
            return main;
        }


        [Fact]
        public void EqDialogShowsTheValueReadBackAndSendsTheChosenOneAsSignedByte()
        {
            var main = Start();
            // Both start at 99, so an assertion fails if a callback never ran or never read the
            // control.
            decimal first = 99, second = 99;
            WhileShown<EQForm, object>(() => Press(main, "btnEQ_Click"), f =>
            {
                var nud = Get<NumericUpDown>(f, "nudEQ");
                first = nud.Value;
                // -3 written as a byte is 0xFD, which is the FD in the second frame below.
                nud.Value = -3;
                Press(f, "btnSet_Click");
                f.Close();
            });
            // Opening the dialog again shows the value read back after the set, so -3 here means
            // the reply to the new read carried the value just set.
            WhileShown<EQForm, object>(() => Press(main, "btnEQ_Click"), f => { second = Get<NumericUpDown>(f, "nudEQ").Value; f.Close(); });
            Assert.Equal(0, first); // the stand-in's value, not -1
            Assert.Equal(-3, second);
            // The frames are the request made when the dialog first opened, then the set carrying
            // -3; the request from the second opening is not taken here.
            Assert.Equal("FF 15 01 01 01 01 0F 02 00 00 00 00 00 00 00 00 00 00 00 01 29", Wall.Frame());
            Assert.Equal("FF 15 01 01 01 01 0F 01 FD 00 00 00 00 00 00 00 00 00 00 02 25", Wall.Frame());
        }

        [Fact]
        public void TestImageDialogShowsTheCurrentColourAndSendsTheChosenOne()
        {
            var main = Start();
            string first = null, second = null;
            WhileShown<TestImageForm, object>(() => Press(main, "btnImageTest_Click"), f =>
            {
                // The combo's selection and the label are joined, so "Close Close" below means
                // both start on the same colour.
                first = Get<ComboBox>(f, "cbColor").SelectedItem + " " + Get<Label>(f, "lbColor").Text;
                Get<ComboBox>(f, "cbColor").SelectedItem = COLOR_TYPE_E.BLUE;
                Press(f, "btnSet_Click");
                f.Close();
            });
            WhileShown<TestImageForm, object>(() => Press(main, "btnImageTest_Click"), f => { second = Get<Label>(f, "lbColor").Text; f.Close(); });
            Assert.Equal("Close Close", first);
            Assert.Equal("BLUE", second);
            // As in the EQ test, the first frame is the request made on opening and the second is
            // the set for BLUE.
            Assert.Equal("FF 15 01 01 01 01 0D 02 00 00 00 00 00 00 00 00 00 00 00 01 27", Wall.Frame());
            Assert.Equal("FF 15 01 01 01 01 0D 01 01 04 00 00 00 00 00 00 00 00 00 01 2B", Wall.Frame());
        }

        [Fact]
        public void SetIdDialogSendsTheIdFrameForThePickedTile()
        {
            var main = Start();
            WhileShown<SetIDForm, object>(() => Press(main, "btnSetID_Click"), f =>
            {
                var tiles = Get<SetIDControl>(f, "setIDControl1");
                // The handler is called on the dialog's own tile panel, so the pick does not
                // change the tile selected on the main wall.
                Call(tiles, "plRedraw_MouseDown", tiles.plRedraw, Mouse(70, 40)); // row 2, column 2
                Press(f, "btnSet_Click");
                f.Close();
            });
            Assert.Equal("FF 15 02 02 02 02 0A 01 00 00 00 00 00 00 00 00 00 00 00 01 27", Wall.Frame());
        }

        [Fact]
        public void SetIdDialogPutsTheRightWallAfterTheLeftWhenTheMainIsOff()
        {
            Wall.Reset();
            // The layout is written into the program's config before Login so that it is read at
            // start: the main wall disabled, and a one-tile left wall and a one-tile right wall
            // enabled.
            File.WriteAllText(Path.Combine(Wall.Bin, "config", "SpliceWall.xml"), "<SPLICEWALL><SCREEN type='MAIN' enable='false' column='3' row='2' />" +
                "<SCREEN type='LEFT' enable='true' column='1' row='1' /><SCREEN type='RIGHT' enable='true' column='1' row='1' /></SPLICEWALL>");
            var main = Wall.Login();
            int gap = 0;
            WhileShown<SetIDForm, object>(() => Press(main, "btnSetID_Click"), f =>
            {
                var tiles = Get<SetIDControl>(f, "setIDControl1");
                // Measures from the left panel's right edge to the right panel's left edge; a
                // disabled main wall placed between them would widen this gap.
                gap = tiles.plRightRedraw.Left - tiles.plLeftRedraw.Right;
                f.Close();
            });
            Assert.Equal(20, gap); // the panels' margin, not the hidden main wall's width
        }

        [Fact]
        public void WhiteBalanceReadsTheSelectedTileAndSendsAMovedBar()
        {
            var main = Start();
            string read = null;
            WhileShown<WhiteBalanceForm, object>(() => Press(main, "btnWhiteBalance_Click"), f =>
            {
                // The gain and offset arrive in a reply, so messages are pumped until the offset
                // box is filled instead of reading it at once.
                Pump(() => Get<TextBox>(f, "tbROFFSET").Text == "1024"); // the tiles' labels start at 0
                read = Get<TextBox>(f, "tbRGAIN").Text + " " + Get<TextBox>(f, "tbROFFSET").Text;
                var tiles = Get<SetIDControl>(f, "setIDControl1");
                Call(tiles, "plRedraw_MouseDown", tiles.plRedraw, Mouse(140, 10)); // tile 0102
                var bar = Get<TrackBar>(f, "tBarGGAIN");
                // Setting Value in code does not raise TrackBar.Scroll, so the handler is called
                // by hand. 100 is 0x64, the 64 in the last frame.
                bar.Value = 100;
                Call(f, "tBarGGAIN_Scroll", bar, EventArgs.Empty);
                f.Close();
            });
            Assert.Equal("128 1024", read);
            // The frames are the read sent on opening, the read for the newly picked tile, and the
            // set from the moved bar.
            Assert.Equal("FF 15 01 01 01 01 0B 02 00 00 00 00 00 00 00 00 00 00 00 01 25", Wall.Frame());
            Assert.Equal("FF 15 01 02 01 02 0B 02 00 00 00 00 00 00 00 00 00 00 00 01 27", Wall.Frame());
            Assert.Equal("FF 15 01 02 01 02 0B 01 03 00 00 00 00 64 00 00 00 00 00 01 8D", Wall.Frame());
        }

        [Fact]
        public void GammaAsksAll256EntriesShowsTheWholeTableAndEmptiesItOnClose()
        {
            var main = Start();
            int rows = 0;
            string last = null;
            WhileShown<GammaForm, object>(() => Press(main, "btnGamma_Click"), f =>
            {
                var grid = Get<DataGridView>(f, "dgvGamma");
                // Rows are counted while the dialog is still open, because closing it empties the
                // table.
                rows = grid.Rows.Count;
                last = rows == 0 ? null : string.Join(" ", grid.Rows[rows - 1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                f.Close();
            });
            // The dialog asks once per entry, so 256 frames are taken in order.
            var frames = Enumerable.Range(0, 256).Select(_ => Wall.Frame()).ToList();
            Assert.Equal("FF 15 01 01 01 01 10 02 03 00 00 00 00 00 00 00 00 00 00 01 2D", frames[0]);
            Assert.Equal("FF 15 01 01 01 01 10 02 03 FF 00 00 00 00 00 00 00 00 00 02 2C", frames[255]);
            Assert.Equal(256, rows);
            Assert.Equal("255 4095 4095 4095", last);
            // The entry list is global, so this checks that closing the dialog leaves it empty for
            // the tests that follow.
            Assert.Empty(SystemPara.g_stLUTList);
        }

        /// <summary>
        /// These libc calls build a pseudo-terminal: the test writes to the master descriptor, and
        /// the serial port opens the slave path that ptsname names.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// Gamma replies as a screen sends them, on a line of the test's own (a pseudo-terminal):
        /// one with a comma-decimal culture, and one whose bytes arrive in two parts.
        /// </summary>
        [Fact]
        public void GammaRepliesGiveTheirFractionsInAnyCultureAndAreReadWhole()
        {
            var main = Start();
            Wall.ClosePorts();
            // The program's screen port is saved here and put back in finally after the test's own
            // port has replaced it.
            var screen = SerialPortClass.SerialPortScreen;
            var culture = Thread.CurrentThread.CurrentCulture;
            int master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
            // grantpt and unlockpt must succeed before the slave can be opened.
            Assert.True(master >= 0 && grantpt(master) == 0 && unlockpt(master) == 0);
            var port = new SerialPort(Marshal.PtrToStringAnsi(ptsname(master)));
            Action<byte[]> send = b => write(master, b, (IntPtr)b.Length);
            try
            {
                port.Open();
                SerialPortClass.SerialPortScreen = port;
                // German uses a comma as the decimal separator, so parsing that depends on the
                // culture would not give the fractions asserted below.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // entry 5: R 0x12 << 4 + 3 + 0.07, G the same + 0.12, B the same + 0.10
                var reply = ScreenCommandTests.Bytes("01 01 01 01 10 03 03 05 37 12 3C 12 3A 12");
                send(reply);
                // The handler is called only once all 21 bytes are buffered, so this reply is read
                // in one go.
                Assert.True(Pump(() => port.BytesToRead == 21));
                main.serialPortScreen_DataReceived(port, null);

                // Only 12 of the 21 bytes are sent. The other 9 follow 300 ms later from another
                // thread while the handler is already running on this one, so the second entry
                // matches only if the handler waits for them.
                send(reply.Take(12).ToArray()); // the rest comes later
                Assert.True(Pump(() => port.BytesToRead == 12));
                var rest = Task.Run(() => { Thread.Sleep(300); send(reply.Skip(12).ToArray()); });
                main.serialPortScreen_DataReceived(port, null);
                rest.Wait();

                Assert.Equal(2, SystemPara.g_stLUTList.Count);
                foreach (var lut in SystemPara.g_stLUTList)
                {
                    Assert.Equal(5, lut.X);
                    // 0x12 << 4 is 288, and adding 3 gives 291, so the fractions give 291.07,
                    // 291.12 and 291.10; rounding to two places keeps floating-point error out of
                    // the comparison.
                    Assert.Equal(new[] { 291.07, 291.12, 291.10 }, lut.Color.Select(c => Math.Round((double)c, 2)));
                }
            }
            finally
            {
                // Everything the test changed is put back: the culture, the global list, the port
                // and the master end, then the original screen port.
                Thread.CurrentThread.CurrentCulture = culture;
                SystemPara.g_stLUTList.Clear();
                port.Close();
                close(master);
                SerialPortClass.SerialPortScreen = screen;
            }
        }

        [Fact]
        public void AboutShowsTheProgramNameAndAssemblyVersion()
        {
            var main = Start();
            string text = null;
            WhileShown<VersionForm, object>(() => Press(main, "btnAbout_Click"), f =>
            {
                text = Get<Label>(f, "lbName").Text + " " + Get<Label>(f, "lbVersion").Text;
                f.Close();
            });
            // The labels are joined with a space, so the name label must read EZSplicer and the
            // version label must read V followed by the assembly version.
            Assert.Equal("EZSplicer V" + typeof(MainForm).Assembly.GetName().Version, text);
        }

        [Fact]
        public void InfoAndResetSendTheirFrames()
        {
            var main = Start();
            Press(main, "btnInfo_Click");
            Assert.Equal("FF 15 01 01 01 01 0D 01 02 00 00 00 00 00 00 00 00 00 00 01 28", Wall.Frame()); // to the selected screen
            // Each press is checked before the next one, so a frame cannot be credited to the
            // wrong button.
            Press(main, "btnReset_Click");
            Assert.Equal("FF 15 01 01 01 01 0D 01 03 00 00 00 00 00 00 00 00 00 00 01 29", Wall.Frame());
        }

        [Fact]
        public void CustomizeItemsSendZeroOneTwoAndTakeTheirCaptions()
        {
            var main = Start();
            var captions = new[] { "无", "测试图", "老化" };
            for (int i = 0; i < 3; i++)
            {
                Press(main, "buttonItem" + (i + 2) + "_Click");
                Assert.Equal(captions[i], Get<DevComponents.DotNetBar.ButtonX>(main, "customizeBtn").Text);
                // The sent value is i as two hex digits, and the last byte rises with it: i=0
                // gives 00 and 2E, i=2 gives 02 and 30.
                Assert.Equal($"FF 15 01 01 01 01 15 01 {i:X2} 00 00 00 00 00 00 00 00 00 00 01 {0x2E + i:X2}", Wall.Frame());
            }
        }

        [Fact]
        public void LogExportWritesTheScreensLogTextToTheChosenFile()
        {
            var main = Start();
            // The name is unique, so a stale file from another run cannot pass the content check.
            var path = Path.Combine(Path.GetTempPath(), "ezsplicer-log-" + Guid.NewGuid().ToString("N") + ".txt");
            // Mono's file dialog form is internal: the timer fires inside its modal loop, so any form will do
            WhileShown<Form, object>(() => Press(main, "btnLogExport_Click"), _ =>
            {
                var dialog = Get<SaveFileDialog>(main, "saveExportFile");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
            Assert.Equal("FF 15 01 01 01 01 11 02 00 00 00 00 00 00 00 00 00 00 00 01 2B", Wall.Frame());
            var reply = Wall.Line(l => l.StartsWith("screen > 'screen 0101"));
            // Strips the 10-character prefix "screen > '" and the closing quote, then turns
            // escaped line breaks into CRLF: "screen > 'ab'" gives "ab".
            var text = reply.Substring(10, reply.Length - 11).Replace("\\r\\n", "\r\n");
            // The file is written after the reply arrives, so its content is polled rather than
            // read once.
            Assert.True(Pump(() => File.ReadAllText(path) == text));
            File.Delete(path);
        }

        [Fact]
        public void HelpOpensThePdfOfTheLanguageBesideTheProgram()
        {
            var main = Start();
            var viewer = Path.Combine(Path.GetTempPath(), "ezsplicer-viewer-" + Guid.NewGuid().ToString("N"));
            // The script writes its first argument to a .tmp file and renames it to .out, so .out
            // appears only when complete and the poll never reads half a path.
            File.WriteAllText(viewer, "#!/bin/sh\nprintf %s \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.out\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                foreach (var (language, pdf) in new[] { (0, "Help.pdf"), (1, "Help_en.pdf") })
                {
                    Settings.Default.LANGUAGE = language;
                    // The old output is deleted first, so the wait sees this press and not the
                    // previous language's run.
                    File.Delete(viewer + ".out");
                    Press(main, "btnHelp_Click");
                    Assert.True(Pump(() => File.Exists(viewer + ".out")));
                    var opened = File.ReadAllText(viewer + ".out");
                    // Language 0 must open Help.pdf and language 1 Help_en.pdf, both from the
                    // program's own folder.
                    Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), pdf), opened);
                    Assert.True(File.Exists(opened));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(viewer);
                File.Delete(viewer + ".out");
            }
        }
    }
}
