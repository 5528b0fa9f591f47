/*
 * Checks that settings saved from MatrixForm and protocols edited in MatrixAdvancedForm reach the
 * XML files, the signal tree, the switch page, the wall units' menus and the bytes sent to each
 * matrix port. SaveMatrix opens the form through the main window's handler, applies an edit and
 * saves, so each test changes settings as a user would before checking the main window. Sent
 * collects what a port received from the lines Wall.Line returns, and Hex writes an ASCII command
 * in the same spaced hex so expectations can be given as text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    [Collection("wall")]
    public class MatrixTests
    {
        /// <summary>
        /// Name parts shared by the per-kind controls and handlers, such as numericUpDownVgaIn,
        /// comboBoxVga and btn_SwitchVga_Click.
        /// </summary>
        static readonly string[] Kinds = { "Vga", "Video", "Dvi", "Hdmi" };

        /// <summary>Opens the matrix settings as btnMatrix does, lets edit change them, and saves.</summary>
        static void SaveMatrix(MainForm main, Action<MatrixForm> edit) =>
            WhileShown<MatrixForm, object>(() => Call(main, "btnMatrix_Click", main, EventArgs.Empty), f =>
            {
                edit(f);
                Call(f, "btnSave_Click", f, EventArgs.Empty);
            });

        /// <summary>
        /// Each character becomes its code in two uppercase hex digits, space separated: 7V1. gives
        /// 37 56 31 2E.
        /// </summary>
        static string Hex(string ascii) => string.Join(" ", ascii.Select(c => ((int)c).ToString("X2")));

        /// <summary>The bytes a matrix port received, as hex, read until there are as many as expected.</summary>
        static string Sent(string port, string expected)
        {
            string hex = "";
            // Stops once enough hex has come or Wall.Line returns null; the text taken lies
            // between the port prefix and "  b", so a line "VGA < 37 56  b…" gives start 6, end 11
            // and "37 56". Only lengths stop the loop, so a shorter result shows bytes that never
            // arrived.
            for (string l; hex.Length < expected.Length && (l = Wall.Line(x => x.StartsWith(port + " < "))) != null;)
                hex += (hex == "" ? "" : " ") + l.Substring(port.Length + 3, l.IndexOf("  b") - port.Length - 3);
            return hex;
        }

        static void Click(MainForm main, TreeNode node) => Call(main, "tvSignalSource_NodeMouseClick", node.TreeView,
            new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));

        [Fact]
        public void SavedMatrixSettingsRebuildTheTreeTheSwitchPageAndTheUnitsMenus()
        {
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            Call(main, "btnNew_Click", main, EventArgs.Empty); // units for the wall, menus from the shipped settings
            SaveMatrix(main, f =>
            {
                // VGA gets 12 inputs and 4 outputs, HDMI 10 inputs, and Video is turned off; the
                // other values are left as they were.
                Get<NumericUpDown>(f, "numericUpDownVgaIn").Value = 12;
                Get<NumericUpDown>(f, "numericUpDownVgaOut").Value = 4;
                Get<NumericUpDown>(f, "numericUpDownHdmiIn").Value = 10;
                Get<CheckBox>(f, "checkBoxVideo").Checked = false;
            });
            var xml = File.ReadAllText(Path.Combine(Wall.Bin, "config/MatrixParams.xml"));
            Assert.Contains("<In>12</In>", xml);
            Assert.Contains("<bIsOn>false</bIsOn>", xml);
            var groups = Get<TreeView>(main, "tvSignalSource").Nodes[0].Nodes; // DVI, VGA, HDMI, YPBPR, AV
            // The counts follow the saved inputs: DVI unchanged at 8, VGA 12, HDMI 10; the last
            // VGA node is VGA12.
            Assert.Equal(new[] { 8, 12, 10, 0, 0 }, groups.Cast<TreeNode>().Select(n => n.Nodes.Count));
            Assert.Equal("VGA12", groups[1].Nodes[11].Text);
            var combo = Get<ComboBox>(main, "comboBoxVga");
            Assert.Equal(12, combo.Items.Count);
            Assert.Equal("VGA12", combo.Items[11]);
            // The switch page's output box is limited to the 4 VGA outputs, and the Video panel is
            // disabled because Video was switched off.
            Assert.Equal(4, Get<NumericUpDown>(main, "numericUpDownVga").Maximum);
            Assert.False(Get<Panel>(main, "plVIDEO").Enabled);
            var unit = Get<SpliceControl>(main, "spliceControl").Controls.Find("plRedraw", true)[0].Controls.OfType<SpliceUnitControl>().First();
            Assert.Equal(12, unit.tsmiVGA.DropDownItems.Count);
            Assert.Equal(10, unit.tsmiHDMIB.DropDownItems.Count); // replaced, not added to the 8 from before
            Assert.Equal(0, unit.tsmiAV.DropDownItems.Count);
        }

        [Fact]
        public void OnAFullBoardSavedMatrixSettingsPutTheAvInputsUnderAv()
        {
            Wall.Reset();
            var main = Wall.Login();
            main.DataReceivedProcess(ScreenCommandTests.Bytes("01 01 01 01 16 03 01")); // a full board, as stand_in.py --board 1 reports
            SaveMatrix(main, f => { });
            var groups = Get<TreeView>(main, "tvSignalSource").Nodes[0].Nodes; // DVI, VGA, HDMIA, HDMIB, YPBPR, AV
            // Six groups on a full board; with the shipped settings AV has 8 inputs and HDMIA
            // none.
            Assert.Equal(new[] { 8, 8, 0, 8, 0, 8 }, groups.Cast<TreeNode>().Select(n => n.Nodes.Count));
        }

        [Fact]
        public void ProtocolsAddedEditedAndDeletedReachTheFileTheChoicesAndTheSwitch()
        {
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            int rows = 0;
            string edited = null, xml = null, kept = null;
            object[] choices = null;
            SaveMatrix(main, f =>
            {
                WhileShown<MatrixAdvancedForm, object>(() => Call(f, "btnAdvanced_Click", f, EventArgs.Empty), a =>
                {
                    var grid = Get<DataGridView>(a, "protocolNamedataGridView");
                    // Adds protocol MX whose command holds IN and OUT placeholders; type index 2
                    // decides how they are written, seen later as two digits each.
                    Call(a, "btnAdd_Click", a, EventArgs.Empty);
                    Get<Control>(a, "textBoxName").Text = "MX";
                    Get<Control>(a, "textBoxCommand").Text = "*IN>OUT!";
                    Get<ComboBox>(a, "comboBoxType").SelectedIndex = 2;
                    Call(a, "buttonConfirm_Click", a, EventArgs.Empty);
                    // Four rows: the three shipped protocols test, HEX and DEC2, plus MX.
                    rows = grid.Rows.Count;
                    // Row 1 is HEX, which the edit form shows by name; its command becomes AA IN
                    // OUT 55.
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Call(a, "buttonEdit_Click", a, EventArgs.Empty);
                    edited = Get<Control>(a, "textBoxName").Text;
                    Get<Control>(a, "textBoxCommand").Text = "AA IN OUT 55";
                    Call(a, "buttonConfirm_Click", a, EventArgs.Empty);
                    foreach (int row in new[] { 2, 0 }) // DEC2 goes; "test" always stays
                    {
                        // Deleting row 2 before row 0 keeps DEC2 at index 2 when it is removed;
                        // the delete of row 0 is refused, so test stays.
                        grid.CurrentCell = grid.Rows[row].Cells[0];
                        Call(a, "buttonDelete_Click", a, EventArgs.Empty);
                    }
                    a.Close();
                });
                // Protocols.xml is read while MatrixForm is still open, so the advanced form wrote
                // its changes on its own.
                xml = File.ReadAllText(Path.Combine(Wall.Bin, "config/Protocols.xml"));
                var vga = Get<ComboBox>(f, "comboBoxVga");
                choices = vga.Items.Cast<object>().ToArray();
                kept = (string)vga.SelectedItem;
                // kept is the VGA choice before MX is picked; MX is then selected so the save
                // assigns it to VGA.
                vga.SelectedItem = "MX";
            });
            Assert.Equal(4, rows);
            Assert.Equal("HEX", edited);
            Assert.Contains("Name=\"MX\" EnName=\"MX\"", xml);
            Assert.Contains("Command=\"AA IN OUT 55\"", xml);
            Assert.DoesNotContain("DEC2", xml);
            Assert.Equal(new object[] { "test", "HEX", "MX" }, choices);
            Assert.Equal("test", kept); // the choice survives the refresh
            Get<ComboBox>(main, "comboBoxVga").SelectedIndex = 6;
            // Index 6 is input 7; with output 3 the MX command becomes *07>03!, each placeholder
            // written as two decimal digits.
            Get<NumericUpDown>(main, "numericUpDownVga").Value = 3;
            Call(main, "btn_SwitchVga_Click", main, EventArgs.Empty);
            Assert.Equal(Hex("*07>03!"), Sent("VGA", Hex("*07>03!")));
            Call(main, "btn_SwitchDvi_Click", main, EventArgs.Empty); // DVI1 to output 1
            // The edited HEX command sends AA and 55 as written, with DVI1 and output 1 as the
            // single bytes 01 01.
            Assert.Equal("AA 01 01 55", Sent("DVI", "AA 01 01 55"));
        }

        [Fact]
        public void InEnglishAProtocolSavedWithoutAnEnglishNameIsListedByItsName()
        {
            Wall.Reset();
            var path = Path.Combine(Wall.Bin, "config/Protocols.xml");
            File.WriteAllText(path, File.ReadAllText(path).Replace("Name=\"HEX\" EnName=\"HEX\"", "Name=\"HEX\"")); // as AddProtocolContent once wrote it
            var main = Wall.Login(language: 1);
            object[] choices = null;
            WhileShown<MatrixForm, object>(() => Call(main, "btnMatrix_Click", main, EventArgs.Empty),
                f => { choices = Get<ComboBox>(f, "comboBoxVga").Items.Cast<object>().ToArray(); f.Close(); });
            Assert.Equal(new object[] { "test", "HEX", "DEC2" }, choices);
        }

        [Fact]
        public void SwitchPageSendsEachProtocolTypesCommandWithInputAndOutputToItsPort()
        {
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            SaveMatrix(main, f => { foreach (var k in Kinds) Get<NumericUpDown>(f, "numericUpDown" + k + "In").Value = 12; });
            // Shipped protocols: VGA and HDMI "test" (decimal), Video "DEC2" (two digits), DVI "HEX"
            var table = new[]
            {
                ("Vga", "VGA", Hex("12V3.")),
                ("Video", "Video", Hex("<12,03>")),
                ("Dvi", "DVI", "BB 0C 03 EE"),
                ("Hdmi", "HDMI", Hex("12V3.")),
            };
            // Input 12 and output 3 as each type writes them: test gives 12V3., DEC2 pads to
            // <12,03>, and HEX sends the bytes 0C and 03 between BB and EE.
            foreach (var (kind, port, expected) in table)
            {
                Get<ComboBox>(main, "comboBox" + kind).SelectedIndex = 11; // input 12
                Get<NumericUpDown>(main, "numericUpDown" + kind).Value = 3;
                Call(main, "btn_Switch" + kind + "_Click", main, EventArgs.Empty);
                Assert.Equal(expected, Sent(port, expected));
            }
            var grid = Get<DataGridView>(main, "dgvSerialdata");
            // The serial grid logs the last command, HDMI's, as its text rather than as hex.
            Assert.Equal("12V3.", grid.Rows[grid.Rows.Count - 1].Cells[0].Value);
        }

        [Fact]
        public void BtnNewAndUnitsSendTheMatrixCommandsForTheirCells()
        {
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            var groups = Get<TreeView>(main, "tvSignalSource").Nodes[0].Nodes;
            Click(main, groups[1].Nodes[6]); // VGA7
            Call(main, "btnNew_Click", main, EventArgs.Empty); // to every output of the VGA matrix (8)
            // Input 7 to outputs 1 to 8 in order: 7V1.7V2. up to 7V8.
            var all = string.Concat(Enumerable.Range(1, 8).Select(o => "7V" + o + "."));
            Assert.Equal(Hex(all), Sent("VGA", Hex(all)));

            var wall = Get<SpliceControl>(main, "spliceControl");
            var units = wall.Controls.Find("plRedraw", true)[0].Controls.OfType<SpliceUnitControl>().ToList();
            // Item 2 of the VGA menu is VGA3; cell 2*2 of a 3-column wall is output (2 − 1) × 3 +
            // 2 = 5.
            units.Single(u => u.strStartPosition == "2*2").tsmiVGA.DropDownItems[2].PerformClick();
            Assert.Equal(Hex("3V5."), Sent("VGA", Hex("3V5."))); // column 2, row 2 of 3 columns: output 5

            // A unit stretched over 2x2 cells sends the protocol's many-outputs command, over the wall its all command.
            var first = units.Single(u => u.strStartPosition == "1*1");
            int w = Get<int>(wall, "u32OneWidth"), h = Get<int>(wall, "u32OneHeight");
            // Stretched from 1*1 over 2x2, the unit covers outputs 1, 2, 4 and 5, listed column by
            // column as 1,4,2,5; over 3x2 it covers the whole wall, so the protocol's all command
            // is sent.
            foreach (var (cols, rows, expected) in new[] { (2, 2, "7V1,4,2,5."), (3, 2, "7All.") })
            {
                first.Size = new System.Drawing.Size(cols * w, rows * h);
                // MyMouseUp ends the resize as the mouse does, and the unit's new cells are sent
                // then.
                Call(wall, "MyMouseUp", first, Mouse(0, 0));
                Assert.Equal(Hex(expected), Sent("VGA", Hex(expected)));
            }

            // AV and HDMI inputs go to their own ports, to as many outputs as their matrix has.
            SaveMatrix(main, f => { Get<NumericUpDown>(f, "numericUpDownVideoOut").Value = 2; Get<NumericUpDown>(f, "numericUpDownHdmiOut").Value = 3; });
            // Group 4 is AV, sent on the Video port in DEC2 form to its 2 outputs; group 2 is
            // HDMI, sent in test form to its 3 outputs.
            foreach (var (group, port, expected) in new[] { (4, "Video", "<01,01><01,02>"), (2, "HDMI", "1V1.1V2.1V3.") })
            {
                Call(main, "btnClear_Click", main, EventArgs.Empty);
                Click(main, groups[group].Nodes[0]);
                Call(main, "btnNew_Click", main, EventArgs.Empty);
                Assert.Equal(Hex(expected), Sent(port, Hex(expected)));
            }
        }
    }
}
