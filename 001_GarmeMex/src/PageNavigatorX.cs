/*
 * A paging bar that keeps its state in its child controls: the current page is the text box, the
 * record total and page count are labels, and the page size is the drop-down, and the properties
 * parse these back on each read. The first, previous, next, last and refresh clicks, Enter in the
 * box and a page-size change set the current page, call SetLableEnable to recompute the shown
 * record range and the arrow labels, then raise PageBindData so subscribers can reload. Assigning
 * TotalNum derives the page count. The TextChanged handlers on both total labels and on the box
 * rerun SetLableEnable. The SizeChanged handlers re-flow the text as the numbers gain or lose
 * digits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeMex.Properties;

namespace GarmeMex
{
    /// <summary>
    /// 自定义分页控件
    /// </summary>
    public partial class PageNavigatorX : UserControl
    {
        #region 变量
        //用于显示当前页码
        private int presentPageNum;
        //用于刷新页面的委托法
        private Action _pageBindData;
        //Lable按钮被选中时，绘制边框
        private bool isRePaint = false;
        //当前被选中的按钮
        private object _label;
        /// <summary>
        /// 按钮可用时的颜色
        /// </summary>
        private Color _lbEnableColor = Color.FromArgb(102, 119, 135);
        /// <summary>
        /// 按钮禁用时的颜色
        /// </summary>
        private Color _lbDisableColor = Color.FromArgb(185, 185, 185);
        #endregion

        #region
        //当前页码
        private int _presentPage
        {
            // Parses the box on each read. Empty or non-numeric text yields 1, and the parsed
            // number is also left in presentPageNum. Zero or negative numbers pass through
            // unchanged.
            get
            {
                // tb_presentPage可能为string.empty;
                if (!int.TryParse(tb_presentPage.Text, out presentPageNum))
                {
                    return 1;
                }
                return presentPageNum;
            }
            // Writing the box fires tb_presentPage_TextChanged and so SetLableEnable, but only
            // while that handler is attached.
            set
            {
                //tb_presentPage中的值为string.empty时有bug
                if (string.Empty != value.ToString())
                {
                    tb_presentPage.Text = value.ToString();
                }
                else
                {
                    tb_presentPage.Text = "1";
                }
            }
        }
        //当前页码，外部访问
        public int PresentPage
        {
            get { return _presentPage; }
            set
            {
                _presentPage = value;
                // Only pages above 1 get an explicit refresh here. Page 1 updates only through the
                // box's TextChanged handler, when it is attached.
                if (_presentPage > 1)
                {
                    SetLableEnable();
                }
            }
        }
        //记录总数
        private int _totalNum
        {
            // Throws on non-numeric label text. The setter below and the designer write integer
            // text.
            get { return int.Parse(labTotalNum.Text); }
            set
            {
                // Writing this label first fires labTotalNum_TextChanged, so SetLableEnable runs
                // with the old page count. It runs again through lab_total_TextChanged once the
                // count below is written.
                labTotalNum.Text = value.ToString();
                //全部页数
                if (value != 0)
                {
                    // This is ceiling division by the page size: 45 records at 20 per page give
                    // 45/20 = 2 with remainder 5, so 3 pages.
                    int total = value / _numInPage;
                    if (value % _numInPage != 0)
                    {
                        total += 1;
                    }
                    lab_total.Text = total.ToString();
                }
                else
                {
                    // With no records one page is still shown, so SetLableEnable takes its
                    // single-page branch and disables all four arrows.
                    lab_total.Text = "1";
                }

            }
        }
        //记录总数，外部访问
        public int TotalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }
        //总页数
        private int _totalPage
        {
            // Returns the label as it stands. TotalPageNum can overwrite it independently of
            // TotalNum.
            get { return int.Parse(lab_total.Text); }
            set { lab_total.Text = value.ToString(); }
        }
        //总页数，外部访问
        public int TotalPageNum
        {
            get { return _totalPage; }
            set { _totalPage = value; }
        }
        //每页记录数
        private int _numInPage
        {
            // Reads the selected item, so an item must be selected before any read. The
            // constructor selects one before anything here runs.
            get { return int.Parse(cmbNumInPage.SelectedItem.ToString()); }
            set { cmbNumInPage.Text = value.ToString(); }
        }
        //每页记录数，外部访问
        public int NumInPage
        {
            get { return _numInPage; }
            set { _numInPage = value; }
        }
        //本页开始记录号，外部访问
        public int BeginNum
        {
            get { return int.Parse(labBeginNum.Text); }
            // The assigned value is not used. Any assignment recomputes the current page's first
            // record: page 3 at 20 per page gives (3-1)*20+1 = 41.
            set
            {
                int begin = ((_presentPage - 1) * _numInPage) + 1;
                labBeginNum.Text = begin.ToString();
            }
        }
        public int EndNum
        {
            get { return int.Parse(labEndNum.Text); }
            // The value is not used here either. On the last page the end is the record total (45
            // for 45 records), otherwise page times size (page 2 gives 40).
            set
            {
                if (_presentPage == _totalPage)
                    labEndNum.Text = _totalNum.ToString();
                else
                    labEndNum.Text = (_presentPage * _numInPage).ToString();
            }

        }
        #endregion
        //绑定数据到后台
        [Description("按钮点击触发事件")]
        [Category("按钮绑定事件")]
        //定义事件
        public event Action PageBindData
        {
            // Adds handlers to the private delegate, which the click, Enter and page-size handlers
            // invoke after updating the display.
            add
            {
                _pageBindData += value;
            }
            remove
            {
                _pageBindData -= value;
            }
        }

        public PageNavigatorX()
        {
            InitializeComponent();
            // Index 1 ("20") must be selected before SetLableEnable, which reads the page size.
            // The selection also fires cmbNumInPage_SelectedIndexChanged, which sets page 1 while
            // no subscriber exists yet.
            cmbNumInPage.SelectedIndex = 1;
            // With the designer defaults (total 1, one page, page 1), this disables all four
            // arrows.
            SetLableEnable();
        }


        private void FirstPage_Click(object sender, EventArgs e)
        {
            _presentPage = 1;
            SetLableEnable();
            // Raised after the display update, so subscribers reading PresentPage and NumInPage
            // see the new values.
            if (_pageBindData != null)
                _pageBindData();
        }

        //上一页
        private void PrePage_Click(object sender, EventArgs e)
        {
            // Stops at page 1. The -= reads the box and writes back the lower number.
            if (_presentPage != 1)
            {
                _presentPage -= 1;
            }
            SetLableEnable();
            if (_pageBindData != null)
                _pageBindData();
        }


        //下一页
        private void NextPage_Click(object sender, EventArgs e)
        {
            // Stops once the page equals the displayed page count.
            if (_presentPage != _totalPage)
            {
                _presentPage += 1;
            }
            SetLableEnable();
            if (_pageBindData != null)
                _pageBindData();
        }

        //末页
        private void LastPage_Click(object sender, EventArgs e)
        {
            // Lands on the page count as last written, normally derived from TotalNum.
            _presentPage = _totalPage;
            SetLableEnable();
            if (_pageBindData != null)
                _pageBindData();
        }

        //刷新
        private void Refresh_Click(object sender, EventArgs e)
        {
            // Reloads without changing the page.
            if (_pageBindData != null)
                _pageBindData();
        }


        private void cmbNumInPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns to page 1. lab_total keeps the count computed from the old page size until
            // TotalNum is assigned again.
            _presentPage = 1;
            if (_pageBindData != null)
                _pageBindData();
        }

        /// <summary>
        /// Recomputes the record range, the enabled state and the images of the four arrow labels
        /// from the current page, page count and total.
        /// </summary>
        public void SetLableEnable()
        {
            if (_totalNum == 0)
            {
                // Begin and end labels keep their previous values while the no-records message is
                // shown.
                labInfo.Visible = true;
                labInfo.Text = "未找到符合条件的记录";

            }
            else
            {
                labInfo.Visible = false;
                // Example: 45 records at 20 per page show 41 to 45 on page 3 of 3, and 21 to 40 on
                // page 2.
                labBeginNum.Text = (((_presentPage - 1) * _numInPage) + 1).ToString();
                if (_presentPage == _totalPage)
                {
                    labEndNum.Text = _totalNum.ToString();
                }
                else
                {
                    labEndNum.Text = (_presentPage * _numInPage).ToString();
                }
            }
            // Last page beyond the first: only First and Previous stay usable.
            if (_presentPage > 1 && _presentPage == _totalPage)
            {
                FirstPage.Enabled = true;
                PrePage.Enabled = true;
                LastPage.Enabled = false;
                NextPage.Enabled = false;
                FirstPage.Image = PageNavImageList.FirstPageEnable;
                PrePage.Image = PageNavImageList.PretPageEnable;
                LastPage.Image = PageNavImageList.LastPageDisable;
                NextPage.Image = PageNavImageList.NextPageDisable;


            }
            else if (_presentPage == 1 && _presentPage != _totalPage)
            {
                FirstPage.Enabled = false;
                PrePage.Enabled = false;
                LastPage.Enabled = true;
                NextPage.Enabled = true;
                FirstPage.Image = PageNavImageList.FirstPageDisable;
                PrePage.Image = PageNavImageList.PrePageDisable;
                LastPage.Image = PageNavImageList.LastPageEnable;
                NextPage.Image = PageNavImageList.NextPageEnable;
            }
            else if (_presentPage == 1 && _presentPage == _totalPage)
            {
                FirstPage.Enabled = false;
                PrePage.Enabled = false;
                LastPage.Enabled = false;
                NextPage.Enabled = false;
                FirstPage.Image = PageNavImageList.FirstPageDisable;
                PrePage.Image = PageNavImageList.PrePageDisable;
                LastPage.Image = PageNavImageList.LastPageDisable;
                NextPage.Image = PageNavImageList.NextPageDisable;
            }
            else if (_presentPage != 1 && _presentPage < _totalPage)
            {
                FirstPage.Enabled = true;
                PrePage.Enabled = true;
                LastPage.Enabled = true;
                NextPage.Enabled = true;
                FirstPage.Image = PageNavImageList.FirstPageEnable;
                PrePage.Image = PageNavImageList.PretPageEnable;
                LastPage.Image = PageNavImageList.LastPageEnable;
                NextPage.Image = PageNavImageList.NextPageEnable;
            }
            else if (_presentPage > _totalPage)
            {
                // The page count shrank below the current page: go to the last page and recompute,
                // since the box's TextChanged handler may be detached.
                _presentPage = _totalPage;
                SetLableEnable();
            }
            else
            {
                // Reached only when the page equals the page count and both are below 1, e.g.
                // TotalPageNum set to 0 with 0 in the box.
                FirstPage.Enabled = false;
                PrePage.Enabled = false;
                LastPage.Enabled = false;
                NextPage.Enabled = false;
                FirstPage.Image = PageNavImageList.FirstPageDisable;
                PrePage.Image = PageNavImageList.PrePageDisable;
                LastPage.Image = PageNavImageList.LastPageDisable;
                NextPage.Image = PageNavImageList.NextPageDisable;
            }
        }

        //按钮被选中时，绘制出边框
        private void label_Paint(object sender, PaintEventArgs e)
        {
            // Only the label that received MouseEnter gets the raised border; the other labels
            // paint plainly.
            if (isRePaint == true)
            {
                if (_label == sender)
                {
                    ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(192, 201, 207), ButtonBorderStyle.Outset);
                }
            }
            else
            {
                // This sets the navigator's own BorderStyle, not the label's.
                BorderStyle = BorderStyle.None;
            }
        }

        //鼠标在label上移动改变状态
        private void label_MouseEnter(object sender, EventArgs e)
        {
            isRePaint = true;
            Label lb = sender as Label;
            _label = sender;
            // Invalidate makes label_Paint run with the flag and the hovered label already set.
            if (lb != null) lb.Invalidate();
        }

        //鼠标离开Lable
        private void label_MouseLeave(object sender, EventArgs e)
        {
            isRePaint = false;
            Label lb = sender as Label;
            // Cleared before the repaint, so no label matches and the border disappears.
            _label = null;
            if (lb != null) lb.Invalidate();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void lab_total_TextChanged(object sender, EventArgs e)
        {
            SetLableEnable();
        }


        //回车键触发Click()
        private void tb_presentPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == 13)
            {
                //判断是否越界超出
                if (_presentPage > _totalPage)
                {
                    // Clamps an over-large entry: 7 with 3 pages becomes 3. Non-numeric text reads
                    // as 1 here and falls through to the check below.
                    _presentPage = _totalPage;
                }
                //判断是否为空，不合法输入
                int page;
                // Replaces an empty, non-numeric, zero or negative entry with 1.
                if (tb_presentPage.Text == string.Empty || !int.TryParse(tb_presentPage.Text, out page) || page < 1)
                {
                    tb_presentPage.Text = "1";
                }
                // Called explicitly, because after a MouseDown the box's TextChanged handler is
                // detached and the text writes above did not trigger it.
                SetLableEnable();

                if (_pageBindData != null)
                    _pageBindData();
            }
        }

        //如果无内容。将空格改为1
        private void tb_presentPage_Leave(object sender, EventArgs e)
        {

            if (tb_presentPage.Text == string.Empty)
            {
                // Written before the handler is re-attached, so this write does not rerun
                // SetLableEnable.
                tb_presentPage.Text = "1";
            }
            // Re-attached on leaving. The MouseDown handler below detaches it, so typing does not
            // recompute the display on every keystroke. Detached first, so it is attached once.
            tb_presentPage.TextChanged -= tb_presentPage_TextChanged;
            tb_presentPage.TextChanged += tb_presentPage_TextChanged;

        }


        //点击时取消tb_presentPage的textChanged事件
        private void tb_presentPage_MouseDown(object sender, MouseEventArgs e)
        {
            tb_presentPage.TextChanged -= tb_presentPage_TextChanged;
        }


        //控件显示位置的控制
        private void labBeginNum_SizeChanged(object sender, EventArgs e)
        {
            // AutoSize labels widen with their digits, so each following label is placed 3 pixels
            // past its predecessor. Moving a label does not resize it, so the later SizeChanged
            // handlers don't fire, and this handler re-flows the whole rest of the chain.
            label3.Location = new Point(labBeginNum.Location.X + labBeginNum.Width + 3, labBeginNum.Location.Y);
            label3.Refresh();
            labEndNum.Location = new Point(label3.Location.X + label3.Width + 3, label3.Location.Y);
            labEndNum.Refresh();
            label5.Location = new Point(labEndNum.Location.X + labEndNum.Width + 3, labEndNum.Location.Y);
            label5.Refresh();
            labTotalNum.Location = new Point(label5.Location.X + label5.Width + 3, label5.Location.Y);
            labTotalNum.Refresh();
            label7.Location = new Point(labTotalNum.Location.X + labTotalNum.Width + 3, labTotalNum.Location.Y);
            label7.Refresh();
        }

        private void labEndNum_SizeChanged(object sender, EventArgs e)
        {
            // Same re-flow, starting after the end number.
            label5.Location = new Point(labEndNum.Location.X + labEndNum.Width + 3, labEndNum.Location.Y);
            label5.Refresh();
            labTotalNum.Location = new Point(label5.Location.X + label5.Width + 3, label5.Location.Y);
            labTotalNum.Refresh();
            label7.Location = new Point(labTotalNum.Location.X + labTotalNum.Width + 3, labTotalNum.Location.Y);
            label7.Refresh();
        }

        private void labTotalNum_SizeChanged(object sender, EventArgs e)
        {
            // Only the closing label follows the total.
            label7.Location = new Point(labTotalNum.Location.X + labTotalNum.Width + 3, labTotalNum.Location.Y);
            label7.Refresh();
        }

        private void labTotalNum_TextChanged(object sender, EventArgs e)
        {
            SetLableEnable();
        }
        private void tb_presentPage_TextChanged(object sender, EventArgs e)
        {
            // 值改变时更新状态
            SetLableEnable();
        }

        private void lab_total_SizeChanged(object sender, EventArgs e)
        {
            // Re-flows the strip when the page count widens. The fixed y values 9, 8 and 6 keep
            // the text, the icons and the drop-down on their designer rows.
            labelX1.Location = new Point(lab_total.Location.X + lab_total.Width + 3, 9); //labelX1
            NextPage.Location = new Point(labelX1.Location.X + labelX1.Width + 3, 8); //NextPage
            LastPage.Location = new Point(NextPage.Location.X + NextPage.Width + 3, 8); //LastPage
            Refresh.Location = new Point(LastPage.Location.X + LastPage.Width + 3, 8); //Refresh
            labelX29.Location = new Point(Refresh.Location.X + Refresh.Width + 3, 9); //labelX29
            cmbNumInPage.Location = new Point(labelX29.Location.X + labelX29.Width + 3, 6); //cmbNumInPage
            labelX28.Location = new Point(cmbNumInPage.Location.X + cmbNumInPage.Width + 3, 9); //labelX28
        }
    }
}
