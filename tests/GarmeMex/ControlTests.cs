/*
 * Exercises the GarmeMex controls on their own or on a shown Form, calling their protected
 * handlers through Tests.Ui and checking private fields, painted pixels, cell values or label
 * states. The grid tests show the form and refresh it with Application.DoEvents so cell rectangles
 * exist before mouse coordinates are taken from them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeMex;
using Xunit;
using static Tests.Ui;

namespace Tests.GarmeMex
{
    public class ControlTests
    {
        [Fact]
        public void ButtonExLookFollowsTheMouse()
        {
            using (var b = new ButtonEx())
            {
                // Paints afresh and samples one pixel of the face, disposing the bitmap each time.
                Func<Color> face = () => { using (var bmp = Paint(b)) return bmp.GetPixel(4, 12); };
                Color normal = face();
                Call(b, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(ButtonMode.Hover, Get<ButtonMode>(b, "_mode"));
                Assert.NotEqual(normal, face());
                Call(b, "OnMouseDown", Mouse(5, 5));
                Assert.Equal(ButtonMode.Pressed, Get<ButtonMode>(b, "_mode"));
                Call(b, "OnMouseUp", Mouse(5, 5));
                Assert.Equal(ButtonMode.Hover, Get<ButtonMode>(b, "_mode"));
                Call(b, "OnGotFocus", EventArgs.Empty);
                // Focus after the mouse is released moves the mode from Hover to Focused.
                Assert.Equal(ButtonMode.Focused, Get<ButtonMode>(b, "_mode"));
                Call(b, "OnMouseLeave", EventArgs.Empty);
                // Leaving restores the normal face even while the button still has focus.
                Assert.Equal(normal, face());
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)] // the checkbox column after a text column
        public void HeaderCheckBoxTicksEveryRowAndUntickingARowClearsIt(int column)
        {
            using (var form = new Form())
            {
                var grid = new DataGridViewEx { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                // The column 1 case puts a text column first, so the checkbox header is not at
                // index 0.
                if (column == 1) grid.Columns.Add("No", "No");
                grid.Columns.Add(new DataGridViewCheckBoxColumn());
                grid.Columns.Add("Name", "Name");
                grid.Rows.Add(3);
                form.Show();
                // The checkbox column's header cell is the grid's own header type, which carries
                // CheckBoxStatus.
                var header = (DataGridViewEx.CheckBoxClickedHeaderCell)grid.Columns[column].HeaderCell;
                System.Action paint = () => { grid.Refresh(); Application.DoEvents(); };
                paint();
                var at = grid.GetCellDisplayRectangle(column, -1, false);
                System.Action click = () => // as the mouse does, the current cell being the first checkbox
                {
                    foreach (var m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        Call(grid, m, Mouse(at.X + at.Width / 2 + 3, at.Y + at.Height / 2));
                    paint();
                };
                // One digit per row, then the header's status, for example "101 False".
                Func<string> state = () => string.Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => true.Equals(r.Cells[column].Value) ? 1 : 0))
                    + " " + header.CheckBoxStatus;
                click();
                Assert.Equal("111 True", state());
                click();
                Assert.Equal("000 False", state());
                // The third click ticks every row again; unticking row 1 must leave rows 0 and 2
                // ticked and clear the header.
                click();
                grid[column, 1].Value = false;
                paint();
                Assert.Equal("101 False", state());
            }
        }

        [Fact]
        public void ClickedHeaderKeepsTheSortArrowWhileDataCellsAreClicked()
        {
            using (var form = new Form())
            {
                var grid = new DataGridViewEx { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                grid.Columns.Add("No", "No");
                grid.Columns.Add("Name", "Name");
                grid.Rows.Add(3);
                form.Show();
                grid.Refresh();
                Application.DoEvents();
                Action<int, int> click = (c, r) =>
                {
                    var at = grid.GetCellDisplayRectangle(c, r, false);
                    foreach (var m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        Call(grid, m, Mouse(at.X + 5, at.Y + at.Height / 2));
                };
                // The sorted column's index and the grid's private _currentColumnIndex, separated
                // by a space.
                Func<string> state = () => $"{grid.SortedColumn?.Index} {Get<int>(grid, "_currentColumnIndex")}";
                // Row -1 is the header, so this clicks column 1's header.
                click(1, -1);
                Assert.Equal("1 1", state());
                // A click on a data cell must keep both the sort and the current column at 1.
                click(0, 1);
                Assert.Equal("1 1", state());
            }
        }

        [Fact]
        public void PageNavigatorPagesMovesEnablesAndBinds()
        {
            using (var nav = new PageNavigatorX())
            {
                int binds = 0;
                nav.PageBindData += () => binds++;
                // 95 records at 20 per page make 5 pages, the last one 81 to 95.
                nav.TotalNum = 95;
                // Page/pages, first-last record, then one flag each for First, Pre, Next and Last
                // being enabled.
                Func<string> state = () => $"{nav.PresentPage}/{nav.TotalPageNum} {nav.BeginNum}-{nav.EndNum} " + string.Concat(
                    new[] { "FirstPage", "PrePage", "NextPage", "LastPage" }.Select(n => Get<Label>(nav, n).Enabled ? "1" : "0"));
                Assert.Equal(20, nav.NumInPage);
                Assert.Equal("1/5 1-20 0011", state());
                Call(nav, "NextPage_Click", null, EventArgs.Empty);
                Assert.Equal("2/5 21-40 1111", state());
                Call(nav, "LastPage_Click", null, EventArgs.Empty);
                Assert.Equal("5/5 81-95 1100", state());
                Call(nav, "PrePage_Click", null, EventArgs.Empty);
                Assert.Equal("4/5 61-80 1111", state());
                Call(nav, "FirstPage_Click", null, EventArgs.Empty);
                Assert.Equal("1/5 1-20 0011", state());
                // Four page changes raised four binds, so setting TotalNum to 95 raised none.
                Assert.Equal(4, binds);
                Call(nav, "LastPage_Click", null, EventArgs.Empty);
                nav.TotalNum = 30; // fewer records: page 5 is past the new last page
                // 30 records make 2 pages, so page 5 falls back to page 2, records 21 to 30.
                Assert.Equal("2/2 21-30 1100", state());
                Call(nav, "NextPage_Click", null, EventArgs.Empty);
                // Next on the last page changes nothing.
                Assert.Equal("2/2 21-30 1100", state());
                Get<TextBox>(nav, "tb_presentPage").Text = "0";
                // Enter commits the typed page; 0 is below the range and goes to page 1.
                Call(nav, "tb_presentPage_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("1/2 1-20 0011", state());
            }
        }

        [Fact]
        public void UserControlExPaintsRoundFillAndTopLine()
        {
            using (var u = new UserControlEx { FillRoundCorner = true, Size = new Size(100, 60) })
            using (var bmp = Paint(u, "OnPaintBackground"))
            {
                Assert.True(TypeDescriptor.GetProperties(u)["FillRoundCorner"].ShouldSerializeValue(u)); // the designer saves true
                // The centre shows the fill colour and the second pixel row the white top line.
                Assert.Equal(Color.FromArgb(0xE0, 0xE3, 0xE6).ToArgb(), bmp.GetPixel(50, 30).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(50, 1).ToArgb());
            }
        }
    }
}
