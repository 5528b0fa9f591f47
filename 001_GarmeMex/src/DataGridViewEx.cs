/*
 * Restyles a DataGridView by painting its own column headers, cell separator lines, alternating
 * row colours and outer border. It also gives check box columns a header check box that ticks or
 * clears every check box cell. OnColumnAdded swaps the header cell of each
 * DataGridViewCheckBoxColumn for the nested CheckBoxClickedHeaderCell and subscribes
 * CheckBox_CheckBoxClicked to its event. The cell-click and value-changed handlers then clear the
 * header tick when a row is unticked. _currentColumnIndex, set by header clicks, decides which
 * header drawColumn paints with the highlight gradient and sort triangle. Row height, header
 * height, selection colour and padding are reassigned during painting, and Mono gets its own paths
 * for header clicks and for ending the edit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;

namespace GarmeMex
{
    public class DataGridViewEx : DataGridView
    {
        private System.ComponentModel.IContainer components;

        #region 外观颜色枚举
        //列标题文本被单击颜色
        private Color _columnClickColor0 = Color.FromArgb(244, 245, 247);//244, 245, 247
        /// <summary>
        /// Bottom colour of the gradient that goes with _columnClickColor0.
        /// </summary>
        private Color _columnClickColor1 = Color.FromArgb(235, 237, 238);//235, 237, 238
        //列标题文本默认颜色
        private Color _columnDefaultColor0 = Color.FromArgb(226, 230, 232);//226, 230, 232
        /// <summary>
        /// Bottom colour of the gradient that goes with _columnDefaultColor0.
        /// </summary>
        private Color _columnDefaultColor1 = Color.FromArgb(214, 218, 222);//214, 218, 222
        //行被选中颜色
        private Color _rowSelectColor = Color.FromArgb(212, 236, 244);//212, 236, 244
        ////表的外边框颜色
        private Color _dgvBorderColor = Color.FromArgb(189, 194, 198);//189, 194, 198
        //表的背景色
        private Color _dgvBackColor = Color.FromArgb(244, 245, 247);//244, 245, 247
        //排序标识颜色
        private Color _sortFlagColor = Color.FromArgb(38, 162, 200);//38, 162, 200
        /// <summary>
        /// Row 0 counts as even, so the first data row gets this colour.
        /// </summary>
        private Color rowColorEven = Color.FromArgb(255, 255, 255);                    //偶数行背景颜色    rgb(255, 255, 255)
        private Color rowColorOdd = Color.FromArgb(244, 245, 247);                     //奇数行背景颜色    rgb(244, 245, 247)
        private string keyWord = "";                        //要查找字符串
        private System.Drawing.Color keyColor = System.Drawing.Color.Red;      //关键词颜色
        /// <summary>
        /// Checked when columns are added, when headers are painted and in the click and
        /// value-changed handlers. Changing it after a check box column exists does not restore
        /// that column's original header cell.
        /// </summary>
        [Description("标识选择框是否显示")]
        private bool bCheckBoxCellVisiable = true;
        #endregion

       //暴露属性 外部设置使用
        #region 外观暴露属性

        [Description("偶数行要显示的背景颜色")]
        public Color RowColorEven
        {
            get { return rowColorEven; }
            set { rowColorEven = value; }
        }
        [Description("奇数行要显示的背景颜色")]
        public Color RowColorOdd
        {
            get { return rowColorOdd; }
            set { rowColorOdd = value; }
        }
        [Description("要标记的文本关键词")]
        public string KeyWord
        {
            get { return keyWord; }
            set { keyWord = value; }
        }
        [Description("要标记文本关键词的颜色")]
        public Color KeyColor
        {
            get { return keyColor; }
            set { keyColor = value; }
        }

        //表头第一列是否显示checkbox
        public bool BCheckBoxCellVisiable
        {
            set { bCheckBoxCellVisiable = value; } 
            get { return bCheckBoxCellVisiable; }
        }
        public uint StartIndex { get; set; }
        #endregion


        /// <summary>
        /// -2 matches no column, not even the top-left header cell at -1, so no header is
        /// highlighted before the first header click.
        /// </summary>
        private int _currentColumnIndex = -2;

        #region 画布构造函数
        public DataGridViewEx()
        {
            InitializeComponent();
            // Double buffering keeps the per-cell custom drawing from flickering.
            DoubleBuffered = true;
            StartIndex = 1;
            this.RowHeadersVisible = false;
            // Row headers are hidden here and again in OnRowPrePaint, and clicking any cell
            // selects its whole row.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AllowUserToResizeRows = false;
        }
        #endregion

        #region 数据行绘制

        //设置行高亮
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            this.RowHeadersVisible = false;
            base.OnRowPrePaint(e);
            // Only selected rows get their own SelectionBackColor assigned.
            if ((e.State & DataGridViewElementStates.Selected) ==
            DataGridViewElementStates.Selected)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = _rowSelectColor; 
            }
        }
        //行绘制后设置行颜色
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            // The colour is set after the row is painted, so it shows on that row's next paint.
            // Row 4 gets rowColorEven and row 5 rowColorOdd.
            this.Rows[e.RowIndex].DefaultCellStyle.BackColor = 
               e.RowIndex % 2 == 0? rowColorEven: rowColorOdd;
        }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
        }
        #endregion

        #region 单元格绘制
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            // Changes in the header row (index -1) are ignored.
            if (e.RowIndex <= -1) return;
            if (bCheckBoxCellVisiable) {  
                DataGridViewColumn dgvc = Columns[e.ColumnIndex];
                // The exact type test excludes subclasses of DataGridViewCheckBoxColumn. The cast
                // assumes OnColumnAdded replaced the header, which happens only for columns added
                // while bCheckBoxCellVisiable was true.
                if (dgvc.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    CheckBoxClickedHeaderCell dc = (CheckBoxClickedHeaderCell)dgvc.HeaderCell;
                    // A row cell that becomes false while the header is ticked clears the header
                    // tick. Null values are skipped before the bool cast.
                    if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null
                        && (bool)this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == false
                        && dc.CheckBoxStatus == true)
                    {
                        dc.CheckBoxStatus = false;
                        this.InvalidateCell(dc);
                    }
                } 
            }
        }

        //单元格绘制
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Rows added after the first cell paint are 24 pixels high, not the 23 set in
            // InitializeComponent.
            this.RowTemplate.Height = 24;
            //绘制表头单元格外观
            if (e.RowIndex == -1)
            {
                drawColumn(e);
                // Draws a light vertical line one pixel left of each header cell as a column
                // separator.
                using (Pen p = new Pen(System.Drawing.Color.FromArgb(245, 245, 245)))
                {
                    Point p1 = new Point(e.CellBounds.X - 1, e.CellBounds.Y);
                    Point p2 = new Point(e.CellBounds.X - 1, e.CellBounds.Y + e.CellBounds.Height);
                    e.Graphics.DrawLine(p, p1, p2);
                }
                // Marking the event handled stops the grid's default header drawing from painting
                // over drawColumn's output.
                e.Handled = true;
                if (bCheckBoxCellVisiable)
                {
                    DataGridViewColumn dgvc = Columns[e.ColumnIndex];
                    if (dgvc.GetType() == typeof(DataGridViewCheckBoxColumn))
                    {
                        // The header text is blanked, and e.Paint with no parts then runs
                        // CheckBoxClickedHeaderCell.Paint, which draws the check box glyph over
                        // the custom header.
                        dgvc.HeaderText = string.Empty;
                        e.Paint(e.ClipBounds, DataGridViewPaintParts.None);
                    }
                }
            }
            else
            {
                //绘制单元格外观
                using (Pen p = new Pen(System.Drawing.Color.FromArgb(230, 230, 230)))
                {
                    // Data cells get a slightly darker separator line than the headers. Their
                    // content is still drawn by the grid, since Handled stays false.
                    Point p1 = new Point(e.CellBounds.X - 1, e.CellBounds.Y);
                    Point p2 = new Point(e.CellBounds.X - 1, e.CellBounds.Y + e.CellBounds.Height);
                    e.Graphics.DrawLine(p, p1, p2);
                }
            }

            // Reapplied on every cell paint: the selection colour and a 10-pixel left padding for
            // all cells.
            this.DefaultCellStyle.SelectionBackColor = _rowSelectColor;
            this.DefaultCellStyle.Padding = new Padding(10, 0, 0, 0);
        }


        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
        }

        //单元格被单击
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            
            // A header click marks its column as the clicked one, whose header is drawn with the
            // highlight and sort arrow; data cell clicks leave it.
            if (e.RowIndex <= -1)
            {
                _currentColumnIndex = e.ColumnIndex;
                return;
            }
            if (bCheckBoxCellVisiable)
            {
                //判定单击的单元格是否为checkbox, 如果是,判定表头状态做相应的改变.
                DataGridViewColumn dgvc = Columns[e.ColumnIndex];
                if (dgvc.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    CheckBoxClickedHeaderCell headerCell = (CheckBoxClickedHeaderCell)dgvc.HeaderCell;

                    // Clicking a cell whose value is true in a check box column clears a ticked
                    // header. The header is repainted so the glyph updates.
                    if (headerCell.CheckBoxStatus == true
                        && this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null
                        && (bool)this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == true)
                    {
                        headerCell.CheckBoxStatus = false;
                        this.InvalidateCell(headerCell);
                    }
                }  
            }
        }

        /// <summary>
        /// Mono's DataGridView raises no CellClick for a header click, so under Mono the clicked
        /// header's column is taken here.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            // Type.GetType("Mono.Runtime") is non-null only when running on Mono.
            if (Type.GetType("Mono.Runtime") != null)
            {
                _currentColumnIndex = e.ColumnIndex;
            }
        }
        #endregion

        #region 表头单元格绘制
        //绘制表头单元格
        private void drawColumn(DataGridViewCellPaintingEventArgs e)
        {
            // Header height is forced to 24 on each header paint, and it matches the line drawn
            // under the headers in OnPaint.
            ColumnHeadersHeight = 24; //设置表头的高度
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
          
            string cellText;
            // Column index -1 is the top-left header cell, which has no text.
            if (e.ColumnIndex == -1)
            {
                cellText = string.Empty;
            }
            else
            {
                cellText = this.Columns[e.ColumnIndex].HeaderText;
            }
            // Text box inset 11 pixels right and 7 down, 12 pixels high. A cell at x=100, width
            // 80, gives 111, y+7, 70, 12.
            Rectangle textRect = new Rectangle(e.CellBounds.X + 11, e.CellBounds.Y + 7, e.CellBounds.Width - 10, 12);
            // Only the last clicked header gets the click gradient and a sort triangle.
            if (e.ColumnIndex == _currentColumnIndex)
            {
                #region 排序点击时的绘制
                //绘制表头背景色
                using (LinearGradientBrush lg = new LinearGradientBrush(e.CellBounds, _columnClickColor0,
                _columnClickColor1, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(lg, e.CellBounds);
                    e.Handled = true;
                }
                //绘制降序:向下的标记
                if (this.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection ==
                    SortOrder.Descending)
                {
                    // Downward triangle near the right edge. For a cell at 0,0 sized 80x24 the
                    // points are (61,8), (71,8) and (66,17).
                    Point p1 = new Point(e.CellBounds.X + e.CellBounds.Width - 19, e.CellBounds.Y + 8);
                    Point p2 = new Point(e.CellBounds.X + e.CellBounds.Width - 9, e.CellBounds.Y + 8);
                    Point p3 = new Point(e.CellBounds.X + e.CellBounds.Width - 14, e.CellBounds.Y + e.CellBounds.Height - 7);
                    // Repeating p1 closes the outline explicitly, although FillPolygon closes it
                    // anyway.
                    Point[] pp = new Point[] { p1, p2, p3, p1 };
                    using (SolidBrush sb = new SolidBrush(_sortFlagColor))
                    {
                        e.Graphics.FillPolygon(sb, pp);
                    }
                }
                //绘制升序:向上的标记
                if (this.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection ==
                    SortOrder.Ascending)
                {
                    // Upward triangle. The same 80x24 cell gives apex (66,7) and base (61,18) to
                    // (71,18).
                    Point p1 = new Point(e.CellBounds.X + e.CellBounds.Width - 14, e.CellBounds.Y + 7);
                    Point p2 = new Point(e.CellBounds.X + e.CellBounds.Width - 19,
                        e.CellBounds.Y + e.CellBounds.Height - 6);
                    Point p3 = new Point(e.CellBounds.X + e.CellBounds.Width - 9,
                        e.CellBounds.Y + e.CellBounds.Height - 6);
                    Point[] pp = new Point[] { p1, p2, p3, p1 };
                    using (SolidBrush sb = new SolidBrush(_sortFlagColor))
                    {
                        e.Graphics.FillPolygon(sb, pp);
                    }
                }
                e.Handled = true;
                #endregion  
            }
            else
            {
                //列标题默认颜色
                using (LinearGradientBrush lg = new LinearGradientBrush(e.CellBounds, _columnDefaultColor0,
                _columnDefaultColor1, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(lg, e.CellBounds);
                    e.Handled = true;
                }
            }

            //绘制表头文本
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(53, 53, 53)))
            {
                // Header text is drawn in a fixed dark grey regardless of ForeColor.
                e.Graphics.DrawString(cellText, this.Font, sb, textRect, StringFormat.GenericDefault);
            }
        }
        #endregion

        //列添加事件 如果是checkbox 列添加相应事件
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            DataGridViewColumn dgvColumn = e.Column;
            // Only exact DataGridViewCheckBoxColumn instances get the check box header, and only
            // while bCheckBoxCellVisiable is true at the time they are added.
            if (dgvColumn.GetType() == typeof(DataGridViewCheckBoxColumn) && bCheckBoxCellVisiable)
            {
                CheckBoxClickedHeaderCell dc = new CheckBoxClickedHeaderCell();
                dgvColumn.HeaderCell = dc;
                // Every such header reports its clicks to the same grid handler.
                dc.OnCheckBoxClicked += new CheckBoxClickedHandler(CheckBox_CheckBoxClicked);
            }
        }

        #region 表格元素的改变的事件处理
        public delegate void CheckBoxClickedHandler(bool _checked);

        /// <summary>
        /// Header cell that draws a check box glyph and stores the glyph's position from its last
        /// paint so OnMouseClick can hit-test it.
        /// </summary>
        public class CheckBoxClickedHeaderCell : DataGridViewColumnHeaderCell  
        {

            /// <summary>
            /// The state last drawn. Paint only ever assigns CheckedNormal or UncheckedNormal.
            /// </summary>
            private System.Windows.Forms.VisualStyles.CheckBoxState _checkStatus =
                System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
            private Point _cellLocation = new Point();
            private Point checkBoxLocation;
            private Size checkBoxSize;
            /// <summary>
            /// The logical tick. It is flipped by a click and set by CheckBoxStatus, and Paint
            /// turns it into _checkStatus.
            /// </summary>
            private bool _check;
            private bool _CheckBoxStatus;

            public event CheckBoxClickedHandler OnCheckBoxClicked;

            /// <summary>
            /// The getter reports the state as last drawn by Paint. A value given to the setter
            /// appears here only after the cell repaints, which is why callers follow it with
            /// InvalidateCell.
            /// </summary>
            public bool CheckBoxStatus
            {
                get
                {
                    if (_checkStatus == System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal)
                    {
                        _CheckBoxStatus = false;
                    }
                    else if (_checkStatus == System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal)
                    {
                        _CheckBoxStatus = true;
                    }
                    return _CheckBoxStatus;
                }
                set
                {
                    this._CheckBoxStatus = value;
                    this._check = this._CheckBoxStatus;
                }
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
                DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {

                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    dataGridViewElementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                Point point = new Point();
                Size size = new Size();

                // The glyph size is measured for the state drawn last time.
                size = CheckBoxRenderer.GetGlyphSize(graphics, _checkStatus);

                // The glyph's left edge sits 1 pixel left of the cell centre, and it is centred
                // vertically. For a 24-high cell and a 13-high glyph, Y = top + 12 - 6 = top + 6.
                point.X = cellBounds.Location.X + (cellBounds.Width / 2 - 1);
                point.Y = cellBounds.Location.Y + (cellBounds.Height / 2 - size.Height / 2);
                checkBoxLocation = point;
                checkBoxSize = size;
                // Saved so OnMouseClick can turn cell-relative coordinates into the grid
                // coordinates the glyph location uses.
                _cellLocation = cellBounds.Location;

                if (this._check)
                {
                    _checkStatus = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
                }
                else
                {
                    _checkStatus = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
                }

                CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, this._checkStatus);
            }

            protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
            {
                // Converts the cell-relative click to grid coordinates using the cell origin saved
                // at the last paint. It then tests the point against the glyph rectangle, edges
                // included.
                Point point = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
                if (point.X >= checkBoxLocation.X && point.X <= checkBoxLocation.X + checkBoxSize.Width)
                {
                    if (point.Y >= checkBoxLocation.Y && point.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                    {
                        // Flips the tick, passes the new value to subscribers (the grid's
                        // CheckBox_CheckBoxClicked), then repaints the cell so Paint draws the new
                        // state.
                        _check = !_check;
                        if (OnCheckBoxClicked != null)
                        {
                            OnCheckBoxClicked(_check);
                        }
                        this.DataGridView.InvalidateCell(this);
                    }
                }
                base.OnMouseClick(e);
            }

            /// <summary>
            /// Mono's DataGridView raises ColumnHeaderMouseClick but never calls the header cell's
            /// OnMouseClick, so under Mono the cell takes the clicks on its column's header itself.
            /// </summary>
            protected override void OnDataGridViewChanged()
            {
                base.OnDataGridViewChanged();
                // Under Mono the cell subscribes to the grid's header-click event once it is
                // attached to a grid. The lambda forwards only clicks on this cell's own column.
                if (Type.GetType("Mono.Runtime") != null && this.DataGridView != null)
                {
                    this.DataGridView.ColumnHeaderMouseClick += (s, e) => { if (e.ColumnIndex == this.ColumnIndex) OnMouseClick(e); };
                }
            }

        }


        /// <summary>
        /// Returns early when the grid has no current cell. Otherwise it sets the value of every
        /// DataGridViewCheckBoxCell in every row to the header's new state, inside a begin/end
        /// edit.
        /// </summary>
        private void CheckBox_CheckBoxClicked(bool status)
        {
            if (this.CurrentCell == null)
                return;
            this.BeginEdit(true);
            foreach (var r in this.Rows)
            {
                DataGridViewRow row = r as DataGridViewRow;
                var cs = Array.FindAll(row.Cells.Cast<DataGridViewCell>().ToArray(),
                    cell => { return cell is DataGridViewCheckBoxCell; });
                if (cs != null) 
                        Array.ForEach(cs, c => c.Value = status);
            }
            if (Type.GetType("Mono.Runtime") != null) //Mono 的 RefreshEdit 对复选框单元格会抛异常，先放弃编辑
            {
                this.CancelEdit();
            }
            // RefreshEdit reloads the cell being edited from its new value so the current cell
            // shows the change, and EndEdit then commits it.
            this.RefreshEdit();
            this.EndEdit();
        }
        #endregion

        #region 数据表格外观绘制
        //表格绘制
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The background colour is reassigned on every paint, so values set from outside are
            // overwritten.
            this.BackgroundColor = _dgvBackColor; //背景色
            // One-pixel border around the client area, with a white line one pixel below the top
            // edge.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, _dgvBorderColor, ButtonBorderStyle.Solid);
            using (Pen p = new Pen(Color.White))
            {
                Point p1 = new Point(ClientRectangle.X + 2, ClientRectangle.Y + 1);
                Point p2 = new Point(ClientRectangle.X + this.Width - 2, ClientRectangle.Y + 1);
                e.Graphics.DrawLine(p, p1, p2);
            }
            using (Pen p = new Pen(_dgvBorderColor))
            {
                // Draws a line under the header area at RowTemplate.Height, which is 24 after the
                // first cell paint. It spans only the total width of the visible columns.
                int columnsWidth = this.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
                Point p1 = new Point(ClientRectangle.X, ClientRectangle.Y + RowTemplate.Height);
                Point p2 = new Point(ClientRectangle.X + columnsWidth, ClientRectangle.Y + RowTemplate.Height);
                e.Graphics.DrawLine(p, p1, p2);
            }
        }
        #endregion

        #region 画布基本绘制

        /// <summary>
        /// Sets black selection text and an initial row height of 23. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout group these changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewEx
            // 
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.RowTemplate.Height = 23; // 高度；
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region  消除表格  ClearRows

        // 在工具放在主form中，正在创建一个线程... ; 主form的线程访问回去提示跨线程调用
        // 所以这里创建一个委托; 类似线程安全. 
        public void ClearRows()
        {
            // When called off the UI thread, Invoke runs the clear on the control's thread and
            // waits for it to finish. Otherwise the rows are cleared directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(delegate()
                {
                    Rows.Clear();
                }));
            }
            else
            {
                Rows.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Disposes the component container when it exists, then the grid itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
