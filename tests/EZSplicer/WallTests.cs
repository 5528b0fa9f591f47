/*
 * Drives the main window's wall control by calling its handlers and reading its private fields
 * through the Tests.Ui helpers, then checks both the on-screen state and what the simulated device
 * prints. Each test resets the Wall helper and, where needed, rewrites a config XML file before
 * Wall.Login so the form starts from that layout or scene. After each action, Sent collects the
 * device output and also drains it, so a test calls Sent once to discard earlier output before the
 * step whose frames it asserts. The "wall" collection keeps these tests from running in parallel
 * with each other, since they share the config folder and the device ports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevComponents.DotNetBar;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using Xunit;
using static Tests.Ui;
using Box = GarmeMex.IMOSMessageBox;

namespace Tests.EZSplicer
{
    /// <summary>The wall (SpliceControl) from the main window: layout, selection, units, scenes.</summary>
    [Collection("wall")]
    public class WallTests
    {
        /// <summary>
        /// The config folder under Wall.Bin holds the same SpliceWall.xml, Scene.xml and
        /// DefaultScene.xml that the form reads at login and writes on save or close.
        /// </summary>
        static string Config(string file) => Path.Combine(Wall.Bin, "config", file);
        static SpliceControl WallOf(MainForm m) => Get<SpliceControl>(m, "spliceControl");
        /// <summary>
        /// Reads the control's own list, not its child controls, so a test can compare the unit
        /// instances themselves, as after a cancelled New.
        /// </summary>
        static List<SpliceUnitControl> Units(MainForm m) => Get<List<SpliceUnitControl>>(WallOf(m), "m_stSpliceCtrlList");
        /// <summary>
        /// Snapshots cbID's items as an array, so a selection can be asserted in one comparison
        /// such as { "0202" }.
        /// </summary>
        static object[] CbID(MainForm m) => Get<ComboBox>(m, "cbID").Items.Cast<object>().ToArray();

        /// <summary>The device's line for a screen frame: FF 15, the bytes given, zeros to byte 18, the checksum.</summary>
        static string F(string bytes, string sum) =>
            "screen < " + string.Join(" ", ("FF 15 " + bytes).Split(' ').Concat(Enumerable.Repeat("00", 19)).Take(19)) + " " + sum + "  checksum ok";

        /// <summary>All the device printed until quiet (the ports' lines interleave freely).</summary>
        static string Sent()
        {
            // Reading until Wall.Line yields null gathers every line with a newline after each and
            // empties the output, so the next Sent sees only what came after.
            string all = "", l;
            while ((l = Wall.Line(x => true, 400)) != null) all += l + "\n";
            return all;
        }

        /// <summary>Drops input i of the tree's group g on the screen panel (the main one by default) at (x, y), as WinForms ends the tree's ItemDrag.</summary>
        static void Drop(MainForm m, int g, int i, int x, int y, string panel = "plRedraw")
        {
            // The panel name also prefixes the handler names, so the same helper serves plRedraw,
            // plLeftRedraw and plRightRedraw.
            var pl = Get<Panel>(WallOf(m), panel);
            Cursor.Position = pl.PointToScreen(new Point(x, y)); // the handler reads the mouse position
            // The payload is the tree node itself; Nodes[0].Nodes[g].Nodes[i] is input i of group
            // g, so g = 1, i = 1 is the VGA2 that LoginWithVga2 drops.
            var e = new DragEventArgs(new DataObject(Get<TreeView>(m, "tvSignalSource").Nodes[0].Nodes[g].Nodes[i]), 0, 0, 0, DragDropEffects.Link, 0);
            // DragEnter runs first on the same event args and must set Link, or the drop would not
            // be accepted.
            Call(WallOf(m), panel + "_DragEnter", pl, e);
            Assert.Equal(DragDropEffects.Link, e.Effect);
            Call(WallOf(m), panel + "_DragDrop", pl, e);
        }

        /// <summary>Config/SpliceWall.xml with the main wall 3 by 2 (on or off) and the left and right walls given as "column row" or null when off.</summary>
        static void Walls(bool main, string left, string right = null)
        {
            // A null "column row" gives enable='false' with column and row 1; for example "2 1"
            // gives enable='true' column='2' row='1'.
            Func<string, string, string> screen = (type, cr) => "<SCREEN type='" + type + "' enable='" + (cr != null).ToString().ToLower() +
                "' column='" + (cr ?? "1 1").Split(' ')[0] + "' row='" + (cr ?? "1 1").Split(' ')[1] + "' />";
            // Written before Login so the form lays out its walls from this file; the main wall is
            // always 3 by 2 when enabled.
            File.WriteAllText(Config("SpliceWall.xml"), "<SPLICEWALL>" + screen("MAIN", main ? "3 2" : null) + screen("LEFT", left) + screen("RIGHT", right) + "</SPLICEWALL>");
        }

        /// <summary>Starts with the matrix ports and drops VGA2 on row 1, column 1.</summary>
        static MainForm LoginWithVga2()
        {
            // The matrix ports are the ones whose commands show up in the output as b'...' lines.
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            // Point (10, 10) falls inside cell 0101, since cells are 64 by 36 pixels at the
            // default zoom.
            Drop(main, 1, 1, 10, 10);
            return main;
        }

        /// <summary>Hovers at (x, y) of the unit, presses, moves by (dx, dy) and releases.</summary>
        static void Drag(SpliceUnitControl u, int x, int y, int dx, int dy)
        {
            // The move with no button comes first so the unit knows where the press lands; the
            // tests use (30, 20) as the body, (62, 18) as the right edge and (62, 34) as the
            // bottom right corner.
            Call(u, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            Call(u, "OnMouseDown", Mouse(x, y));
            Call(u, "OnMouseMove", Mouse(x + dx, y + dy));
            Call(u, "OnMouseUp", Mouse(x + dx, y + dy));
        }

        [Fact]
        public void SplicingFormsLayoutRedrawsTheWallAndCancelKeepsIt()
        {
            Wall.Reset();
            var main = Wall.Login();
            // Captured before the cancelled dialog so the file can be compared whole afterwards.
            string before = File.ReadAllText(Config("SpliceWall.xml"));
            WhileShown<SplicingForm, object>(() => Press(main, "btnSplicing_Click"), f => f.CancelButton.PerformClick());
            Assert.Equal(before, File.ReadAllText(Config("SpliceWall.xml")));

            WhileShown<SplicingForm, object>(() => Press(main, "btnSplicing_Click"), f =>
            {
                // Four columns, with the row count left at 2.
                Get<NumericUpDown>(f, "nudMainColumn").Value = 4;
                Get<CheckBox>(f, "cbLeft").Checked = true;
                Press(f, "btnOK_Click");
            });
            // Each screen becomes enable + column + row in file order MAIN, LEFT, RIGHT: "true42"
            // is the main 4 by 2 wall, "true11" the left wall at its default 1 by 1.
            var screens = XDocument.Load(Config("SpliceWall.xml")).Root.Elements().Select(e => (string)e.Attribute("enable") + e.Attribute("column").Value + e.Attribute("row").Value);
            Assert.Equal(new[] { "true42", "true11", "false11" }, screens);
            Panel pl = Get<Panel>(WallOf(main), "plRedraw"), left = Get<Panel>(WallOf(main), "plLeftRedraw");
            Func<Panel, string> cells = p => string.Join(" ", p.Controls.OfType<Label>().Select(l => l.Text));
            // Cells are 64 by 36 at the default zoom, so 4 columns by 2 rows make 256 by 72
            // pixels.
            Assert.Equal(new Size(4 * 64, 2 * 36), pl.Size);
            // Each label is the row then the column in two digits, listed row by row.
            Assert.Equal("0101 0102 0103 0104 0201 0202 0203 0204", cells(pl));
            Assert.True(left.Visible && left.Right < pl.Left);
            Assert.Equal("0105", cells(left)); // numbered after the main screen's columns
            Assert.Contains(F("00 00 00 00 02 01 05 04", "01 20"), Sent()); // the new wall closes all windows

            WhileShown<SplicingForm, object>(() => Press(main, "btnSplicing_Click"), f =>
            {
                // The left wall stays on from the previous dialog while the main one is turned
                // off.
                Get<CheckBox>(f, "cbMain").Checked = false;
                Get<CheckBox>(f, "cbRight").Checked = true;
                Press(f, "btnOK_Click");
            });
            Panel right = Get<Panel>(WallOf(main), "plRightRedraw");
            Assert.True(!pl.Visible && right.Visible);
            Assert.Equal(left.Right + 20, right.Left); // after the left wall, not the hidden main one
        }

        [Fact]
        public void AClickOnTheWallSelectsItsCellAndTheWheelZooms()
        {
            Wall.Reset();
            var main = Wall.Login();
            var pl = Get<Panel>(WallOf(main), "plRedraw");
            // With 64 by 36 cells, x 70 is in column 2 and y 40 in row 2.
            Call(WallOf(main), "plRedraw_MouseDown", pl, Mouse(70, 40)); // row 2, column 2
            // A click replaces cbID's items with just the clicked cell.
            Assert.Equal(new object[] { "0202" }, CbID(main));
            Assert.Contains(F("02 02 02 02 16 02", "01 34"), Sent()); // board type inquiry
            // One wheel notch (delta 120) grows each cell from 64 by 36 to 80 by 45, so the 3 by 2
            // wall becomes 240 by 90.
            Call(WallOf(main), "SpliceControl_MouseWheel", WallOf(main), new MouseEventArgs(0, 0, 0, 0, 120));
            Assert.Equal(new Size(3 * 80, 2 * 45), pl.Size);
        }

        [Fact]
        public void ADroppedSourceMakesAUnitAndMovingOrResizingItSendsItsNewArea()
        {
            var main = LoginWithVga2();
            // One drop makes exactly one unit.
            var u = Units(main).Single();
            Assert.Equal("VGA2", u.lbType.Text);
            var s = Sent();
            Assert.Contains("b'2V1.'", s); // the VGA matrix: input 2 to output 1
            Assert.Contains(F("01 01 01 01 02 01 01 02", "01 1E"), s);

            // A 70 pixel move is more than one 64 pixel cell, so the start moves from column 1 to
            // column 2; strStartPosition reads column*row.
            Drag(u, 30, 20, 70, 0); // one cell right
            Assert.Equal("2*1", u.strStartPosition);
            s = Sent();
            Assert.Contains("b'2V2.'", s);
            Assert.Contains(F("01 01 01 01 02 01 01 04 01 02 01 02", "01 26"), s); // closes 0101, opens 0102

            Drag(u, 62, 34, 40, 20); // the bottom right corner, to 2 by 2 cells
            // strSize is also column*row: 2 columns by 2 rows.
            Assert.Equal("2*2", u.strSize);
            s = Sent();
            // Matrix outputs count row by row across the main wall's 3 columns, so cells 0102,
            // 0202, 0103 and 0203 are outputs 2, 5, 3 and 6.
            Assert.Contains("b'2V2,5,3,6.'", s);
            Assert.Contains(F("01 02 01 02 02 01 01 04 01 02 02 03", "01 2A"), s);
            // cbID lists every covered cell, column by column.
            Assert.Equal(new object[] { "0102", "0103", "0202", "0203" }, CbID(main));
        }

        [Fact]
        public void AUnitsMenuSwitchesItsSourceLoopsHdmiAndClosesIt()
        {
            var main = LoginWithVga2();
            var u = Units(main).Single();
            // Discards the drop's output so only the menu's frames are checked.
            Sent();
            u.tsmiVGA.DropDownItems[2].PerformClick(); // VGA3
            var s = Sent();
            Assert.Contains("b'3V1.'", s);
            Assert.Contains(F("01 01 01 01 02 01 01 03", "01 1F"), s);
            u.tsmiAV.DropDownItems[0].PerformClick(); // AV1
            Assert.Contains(F("01 01 01 01 02 01 05 03", "01 23"), Sent()); // AV's type, not HDMIA's

            u.tsmiHDMI.PerformClick(); // HDMIA
            Assert.Contains(F("01 01 01 01 02 01 07 03", "01 25"), Sent());
            var ric = Get<ToolStripMenuItem>(u, "tsmiHDMIRic");
            // Opening the context menu is what refreshes tsmiHDMIRic's Enabled, so it is raised
            // again after the resize.
            Call(u, "cmsRightClick_Opening", u, new CancelEventArgs());
            Assert.False(ric.Enabled); // one cell
            Drag(u, 62, 18, 40, 0); // the right edge, to 2 cells
            Call(u, "cmsRightClick_Opening", u, new CancelEventArgs());
            Assert.True(ric.Enabled);
            Sent();
            object[] cells = null;
            WhileShown<HDMIRicForm, object>(() => Call(u, "tsmiHDMIRic_Click", ric, EventArgs.Empty), f =>
            {
                var clb = Get<CheckedListBox>(f, "clbCell");
                cells = clb.Items.Cast<object>().ToArray();
                // The second item is cell 2*1, which is 0102 on the wall.
                clb.SetItemChecked(1, true);
                Press(f, "btnOK_Click");
            });
            // The dialog offers one item per cell of the unit, as column*row.
            Assert.Equal(new object[] { "1*1", "2*1" }, cells);
            Assert.Contains(F("01 02 01 02 02 01 08 03", "01 28"), Sent()); // HDMILOOP on 0102 only

            Get<ToolStripMenuItem>(u, "tsmiClose").PerformClick();
            Assert.Empty(Units(main));
            Assert.Contains(F("01 01 01 02 02 01 07 04", "01 27"), Sent());
        }

        [Fact]
        public void NewFillsEveryCellAskingFirstWhenUnitsExistAndClearRemovesAll()
        {
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            var tree = Get<TreeView>(main, "tvSignalSource");
            // A left click on an input node picks the source that New then places in every cell.
            Call(main, "tvSignalSource_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[0].Nodes[2], MouseButtons.Left, 1, 0, 0)); // DVI3
            Press(main, "btnNew_Click");
            var units = Units(main).ToList();
            // One unit per cell of the 3 by 2 wall, row by row.
            Assert.Equal("1*1 2*1 3*1 1*2 2*2 3*2", string.Join(" ", units.Select(x => x.strStartPosition)));
            var s = Sent();
            Assert.Equal(8, Regex.Matches(s, "BB 03 0[1-8] EE").Count); // DVI3 to the matrix's 8 outputs
            Assert.Contains(F("00 00 00 00 02 01 02 01", "01 1A"), s);

            // With units already on the wall New asks first, and closing the box without OK must
            // leave the very same unit instances.
            WhileShown<Box, object>(() => Press(main, "btnNew_Click"), b => b.Close()); // not OK
            Assert.Equal(units, Units(main));
            Press(main, "btnClear_Click");
            Assert.Empty(Units(main));
            Assert.Contains(F("00 00 00 00 02 01 02 04", "01 1D"), Sent());
        }

        [Fact]
        public void NewMakesTheLeftWallsUnitsAsItsOwnAndAClickSelectsTheirCell()
        {
            Wall.Reset(matrix: true);
            // Main wall on, left wall 2 columns by 1 row, right wall off.
            Walls(true, "2 1");
            var main = Wall.Login();
            var tree = Get<TreeView>(main, "tvSignalSource");
            Call(main, "tvSignalSource_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[0].Nodes[2], MouseButtons.Left, 1, 0, 0)); // DVI3
            Press(main, "btnNew_Click");
            // Filtering by parent panel takes only the left wall's units.
            var units = Units(main).Where(x => x.Parent == Get<Panel>(WallOf(main), "plLeftRedraw")).ToList();
            Assert.Equal("LEFT 1*1 LEFT 2*1", string.Join(" ", units.Select(x => x.enSceenType + " " + x.strStartPosition)));
            Sent();
            Drag(units[1], 30, 20, 0, 0); // a click
            Assert.Equal(new object[] { "0105" }, CbID(main)); // numbered after the main screen's 3 columns
            Assert.DoesNotMatch("screen < FF 15 (.. ){4}02 ", Sent()); // no window frame: nothing moved
        }

        [Fact]
        public void WideningAUnitOnTheLeftWallNumbersTheMatrixOutputsByThatWall()
        {
            Wall.Reset(matrix: true);
            Walls(true, "2 2");
            var main = Wall.Login();
            Drop(main, 1, 1, 10, 46, "plLeftRedraw"); // VGA2 on the left wall's row 2, column 1
            var u = Units(main).Single();
            Assert.Contains("b'2V3.'", Sent());
            Drag(u, 62, 18, 40, 0); // the right edge, to 2 cells
            Assert.Equal("2*1", u.strSize);
            Assert.Contains("b'2V3,4.'", Sent()); // outputs 3 and 4 of the 2-column wall
        }

        [Fact]
        public void DeleteClosesTheSelectedUnitAndWithNoneSelectedSendsNothing()
        {
            var main = LoginWithVga2(); // the dropped unit is selected
            Sent();
            var btnClose = Get<ButtonX>(main, "btnClose");
            // With a unit selected, the button closes it and sends its closing frame.
            btnClose.PerformClick();
            Assert.Empty(Units(main));
            Assert.Contains(F("01 01 01 01 02 01 05 01", "01 21"), Sent());
            // A second press finds nothing selected.
            btnClose.PerformClick();
            Assert.DoesNotContain("screen <", Sent());

            Drop(main, 1, 1, 10, 10); // selected again, then closed from its own menu
            Get<ToolStripMenuItem>(Units(main).Single(), "tsmiClose").PerformClick();
            Sent();
            // Closing a unit from its own menu must also clear the selection, so this press sends
            // nothing.
            btnClose.PerformClick();
            Assert.DoesNotContain("screen <", Sent());
        }

        [Fact]
        public void SaveKeepsTheUnitsAsANamedSceneItsItemReopensItAndDeleteRemovesIt()
        {
            var main = LoginWithVga2();
            WhileShown<SaveSceneForm, object>(() => Press(main, "btnSave_Click"), f =>
            {
                Get<TextBox>(f, "tbSceneName").Text = "s1";
                Press(f, "btnOK_Click");
            });
            // In Scene.xml the source type is stored as a number, while DefaultScene.xml in the
            // last test holds "VGA".
            Assert.Equal("<SHARP ScreenType=\"1\" SourceType=\"1\" SourceID=\"2\" StartPosition=\"1*1\" Size=\"1*1\" />",
                XDocument.Load(Config("Scene.xml")).Root.Element("s1").Elements().Single().ToString());
            var btnOpen = Get<ButtonX>(main, "btnOpen");
            var list = Get<CheckedListBox>(main, "cbSceneList");
            Assert.Equal("s1", btnOpen.SubItems["s1"].Text);
            Assert.Equal(new object[] { "s1" }, list.Items.Cast<object>());

            Press(main, "btnClear_Click");
            Sent();
            // The sub-item named after the scene reopens it, sending the same matrix and window
            // commands as the original drop.
            Call(btnOpen.SubItems["s1"], "RaiseClick");
            var u = Units(main).Single();
            Assert.Equal("VGA2", u.lbType.Text);
            Assert.Equal(8, u.tsmiVGA.DropDownItems.Count); // its menu offers the VGA matrix's inputs
            var s = Sent();
            Assert.Contains("b'2V1.'", s);
            Assert.Contains(F("01 01 01 01 02 01 01 02", "01 1E"), s);

            // Deletion acts on the checked scenes of the list.
            list.SetItemChecked(0, true);
            Press(main, "btnDelScene_Click");
            Assert.Null(XDocument.Load(Config("Scene.xml")).Root.Element("s1"));
            Assert.Empty(btnOpen.SubItems);
            Assert.Empty(list.Items);
        }

        [Fact]
        public void ASceneNamedWithASpaceAndALeadingDigitIsSavedListedAtTheNextStartAndReopened()
        {
            var main = LoginWithVga2();
            WhileShown<SaveSceneForm, object>(() => Press(main, "btnSave_Click"), f =>
            {
                // The name has a space and starts with a digit, so it cannot be an XML element
                // name as it stands, yet the scene must still save, list and reopen.
                Get<TextBox>(f, "tbSceneName").Text = "1st floor";
                Press(f, "btnOK_Click");
            });
            Assert.Single(XDocument.Load(Config("Scene.xml")).Root.Elements());
            // Logging in again proves the scene list is rebuilt from the file, not kept in memory.
            main.Close();
            main = Wall.Login();
            Assert.Equal(new object[] { "1st floor" }, Get<CheckedListBox>(main, "cbSceneList").Items.Cast<object>());
            Call(Get<ButtonX>(main, "btnOpen").SubItems["1st floor"], "RaiseClick");
            Assert.Equal("VGA2", Units(main).Single().lbType.Text);
        }

        [Fact]
        public void SwitchOpensTheCheckedSceneAndCyclingOpensTheCheckedOnesInTurn()
        {
            Wall.Reset(matrix: true);
            // Each child of SCENE is a scene named by its element, holding one SHARP per unit.
            File.WriteAllText(Config("Scene.xml"), "<SCENE><a><SHARP ScreenType='1' SourceType='1' SourceID='2' StartPosition='1*1' Size='1*1' /></a>" +
                "<b><SHARP ScreenType='1' SourceType='2' SourceID='3' StartPosition='2*2' Size='2*1' /></b></SCENE>");
            var main = Wall.Login();
            var list = Get<CheckedListBox>(main, "cbSceneList");
            Func<string> unit = () => string.Join(" ", Units(main).Select(x => x.strStartPosition + " " + x.strSize));
            Assert.Equal(new object[] { "a", "b" }, list.Items.Cast<object>());
            list.SetItemChecked(1, true);
            // Checking an item does not raise SelectedIndexChanged, so the handler is called to
            // update the buttons.
            Call(main, "cbSceneList_SelectedIndexChanged", list, EventArgs.Empty);
            Assert.True(Get<ButtonX>(main, "btnSwicth").Enabled);
            Press(main, "btnSwicth_Click");
            // unit() lists each unit's start and size, here 2*2 and 2*1 from scene b.
            Assert.Equal("2*2 2*1", unit());
            Assert.Contains(F("02 02 02 03 02 01 02 02", "01 24"), Sent());

            list.SetItemChecked(0, true);
            Get<NumericUpDown>(main, "nudSec").Value = 30;
            Assert.True(Get<ButtonX>(main, "btnStartCirculate").Enabled);
            Press(main, "btnStartCirculate_Click");
            var timer = Get<Timer>(main, "Scenetimer");
            Assert.True(Pump(() => timer.Interval == 30000)); // the first tick came at once and set the period
            Assert.Equal("1*1 1*1", unit());
            Call(main, "Scenetimer_Tick", timer, EventArgs.Empty); // the period has passed
            Assert.Equal("2*2 2*1", unit());
            Press(main, "btnStopCirculate_Click");
            // Stopping turns the scene timer off.
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void OpeningAScenesSideWallOrFullWallHdmiaUnitSendsItsMatrixCommand()
        {
            Wall.Reset(matrix: true);
            Walls(true, "2 2");
            // Scene a puts a unit on the left wall (ScreenType 2); scene b's unit covers the whole
            // 3 by 2 main wall.
            File.WriteAllText(Config("Scene.xml"), "<SCENE><a><SHARP ScreenType='2' SourceType='1' SourceID='2' StartPosition='1*2' Size='2*1' /></a>" +
                "<b><SHARP ScreenType='1' SourceType='7' SourceID='2' StartPosition='1*1' Size='3*2' /></b></SCENE>");
            var main = Wall.Login();
            var btnOpen = Get<ButtonX>(main, "btnOpen");
            Call(btnOpen.SubItems["a"], "RaiseClick");
            Assert.Contains("b'2V3,4.'", Sent()); // outputs 3 and 4 of the left wall's 2 columns
            Call(btnOpen.SubItems["b"], "RaiseClick");
            Assert.Contains("b'2All.'", Sent()); // the HDMI matrix's all-command
        }

        [Fact]
        public void ClosingSavesTheWallAsTheDefaultSceneAndTheNextStartReopensIt()
        {
            var main = LoginWithVga2();
            // Closing the form writes the wall's units to DefaultScene.xml.
            main.Close();
            Assert.Equal("<SHARP ScreenType=\"1\" SourceType=\"VGA\" SourceID=\"2\" StartPosition=\"1*1\" Size=\"1*1\" />",
                XDocument.Load(Config("DefaultScene.xml")).Root.Elements().Single().ToString());
            // The next login reads that file and rebuilds the unit in the same cell.
            main = Wall.Login();
            var u = Units(main).Single();
            Assert.Equal("1*1 VGA2", u.strStartPosition + " " + u.lbType.Text);
        }
    }
}
