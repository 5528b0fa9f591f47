/*
 * Checks the screen commands of the main window: selecting cells, ranges, tabs and buttons must
 * send exactly the frames Fr builds, and replies must set the controls, the signal tree and the
 * serial grid. Frames are read one at a time with Wall.Frame, so each assertion also checks their
 * order, and Wall.Frame returning null after a wait shows that nothing more was sent. A late reply
 * could be mistaken for the next step's, so Settle waits until the last one shows in the serial
 * grid before a test moves on. Bytes turns a frame body into raw bytes fed to DataReceivedProcess
 * as if received.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EZSplicer.Common;
using EZSplicer.Properties;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    /// <summary>The main window's screen commands, run from login against the device stand-in.</summary>
    [Collection("wall")]
    public class ScreenCommandTests
    {
        /// <summary>"02 02 02 02 04 01 01 46" → FF 15, these bytes, zeros, and the 16-bit sum high byte first.</summary>
        static string Fr(string body)
        {
            // Prefixes FF 15 and parses every space-separated pair as a hex byte.
            var b = ("FF 15 " + body).Split(' ').Select(h => Convert.ToByte(h, 16)).ToList();
            // Pads with zeros to 19 bytes; a body longer than 17 bytes would make the count
            // negative and throw.
            b.AddRange(new byte[19 - b.Count]);
            // The checksum is the sum of all 19 bytes, appended high byte then low byte: for the
            // summary's body 255 + 21 + 8 + 4 + 1 + 1 + 70 = 360 = 0x0168, giving 01 68.
            int sum = b.Sum(x => x);
            b.Add((byte)(sum >> 8)); b.Add((byte)sum);
            return string.Join(" ", b.Select(x => x.ToString("X2")));
        }

        /// <summary>
        /// Internal so other test classes can feed a frame to DataReceivedProcess.
        /// </summary>
        internal static byte[] Bytes(string body) => Fr(body).Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();

        /// <summary>Waits until the device's last reply is in the serial grid.</summary>
        static void Settle(MainForm main)
        {
            // Reads device reply lines until none comes within 300 ms, keeping the last;
            // characters 9 to 70 are the frame after "screen > ", 21 bytes written as 62
            // characters of spaced hex.
            string last = null, l;
            while ((l = Wall.Line(x => x.StartsWith("screen > "), 300)) != null) last = l.Substring(9, 62);
            var grid = Get<DataGridView>(main, "dgvSerialdata");
            // Pumps until the grid's last row is that frame; with no reply there is nothing to
            // wait for.
            Assert.True(Pump(() => last == null || (string)grid.Rows[grid.Rows.Count - 1].Cells[0].Value == last));
        }

        static void Tab(MainForm main, string tab)
        {
            // The replies a tab change brings are awaited before the test goes on.
            Get<RibbonTabItem>(main, tab).Checked = true;
            Settle(main);
        }

        /// <summary>Clicks a cell of the main wall as the mouse does.</summary>
        static void Click(MainForm main, int row, int col)
        {
            var wall = Get<SpliceControl>(main, "spliceControl");
            // Presses 2 pixels inside the cell's top left corner: for column 3 the x is 2 ×
            // u32OneWidth + 2.
            Call(wall, "plRedraw_MouseDown", Get<Panel>(wall, "plRedraw"),
                Mouse(Get<int>(wall, "u32OneWidth") * (col - 1) + 2, Get<int>(wall, "u32OneHeight") * (row - 1) + 2));
        }

        /// <summary>Selects a range as SpliceControl reports one.</summary>
        static void SelectRange(MainForm main, string begin, string end) =>
            Get<CS_SELECTED>(Get<SpliceControl>(main, "spliceControl"), "CS_SELECTED_EVENT")(
                new SELECT_SPLICE_INFO_S { strBeginArea = begin, strEndArea = end, enSourceType = SOURCE_TYPE_E.AV });

        [Fact]
        public void SelectingAScreenAsksTheImageTabsSettingsAndTheRepliesSetControlsTreeAndGrid()
        {
            Wall.Reset();
            var main = Wall.Login();
            var groups = Get<TreeView>(main, "tvSignalSource").Nodes[0].Nodes;
            main.DataReceivedProcess(Bytes("01 01 01 01 16 03 01")); // a full board
            Assert.Equal(new[] { "DVI", "VGA", "HDMIA IN", "HDMIB IN", "YPBPR", "AV" }, groups.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("HDMIB1", groups[3].Nodes[0].Text);
            Tab(main, "rtiImageSet");

            // Cell row 2, column 2 is addressed as begin 02 02 and end 02 02; selecting it sends
            // four reads, each command followed by 02, in this order.
            Click(main, 2, 2);
            foreach (var cmd in new[] { "16", "04", "06", "13" })
                Assert.Equal(Fr("02 02 02 02 " + cmd + " 02"), Wall.Frame());
            // Pumps until the replies have set the backlight slider and the screen type, failing
            // if that never happens.
            Assert.True(Pump(() => Get<Slider>(main, "sdBacklight").Value == 100 && Get<ComboBoxEx>(main, "cbImageScreentype").SelectedIndex == 0));
            Assert.Equal(0, Get<ComboBoxEx>(main, "cbImageType").SelectedIndex); // Standard
            Assert.Equal(new[] { "DVI", "VGA", "HDMI", "YPBPR", "AV" }, groups.Cast<TreeNode>().Select(n => n.Text)); // the device's standard board
            Assert.Null(Wall.Frame(ms: 300)); // the replies send nothing back

            var rows = Get<DataGridView>(main, "dgvSerialdata").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
            // The grid logs a send marker line as well as the frames themselves.
            Assert.Contains(rows, r => r.EndsWith("ScreenPort Send ************************"));
            Assert.Contains(Fr("02 02 02 02 13 02"), rows);
            Assert.Contains(Fr("02 02 02 02 04 03 01 32 3C 3C 3C 32 64 07"), rows);
        }

        [Fact]
        public void ImageTabSendsEachSettingAndAModeChangeRereadsOnlyASingleScreen()
        {
            Wall.Reset();
            var main = Wall.Login();
            Tab(main, "rtiImageSet");
            Click(main, 1, 3);
            Settle(main);

            // Choosing User writes the picture type and then reads the image settings back, two
            // frames to the one screen in this order.
            Get<ComboBoxEx>(main, "cbImageType").SelectedIndex = 3; // User
            Assert.Equal(Fr("01 03 01 03 04 01 00 00"), Wall.Frame());
            Assert.Equal(Fr("01 03 01 03 04 02"), Wall.Frame());
            Settle(main);
            var nuds = new[] { "nudBrightness", "nudContrast", "nudSaturation", "nudAcuity", "nudTone" };
            for (int i = 0; i < 5; i++)
            {
                // Each box writes item 01 to 05 in turn with 70, which is 0x46; the backlight
                // below is item 06 with 80, which is 0x50.
                Get<NumericUpDown>(main, nuds[i]).Value = 70;
                Assert.Equal(Fr("01 03 01 03 04 01 0" + (i + 1) + " 46"), Wall.Frame());
            }
            Get<Slider>(main, "sdBacklight").Value = 80;
            Assert.Equal(Fr("01 03 01 03 04 01 06 50"), Wall.Frame());
            Get<ComboBoxEx>(main, "cbNoiseReduct").SelectedIndex = 2;
            Assert.Equal(Fr("01 03 01 03 06 01 02"), Wall.Frame());
            // A screen type write is followed by a reread of the type, since one screen is
            // selected.
            Get<ComboBoxEx>(main, "cbImageScreentype").SelectedIndex = 3;
            Assert.Equal(Fr("01 03 01 03 13 01 03"), Wall.Frame());
            Assert.Equal(Fr("01 03 01 03 13 02"), Wall.Frame());

            Click(main, 1, 1); // another screen, then this one: the replies bring them back
            Settle(main);
            Click(main, 1, 3);
            Assert.True(Pump(() => Get<ComboBoxEx>(main, "cbImageScreentype").SelectedIndex == 3));
            Assert.Equal(3, Get<ComboBoxEx>(main, "cbImageType").SelectedIndex);
            Assert.Equal(2, Get<ComboBoxEx>(main, "cbNoiseReduct").SelectedIndex);
            Assert.Equal(80, Get<Slider>(main, "sdBacklight").Value);
            Assert.All(nuds, n => Assert.Equal(70, Get<NumericUpDown>(main, n).Value));
            Settle(main);

            SelectRange(main, "0101", "0103");
            Get<ComboBoxEx>(main, "cbImageType").SelectedIndex = 1; // Soft
            // Across the range 0101 to 0103 the write is addressed 01 01 01 03, and unlike a
            // single screen no reread follows within 500 ms.
            Assert.Equal(Fr("01 01 01 03 04 01 00 02"), Wall.Frame());
            Assert.Null(Wall.Frame(ms: 500));
        }

        [Fact]
        public void WithNoAreaSelectedTheScreenCommandsSendNothing()
        {
            Wall.Reset();
            var main = Wall.Login();
            // An empty selection has no area, so none of the setters or handlers below may send a
            // frame.
            Set(main, "m_stSelectSpliceInfo", new SELECT_SPLICE_INFO_S());
            Get<NumericUpDown>(main, "nudBrightness").Value = 70;
            Get<ComboBoxEx>(main, "cbImageType").SelectedIndex = 2;
            Get<ComboBoxEx>(main, "cbNoiseReduct").SelectedIndex = 1;
            Get<ComboBoxEx>(main, "cbImageScreentype").SelectedIndex = 1;
            Get<Slider>(main, "sdBacklight").Value = 20;
            foreach (var h in new[] { "btnPositionAdjust", "btnPhaseAdd", "btnADCAuto", "btnFanRun", "btnJustAlarm", "btnMenu", "btn5" })
                Press(main, h + "_Click");
            Assert.Null(Wall.Frame(ms: 500));
        }

        [Fact]
        public void VgaBarStepsPositionClockAndPhaseAndAdcAutoIsOnlyForAVgaSource()
        {
            Wall.Reset();
            var main = Wall.Login();
            var vga1 = Get<TreeView>(main, "tvSignalSource").Nodes[0].Nodes[1].Nodes[0];
            // Clicking VGA1 makes it the source for the new unit placed next.
            Call(main, "tvSignalSource_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(vga1, MouseButtons.Left, 1, 0, 0));
            Press(main, "btnNew_Click");
            var wall = Get<SpliceControl>(main, "spliceControl");
            var unit = Get<Panel>(wall, "plRedraw").Controls.OfType<SpliceUnitControl>().Single(u => u.strStartPosition == "2*2");
            // Pressing on the new unit at 2*2 selects a VGA source, which enables ADC auto and the
            // VGA bar.
            Call(wall, "MyMouseDown", unit, Mouse(2, 2));
            Assert.True(Get<ButtonX>(main, "btnADCAuto").Enabled && Get<RibbonBar>(main, "rbVGA").Enabled);
            Settle(main);

            // Each button writes command 05 with an item, 01 position up to 05 phase, and a
            // direction, 01 to add and 00 to reduce.
            foreach (var (h, bytes) in new[] { ("btnPositionAdjust", "01 01"), ("btnHorizontalAdd", "02 01"), ("btnHorizontalReduction", "02 00"),
                ("btnVerticalAdd", "03 01"), ("btnVerticalReduction", "03 00"), ("btnColckAdd", "04 01"), ("btnColckReduction", "04 00"),
                ("btnPhaseAdd", "05 01"), ("btnPhaseReduction", "05 00") })
            {
                Press(main, h + "_Click");
                Assert.Equal(Fr("02 02 02 02 05 01 " + bytes), Wall.Frame());
            }
            Press(main, "btnADCAuto_Click");
            Assert.Equal(Fr("02 02 02 02 0C 01 00"), Wall.Frame());

            Click(main, 1, 1); // a bare cell of the wall reports an AV source
            Assert.False(Get<ButtonX>(main, "btnADCAuto").Enabled || Get<RibbonBar>(main, "rbVGA").Enabled);
        }

        [Fact]
        public void AdvancedTabSetsPieceFanTemperatureAndReadsThemBack()
        {
            Wall.Reset();
            var main = Wall.Login();
            Tab(main, "rtiAdvance");
            var fanBar = Get<RibbonBar>(main, "ribbonBar10");
            main.DataReceivedProcess(Bytes("01 01 01 01 08 03 00 00 00 00")); // a screen without a fan
            Assert.False(fanBar.Visible);

            // Row 2, column 3 is addressed 02 03 02 03 and gets five reads, in this order.
            Click(main, 2, 3);
            foreach (var cmd in new[] { "16", "07", "08", "09", "15" })
                Assert.Equal(Fr("02 03 02 03 " + cmd + " 02"), Wall.Frame());
            // The replies to those reads show the fan bar and check the fan auto and off buttons.
            Assert.True(Pump(() => fanBar.Visible && Get<ButtonX>(main, "btnFanAuto").Checked && Get<ButtonX>(main, "btnOff").Checked));
            Assert.Equal("45℃", Get<LabelX>(main, "lbOn").Text);
            Settle(main);

            var piece = Get<CheckBoxX>(main, "cbPiece");
            var threshold = Get<NumericUpDown>(main, "nudTemperatureThreshold");
            // Each action sends one write: the piece body grows as the horizontal and vertical
            // counts are added, btnOff sends no threshold byte, and the alarm modes carry 70 as
            // 0x46, still after btnOff.
            foreach (var (act, body) in new (Action, string)[] {
                (() => piece.Checked = true, "07 01 01"), (() => Get<NumericUpDown>(main, "nudHorizontalPiece").Value = 2, "07 01 02 02"),
                (() => Get<NumericUpDown>(main, "nudVerticalPiece").Value = 3, "07 01 03 00 03"), // the count in byte 10
                (() => Press(main, "btnFanOff_Click"), "08 01 00"), (() => Press(main, "btnFanRun_Click"), "08 01 01"),
                (() => threshold.Value = 70, "09 01 00 46"), (() => Press(main, "btnJustAlarm_Click"), "09 01 01 46"),
                (() => Press(main, "btnOffForAlarm_Click"), "09 01 02 46"), (() => Press(main, "btnOff_Click"), "09 01 00"),
                (() => Press(main, "btnOffForAlarm_Click"), "09 01 02 46"), (() => Press(main, "buttonItem3_Click"), "15 01 01") })
            {
                act();
                Assert.Equal(Fr("02 03 02 03 " + body), Wall.Frame());
            }

            // cbID lists a range's screens; picking one reads its piece settings
            SelectRange(main, "0101", "0203");
            Assert.Equal(Fr("01 01 01 01 07 02"), Wall.Frame());
            Assert.True(Pump(() => !piece.Checked));
            var ids = Get<ComboBoxEx>(main, "cbID");
            Assert.Equal(new[] { "0101", "0102", "0103", "0201", "0202", "0203" }, ids.Items.Cast<string>());
            // Index 5 is 0203, so picking it reads that screen's piece settings, addressed 02 03
            // 02 03, and the reply restores the box and the vertical count of 3.
            ids.SelectedIndex = 5;
            Assert.Equal(Fr("02 03 02 03 07 02"), Wall.Frame());
            Assert.True(Pump(() => piece.Checked && Get<NumericUpDown>(main, "nudVerticalPiece").Value == 3));

            Click(main, 1, 1); // another screen, then this one: fan, temperature and customize come back as set
            Settle(main);
            var custom = Get<ButtonX>(main, "customizeBtn");
            Assert.Equal("无", custom.Text);
            // Selecting row 2, column 3 again rereads it, and the replies restore the fan, the
            // temperature mode and the customize text set earlier.
            Click(main, 2, 3);
            Assert.True(Pump(() => Get<ButtonX>(main, "btnFanRun").Checked && Get<ButtonX>(main, "btnOffForAlarm").Checked && custom.Text == "测试图"));
            Assert.Equal(70, threshold.Value);
            Settle(main);

            ids.SelectedIndex = -1; // no ID chosen: a warning, and nothing sent
            string warned = null;
            // The function returns 0 only because WhileShown takes one; unchecking the box with no
            // ID chosen shows CHOOSE_ID.
            WhileShown<global::GarmeMex.IMOSMessageBox, int>(() => { piece.Checked = false; return 0; },
                box => { warned = Get<Label>(box, "lblText").Text; box.Close(); });
            Assert.Equal(Resources.CHOOSE_ID, warned);
            Assert.Null(Wall.Frame(ms: 300));
        }

        [Fact]
        public void LcdKeypadSendsItsKeyCodesAndPowerGoesToAllScreens()
        {
            Wall.Reset();
            var main = Wall.Login();
            Click(main, 2, 1);
            Settle(main);
            Assert.True(Get<SuperTabControlPanel>(main, "superTabControlPanel4").Enabled);

            var keys = "Power Menu Source Up Down Left Right OK State Exit 1 2 3 4 5 6 7 8 9 0 Static".Split(' '); // codes 1..0x15
            for (int i = 0; i < keys.Length; i++)
            {
                // Key i goes as code i + 1 in two hex digits: Power 01, Exit 0A, 0 is 14 and
                // Static 15, all to row 2, column 1.
                Press(main, "btn" + keys[i] + "_Click");
                Assert.Equal(Fr("02 01 02 01 03 " + (i + 1).ToString("X2")), Wall.Frame());
            }
            Press(main, "btnPowerOn_Click");
            // Power is addressed 00 00 00 00, reaching every screen rather than the selected one.
            Assert.Equal(Fr("00 00 00 00 01 01 01"), Wall.Frame());
            Press(main, "btnPowerOff_Click");
            Assert.Equal(Fr("00 00 00 00 01 01 00"), Wall.Frame());
        }

        /// <summary>
        /// The key commands' area of the RIGHT screen follows the enabled screens before it, as the
        /// wall numbers its cells, with MAIN or LEFT disabled and of another width.
        /// </summary>
        [Fact]
        public void RightScreensKeyAreaStartsAfterTheEnabledScreenBeforeIt()
        {
            Wall.Reset();
            var main = Wall.Login();
            var right = Get<Panel>(Get<SpliceControl>(main, "spliceControl"), "plRightRedraw");
            // RIGHT is 4 columns by 2 rows; with MAIN (2 columns) on and LEFT off it starts at
            // column 3, giving 0103 to 0206 as 3 + 4 − 1 = 6, and with LEFT (3 columns) on and
            // MAIN off it starts at column 4, giving 0104 to 0207.
            foreach (var (mainOn, leftOn, begin, end) in new[] { (true, false, "0103", "0206"), (false, true, "0104", "0207") })
            {
                WhileShown<SplicingForm, object>(() => Press(main, "btnSplicing_Click"), f =>
                {
                    Get<CheckBox>(f, "cbMain").Checked = mainOn;
                    Get<NumericUpDown>(f, "nudMainColumn").Value = 2;
                    Get<CheckBox>(f, "cbLeft").Checked = leftOn;
                    Get<NumericUpDown>(f, "nudLeftColumn").Value = 3;
                    Get<CheckBox>(f, "cbRight").Checked = true;
                    Get<NumericUpDown>(f, "nudRightColumn").Value = 4;
                    Get<NumericUpDown>(f, "nudRightRow").Value = 2;
                    Press(f, "btnOK_Click");
                });
                // The two null entries are filled by the call, as the assertion reads begin and
                // end back from the same array.
                var area = new object[] { SCEEN_TYPE_E.RIGHT, null, null };
                Call(main, "GetAreaSceenId", area);
                Assert.Equal(new object[] { begin, end }, area.Skip(1));
                var cells = right.Controls.OfType<Label>().Select(l => l.Text).ToList();
                Assert.Equal(new[] { begin, end }, new[] { cells.Min(), cells.Max() }); // as the wall numbers them
            }
        }

        [Fact]
        public void CloseButtonFoldsTheLeftPanelAndThePageButtonsSwitchPages()
        {
            Wall.Reset();
            var main = Wall.Login();
            var name = Get<LabelX>(main, "lbName");
            Press(main, "bthClose_Click");
            Assert.False(Get<PanelEx>(main, "plLeftResouce").Visible || name.Visible);
            // Folded, the close button moves to x 5; unfolded, it returns to 204.
            Assert.Equal(5, Get<ButtonX>(main, "bthClose").Left);
            Press(main, "bthClose_Click");
            Assert.True(Get<PanelEx>(main, "plLeftResouce").Visible && name.Visible);
            Assert.Equal(204, Get<ButtonX>(main, "bthClose").Left);

            var pages = new[] { "btnSignal", "btnSceneManage", "btnLCDControl", "btnMatrixSwitch" };
            // Ending on page 0 makes every press change the selected tab, the last one back to the
            // first page.
            foreach (var i in new[] { 1, 2, 3, 0 })
            {
                Press(main, pages[i] + "_Click");
                Assert.Equal(i, Get<SuperTabControl>(main, "superTabControl1").SelectedTabIndex);
                Assert.Equal(Get<ButtonX>(main, pages[i]).Text, name.Text);
            }
        }
    }
}
