/*
 * Edits a splice wall of up to three screens (main, left and right), each drawn as a panel of
 * equal cells holding movable unit controls. Every change is mirrored to the device as serial
 * status frames and to matrix switchers as protocol commands. Layout flows from RefreshControl or
 * a resize through SetPanelPosition and SetPannelSceenId to the Paint handlers. Clicks and drops
 * set the shared fields u32Left, u32Top and m_enSceenType, which SendEvent, DrawSelectBorder and
 * NewUnitControl read afterwards. Selections reach the host through CS_SELECTED_EVENT, with
 * columns numbered across the wall in the order main, left, right.
 */
using System.Collections.Generic;
using EZSplicer.Common;
using EZSplicer.Xml;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using System.Drawing.Drawing2D;

namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    public partial class SpliceControl : UserControl
    {
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("SpliceControl");
        /// <summary>
        /// Raised with a begin and end area whenever a cell or unit becomes selected. Each area is
        /// two hex digits of row followed by two of column.
        /// </summary>
        public event CS_SELECTED CS_SELECTED_EVENT;
        /// <summary>
        /// Re-raised from every unit control's own source-type event, so the host subscribes once
        /// here instead of on each unit.
        /// </summary>
        public event CS_SOURCETYPE_CHANGE CS_SOURCETYPE_CHANGE_EVENT;
        //画笔,用于划区域边框  
        Graphics graphics;
        /// <summary>
        /// Grey one-pixel pen for the grid lines. DrawScreen reuses it on every paint, while the
        /// shared graphics field above is created and disposed inside each drawing call.
        /// </summary>
        System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.DarkGray, 1);
        //每个窗口的宽和高
        int u32OneWidthDef = 64;
        int u32OneHeightDef = 36;
        /// <summary>
        /// Current cell size. Every unit's pixel position is a multiple of these after snapping,
        /// and all index math divides by them.
        /// </summary>
        int u32OneWidth = 0;
        int u32OneHeight = 0;
        /// <summary>
        /// Last click or drop point in the selected panel's own coordinates. A value of -1 makes
        /// every hit test find no cell.
        /// </summary>
        int u32Left = -1;
        int u32Top = -1;
        /// <summary>
        /// Screen whose panel holds the selection, and the one NewUnitControl places new units on.
        /// INVALID, set after a zoom, makes NewUnitControl do nothing until a panel is clicked
        /// again.
        /// </summary>
        SCEEN_TYPE_E m_enSceenType = SCEEN_TYPE_E.MAIN;
        /// <summary>
        /// Cell last reported by SendEvent, kept so that a repeat click on the same cell of the
        /// same screen raises no second event. MyMouseDown resets both to -1.
        /// </summary>
        int m_RowIndex = -1;
        int m_CloumnIndex = -1;
        XmlEdit xml = new XmlEdit();
        //创建拼接结构
        XmlEdit.SPLICE_WALL_INFO_S[] m_stSpliceWallInfo = new XmlEdit.SPLICE_WALL_INFO_S[3];
        /// <summary>
        /// Shared by all instances and overwritten by each constructor. The static send methods
        /// write their log rows to this form's grid, so an instance must exist before they run.
        /// </summary>
        static MainForm m_mainform;
        public MatrixForm.MatrixParams _mp;
        //控件集合
        List<SpliceUnitControl> m_stSpliceCtrlList = new List<SpliceUnitControl>();
        /// <summary>
        /// Highlighted unit, or null when a panel cell is selected instead. SizeChanged uses the
        /// null case to decide whether to select a default cell.
        /// </summary>
        SpliceUnitControl m_stSelectSpliceCtrl = null;
        public SpliceControl(MainForm mf)
        {
            InitializeComponent();
            ChangeFont font = new ChangeFont();
            font.batchChangeFont(this.Controls);
            m_mainform = mf;
            _mp = MainForm._mp;
            // Wheel events only reach this control while it has focus, which is why the panels'
            // Click handlers call Focus.
            this.MouseWheel += SpliceControl_MouseWheel;
            // Loaded before any layout so that resize and paint handlers have a structure to read.
            // The panels themselves are placed later, by RefreshControl or SizeChanged.
            m_stSpliceWallInfo = xml.GetSpliceStruct();
            u32OneWidth = u32OneWidthDef;
            u32OneHeight = u32OneHeightDef;
        }

        /// <summary>
        /// 绘屏幕线条
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="u32Cloumn"></param>
        /// <param name="u32Row"></param>
        public void DrawScreen(System.Windows.Forms.Panel panel, uint u32Cloumn, uint u32Row)
        {
            // Draws one vertical line at each column start and one horizontal line at each row
            // start. Positions come from the panel size by integer division, so a 256-pixel panel
            // with 4 columns gets lines at 0, 64, 128 and 192. The right and bottom edges are
            // drawn one pixel inside, at 255, because a line at Width or Height would fall outside
            // the client area. Zero columns or rows draw only those two edges.
            try
            {
                graphics = panel.CreateGraphics();
                myPen.DashStyle = DashStyle.Solid;
                for (int i = 0; i < u32Cloumn; i++)
                {
                    graphics.DrawLine(myPen, panel.Width * i / u32Cloumn, 0, panel.Width * i / u32Cloumn, panel.Height);
                }
                for (int i = 0; i < u32Row; i++)
                {
                    graphics.DrawLine(myPen, 0, panel.Height * i / u32Row, panel.Width, panel.Height * i / u32Row);
                }
                graphics.DrawLine(myPen, panel.Width - 1, 0, panel.Width - 1, panel.Height);
                graphics.DrawLine(myPen, 0, panel.Height - 1, panel.Width, panel.Height - 1);
                graphics.Dispose();
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Zooms the grid one step of 16 by 9 pixels per cell, keeping the 16:9 ratio of the 64 by
        /// 36 default. Growing is allowed while the width is at most 224 and shrinking while it is
        /// above 48, so cells run from 48 by 27 to 240 by 135.
        /// </summary>
        private void SpliceControl_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The old size is kept for RefreshUnitControl, which divides by it to recover each
                // unit's cell indices.
                int LastOneWidth = u32OneWidth;
                int LastOneHeight = u32OneHeight;
                bool bIsBig = true;
                if (e.Delta > 0)
                {
                    if (u32OneWidth > 224)
                    {
                        return;
                    }
                    // The cell size must change before RefreshControl, because the panel sizes and
                    // the label moves in SetScreenId are computed from the new size.
                    u32OneWidth += 16;
                    u32OneHeight += 9;
                    bIsBig = true;
                    RefreshControl(m_stSpliceWallInfo, CHANGE_TYPE_E.BIG);
                }
                else
                {
                    if (u32OneWidth <= 48)
                    {
                        return;
                    }
                    u32OneWidth -= 16;
                    u32OneHeight -= 9;
                    bIsBig = false;
                    RefreshControl(m_stSpliceWallInfo, CHANGE_TYPE_E.SMALL);
                }
                // Dropping the selected screen hides the blue border, whose cell would no longer
                // match the rescaled grid, and stops NewUnitControl until a panel is clicked
                // again.
                m_enSceenType = SCEEN_TYPE_E.INVALID;
                RefreshUnitControl(LastOneWidth, LastOneHeight, bIsBig);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 刷新单元控件
        /// </summary>
        /// <param name="LastOneWidth"></param>
        /// <param name="LastOneHeight"></param>
        /// <param name="bIsBig"></param>
        private void RefreshUnitControl(int LastOneWidth, int LastOneHeight, bool bIsBig)
        {
            // Rescales each unit from the cell size it was laid out with. Its cell column, row and
            // span come from integer division by the old size, and each index or span unit then
            // adds or removes 16 pixels across and 9 down. At 64 by 36, a unit at Left 128 with
            // Width 128 is column 2 with span 2; zooming in gives Left 160 and Width 160, exactly
            // two 80-pixel cells. This relies on units sitting on cell boundaries, which
            // MyMouseUp's snapping maintains.
            try
            {
                for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                {
                    int CloumnIndex = m_stSpliceCtrlList[i].Left / LastOneWidth;
                    int RowIndex = m_stSpliceCtrlList[i].Top / LastOneHeight;

                    int SizeY = m_stSpliceCtrlList[i].Width / LastOneWidth;
                    int SizeX = m_stSpliceCtrlList[i].Height / LastOneHeight;
                    if (bIsBig)
                    {
                        m_stSpliceCtrlList[i].Left += CloumnIndex * 16;
                        m_stSpliceCtrlList[i].Top += RowIndex * 9;
                        m_stSpliceCtrlList[i].Width += SizeY * 16;
                        m_stSpliceCtrlList[i].Height += SizeX * 9;
                    }
                    else
                    {
                        m_stSpliceCtrlList[i].Left -= CloumnIndex * 16;
                        m_stSpliceCtrlList[i].Top -= RowIndex * 9;
                        m_stSpliceCtrlList[i].Width -= SizeY * 16;
                        m_stSpliceCtrlList[i].Height -= SizeX * 9;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        private void plRedraw_Click(object sender, EventArgs e)
        {
            // Taking focus here lets the wheel zoom reach this control once the user has clicked a
            // panel.
            this.Focus();
        }

        /// <summary>
        /// 刷新拼接结构
        /// </summary>
        /// <param name="stSpliceWallInfo"></param>
        public void RefreshControl(XmlEdit.SPLICE_WALL_INFO_S[] stSpliceWallInfo, CHANGE_TYPE_E enChangeType)
        {
            // Applies a wall structure and rebuilds the view. ADD first sends a status frame, then
            // discards every unit and every panel child, including the cell labels. INIT, BIG and
            // SMALL keep them. Panels are placed before their labels are created or moved, because
            // SetScreenId spaces new labels by panel size.
            try
            {
                if (CHANGE_TYPE_E.ADD == enChangeType)
                {
                    //发送状态初始化，警告信息默认
                    SERIAL_INFO stSerial = new SERIAL_INFO();
                    stSerial = SerialPortClass.InitSerialInfo(stSerial);
                    stSerial.stSerialInfo[6] = 2;
                    stSerial.stSerialInfo[7] = 1;
                    stSerial.stSerialInfo[8] = 5;
                    stSerial.stSerialInfo[9] = 4;
                    SerialPortClass.SendData(stSerial);
                    // The list, the selection and the panel children are cleared together, so no
                    // removed unit stays referenced by any of them.
                    m_stSpliceCtrlList.Clear();
                    m_stSelectSpliceCtrl = null;
                    plLeftRedraw.Controls.Clear();
                    plRedraw.Controls.Clear();
                    plRightRedraw.Controls.Clear();
                }
                // The passed array replaces the stored one, so all later paint, click and send
                // code reads this configuration.
                m_stSpliceWallInfo = stSpliceWallInfo;
                // Scrolling home first keeps the panel coordinates set below from being offset by
                // a scrolled view.
                this.AutoScrollPosition = new Point(0, 0);
                //修改panel的大小定位
                SetPanelPosition(stSpliceWallInfo);
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                //设置session值
                SetPannelSceenId(enChangeType);
                XmlEdit.ONE_SCENE_INFO_S[] stSceneInfoList = xml.GetDefaultScene();
                // && binds tighter than ||. A default cell is therefore picked on every ADD, and
                // on INIT only when no default scene is stored. The first enabled panel, in the
                // order main, left, right, gets point 20,20 with the event raised. That point is
                // inside cell 0,0 at every zoom level, since the smallest cell is 48 by 27.
                if (null == stSceneInfoList && CHANGE_TYPE_E.INIT == enChangeType || CHANGE_TYPE_E.ADD == enChangeType)
                {
                    if (stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        Pannel_MouseDown(plRedraw, SCEEN_TYPE_E.MAIN, 20, 20,true);
                    }
                    else if (stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        Pannel_MouseDown(plLeftRedraw, SCEEN_TYPE_E.LEFT, 20, 20,true);
                    }
                    else if (stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        Pannel_MouseDown(plRightRedraw, SCEEN_TYPE_E.RIGHT, 20, 20, true);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 绘屏幕网线
        /// </summary>
        /// <param name="stSpliceWallInfo"></param>
        private void DrawScreenLine(XmlEdit.SPLICE_WALL_INFO_S[] stSpliceWallInfo)
        {
            try
            {
                if (stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    DrawScreen(plRedraw, Convert.ToUInt32(stSpliceWallInfo[0].strColumn), Convert.ToUInt32(stSpliceWallInfo[0].strRow));
                }
                if (stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    DrawScreen(plLeftRedraw, Convert.ToUInt32(stSpliceWallInfo[1].strColumn), Convert.ToUInt32(stSpliceWallInfo[1].strRow));
                }
                if (stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    DrawScreen(plRightRedraw, Convert.ToUInt32(stSpliceWallInfo[2].strColumn), Convert.ToUInt32(stSpliceWallInfo[2].strRow));
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 设置pannel面板的位置
        /// </summary>
        /// <param name="stSpliceWallInfo"></param>
        private void SetPanelPosition(XmlEdit.SPLICE_WALL_INFO_S[] stSpliceWallInfo)
        {
            // Sizes each enabled panel to columns times cell width by rows times cell height and
            // hides disabled ones. Panels are laid out left to right in the order left, main,
            // right, with 20-pixel gaps. Horizontal placement depends on whether the summed width
            // fits the control width minus 100. Vertical placement depends on whether the tallest
            // panel fits the height minus 30.
            try
            {
                int ParentTotalWidth = 0, panelTop = 0, TotalHeight = 0;
                int panelLeft = 0, leftMargin = 0;
                int FourPx = 20, FiveFullPx = 30;
                if (stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    plRedraw.Visible = true;
                }
                else
                {
                    plRedraw.Visible = false;
                }
                if (stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    plLeftRedraw.Visible = true;
                }
                else
                {
                    plLeftRedraw.Visible = false;
                }
                if (stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    plRightRedraw.Visible = true;
                }
                else
                {
                    plRightRedraw.Visible = false;
                }

                for (int i = 0; i < 3; i++)
                {
                    if (stSpliceWallInfo[i].strEnable.Equals("true"))
                    {
                        // Widths add up across enabled panels, while the height is that of the
                        // tallest, since the panels sit side by side.
                        ParentTotalWidth += u32OneWidth * Convert.ToInt32(stSpliceWallInfo[i].strColumn);
                        TotalHeight = CommonFunc.Max(TotalHeight, u32OneHeight * Convert.ToInt32(stSpliceWallInfo[i].strRow));
                    }
                }

                // Overflow test. With a 500-pixel control and 64-pixel cells, panels of 2, 4 and 2
                // columns total 512, which exceeds 400. The margin becomes 30 and the panels start
                // at 30, 178 and 454, each at the previous left edge plus its width plus 20.
                if (ParentTotalWidth > this.Width - 2 * FiveFullPx - 2 * FourPx)
                {
                    leftMargin = FiveFullPx;
                }
                // Overflow layout. If the wall is taller than the control minus 30, the tallest
                // panel sits at 30 and shorter ones 30 plus half the height difference lower.
                // Otherwise each panel is centred as (Height - own height - 30) / 2; for example,
                // 400 high with 108 pixels of panel gives 131.
                if (leftMargin == FiveFullPx)
                {
                    if (stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        if (TotalHeight > this.Height - FiveFullPx)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) >= TotalHeight)
                            {
                                panelTop = FiveFullPx;
                            }
                            else
                            {
                                panelTop = FiveFullPx + (TotalHeight - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow)) / 2;
                            }
                        }
                        else
                        {
                            panelTop = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) - FiveFullPx) / 2;
                        }
                        panelLeft += leftMargin;
                        SetPanel(plLeftRedraw, panelLeft, panelTop, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn), u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow));
                    }


                    if (stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        if (TotalHeight > this.Height - FiveFullPx)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) >= TotalHeight)
                            {
                                panelTop = FiveFullPx;
                            }
                            else
                            {
                                panelTop = FiveFullPx + (TotalHeight - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow)) / 2;
                            }
                        }
                        else
                        {
                            panelTop = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) - FiveFullPx) / 2;
                        }

                        // Main follows the left panel when that one is enabled, otherwise it
                        // starts at the margin itself.
                        if (stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            panelLeft = leftMargin;
                        }
                        else
                        {
                            panelLeft += u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + FourPx;
                        }
                        SetPanel(plRedraw, panelLeft, panelTop, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn), u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow));
                    }


                    if (stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        if (TotalHeight > this.Height - FiveFullPx)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) >= TotalHeight)
                            {
                                panelTop = FiveFullPx;
                            }
                            else
                            {
                                panelTop = FiveFullPx + (TotalHeight - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow)) / 2;
                            }
                        }
                        else
                        {
                            panelTop = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) - FiveFullPx) / 2;
                        }
                        // Right follows whichever of main and left was placed last; panelLeft
                        // still holds that panel's left edge.
                        if (stSpliceWallInfo[1].strEnable.Equals("false") && stSpliceWallInfo[0].strEnable.Equals("false"))
                        {
                            panelLeft = leftMargin;
                        }
                        else if (stSpliceWallInfo[0].strEnable.Equals("false"))
                        {
                            panelLeft += u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + FourPx;
                        }
                        else
                        {
                            panelLeft += u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn) + FourPx;
                        }
                        SetPanel(plRightRedraw, panelLeft, panelTop, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[2].strColumn), u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow));
                    }
                }
                else
                {
                    // Fit layout, positioned from the control width. For a wall taller than the
                    // height minus 30, the tallest left or right panel sits at 10 (the main panel
                    // at 30). A shorter one sits at (tallest height - own height - 30) / 2.
                    if (stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        if (TotalHeight > this.Height - FiveFullPx)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) >= TotalHeight)
                            {
                                panelTop = 10;
                            }
                            else
                            {
                                panelTop = (TotalHeight - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) - FiveFullPx) / 2;
                            }
                        }
                        else
                        {
                            panelTop = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) - FiveFullPx) / 2;
                        }
                        // This left edge accounts for the whole group plus two gaps. For example,
                        // 800 wide with 512 pixels of panels gives (800 - 512 - 40) / 2 = 124,
                        // then main at 272 and right at 548.
                        panelLeft = (this.Width - ParentTotalWidth - 2 * FourPx) / 2;
                        SetPanel(plLeftRedraw, panelLeft, panelTop, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn), u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow));
                    }


                    if (stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        if (TotalHeight > this.Height - FiveFullPx)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) >= TotalHeight)
                            {
                                panelTop = FiveFullPx;
                            }
                            else
                            {
                                panelTop = (TotalHeight - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) - FiveFullPx) / 2;
                            }
                        }
                        else
                        {
                            panelTop = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) - FiveFullPx) / 2;
                        }
                        // A lone main panel is centred on its own width, so 800 wide and 256
                        // pixels of panel give 272. With only the right panel beside it, one
                        // 20-pixel gap is also subtracted. After an enabled left panel, main
                        // follows it.
                        if (stSpliceWallInfo[1].strEnable.Equals("false") && stSpliceWallInfo[2].strEnable.Equals("false"))
                        {
                            panelLeft = (this.Width - u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn)) / 2;
                        }
                        else if (stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            panelLeft = (this.Width - u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn) - FourPx) / 2;
                        }
                        else
                        {
                            panelLeft = panelLeft + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + FourPx;
                        }

                        SetPanel(plRedraw, panelLeft, panelTop, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn), u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow));
                    }


                    if (stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        if (TotalHeight > this.Height - FiveFullPx)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) >= TotalHeight)
                            {
                                panelTop = 10;
                            }
                            else
                            {
                                panelTop = (TotalHeight - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) - FiveFullPx) / 2;
                            }
                        }
                        else
                        {
                            panelTop = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) - FiveFullPx) / 2;
                        }
                        // A lone right panel is centred on its own width. Otherwise it follows
                        // main, or the left panel when main is disabled, after a 20-pixel gap.
                        if (stSpliceWallInfo[0].strEnable.Equals("false") && stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            panelLeft = (this.Width - u32OneWidth * Convert.ToInt32(stSpliceWallInfo[2].strColumn)) / 2;
                        }
                        else if (stSpliceWallInfo[0].strEnable.Equals("false"))
                        {
                            panelLeft = panelLeft + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + FourPx;
                        }
                        else
                        {
                            panelLeft = panelLeft + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn) + FourPx;
                        }

                        SetPanel(plRightRedraw, panelLeft, panelTop, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[2].strColumn), u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow));
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 设置panel
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        private void SetPanel(System.Windows.Forms.Panel panel, int Left, int Top, int Width, int Height)
        {
            // Applies size first and then location, in pixels already derived from the current
            // cell size by the caller.
            try
            {
                panel.Height = Height;
                panel.Width = Width;
                panel.Left = Left;
                panel.Top = Top;
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 当控件大小改变时，需要进行刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpliceControl_SizeChanged(object sender, EventArgs e)
        {
            // Re-places the panels after a resize. Panel sizes depend only on cell size and
            // counts, so INVALID is passed and SetScreenId leaves the labels where they are. When
            // no unit is highlighted, cell 0,0 of the first enabled panel is selected without
            // raising CS_SELECTED_EVENT.
            try
            {
                // Layout is skipped while the wall array is null.
                if (null == m_stSpliceWallInfo)
                {
                    return;
                }
                this.AutoScrollPosition = new Point(0, 0);
                //修改panel的大小定位
                SetPanelPosition(m_stSpliceWallInfo);
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                SetPannelSceenId(CHANGE_TYPE_E.INVALID);
                if (null == m_stSelectSpliceCtrl)
                {
                    if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        Pannel_MouseDown(plRedraw, SCEEN_TYPE_E.MAIN, 20, 20,false);
                    }
                    else if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        Pannel_MouseDown(plLeftRedraw, SCEEN_TYPE_E.LEFT, 20, 20,false);
                    }
                    else if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        Pannel_MouseDown(plRightRedraw, SCEEN_TYPE_E.RIGHT, 20, 20,false);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void plLeftRedraw_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void plRightRedraw_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        #region 绘图
        /// <summary>
        /// 重绘三个panel池
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRedraw_Paint(object sender, PaintEventArgs e)
        {
            // Draws the grid of an enabled panel. The blue border around the clicked cell is added
            // only when this panel's screen is selected. The Invalidate calls after each selection
            // change trigger this handler and its two siblings.
            try
            {
                if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    DrawScreen(plRedraw, Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[0].strRow));

                    if (SCEEN_TYPE_E.MAIN == m_enSceenType)
                    {
                        //绘边框
                        DrawSelectBorder(plRedraw, Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[0].strRow));
                    }
                }
            }
            catch (Exception E)
            {
                log.Error(E.Message, E);
            }
        }

        private void plRightRedraw_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    DrawScreen(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[2].strRow));

                    if (SCEEN_TYPE_E.RIGHT == m_enSceenType)
                    {
                        //绘边框
                        DrawSelectBorder(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[2].strRow));
                    }
                }
            }
            catch (Exception E)
            {
                log.Error(E.Message, E);
            }
        }

        private void plLeftRedraw_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    DrawScreen(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[1].strRow));

                    if (SCEEN_TYPE_E.LEFT == m_enSceenType)
                    {
                        //绘边框
                        DrawSelectBorder(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[1].strRow));
                    }
                }
            }
            catch (Exception E)
            {
                log.Error(E.Message, E);
            }
        }
        #endregion

        /// <summary>
        /// 设置pannel的ScreenId
        /// </summary>
        /// <param name="enChangeType"></param>
        private void SetPannelSceenId(CHANGE_TYPE_E enChangeType)
        {
            // Gives each enabled panel the column offset of the panels before it in wall
            // numbering, which runs main, left, right whatever their on-screen order. Main gets 0
            // and left gets the main column count when main is enabled. Right gets the sum of the
            // enabled main and left counts, so with main 4 and left 2, the right panel's first
            // column is 07.
            try
            {
                if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    SetScreenId(plRedraw, Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[0].strRow), 0, enChangeType);
                }

                if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        SetScreenId(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[1].strRow), Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn), enChangeType);
                    }
                    else
                    {
                        SetScreenId(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[1].strRow), 0, enChangeType);
                    }
                }

                if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn), enChangeType);
                    }
                    else if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                    {
                        SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn), enChangeType);
                    }
                    else if (m_stSpliceWallInfo[0].strEnable.Equals("false") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn), enChangeType);
                    }
                    else
                    {
                        SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn), Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), 0, enChangeType);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 为每个panel的每个绘图方框定义值
        /// </summary>
        /// <param name="panel">显示控件</param>
        /// <param name="u32Cloumn">列号</param>
        /// <param name="u32Row">行号</param>
        /// <param name="enChangeType">改变类型</param>
        private void SetScreenId(System.Windows.Forms.Panel panel, uint u32Cloumn, uint u32Row, uint u32BeginCloumn, CHANGE_TYPE_E enChangeType)
        {
            // Maintains one "RRCC" label per cell: a two-digit decimal row and wall-wide column,
            // both 1-based. ADD and INIT remove old labels, recognised by Tag 400, walking
            // backwards so removals do not shift unvisited indices. They then create a label 5
            // pixels inside each cell's top-left corner. BIG and SMALL move the existing labels;
            // INVALID changes nothing.
            try
            {
                if (CHANGE_TYPE_E.ADD == enChangeType || CHANGE_TYPE_E.INIT == enChangeType)
                {
                    int CtrlCount = panel.Controls.Count;
                    for (int i = CtrlCount - 1; i >= 0; i--)
                    {
                        if ((int)panel.Controls[i].Tag == 400)
                        {
                            panel.Controls.RemoveAt(i);
                        }
                    }

                    for (int i = 0; i < u32Row; i++)
                    {
                        for (int j = 0; j < u32Cloumn; j++)
                        {
                            Label label = new Label();
                            // Example: row index 1 and column index 2 with offset 4 give "02" +
                            // "07" = "0207".
                            label.Text = (i + 1).ToString("D2") + (u32BeginCloumn + j + 1).ToString("D2");
                            // Positions come from the panel's current size, which is why
                            // SetPanelPosition must run before this.
                            label.Top = (int)(panel.Height * (i + 0) / u32Row) + 5;
                            label.Left = (int)(panel.Width * (j + 0) / u32Cloumn) + 5;
                            label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            label.Size = new Size(42, 17);
                            label.Tag = 400;
                            label.BackColor = Color.Transparent;
                            label.MouseDown += label_MouseDown;
                            panel.Controls.Add(label);
                        }
                    }
                }
                else if (CHANGE_TYPE_E.BIG == enChangeType || CHANGE_TYPE_E.SMALL == enChangeType)
                {
                    int CtrlCount = panel.Controls.Count;
                    for (int i = CtrlCount - 1; i >= 0; i--)
                    {
                        if (null != panel.Controls[i].Tag)
                        {
                            if ((int)panel.Controls[i].Tag == 400)
                            {
                                // Positions are rebuilt from the label text and the new cell size.
                                // For example, "0207" with offset 4 at 80 by 45 lands at Top (2 -
                                // 1) * 45 + 5 = 50 and Left (7 - 1 - 4) * 80 + 5 = 165.
                                panel.Controls[i].Top = (Convert.ToInt32(panel.Controls[i].Text.Substring(0, 2)) - 1) * u32OneHeight + 5;
                                panel.Controls[i].Left = (int)(Convert.ToInt32(panel.Controls[i].Text.Substring(2, 2)) - 1 - u32BeginCloumn) * u32OneWidth + 5;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Labels cover part of each cell and take the mouse, so the click is moved into panel
        /// coordinates by adding the label's location and handled as a panel click. Any panel name
        /// other than the main and left panels counts as the right screen.
        /// </summary>
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Label lab = sender as Label;
                Panel panel = lab.Parent as Panel;
                int X = lab.Location.X + e.X;
                int Y = lab.Location.Y + e.Y;
                SCEEN_TYPE_E enSceenType1 = SCEEN_TYPE_E.INVALID;
                if (panel.Name.Equals("plRedraw"))
                {
                    enSceenType1 = SCEEN_TYPE_E.MAIN;
                }
                else if (panel.Name.Equals("plLeftRedraw"))
                {
                    enSceenType1 = SCEEN_TYPE_E.LEFT;
                }
                else
                {
                    enSceenType1 = SCEEN_TYPE_E.RIGHT;
                }
                Pannel_MouseDown(panel, enSceenType1, X, Y,true);
            }
            catch (Exception E)
            {
                log.Error(E.Message, E);
            }
        }

        /// <summary>
        /// panel面板按下事件
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="enSceenType1"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="bIsSendEvent"></param>
        private void Pannel_MouseDown(Panel panel, SCEEN_TYPE_E enSceenType1,int X,int Y,bool bIsSendEvent)
        {
            // Common panel-click handling. The point must be stored before SendEvent, which
            // hit-tests it. The screen is updated only after SendEvent, because that method
            // compares the new cell with the previous screen to suppress repeats. Invalidating all
            // three panels moves the blue border. Any highlighted unit loses its highlight, so a
            // cell and a unit are never selected together.
            try
            {
                u32Left = X;
                u32Top = Y;
                //发送CS_SELECTED事件
                if (bIsSendEvent)
                {
                    SendEvent(panel);
                }
                m_enSceenType = enSceenType1;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                if (null != m_stSelectSpliceCtrl)
                {
                    for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                    {
                        m_stSpliceCtrlList[i].plTop.BackColor = SystemPara.SpliceDefaultColor;
                    }
                    m_stSelectSpliceCtrl = null;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Direct mouse-down on the left panel, following the same steps as Pannel_MouseDown with
        /// the event always raised.
        /// </summary>
        private void plLeftRedraw_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                u32Left = e.X;
                u32Top = e.Y;
                //发送CS_SELECTED事件
                SendEvent(plLeftRedraw);
                m_enSceenType = SCEEN_TYPE_E.LEFT;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                if (null != m_stSelectSpliceCtrl)
                {
                    for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                    {
                        m_stSpliceCtrlList[i].plTop.BackColor = SystemPara.SpliceDefaultColor;
                    }
                    m_stSelectSpliceCtrl = null;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void plRedraw_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                u32Left = e.X;
                u32Top = e.Y;
                //发送CS_SELECTED事件
                SendEvent(plRedraw);
                m_enSceenType = SCEEN_TYPE_E.MAIN;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                if (null != m_stSelectSpliceCtrl)
                {
                    for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                    {
                        m_stSpliceCtrlList[i].plTop.BackColor = SystemPara.SpliceDefaultColor;
                    }
                    m_stSelectSpliceCtrl = null;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void plRightRedraw_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                u32Left = e.X;
                u32Top = e.Y;
                //发送CS_SELECTED事件
                SendEvent(plRightRedraw);
                m_enSceenType = SCEEN_TYPE_E.RIGHT;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                if (null != m_stSelectSpliceCtrl)
                {
                    for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                    {
                        m_stSpliceCtrlList[i].plTop.BackColor = SystemPara.SpliceDefaultColor;
                    }
                    m_stSelectSpliceCtrl = null;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 绘制被选中窗口的边框线
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="u32Cloumn"></param>
        /// <param name="u32Row"></param>
        private void DrawSelectBorder(System.Windows.Forms.Panel panel, uint u32Cloumn, uint u32Row)
        {
            // Finds the cell under the stored point by scanning column and row starts. The bounds
            // are inclusive at both ends, so a point on a shared edge belongs to the lower cell: x
            // = 64 with 64-pixel cells is column 0. A point of -1 matches nothing and draws
            // nothing. The bottom and right lines are drawn one pixel inside so they stay within
            // the cell.
            try
            {
                int CloumnIndex = -1;
                int RowIndex = -1;
                graphics = panel.CreateGraphics();
                // This local blue pen hides the grey field pen of the same name and is disposed on
                // both exits.
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Blue, 1);
                myPen.DashStyle = DashStyle.Solid;
                for (int i = 0; i <= u32Cloumn; i++)
                {
                    if (u32Left >= i * u32OneWidth && u32Left <= (i + 1) * u32OneWidth)
                    {
                        CloumnIndex = i;
                        break;
                    }
                }

                for (int i = 0; i <= u32Row; i++)
                {
                    if (u32Top >= i * u32OneHeight && u32Top <= (i + 1) * u32OneHeight)
                    {
                        RowIndex = i;
                        break;
                    }
                }

                if (CloumnIndex == -1 || RowIndex == -1)
                {
                    graphics.Dispose();
                    myPen.Dispose();
                    return;
                }
                //画边框
                graphics.DrawLine(myPen, CloumnIndex * u32OneWidth, RowIndex * u32OneHeight, CloumnIndex * u32OneWidth, (RowIndex + 1) * u32OneHeight);
                graphics.DrawLine(myPen, CloumnIndex * u32OneWidth, RowIndex * u32OneHeight, (CloumnIndex + 1) * u32OneWidth, RowIndex * u32OneHeight);
                graphics.DrawLine(myPen, (CloumnIndex) * u32OneWidth, (RowIndex + 1) * u32OneHeight - 1, (CloumnIndex + 1) * u32OneWidth, (RowIndex + 1) * u32OneHeight - 1);
                graphics.DrawLine(myPen, (CloumnIndex + 1) * u32OneWidth - 1, RowIndex * u32OneHeight, (CloumnIndex + 1) * u32OneWidth - 1, (RowIndex + 1) * u32OneHeight);
                graphics.Dispose();
                myPen.Dispose();
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 发送控件事件
        /// </summary>
        /// <param name="panel"></param>
        private void SendEvent(Panel panel)
        {
            // Turns the stored click point into a single-cell selection reported with source type
            // AV. Nothing is sent when the point misses the grid, or when both cell and screen
            // equal the previous report. The remembered cell is updated even without a subscriber.
            try
            {
                uint u32Cloumn, u32Row;
                int CloumnIndex = -1;
                int RowIndex = -1;
                if (panel.Name.Equals("plRedraw"))
                {
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[0].strRow);
                }
                else if (panel.Name.Equals("plLeftRedraw"))
                {
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[1].strRow);
                }
                else if (panel.Name.Equals("plRightRedraw"))
                {
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[2].strRow);
                }
                else
                {
                    return;
                }

                // The same inclusive hit test as DrawSelectBorder; the two must stay identical so
                // the reported cell is the one outlined.
                for (int i = 0; i <= u32Cloumn; i++)
                {
                    if (u32Left >= i * u32OneWidth && u32Left <= (i + 1) * u32OneWidth)
                    {
                        CloumnIndex = i;
                        break;
                    }
                }

                for (int i = 0; i <= u32Row; i++)
                {
                    if (u32Top >= i * u32OneHeight && u32Top <= (i + 1) * u32OneHeight)
                    {
                        RowIndex = i;
                        break;
                    }
                }

                if (CloumnIndex == -1 || RowIndex == -1)
                {
                    return;
                }
                // GetSceenType maps the panel name to a screen for comparison with m_enSceenType,
                // which callers update only after this method returns.
                SCEEN_TYPE_E enSceenType = CommonFunc.GetSceenType(panel.Name);
                if (CloumnIndex == m_CloumnIndex && RowIndex == m_RowIndex && enSceenType == m_enSceenType)
                {
                    return;
                }
                m_CloumnIndex = CloumnIndex;
                m_RowIndex = RowIndex;
                if (null != CS_SELECTED_EVENT)
                {
                    SELECT_SPLICE_INFO_S stSpliceInfo = new SELECT_SPLICE_INFO_S();
                    //获取当前被选中的区域
                    stSpliceInfo.enSourceType = SOURCE_TYPE_E.AV;
                    if (panel.Name.Equals("plRedraw"))
                    {
                        // Begin area is the 1-based row then column in two hex digits each. Row
                        // index 0 and column index 9 give "010A".
                        stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1).ToString("X2");
                    }
                    else if (panel.Name.Equals("plLeftRedraw"))
                    {
                        // Left-panel columns follow the main panel's in wall numbering. With main
                        // at 4 columns, left column index 0 becomes column 5.
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + 1).ToString("X2");
                        }
                        else
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1).ToString("X2");
                        }
                    }
                    else if (panel.Name.Equals("plRightRedraw"))
                    {
                        // Right-panel columns follow every enabled panel before them, so main and
                        // left both enabled adds both counts.
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn) + 1).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + 1).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("false") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn) + 1).ToString("X2");
                        }
                        else
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1).ToString("X2");
                        }
                    }
                    else
                    {
                        return;
                    }
                    // A single cell, so the area ends where it begins.
                    stSpliceInfo.strEndArea = stSpliceInfo.strBeginArea;
                    CS_SELECTED_EVENT.Invoke(stSpliceInfo);
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Selects a unit. Resetting the remembered cell and point makes the next panel click
        /// always raise its event and stops DrawSelectBorder from drawing. Clicking the already
        /// highlighted unit returns before another event. Otherwise all units get the default
        /// colour, this one is highlighted and raised, and its area is reported. The event
        /// arguments are never read, which lets the scene loaders pass null.
        /// </summary>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                m_RowIndex = -1;
                m_CloumnIndex = -1;
                u32Left = -1;
                u32Top = -1;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                SpliceUnitControl ctrl = sender as SpliceUnitControl;
                if(null!=m_stSelectSpliceCtrl)
                {
                    if(ctrl.plTop.BackColor==SystemPara.SpliceSelectColor)
                    {
                        return;
                    }
                }
                for (int i = 0; i < m_stSpliceCtrlList.Count;i++ )
                {
                    m_stSpliceCtrlList[i].plTop.BackColor = SystemPara.SpliceDefaultColor;
                }
                m_stSelectSpliceCtrl = sender as SpliceUnitControl;
                m_stSelectSpliceCtrl.plTop.BackColor = SystemPara.SpliceSelectColor;
                // Raising it above its siblings keeps an overlapping unit from covering it.
                ctrl.BringToFront();
                if (null != CS_SELECTED_EVENT)
                {
                    //找出被选中的位置
                    SELECT_SPLICE_INFO_S stSpliceInfo = new SELECT_SPLICE_INFO_S();
                    // The unit's own source type is reported, where SendEvent always reports AV.
                    stSpliceInfo.enSourceType = m_stSelectSpliceCtrl.enSourceType;
                    // strStartPosition is "column*row" and strSize is "columns*rows", all 1-based.
                    // Text before the star gives CloumnIndex and SizeY, text after it RowIndex and
                    // SizeX.
                    int xIndex = m_stSelectSpliceCtrl.strStartPosition.IndexOf("*");
                    int xLen = m_stSelectSpliceCtrl.strStartPosition.Length - xIndex;
                    int CloumnIndex = Convert.ToInt32(m_stSelectSpliceCtrl.strStartPosition.Substring(0, xIndex));
                    int RowIndex = Convert.ToInt32(m_stSelectSpliceCtrl.strStartPosition.Substring(xIndex + 1, xLen - 1));
                    int yIndex = m_stSelectSpliceCtrl.strSize.IndexOf("*");
                    int yLen = m_stSelectSpliceCtrl.strSize.Length - yIndex;
                    int SizeY = Convert.ToInt32(m_stSelectSpliceCtrl.strSize.Substring(0, yIndex));
                    int SizeX = Convert.ToInt32(m_stSelectSpliceCtrl.strSize.Substring(yIndex + 1, yLen - 1));
                    if (m_stSelectSpliceCtrl.enSceenType == SCEEN_TYPE_E.MAIN)
                    {
                        // Example on the main panel: start "3*2" and size "2*1" give begin "0203"
                        // and end "0204", that is, row 2 + 1 - 1 and column 3 + 2 - 1.
                        stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + CloumnIndex.ToString("X2");
                        stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex - 1).ToString("X2");
                    }
                    else if (m_stSelectSpliceCtrl.enSceenType == SCEEN_TYPE_E.LEFT)
                    {
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                        {
                            // Left-panel columns are shifted by the main column count when main is
                            // enabled, the same offset used by SendEvent and the labels.
                            stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn)).ToString("X2");
                            stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) - 1).ToString("X2");
                        }
                        else
                        {
                            stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + (CloumnIndex).ToString("X2");
                            stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex - 1).ToString("X2");
                        }
                    }
                    else if (m_stSelectSpliceCtrl.enSceenType == SCEEN_TYPE_E.RIGHT)
                    {
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn)).ToString("X2");
                            stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn) - 1).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn)).ToString("X2");
                            stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) - 1).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("false") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + (CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn)).ToString("X2");
                            stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn) - 1).ToString("X2");
                        }
                        else
                        {
                            stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + CloumnIndex.ToString("X2");
                            stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex - 1).ToString("X2");
                        }
                    }
                    else
                    {
                        return;
                    }
                    CS_SELECTED_EVENT.Invoke(stSpliceInfo);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Finishes a drag or resize of a unit. It snaps the unit to the grid, removes units it now
        /// covers, switches matrix outputs, sends a status frame and reports the new area. The
        /// screen is taken from the unit before the button check, so any button moves the selected
        /// screen there.
        /// </summary>
        private void MyMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                uint u32Cloumn = 0, u32Row = 0;
                m_enSceenType = (sender as SpliceUnitControl).enSceenType;
                if (m_enSceenType == SCEEN_TYPE_E.MAIN)
                {
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[0].strRow);
                }
                else if (m_enSceenType == SCEEN_TYPE_E.LEFT)
                {
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[1].strRow);
                }
                else if (m_enSceenType == SCEEN_TYPE_E.RIGHT)
                {
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[2].strRow);
                }

                if (e.Button != MouseButtons.Left)
                {
                    return;
                }

                //设置位置
                SpliceUnitControl current = sender as SpliceUnitControl;
                int left = current.Left;
                int top = current.Top;
                int width = current.Width;
                int height = current.Height;
                // Sizes round up to whole cells and positions round down, then both are clamped to
                // the panel. With 64-pixel cells and a 256-pixel panel, Width 100 becomes 128 and
                // Left 200 becomes 192. That overflows the panel, so Left is pulled back to 128. A
                // zero or negative position goes to 0.
                if (width % u32OneWidth != 0)
                {
                    current.Width = ((width / u32OneWidth) + 1) * u32OneWidth;
                }
                if (current.Width > current.Parent.Width)
                {
                    current.Width = current.Parent.Width;
                }
                if (height % u32OneHeight != 0)
                {
                    current.Height = ((height / u32OneHeight) + 1) * u32OneHeight;
                }
                if (current.Height > current.Parent.Height)
                {
                    current.Height = current.Parent.Height;
                }

                if (left > 0)
                {
                    if (left % u32OneWidth != 0)
                    {
                        current.Left = (left / u32OneWidth) * u32OneWidth;
                    }
                    if (current.Left + current.Width > current.Parent.Width)
                    {
                        current.Left = current.Parent.Width - current.Width;
                    }
                }
                else
                {
                    current.Left = 0;
                }
                if (top > 0)
                {
                    if (top % u32OneHeight != 0)
                    {
                        current.Top = (top / u32OneHeight) * u32OneHeight;
                    }
                    if (current.Top + current.Height > current.Parent.Height)
                    {
                        current.Top = current.Parent.Height - current.Height;
                    }
                }
                else
                {
                    current.Top = 0;
                }

                //发送状态初始化，警告信息默认
                SERIAL_INFO stSerial = new SERIAL_INFO();
                // The old start and size, parsed before the strings are rewritten, fill bytes 2 to
                // 5 with the area covered before the move. The order is 1-based begin row, begin
                // column, end row, end column.
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                int xIndex = current.strStartPosition.IndexOf("*");
                int xLen = current.strStartPosition.Length - xIndex;
                int CloumnIndex = Convert.ToInt32(current.strStartPosition.Substring(0, xIndex));
                int RowIndex = Convert.ToInt32(current.strStartPosition.Substring(xIndex + 1, xLen - 1));
                int yIndex = current.strSize.IndexOf("*");
                int yLen = current.strSize.Length - yIndex;
                int SizeY = Convert.ToInt32(current.strSize.Substring(0, yIndex));
                int SizeX = Convert.ToInt32(current.strSize.Substring(yIndex + 1, yLen - 1));
                stSerial.stSerialInfo[2] = (byte)RowIndex;
                stSerial.stSerialInfo[3] = (byte)CloumnIndex;
                stSerial.stSerialInfo[4] = (byte)(RowIndex + SizeX - 1);
                stSerial.stSerialInfo[5] = (byte)(CloumnIndex + SizeY - 1);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = (byte)current.enSourceType;
                stSerial.stSerialInfo[9] = 4;

                //判断是否真的修改,并修改位置
                string StrartPosition = current.strStartPosition;
                string size = current.strSize;

                // New start and size follow from the snapped pixels. The total column count is
                // refreshed because sendComand uses it as the row stride for output numbers.
                current.strStartPosition = (current.Left / u32OneWidth + 1).ToString() + "*" + (current.Top / u32OneHeight + 1).ToString();
                current.strSize = (current.Width / u32OneWidth).ToString() + "*" + (current.Height / u32OneHeight).ToString();
                current.u32TotalCloumn = u32Cloumn;
                // An unchanged position and size means a plain click, so nothing is sent and no
                // event is raised.
                if (StrartPosition.Equals(current.strStartPosition) && size.Equals(current.strSize))
                {
                    return;
                }

                xIndex = current.strStartPosition.IndexOf("*");
                xLen = current.strStartPosition.Length - xIndex;
                CloumnIndex = Convert.ToInt32(current.strStartPosition.Substring(0, xIndex));
                RowIndex = Convert.ToInt32(current.strStartPosition.Substring(xIndex + 1, xLen - 1));
                yIndex = current.strSize.IndexOf("*");
                yLen = current.strSize.Length - yIndex;
                SizeY = Convert.ToInt32(current.strSize.Substring(0, yIndex));
                SizeX = Convert.ToInt32(current.strSize.Substring(yIndex + 1, yLen - 1));
                int count = 0;
                // Walks backwards so removals do not skip entries. A unit on the same screen is
                // disposed when it starts at the same cell or its start cell lies inside the new
                // area. The first such unit met with an identical start, size and source is kept
                // as the moved unit itself. Units starting outside the area but reaching into it
                // stay.
                for (int i = m_stSpliceCtrlList.Count - 1; i >= 0; i--)
                {
                    int _xIndex = m_stSpliceCtrlList[i].strStartPosition.IndexOf("*");
                    int _xLen = m_stSpliceCtrlList[i].strStartPosition.Length - _xIndex;
                    int _CloumnIndex = Convert.ToInt32(m_stSpliceCtrlList[i].strStartPosition.Substring(0, _xIndex));
                    int _RowIndex = Convert.ToInt32(m_stSpliceCtrlList[i].strStartPosition.Substring(_xIndex + 1, _xLen - 1));
                    if (current.enSceenType == m_stSpliceCtrlList[i].enSceenType)
                    {
                        if (current.strStartPosition.Equals(m_stSpliceCtrlList[i].strStartPosition) || (_RowIndex >= RowIndex && _RowIndex <= RowIndex + SizeX - 1 && _CloumnIndex >= CloumnIndex && _CloumnIndex <= CloumnIndex + SizeY - 1))
                        {
                            if (count == 0 && current.strStartPosition.Equals(m_stSpliceCtrlList[i].strStartPosition) && current.strSize.Equals(m_stSpliceCtrlList[i].strSize) && current.enSourceType.Equals(m_stSpliceCtrlList[i].enSourceType))
                            {
                                count++;
                                continue;
                            }
                            else
                            {
                                SpliceUnitControl ctrl = m_stSpliceCtrlList[i];
                                m_stSpliceCtrlList.Remove(ctrl);
                                ctrl.Dispose();
                            }
                        }
                    }
                }
                // Bytes 10 to 13 carry the new area in the same order as bytes 2 to 5.
                stSerial.stSerialInfo[10] = (byte)RowIndex;
                stSerial.stSerialInfo[11] = (byte)CloumnIndex;
                stSerial.stSerialInfo[12] = (byte)(RowIndex + SizeX - 1);
                stSerial.stSerialInfo[13] = (byte)(CloumnIndex + SizeY - 1);

                // Switch commands go out only for a unit with a source ID and one of these six
                // source types, and always before the status frame.
                if (null != current.enSourceID && (SOURCE_TYPE_E.AV == current.enSourceType || SOURCE_TYPE_E.VGA == current.enSourceType || SOURCE_TYPE_E.DVI == current.enSourceType || SOURCE_TYPE_E.HDMIA == current.enSourceType || SOURCE_TYPE_E.HDMIB == current.enSourceType || SOURCE_TYPE_E.HDMILOOP == current.enSourceType))
                {
                    sendComand(current, SizeY, SizeX, CloumnIndex, RowIndex, m_stSpliceWallInfo);
                }

                //发状态
                SerialPortClass.SendData(stSerial);

                // The reported area is built from the panel's own indices, without a wall column
                // offset.
                if (null != CS_SELECTED_EVENT)
                {
                    SELECT_SPLICE_INFO_S stSpliceInfo = new SELECT_SPLICE_INFO_S();
                    //获取当前被选中的区域
                    stSpliceInfo.enSourceType = current.enSourceType;
                    stSpliceInfo.strBeginArea = RowIndex.ToString("X2") + CloumnIndex.ToString("X2");
                    stSpliceInfo.strEndArea = (SizeX + RowIndex - 1).ToString("X2") + (SizeY + CloumnIndex - 1).ToString("X2");
                    CS_SELECTED_EVENT.Invoke(stSpliceInfo);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 发送点阵命令
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="SizeY"></param>
        /// <param name="SizeX"></param>
        /// <param name="CloumnIndex"></param>
        /// <param name="RowIndex"></param>
        /// <param name="m_stSpliceWallInfo"></param>
        public static void sendComand(SpliceUnitControl ctrl, int SizeY, int SizeX, int CloumnIndex, int RowIndex, XmlEdit.SPLICE_WALL_INFO_S[] m_stSpliceWallInfo)
        {
            //发送切换命令
            int CommandTypeIndex = 3;
            // Chooses how to route the unit's input to its outputs. The protocol slot is 0 for
            // VGA, 1 for AV, 2 for DVI and 3 for every other type. A unit whose size string-equals
            // the main entry's column and row counts uses the all-outputs command. Any
            // larger-than-one-cell unit uses the many-outputs command. Single cells, and empty
            // templates in either case, fall back to one command per cell.
            if (ctrl.enSourceType == SOURCE_TYPE_E.VGA)
            {
                CommandTypeIndex = 0;
            }
            else if (ctrl.enSourceType == SOURCE_TYPE_E.AV)
            {
                CommandTypeIndex = 1;
            }
            else if (ctrl.enSourceType == SOURCE_TYPE_E.DVI)
            {
                CommandTypeIndex = 2;
            }
            bool bSendEachUnit = true;
            //根据切换类型调用不同的切换命令
            if ((SizeY + "").Equals(m_stSpliceWallInfo[0].strColumn) && (SizeX + "").Equals(m_stSpliceWallInfo[0].strRow))
            {
                if (CommonFunc.protocolContentCollection[CommandTypeIndex].AllCommand.Equals(""))
                {
                    bSendEachUnit = true;
                }else
                {
                    SendMatrixCommandForAll(ctrl.enSourceType, ctrl.enSourceID);
                    bSendEachUnit = false;
                }
                
            }
            else if((SizeY * SizeX) > 1)
            {
                if (CommonFunc.protocolContentCollection[CommandTypeIndex].ManyCommand.Equals(""))
                {
                    bSendEachUnit = true;
                }
                else
                {
                    // ManyCommand takes 0-based start column and row, while these indices are
                    // 1-based; the panel's column count is the row stride.
                    SendMatrixCommandForMany(CloumnIndex - 1, SizeY, RowIndex - 1, SizeX, ctrl.u32TotalCloumn, ctrl.enSourceType, ctrl.enSourceID);
                    bSendEachUnit = false;
                }
            }
            
            if(bSendEachUnit)
            {
                // Columns are the outer loop and rows the inner, with 1-based indices made
                // 0-based. A 2 by 2 unit at column 3, row 1 on a 4-column panel sends outputs 3,
                // 7, 4 and 8, since output = row index * 4 + column index + 1.
                for (int i = CloumnIndex; i < CloumnIndex + SizeY; i++)
                {
                    for (int j = RowIndex; j < RowIndex + SizeX; j++)
                    {
                        SendMatrixCommand(ctrl.enSourceType, ctrl.enSourceID, ctrl.u32TotalCloumn, i - 1, j - 1);
                        // The configured delay follows every single command, so a 4 by 4 unit
                        // falling back here waits sixteen times.
                        Delay(DelaySetting.getMatrixDelay());
                    }
                }
            }   
        }

        /// <summary>
        /// 延时函数
        /// </summary>
        /// <param name="mm"></param>
        public static void Delay(int mm) 
        { 
            // Waits by polling the clock while pumping the message loop, so the window keeps
            // painting. Other UI handlers, including this control's, can run before the wait ends.
            // A zero or negative wait returns at once.
            DateTime current = DateTime.Now; 
            while (current.AddMilliseconds(mm) > DateTime.Now) 
            { 
            Application.DoEvents(); 
            } 
        }

        /// <summary>
        /// The close picture box sits two levels inside its unit, hence Parent.Parent. A status
        /// frame with the unit's 1-based area is sent before the unit is removed and disposed. The
        /// selection is cleared if it pointed at this unit.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            try
            {
                PictureBox pb = sender as PictureBox;
                SpliceUnitControl ctrl = pb.Parent.Parent as SpliceUnitControl;
                //设置显示单元的信息
                SERIAL_INFO stSerial = new SERIAL_INFO();
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                int xIndex = ctrl.strStartPosition.IndexOf("*");
                int xLen = ctrl.strStartPosition.Length - xIndex;
                int CloumnIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(0, xIndex));
                int RowIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(xIndex + 1, xLen - 1));
                int yIndex = ctrl.strSize.IndexOf("*");
                int yLen = ctrl.strSize.Length - yIndex;
                int SizeY = Convert.ToInt32(ctrl.strSize.Substring(0, yIndex));
                int SizeX = Convert.ToInt32(ctrl.strSize.Substring(yIndex + 1, yLen - 1));
                stSerial.stSerialInfo[2] = (byte)RowIndex;
                stSerial.stSerialInfo[3] = (byte)CloumnIndex;
                stSerial.stSerialInfo[4] = (byte)(RowIndex + SizeX - 1);
                stSerial.stSerialInfo[5] = (byte)(CloumnIndex + SizeY - 1);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = (byte)ctrl.enSourceType;
                stSerial.stSerialInfo[9] = 4;
                SerialPortClass.SendData(stSerial);
                m_stSpliceCtrlList.Remove(ctrl);
                ctrl.Dispose();
                if (ctrl == m_stSelectSpliceCtrl)
                {
                    m_stSelectSpliceCtrl = null;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 创建单元控件
        /// </summary>
        /// <param name="enSourceType"></param>
        /// <param name="enSourceID"></param>
        public void NewUnitControl(SOURCE_TYPE_E enSourceType, string enSourceID)
        {
            // Creates a one-cell unit in the selected screen's panel, at the cell under the stored
            // point. It does nothing when no screen is selected, the point misses the grid, or a
            // unit already covers that cell. The new unit gets a single switch command and a
            // status frame, becomes the highlighted unit, and its area is reported.
            try
            {
                System.Windows.Forms.Panel panel = null;
                uint u32Cloumn = 0, u32Row = 0;
                if (m_enSceenType == SCEEN_TYPE_E.MAIN)
                {
                    panel = plRedraw;
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[0].strRow);
                }
                else if (m_enSceenType == SCEEN_TYPE_E.LEFT)
                {
                    panel = plLeftRedraw;
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[1].strRow);
                }
                else if (m_enSceenType == SCEEN_TYPE_E.RIGHT)
                {
                    panel = plRightRedraw;
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[2].strRow);
                }
                else
                {
                    return;
                }

                int CloumnIndex = -1;
                int RowIndex = -1;
                // Same hit test as SendEvent, so the unit lands in the cell last clicked or
                // dropped onto.
                for (int i = 0; i <= u32Cloumn; i++)
                {
                    if (u32Left >= i * u32OneWidth && u32Left <= (i + 1) * u32OneWidth)
                    {
                        CloumnIndex = i;
                        break;
                    }
                }

                for (int i = 0; i <= u32Row; i++)
                {
                    if (u32Top >= i * u32OneHeight && u32Top <= (i + 1) * u32OneHeight)
                    {
                        RowIndex = i;
                        break;
                    }
                }

                if (CloumnIndex == -1 || RowIndex == -1)
                {
                    return;
                }

                // IsUnitControlExist tests the cell's top-left pixel, so a larger unit starting in
                // an earlier cell also blocks this one.
                if (true == IsUnitControlExist(CloumnIndex, RowIndex, m_enSceenType))
                {
                    return;
                }

                //创建单元显示控件
                SpliceUnitControl ctrl = new SpliceUnitControl();
                m_mainform.modifyRightKeyMenu(ctrl, _mp);
                ctrl.u32TotalCloumn = u32Cloumn;
                ctrl.enSourceID = enSourceID;
                ctrl.enSceenType = m_enSceenType;
                ctrl.enSourceType = enSourceType;
                // Start and size use the same "column*row" text that MyMouseUp and the scene
                // methods parse; a new unit always spans one cell.
                ctrl.strStartPosition = (CloumnIndex + 1).ToString() + "*" + (RowIndex + 1).ToString();
                ctrl.strSize = "1" + "*" + "1";
                ctrl.Left = CloumnIndex * u32OneWidth;
                ctrl.Top = RowIndex * u32OneHeight;
                ctrl.Width = u32OneWidth;
                ctrl.Height = u32OneHeight;
                // This wiring matches NewAllUnitControl and the scene loaders. A unit without the
                // MouseUp handler would never snap or send switch commands after a drag.
                ctrl.MouseDown += MyMouseDown;
                ctrl.MouseUp += MyMouseUp;
                ctrl.pbClose.Click += pbClose_Click;
                ctrl.CS_CLOSE_CLICK_EVENT += Ctrl_CS_CLOSE_CLICK_EVENT;
                ctrl.CS_SOURCETYPE_CHANGE_EVENT += Ctrl_CS_SOURCETYPE_CHANGE_EVENT;
                if (enSourceType == SOURCE_TYPE_E.HDMIB && !MainForm.m_bIsFullBoard)
                {
                    ctrl.lbType.Text = "HDMI" + enSourceID;
                }
                panel.Controls.Add(ctrl);
                ctrl.BringToFront();
                m_stSpliceCtrlList.Add(ctrl);
                // Only AV, VGA, DVI and HDMIB get a switch command here, using the 0-based indices
                // found above.
                if (null != enSourceID && (SOURCE_TYPE_E.AV == enSourceType || SOURCE_TYPE_E.VGA == enSourceType || SOURCE_TYPE_E.DVI == enSourceType || SOURCE_TYPE_E.HDMIB == enSourceType))
                {
                    SendMatrixCommand(enSourceType, enSourceID, u32Cloumn, CloumnIndex, RowIndex);
                }

                //发送状态初始化，警告信息默认
                SERIAL_INFO stSerial = new SERIAL_INFO();
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                // The status frame uses 1-based indices, and begin and end are both the new cell.
                stSerial.stSerialInfo[2] = (byte)(RowIndex + 1);
                stSerial.stSerialInfo[3] = (byte)(CloumnIndex + 1);
                stSerial.stSerialInfo[4] = (byte)(RowIndex + 1);
                stSerial.stSerialInfo[5] = (byte)(CloumnIndex + 1);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = (byte)enSourceType;
                stSerial.stSerialInfo[9] = 2;
                SerialPortClass.SendData(stSerial);

                for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                {
                    m_stSpliceCtrlList[i].plTop.BackColor = SystemPara.SpliceDefaultColor;
                }
                m_stSelectSpliceCtrl = ctrl;
                m_stSelectSpliceCtrl.plTop.BackColor = SystemPara.SpliceSelectColor;
                //发送被修改的信号
                if (null != CS_SELECTED_EVENT)
                {
                    //找出被选中的位置
                    SELECT_SPLICE_INFO_S stSpliceInfo = new SELECT_SPLICE_INFO_S();
                    stSpliceInfo.enSourceType = m_stSelectSpliceCtrl.enSourceType;
                    if (m_stSelectSpliceCtrl.enSceenType == SCEEN_TYPE_E.MAIN)
                    {
                        // Area reporting matches SendEvent: 1-based hex row and wall-wide column,
                        // with begin equal to end.
                        stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1).ToString("X2");
                    }
                    else if (m_stSelectSpliceCtrl.enSceenType == SCEEN_TYPE_E.LEFT)
                    {
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1 + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn)).ToString("X2");
                        }
                        else
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1).ToString("X2");
                        }
                    }
                    else if (m_stSelectSpliceCtrl.enSceenType == SCEEN_TYPE_E.RIGHT)
                    {
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1 + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn)).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1 + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn)).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("false") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1 + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn)).ToString("X2");
                        }
                        else
                        {
                            stSpliceInfo.strBeginArea = (RowIndex + 1).ToString("X2") + (CloumnIndex + 1).ToString("X2");
                        }
                    }
                    else
                    {
                        return;
                    }
                    stSpliceInfo.strEndArea = stSpliceInfo.strBeginArea;
                    CS_SELECTED_EVENT.Invoke(stSpliceInfo);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }



        /// <summary>
        /// Expands a many-outputs template. The text before "[OUTS" is kept, with every "IN"
        /// replaced by the input number. The text between "[OUTS" and the first "]" is a separator
        /// written after each output, and the text after that "]" ends the command. Outputs run
        /// column by column, each column top to bottom. Each is numbered row * total columns +
        /// column + 1 from 0-based indices and formatted plainly, as "X2" or as "D2".
        /// </summary>
        private static string makeByteArray(string strCommand, uint u32TotalCloumn, int CloumnIndex, int SizeY, int RowIndex, int SizeX, int In,string format)
        {
            int indexOfOUTS = strCommand.IndexOf("[OUTS");
            int indexOfArr = strCommand.IndexOf("]");
            //Note: [OUTS ".$arrData." ];
            string arrData = strCommand.Substring(indexOfOUTS + 5, indexOfArr - (indexOfOUTS + 5));
            //Note: ];derr=1;
            string lastStr = strCommand.Substring(indexOfArr + 1, strCommand.Length - (indexOfArr + 1));
            //Note: set v4[ 
            string newCommand = strCommand.Substring(0, indexOfOUTS);
            if (format != null)
            {
                // Replace acts on every "IN" in the prefix, including inside other words, so the
                // template's fixed prefix text must not contain those two letters together.
                newCommand = newCommand.Replace("IN", In.ToString(format));
            }
            else
            {
                newCommand = newCommand.Replace("IN", In.ToString());
            }
            //Note: a01 a02 for循环
            for (int i = CloumnIndex; i < CloumnIndex + SizeY; i++)
            {
                for (int j = RowIndex; j < RowIndex + SizeX; j++)
                {
                    int Out = j * (int)u32TotalCloumn + i + 1;
                    if (format != null)
                    {
                        newCommand += Out.ToString(format);
                    }
                    else
                    {
                        newCommand += Out.ToString();
                    }
                    newCommand += arrData;
                }
            }
            // Example: template "SET IN:[OUTS,];" with input 3, 4 columns, start column 1, 2
            // columns, start row 0 and 2 rows builds "SET 3:2,6,3,7,". The last separator is then
            // cut and ";" appended, giving "SET 3:2,6,3,7;".
            newCommand = newCommand.Substring(0, newCommand.Length - arrData.Length);
            newCommand += lastStr;

            return newCommand;
        }

        /// <summary>
        /// 发送点阵全屏命令
        /// </summary>
        /// <param name="enSourceType"></param>
        /// <param name="enSourceID"></param>
        public static void SendMatrixCommandForAll(SOURCE_TYPE_E enSourceType, string enSourceID)
        {
            // Sends the slot's all-outputs command with "IN" replaced by the decimal input, spaces
            // removed, encoded with the system default encoding and written to that type's port.
            // HDMIA, HDMIB and HDMILOOP share slot 3 and the HDMI port. A type with no case writes
            // nothing but is still logged.
            try
            {
                // A source ID that is not an integer throws here, so nothing is sent or logged.
                int In = Convert.ToInt32(enSourceID);
                string strSendData = "";

                byte[] bs = new byte[] { };
                switch (enSourceType)
                {
                    case SOURCE_TYPE_E.VGA:
                        strSendData = CommonFunc.protocolContentCollection[0].AllCommand.Replace("IN", In.ToString());
                        bs = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortVga.Write(bs, 0, bs.Length);
                        break;
                    case SOURCE_TYPE_E.AV:
                        strSendData = CommonFunc.protocolContentCollection[1].AllCommand.Replace("IN", In.ToString());
                        bs = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortVideo.Write(bs, 0, bs.Length);
                        break;
                    case SOURCE_TYPE_E.DVI:
                        strSendData = CommonFunc.protocolContentCollection[2].AllCommand.Replace("IN", In.ToString());
                        bs = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortDvi.Write(bs, 0, bs.Length);
                        break;
                    case SOURCE_TYPE_E.HDMIB:
                    case SOURCE_TYPE_E.HDMIA:
                    case SOURCE_TYPE_E.HDMILOOP:
                        strSendData = CommonFunc.protocolContentCollection[3].AllCommand.Replace("IN", In.ToString());
                        bs = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortHdmi.Write(bs, 0, bs.Length);
                        break;
                }
                // Logging only happens after a successful write, since a throwing write jumps to
                // the catch. It adds two rows to the main form's grid, a timestamped banner and
                // the sent text, and scrolls to the last row.
                int index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value = strSendData;
                m_mainform.dgvSerialdata.FirstDisplayedScrollingRowIndex = m_mainform.dgvSerialdata.Rows.Count - 1;
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }


        /// <summary>
        /// 发送多个点阵命令
        /// </summary>
        /// <param name="CloumnIndex"></param>
        /// <param name="SizeY"></param>
        /// <param name="RowIndex"></param>
        /// <param name="SizeX"></param>
        /// <param name="u32TotalCloumn"></param>
        public static void SendMatrixCommandForMany(int CloumnIndex, int SizeY, int RowIndex, int SizeX, uint u32TotalCloumn, SOURCE_TYPE_E enSourceType, string enSourceID)
        {
            // Sends a many-outputs command for a block of cells. The slot's Type chooses plain,
            // two-digit hex or two-digit decimal numbers for makeByteArray, and the result is sent
            // as text with spaces removed. A Type other than 0 to 2 leaves the text empty, so zero
            // bytes are written.
            try
            {
                int In = Convert.ToInt32(enSourceID);
                string strSendData = "";
                switch (enSourceType)
                {
                    case SOURCE_TYPE_E.VGA:
                        string vgaCommand = CommonFunc.protocolContentCollection[0].ManyCommand;
                        int type = CommonFunc.protocolContentCollection[0].Type;
                        byte[] bs = new byte[] { };
                        if (type == 0)
                        {
                            strSendData = makeByteArray(vgaCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, null);
                        }
                        else if (1 == type)
                        {
                            strSendData = makeByteArray(vgaCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "X2");
                        }
                        else if (2 == type)
                        {
                            strSendData = makeByteArray(vgaCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "D2");
                        }

                        bs = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortVga.Write(bs, 0, bs.Length);
                        break;
                    case SOURCE_TYPE_E.AV:
                        string avCommand = CommonFunc.protocolContentCollection[1].ManyCommand;
                        // For the AV, DVI and HDMI slots, one particular protocol name lowers the
                        // input by one; the VGA case above has no such check.
                        if (CommonFunc.protocolContentCollection[1].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                        }
                        int type1 = CommonFunc.protocolContentCollection[1].Type;
                        byte[] bs1 = new byte[] { };
                        if (type1 == 0)
                        {
                            strSendData = makeByteArray(avCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, null);
                        }
                        else if (1 == type1)
                        {
                            strSendData = makeByteArray(avCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "X2");
                        }
                        else if (2 == type1)
                        {
                            strSendData = makeByteArray(avCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "D2");
                        }
                        bs1 = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortVideo.Write(bs1, 0, bs1.Length);
                        break;
                    case SOURCE_TYPE_E.DVI:
                        string dviCommand = CommonFunc.protocolContentCollection[2].ManyCommand;
                        if (CommonFunc.protocolContentCollection[2].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                        }
                        int type2 = CommonFunc.protocolContentCollection[2].Type;
                        byte[] bs2 = new byte[] { };
                        if (type2 == 0)
                        {
                            strSendData = makeByteArray(dviCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, null);
                        }
                        else if (1 == type2)
                        {
                            strSendData = makeByteArray(dviCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "X2");
                        }
                        else if (2 == type2)
                        {
                            strSendData = makeByteArray(dviCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "D2");
                        }
                        bs2 = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortDvi.Write(bs2, 0, bs2.Length);
                        break;
                    case SOURCE_TYPE_E.HDMIB:
                    case SOURCE_TYPE_E.HDMIA:
                    case SOURCE_TYPE_E.HDMILOOP:
                        string hdmiCommand = CommonFunc.protocolContentCollection[3].ManyCommand;
                        if (CommonFunc.protocolContentCollection[3].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                        }
                        int type3 = CommonFunc.protocolContentCollection[3].Type;
                        byte[] bs3 = new byte[] { };
                        if (type3 == 0)
                        {
                            strSendData = makeByteArray(hdmiCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, null);
                        }
                        else if (1 == type3)
                        {
                            strSendData = makeByteArray(hdmiCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "X2");
                        }
                        else if (2 == type3)
                        {
                            strSendData = makeByteArray(hdmiCommand, u32TotalCloumn, CloumnIndex, SizeY, RowIndex, SizeX, In, "D2");
                        }
                        bs3 = System.Text.Encoding.Default.GetBytes(strSendData.Replace(" ", ""));
                        SerialPortClass.SerialPortHdmi.Write(bs3, 0, bs3.Length);
                        break;
                }
                int index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value = strSendData;
                m_mainform.dgvSerialdata.FirstDisplayedScrollingRowIndex = m_mainform.dgvSerialdata.Rows.Count - 1;
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 发送单个点阵命令
        /// </summary>
        /// <param name="enSourceType"></param>
        /// <param name="enSourceID"></param>
        /// <param name="u32Cloumn"></param>
        /// <param name="CloumnIndex"></param>
        /// <param name="RowIndex"></param>
        public static void SendMatrixCommand(SOURCE_TYPE_E enSourceType, string enSourceID, uint u32Cloumn, int CloumnIndex, int RowIndex)
        {
            // Sends a one-output switch. Output = row index * panel columns + column index + 1, so
            // row 1, column 2 on a 4-column panel is output 7. One particular protocol name lowers
            // both numbers by one. Type 0 writes plain decimal text and type 2 two-digit decimal
            // text, both without spaces. Any other Type leaves the byte array empty, yet the
            // template is still logged.
            try
            {
                int In = Convert.ToInt32(enSourceID);
                int Out = RowIndex * (int)u32Cloumn + CloumnIndex + 1;
                // For a source type with no case below, this VGA template is what gets logged,
                // with nothing sent.
                string Command = CommonFunc.protocolContentCollection[0].Command;
                switch (enSourceType)
                {
                    case SOURCE_TYPE_E.VGA:
                        Command = CommonFunc.protocolContentCollection[0].Command;
                        if (CommonFunc.protocolContentCollection[0].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                            Out = Out - 1;
                        }
                        int type = CommonFunc.protocolContentCollection[0].Type;
                        byte[] bs = new byte[] { };
                        if (type == 0)
                        {
                            Command = Command.Replace("IN", In.ToString()).Replace("OUT", Out.ToString());
                            bs = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        else if (1 == type)
                        {
                            Command = Command.Replace("IN", In.ToString("X2")).Replace("OUT", Out.ToString("X2"));
                            // Type 1 keeps the spaces and passes the two-digit hex text to
                            // strToHexByte for the bytes to send.
                            bs = CommonFunc.strToHexByte(Command);
                        }
                        else if (2 == type)
                        {
                            Command = Command.Replace("IN", In.ToString("D2")).Replace("OUT", Out.ToString("D2"));
                            bs = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        SerialPortClass.SerialPortVga.Write(bs, 0, bs.Length);
                        break;
                    case SOURCE_TYPE_E.AV:
                        Command = CommonFunc.protocolContentCollection[1].Command;
                        if (CommonFunc.protocolContentCollection[1].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                            Out = Out - 1;
                        }
                        int type1 = CommonFunc.protocolContentCollection[1].Type;
                        byte[] bs1 = new byte[] { };
                        if (type1 == 0)
                        {
                            Command = Command.Replace("IN", In.ToString()).Replace("OUT", Out.ToString());
                            bs1 = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        else if (1 == type1)
                        {
                            Command = Command.Replace("IN", In.ToString("X2")).Replace("OUT", Out.ToString("X2"));
                            bs1 = CommonFunc.strToHexByte(Command);
                        }
                        else if (2 == type1)
                        {
                            Command = Command.Replace("IN", In.ToString("D2")).Replace("OUT", Out.ToString("D2"));
                            bs1 = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        SerialPortClass.SerialPortVideo.Write(bs1, 0, bs1.Length);
                        break;
                    case SOURCE_TYPE_E.DVI:
                        Command = CommonFunc.protocolContentCollection[2].Command;
                        if (CommonFunc.protocolContentCollection[2].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                            Out = Out - 1;
                        }
                        int type2 = CommonFunc.protocolContentCollection[2].Type;
                        byte[] bs2 = new byte[] { };
                        if (type2 == 0)
                        {
                            Command = Command.Replace("IN", In.ToString()).Replace("OUT", Out.ToString());
                            bs2 = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        else if (1 == type2)
                        {
                            Command = Command.Replace("IN", In.ToString("X2")).Replace("OUT", Out.ToString("X2"));
                            bs2 = CommonFunc.strToHexByte(Command);
                        }
                        else if (2 == type2)
                        {
                            Command = Command.Replace("IN", In.ToString("D2")).Replace("OUT", Out.ToString("D2"));
                            bs2 = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        SerialPortClass.SerialPortDvi.Write(bs2, 0, bs2.Length);
                        break;
                    case SOURCE_TYPE_E.HDMIB:
                    case SOURCE_TYPE_E.HDMIA:
                    case SOURCE_TYPE_E.HDMILOOP:
                        Command = CommonFunc.protocolContentCollection[3].Command;
                        if (CommonFunc.protocolContentCollection[3].Name.Equals("勒矽迪"))
                        {
                            In = In - 1;
                            Out = Out - 1;
                        }
                        int type3 = CommonFunc.protocolContentCollection[3].Type;
                        byte[] bs3 = new byte[] { };
                        if (type3 == 0)
                        {
                            Command = Command.Replace("IN", In.ToString()).Replace("OUT", Out.ToString());
                            bs3 = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        else if (1 == type3)
                        {
                            Command = Command.Replace("IN", In.ToString("X2")).Replace("OUT",Out.ToString("X2"));
                            bs3 = CommonFunc.strToHexByte(Command);
                        }
                        else if (2 == type3)
                        {
                            Command = Command.Replace("IN", In.ToString("D2")).Replace("OUT", Out.ToString("D2"));
                            bs3 = System.Text.Encoding.Default.GetBytes(Command.Replace(" ", ""));
                        }
                        SerialPortClass.SerialPortHdmi.Write(bs3, 0, bs3.Length);
                        break;
                }
                int index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value = Command;
                m_mainform.dgvSerialdata.FirstDisplayedScrollingRowIndex = m_mainform.dgvSerialdata.Rows.Count - 1;
            }
            catch(Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 创建所有的显示单元控件
        /// </summary>
        /// <param name="enSourceType"></param>
        /// <param name="enSourceID"></param>
        public void NewAllUnitControl(SOURCE_TYPE_E enSourceType, string enSourceID)
        {
            // Fills every enabled panel with one-cell units on a single source, after confirming
            // and clearing any existing units. Units are wired like those from NewUnitControl, but
            // no switch commands go out here; one status frame without an area covers the whole
            // change.
            try
            {
                //如果存在控件，先删除原来的支
                if (m_stSpliceCtrlList.Count > 0)
                {
                    // Cancelling leaves the existing units untouched and sends nothing.
                    if (DialogResult.OK != GarmeMex.IMOSMessageBox.Show(Properties.Resources.ALLCONFIG, "", MessageBoxButtons.OKCancel))
                    {
                        return;
                    }
                    ClearUnitControl();
                }

                //创建单元显示控件
                System.Windows.Forms.Panel panel = null;
                uint u32Cloumn = 0, u32Row = 0;
                uint Max = 0;

                if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    panel = plRedraw;
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[0].strRow);
                    // Rows are the outer loop and columns the inner, so the list holds each
                    // panel's units row by row.
                    for (int i = 0; i < u32Row; i++)
                    {
                        for (int j = 0; j < u32Cloumn; j++)
                        {
                            SpliceUnitControl ctrl = new SpliceUnitControl();
                            m_mainform.modifyRightKeyMenu(ctrl, _mp);
                            // Each unit's start is its 1-based column and row within its own
                            // panel, and its total column count is that panel's. Later switch
                            // commands therefore number outputs per panel.
                            ctrl.u32TotalCloumn = u32Cloumn;
                            ctrl.enSourceID = enSourceID;
                            ctrl.enSceenType = SCEEN_TYPE_E.MAIN;
                            ctrl.enSourceType = enSourceType;
                            ctrl.strStartPosition = (j + 1).ToString() + "*" + (i + 1).ToString();
                            ctrl.strSize = "1" + "*" + "1";
                            ctrl.Left = j * u32OneWidth;
                            ctrl.Top = i * u32OneHeight;
                            ctrl.Width = u32OneWidth;
                            ctrl.Height = u32OneHeight;
                            ctrl.MouseDown += MyMouseDown;
                            ctrl.MouseUp += MyMouseUp;
                            ctrl.pbClose.Click += pbClose_Click;
                            ctrl.CS_CLOSE_CLICK_EVENT += Ctrl_CS_CLOSE_CLICK_EVENT;
                            ctrl.CS_SOURCETYPE_CHANGE_EVENT += Ctrl_CS_SOURCETYPE_CHANGE_EVENT;
                            panel.Controls.Add(ctrl);
                            ctrl.BringToFront();
                            m_stSpliceCtrlList.Add(ctrl);
                        }
                    }
                }
                if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    panel = plLeftRedraw;
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[1].strRow);
                    if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        Max = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    }
                    else
                    {
                        Max = 0;
                    }

                    for (int i = 0; i < u32Row; i++)
                    {
                        for (int j = 0; j < u32Cloumn; j++)
                        {
                            SpliceUnitControl ctrl = new SpliceUnitControl();
                            m_mainform.modifyRightKeyMenu(ctrl, _mp);
                            ctrl.u32TotalCloumn = u32Cloumn;
                            ctrl.enSceenType = SCEEN_TYPE_E.LEFT;
                            ctrl.enSourceID = enSourceID;
                            ctrl.enSourceType = enSourceType;
                            ctrl.strStartPosition = (j + 1).ToString() + "*" + (i + 1).ToString();
                            ctrl.strSize = "1" + "*" + "1";
                            ctrl.Left = j * u32OneWidth;
                            ctrl.Top = i * u32OneHeight;
                            ctrl.Width = u32OneWidth;
                            ctrl.Height = u32OneHeight;
                            ctrl.MouseDown += MyMouseDown;
                            ctrl.MouseUp += MyMouseUp;
                            ctrl.pbClose.Click += pbClose_Click;
                            ctrl.CS_CLOSE_CLICK_EVENT += Ctrl_CS_CLOSE_CLICK_EVENT;
                            ctrl.CS_SOURCETYPE_CHANGE_EVENT += Ctrl_CS_SOURCETYPE_CHANGE_EVENT;
                            panel.Controls.Add(ctrl);
                            ctrl.BringToFront();
                            m_stSpliceCtrlList.Add(ctrl);
                        }
                    }
                }
                if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    panel = plRightRedraw;
                    u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn);
                    u32Row = Convert.ToUInt32(m_stSpliceWallInfo[2].strRow);
                    if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        Max = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    }
                    else if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                    {
                        Max = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    }
                    else if (m_stSpliceWallInfo[0].strEnable.Equals("false") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        Max = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    }
                    else
                    {
                        Max = 0;
                    }
                    for (int i = 0; i < u32Row; i++)
                    {
                        for (int j = 0; j < u32Cloumn; j++)
                        {
                            SpliceUnitControl ctrl = new SpliceUnitControl();
                            m_mainform.modifyRightKeyMenu(ctrl, _mp);
                            ctrl.u32TotalCloumn = u32Cloumn;
                            ctrl.enSceenType = SCEEN_TYPE_E.RIGHT;
                            ctrl.enSourceID = enSourceID;
                            ctrl.enSourceType = enSourceType;
                            ctrl.strStartPosition = (j + 1).ToString() + "*" + (i + 1).ToString();
                            ctrl.strSize = "1" + "*" + "1";
                            ctrl.Left = j * u32OneWidth;
                            ctrl.Top = i * u32OneHeight;
                            ctrl.Width = u32OneWidth;
                            ctrl.Height = u32OneHeight;
                            ctrl.MouseDown += MyMouseDown;
                            ctrl.MouseUp += MyMouseUp;
                            ctrl.pbClose.Click += pbClose_Click;
                            ctrl.CS_CLOSE_CLICK_EVENT += Ctrl_CS_CLOSE_CLICK_EVENT;
                            ctrl.CS_SOURCETYPE_CHANGE_EVENT += Ctrl_CS_SOURCETYPE_CHANGE_EVENT;
                            panel.Controls.Add(ctrl);
                            ctrl.BringToFront();
                            m_stSpliceCtrlList.Add(ctrl);
                        }
                    }
                }

                //发送状态初始化，警告信息默认
                SERIAL_INFO stSerial = new SERIAL_INFO();
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = (byte)enSourceType;
                stSerial.stSerialInfo[9] = 1;
                SerialPortClass.SendData(stSerial);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Forwards a unit's source-type change to this control's subscribers, if any.
        /// </summary>
        void Ctrl_CS_SOURCETYPE_CHANGE_EVENT(SOURCE_TYPE_E enSourceType)
        {
            try
            {
                if (null != CS_SOURCETYPE_CHANGE_EVENT)
                {
                    CS_SOURCETYPE_CHANGE_EVENT(enSourceType);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }


        /// <summary>
        /// Same removal as pbClose_Click, for units that raise their own close event. The status
        /// frame with the unit's area goes out first, then the unit is removed and disposed, and
        /// the selection is cleared if needed.
        /// </summary>
        void Ctrl_CS_CLOSE_CLICK_EVENT(SpliceUnitControl ctrl)
        {
            try
            {
                //设置显示单元的信息
                SERIAL_INFO stSerial = new SERIAL_INFO();
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                int xIndex = ctrl.strStartPosition.IndexOf("*");
                int xLen = ctrl.strStartPosition.Length - xIndex;
                int CloumnIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(0, xIndex));
                int RowIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(xIndex + 1, xLen - 1));
                int yIndex = ctrl.strSize.IndexOf("*");
                int yLen = ctrl.strSize.Length - yIndex;
                int SizeY = Convert.ToInt32(ctrl.strSize.Substring(0, yIndex));
                int SizeX = Convert.ToInt32(ctrl.strSize.Substring(yIndex + 1, yLen - 1));
                stSerial.stSerialInfo[2] = (byte)RowIndex;
                stSerial.stSerialInfo[3] = (byte)CloumnIndex;
                stSerial.stSerialInfo[4] = (byte)(RowIndex + SizeX - 1);
                stSerial.stSerialInfo[5] = (byte)(CloumnIndex + SizeY - 1);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = (byte)ctrl.enSourceType;
                stSerial.stSerialInfo[9] = 4;
                SerialPortClass.SendData(stSerial);
                m_stSpliceCtrlList.Remove(ctrl);
                ctrl.Dispose();
                if (ctrl == m_stSelectSpliceCtrl)
                {
                    m_stSelectSpliceCtrl = null;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 判断控件是否存在
        /// </summary>
        /// <param name="CloumnIndex"></param>
        /// <param name="RowIndex"></param>
        /// <returns></returns>
        private bool IsUnitControlExist(int CloumnIndex, int RowIndex, SCEEN_TYPE_E enSceenType)
        {
            // Tests whether the top-left pixel of a cell lies inside any unit on the given screen,
            // with each unit's range closed at its start and open at its end. With 64-pixel cells,
            // a unit at Left 64 with Width 128 covers columns 1 and 2 but not 3. An exception
            // counts as occupied, so the caller creates nothing.
            try
            {
                for (int i = 0; i < m_stSpliceCtrlList.Count; i++)
                {
                    if (enSceenType == m_stSpliceCtrlList[i].enSceenType)
                    {
                        if (m_stSpliceCtrlList[i].Left <= CloumnIndex * u32OneWidth && m_stSpliceCtrlList[i].Left + m_stSpliceCtrlList[i].Width > CloumnIndex * u32OneWidth && m_stSpliceCtrlList[i].Top <= RowIndex * u32OneHeight && m_stSpliceCtrlList[i].Top + m_stSpliceCtrlList[i].Height > RowIndex * u32OneHeight)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
                return true;
            }
        }

        /// <summary>
        /// 删除单元控件
        /// </summary>
        public void DelUnitControl()
        {
            // Deletes only the highlighted unit; when a cell is selected instead, it does nothing.
            // The status frame carries the unit's 1-based area and is sent before disposal.
            try
            {
                if (null == m_stSelectSpliceCtrl)
                {
                    return;
                }

                //设置显示单元的信息
                SERIAL_INFO stSerial = new SERIAL_INFO();
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                int xIndex = m_stSelectSpliceCtrl.strStartPosition.IndexOf("*");
                int xLen = m_stSelectSpliceCtrl.strStartPosition.Length - xIndex;
                int CloumnIndex = Convert.ToInt32(m_stSelectSpliceCtrl.strStartPosition.Substring(0, xIndex));
                int RowIndex = Convert.ToInt32(m_stSelectSpliceCtrl.strStartPosition.Substring(xIndex + 1, xLen - 1));
                int yIndex = m_stSelectSpliceCtrl.strSize.IndexOf("*");
                int yLen = m_stSelectSpliceCtrl.strSize.Length - yIndex;
                int SizeY = Convert.ToInt32(m_stSelectSpliceCtrl.strSize.Substring(0, yIndex));
                int SizeX = Convert.ToInt32(m_stSelectSpliceCtrl.strSize.Substring(yIndex + 1, yLen - 1));
                stSerial.stSerialInfo[2] = (byte)RowIndex;
                stSerial.stSerialInfo[3] = (byte)CloumnIndex; 
                stSerial.stSerialInfo[4] = (byte)(RowIndex + SizeX - 1);
                stSerial.stSerialInfo[5] = (byte)(CloumnIndex + SizeY - 1);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = 5;
                stSerial.stSerialInfo[9] = 1;
                SerialPortClass.SendData(stSerial);
                m_stSpliceCtrlList.Remove(m_stSelectSpliceCtrl);
                m_stSelectSpliceCtrl.Dispose();
                m_stSelectSpliceCtrl = null;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 删除所有控件
        /// </summary>
        public void ClearUnitControl()
        {
            // Removes every unit on all panels, then sends one status frame carrying the first
            // unit's source type, which therefore has to be read before any disposal. An empty
            // list sends nothing. The final wait puts the configured matrix delay between this
            // frame and whatever the caller sends next.
            try
            {
                if (m_stSpliceCtrlList.Count == 0)
                {
                    return;
                }
                SpliceUnitControl ctrl = null;
                SOURCE_TYPE_E enType = m_stSpliceCtrlList[0].enSourceType;
                for (int i = m_stSpliceCtrlList.Count - 1; i >= 0; i--)
                {
                    ctrl = m_stSpliceCtrlList[i];
                    m_stSpliceCtrlList.Remove(ctrl);
                    // Dispose also takes the unit off its panel, so the panels need no separate
                    // clearing.
                    ctrl.Dispose();
                }
                m_stSelectSpliceCtrl = null;


                SERIAL_INFO stSerial = new SERIAL_INFO();
                stSerial = SerialPortClass.InitSerialInfo(stSerial);
                stSerial.stSerialInfo[6] = 2;
                stSerial.stSerialInfo[7] = 1;
                stSerial.stSerialInfo[8] = (byte)enType;
                stSerial.stSerialInfo[9] = 4;
                SerialPortClass.SendData(stSerial);
                Delay(DelaySetting.getMatrixDelay());
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 保存场景
        /// </summary>
        public void SaveScene(string strSceneName)
        {
            // Stores the units as a named scene, with screen and source type written as integers
            // for OpenScene to parse. The array has 220 slots and only the first list-count slots
            // are filled. With more units than slots the index throws, the error is logged, and
            // nothing is stored.
            try
            {
                XmlEdit.SCENE_INFO_S stSceneInfo = new XmlEdit.SCENE_INFO_S();
                stSceneInfo.strSceneName = strSceneName;
                stSceneInfo.stOneScenen = new XmlEdit.ONE_SCENE_INFO_S[220];
                for (int i = m_stSpliceCtrlList.Count - 1; i >= 0; i--)
                {
                    // Filled from the end, but each slot index equals the unit's list index, so
                    // the scene keeps list order.
                    stSceneInfo.stOneScenen[i] = new XmlEdit.ONE_SCENE_INFO_S();
                    stSceneInfo.stOneScenen[i].strScreenType = ((int)m_stSpliceCtrlList[i].enSceenType).ToString();
                    stSceneInfo.stOneScenen[i].strSourceType = ((int)m_stSpliceCtrlList[i].enSourceType).ToString();
                    stSceneInfo.stOneScenen[i].strSourceID = m_stSpliceCtrlList[i].enSourceID;
                    // Start and size come from pixels at the current zoom. At 64-pixel cells, Left
                    // 128 with Width 192 gives column 3 and 3 columns.
                    stSceneInfo.stOneScenen[i].strStartPosition = (m_stSpliceCtrlList[i].Left / u32OneWidth + 1).ToString() + "*" + (m_stSpliceCtrlList[i].Top / u32OneHeight + 1).ToString();
                    stSceneInfo.stOneScenen[i].strSize = (m_stSpliceCtrlList[i].Width / u32OneWidth).ToString() + "*" + (m_stSpliceCtrlList[i].Height / u32OneHeight).ToString();
                }
                xml.AddSceneNode(stSceneInfo);
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 打开场景
        /// </summary>
        /// <param name="stSceneInfoList"></param>
        public void OpenScene(XmlEdit.ONE_SCENE_INFO_S[] stSceneInfoList)
        {
            // Replaces all units with a scene. Entries are read until the first one with a null
            // screen type. Each becomes a unit placed by its 1-based start and size at the current
            // zoom, on the panel for screen type 1 (main), 2 (left) or any other value (right), if
            // that panel is enabled. Each entry gets switch commands, then a status frame, and the
            // first unit ends up selected.
            try
            {
                //清空原来的显示单元
                ClearUnitControl();
                int Count = stSceneInfoList.Length;
                uint u32Cloumn = 0, u32Row = 0;
                for (int i = 0; i < Count; i++)
                {
                    if (null == stSceneInfoList[i].strScreenType)
                    {
                        break;
                    }

                    SpliceUnitControl ctrl = new SpliceUnitControl();
                    m_mainform.modifyRightKeyMenu(ctrl, _mp);
                    // Screen and source type are parsed as integers, the form SaveScene writes.
                    ctrl.enSceenType = (SCEEN_TYPE_E)Convert.ToInt32(stSceneInfoList[i].strScreenType);
                    ctrl.strStartPosition = stSceneInfoList[i].strStartPosition;
                    ctrl.strSize = stSceneInfoList[i].strSize;
                    ctrl.enSourceID = stSceneInfoList[i].strSourceID;
                    ctrl.enSourceType = (SOURCE_TYPE_E)Convert.ToInt32(stSceneInfoList[i].strSourceType);

                    int xIndex = stSceneInfoList[i].strStartPosition.IndexOf("*");
                    int xLen = stSceneInfoList[i].strStartPosition.Length - xIndex;
                    // Example: start "3*2" at 64 by 36 gives Left 128 and Top 36, and size "2*1"
                    // gives Width 128 and Height 36.
                    ctrl.Left = (Convert.ToInt32(stSceneInfoList[i].strStartPosition.Substring(0, xIndex)) - 1) * u32OneWidth;
                    ctrl.Top = (Convert.ToInt32(stSceneInfoList[i].strStartPosition.Substring(xIndex + 1, xLen - 1)) - 1) * u32OneHeight;
                    int yIndex = stSceneInfoList[i].strSize.IndexOf("*");
                    int yLen = stSceneInfoList[i].strSize.Length - yIndex;
                    ctrl.Width = Convert.ToInt32(stSceneInfoList[i].strSize.Substring(0, yIndex)) * u32OneWidth;
                    ctrl.Height = Convert.ToInt32(stSceneInfoList[i].strSize.Substring(yIndex + 1, yLen - 1)) * u32OneHeight;
                    ctrl.MouseDown += MyMouseDown;
                    ctrl.MouseUp += MyMouseUp;
                    ctrl.pbClose.Click += pbClose_Click;
                    ctrl.CS_CLOSE_CLICK_EVENT += Ctrl_CS_CLOSE_CLICK_EVENT;
                    ctrl.CS_SOURCETYPE_CHANGE_EVENT += Ctrl_CS_SOURCETYPE_CHANGE_EVENT;

                    int panelIndex = Convert.ToInt32(stSceneInfoList[i].strScreenType);
                    if (ctrl.enSourceType == SOURCE_TYPE_E.HDMIB && !MainForm.m_bIsFullBoard)
                    {
                        ctrl.lbType.Text = "HDMI" + ctrl.enSourceID;
                    }
                    if (1 == panelIndex && m_stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        plRedraw.Controls.Add(ctrl);
                        ctrl.BringToFront();
                        m_stSpliceCtrlList.Add(ctrl);
                    }
                    else if (2 == panelIndex && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        plLeftRedraw.Controls.Add(ctrl);
                        ctrl.BringToFront();
                        m_stSpliceCtrlList.Add(ctrl);
                    }
                    else if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        plRightRedraw.Controls.Add(ctrl);
                        ctrl.BringToFront();
                        m_stSpliceCtrlList.Add(ctrl);
                    }

                    SERIAL_INFO stSerial = new SERIAL_INFO();
                    stSerial = SerialPortClass.InitSerialInfo(stSerial);
                    int xIndex1 = ctrl.strStartPosition.IndexOf("*");
                    int xLen1 = ctrl.strStartPosition.Length - xIndex1;
                    int CloumnIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(0, xIndex1));
                    int RowIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(xIndex1 + 1, xLen1 - 1));
                    int yIndex1 = ctrl.strSize.IndexOf("*");
                    int yLen1 = ctrl.strSize.Length - yIndex1;
                    int SizeY = Convert.ToInt32(ctrl.strSize.Substring(0, yIndex1));
                    int SizeX = Convert.ToInt32(ctrl.strSize.Substring(yIndex1 + 1, yLen1 - 1));
                    stSerial.stSerialInfo[2] = (byte)RowIndex;
                    stSerial.stSerialInfo[3] = (byte)CloumnIndex;
                    stSerial.stSerialInfo[4] = (byte)(RowIndex + SizeX - 1);
                    stSerial.stSerialInfo[5] = (byte)(CloumnIndex + SizeY - 1);
                    stSerial.stSerialInfo[6] = 2;
                    stSerial.stSerialInfo[7] = 1;
                    stSerial.stSerialInfo[8] = (byte)ctrl.enSourceType;
                    stSerial.stSerialInfo[9] = 2;
                    // The selected screen follows each entry in turn and ends on the last entry's
                    // screen.
                    m_enSceenType = ctrl.enSceenType;
                    if (m_enSceenType == SCEEN_TYPE_E.MAIN)
                    {
                        u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    }
                    else if (m_enSceenType == SCEEN_TYPE_E.LEFT)
                    {
                        u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    }
                    else if (m_enSceenType == SCEEN_TYPE_E.RIGHT)
                    {
                        u32Cloumn = Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn);
                    }
                    // Must be set before sendComand, which numbers outputs using this column
                    // count.
                    ctrl.u32TotalCloumn = u32Cloumn;
                    //发送页面场景切换报文数据
                    if (SOURCE_TYPE_E.AV == ctrl.enSourceType || SOURCE_TYPE_E.VGA == ctrl.enSourceType || SOURCE_TYPE_E.DVI == ctrl.enSourceType || SOURCE_TYPE_E.HDMIA == ctrl.enSourceType || SOURCE_TYPE_E.HDMIB == ctrl.enSourceType)
                    {
                        sendComand(ctrl, SizeY, SizeX, CloumnIndex, RowIndex, m_stSpliceWallInfo);
                    }

                    //发送开窗报文数据
                    SerialPortClass.SendData(stSerial);
                }

                //设置被选中的窗口
                if (m_stSpliceCtrlList.Count > 0)
                {
                    // MyMouseDown never reads its event arguments, so null is safe to pass here.
                    MyMouseDown(m_stSpliceCtrlList[0], null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置默认的场景
        /// </summary>
        public void SaveDefaultScene()
        {
            // Stores the units as the unnamed default scene. Unlike SaveScene, it keeps the start
            // and size strings as they are and writes the source type by enum name, which
            // OpenDefaultScene reads back through GetSourceType. The same 220-slot limit applies.
            try
            {
                XmlEdit.SCENE_INFO_S stSceneInfo = new XmlEdit.SCENE_INFO_S();
                stSceneInfo.strSceneName = string.Empty;
                stSceneInfo.stOneScenen = new XmlEdit.ONE_SCENE_INFO_S[220];
                for (int i = m_stSpliceCtrlList.Count - 1; i >= 0; i--)
                {
                    stSceneInfo.stOneScenen[i] = new XmlEdit.ONE_SCENE_INFO_S();
                    stSceneInfo.stOneScenen[i].strScreenType = ((int)m_stSpliceCtrlList[i].enSceenType).ToString();
                    stSceneInfo.stOneScenen[i].strSourceType = m_stSpliceCtrlList[i].enSourceType.ToString();
                    stSceneInfo.stOneScenen[i].strSourceID = m_stSpliceCtrlList[i].enSourceID;
                    stSceneInfo.stOneScenen[i].strStartPosition = m_stSpliceCtrlList[i].strStartPosition;
                    stSceneInfo.stOneScenen[i].strSize = m_stSpliceCtrlList[i].strSize;
                }
                xml.AddDefaultSceneNode(stSceneInfo);
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// 打开默认的场景
        /// </summary>
        public void OpenDefaultScene()
        {
            // Restores the default scene, if one is stored, on top of any existing units. Entries
            // are read until the first null screen type and placed like OpenScene's, but each unit
            // gets only a status frame and no switch commands. The first unit in the list ends up
            // selected.
            try
            {
                XmlEdit.ONE_SCENE_INFO_S[] stSceneInfoList = xml.GetDefaultScene();
                if (null == stSceneInfoList)
                {
                    return;
                }

                int Count = stSceneInfoList.Length;
                for (int i = 0; i < Count; i++)
                {
                    if (null == stSceneInfoList[i].strScreenType)
                    {
                        break;
                    }

                    SpliceUnitControl ctrl = new SpliceUnitControl();
                    ctrl.enSourceID = stSceneInfoList[i].strSourceID;
                    ctrl.enSceenType = (SCEEN_TYPE_E)Convert.ToInt32(stSceneInfoList[i].strScreenType);
                    ctrl.strStartPosition = stSceneInfoList[i].strStartPosition;
                    ctrl.strSize = stSceneInfoList[i].strSize;
                    // The source type is parsed by name, the form SaveDefaultScene writes.
                    ctrl.enSourceType = CommonFunc.GetSourceType(stSceneInfoList[i].strSourceType);

                    int xIndex = stSceneInfoList[i].strStartPosition.IndexOf("*");
                    int xLen = stSceneInfoList[i].strStartPosition.Length - xIndex;
                    ctrl.Left = (Convert.ToInt32(stSceneInfoList[i].strStartPosition.Substring(0, xIndex)) - 1) * u32OneWidth;
                    ctrl.Top = (Convert.ToInt32(stSceneInfoList[i].strStartPosition.Substring(xIndex + 1, xLen - 1)) - 1) * u32OneHeight;
                    int yIndex = stSceneInfoList[i].strSize.IndexOf("*");
                    int yLen = stSceneInfoList[i].strSize.Length - yIndex;
                    ctrl.Width = Convert.ToInt32(stSceneInfoList[i].strSize.Substring(0, yIndex)) * u32OneWidth;
                    ctrl.Height = Convert.ToInt32(stSceneInfoList[i].strSize.Substring(yIndex + 1, yLen - 1)) * u32OneHeight;
                    ctrl.MouseDown += MyMouseDown;
                    ctrl.MouseUp += MyMouseUp;
                    ctrl.pbClose.Click += pbClose_Click;
                    ctrl.CS_CLOSE_CLICK_EVENT += Ctrl_CS_CLOSE_CLICK_EVENT;
                    ctrl.CS_SOURCETYPE_CHANGE_EVENT += Ctrl_CS_SOURCETYPE_CHANGE_EVENT;

                    int panelIndex = Convert.ToInt32(stSceneInfoList[i].strScreenType);
                    if (ctrl.enSourceType == SOURCE_TYPE_E.HDMIB && !MainForm.m_bIsFullBoard)
                    {
                        ctrl.lbType.Text = "HDMI" + ctrl.enSourceID;
                    }
                    if (1 == panelIndex && m_stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        plRedraw.Controls.Add(ctrl);
                        ctrl.BringToFront();
                        m_stSpliceCtrlList.Add(ctrl);
                    }
                    else if (2 == panelIndex && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        plLeftRedraw.Controls.Add(ctrl);
                        ctrl.BringToFront();
                        m_stSpliceCtrlList.Add(ctrl);
                    }
                    else if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        plRightRedraw.Controls.Add(ctrl);
                        ctrl.BringToFront();
                        m_stSpliceCtrlList.Add(ctrl);
                    }

                    SERIAL_INFO stSerial = new SERIAL_INFO();
                    stSerial = SerialPortClass.InitSerialInfo(stSerial);
                    int xIndex1 = ctrl.strStartPosition.IndexOf("*");
                    int xLen1 = ctrl.strStartPosition.Length - xIndex1;
                    int CloumnIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(0, xIndex1));
                    int RowIndex = Convert.ToInt32(ctrl.strStartPosition.Substring(xIndex1 + 1, xLen1 - 1));
                    int yIndex1 = ctrl.strSize.IndexOf("*");
                    int yLen1 = ctrl.strSize.Length - yIndex1;
                    int SizeY = Convert.ToInt32(ctrl.strSize.Substring(0, yIndex1));
                    int SizeX = Convert.ToInt32(ctrl.strSize.Substring(yIndex1 + 1, yLen1 - 1));
                    stSerial.stSerialInfo[2] = (byte)RowIndex;
                    stSerial.stSerialInfo[3] = (byte)CloumnIndex;
                    stSerial.stSerialInfo[4] = (byte)(RowIndex + SizeX - 1);
                    stSerial.stSerialInfo[5] = (byte)(CloumnIndex + SizeY - 1);
                    stSerial.stSerialInfo[6] = 2;
                    stSerial.stSerialInfo[7] = 1;
                    stSerial.stSerialInfo[8] = (byte)ctrl.enSourceType;
                    stSerial.stSerialInfo[9] = 2;
                    SerialPortClass.SendData(stSerial);
                }

                //设置被选中的窗口
                if (m_stSpliceCtrlList.Count > 0)
                {
                    MyMouseDown(m_stSpliceCtrlList[0], null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 重绘界面，减少界面的闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            // base.CreateParams is fetched fresh on each read, so the extra extended-style bit is
            // OR-ed in every time the window handle is created.
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 请求饱和度锐度色调
        /// </summary>
        private void AskSaturetionAcuityTone()
        {
            SERIAL_INFO stSerial = new SERIAL_INFO();
            stSerial = SerialPortClass.InitSerialInfo(stSerial);
        }
        #region 拼接界面拖动菜单控件创建对应发送面板
        /// <summary>
        /// 设置菜单拖动的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plLeftRedraw_DragDrop(object sender, DragEventArgs e)
        {
            // Accepts a dropped tree node other than the root and creates a unit where it landed.
            // The mouse's screen position becomes this control's client coordinates, then the
            // panel's, by subtracting the panel location; this works because the panels are direct
            // children of this control. The node's name gives the source type, and its Tag, which
            // must be a string, gives the source ID.
            try
            {
                TreeNode SourceTreeNode = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as TreeNode;
                if (null == SourceTreeNode || SourceTreeNode.Name.Equals("root"))
                {
                    return;
                }
                u32Left = this.PointToClient(System.Windows.Forms.Control.MousePosition).X - plLeftRedraw.Left;
                u32Top = this.PointToClient(System.Windows.Forms.Control.MousePosition).Y - plLeftRedraw.Top;
                m_enSceenType = SCEEN_TYPE_E.LEFT;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                NewUnitControl(CommonFunc.GetSourceType(SourceTreeNode.Name), (string)SourceTreeNode.Tag);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 拖动菜单进入panel池的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plLeftRedraw_DragEnter(object sender, DragEventArgs e)
        {
            // Offers a link effect only for tree-node data that is not the root. Anything else
            // shows the no-drop cursor, and DragDrop is never raised for it.
            try
            {
                if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                TreeNode SourceTreeNode = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as TreeNode;
                if (null == SourceTreeNode || SourceTreeNode.Name.Equals("root"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                e.Effect = DragDropEffects.Link;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置菜单拖动的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRedraw_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                TreeNode SourceTreeNode = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as TreeNode;
                if (null == SourceTreeNode || SourceTreeNode.Name.Equals("root"))
                {
                    return;
                }
                u32Left = this.PointToClient(System.Windows.Forms.Control.MousePosition).X - plRedraw.Left;
                u32Top = this.PointToClient(System.Windows.Forms.Control.MousePosition).Y - plRedraw.Top;
                m_enSceenType = SCEEN_TYPE_E.MAIN;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                NewUnitControl(CommonFunc.GetSourceType(SourceTreeNode.Name), (string)SourceTreeNode.Tag);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 拖动菜单进入panel池的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRedraw_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                TreeNode SourceTreeNode = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as TreeNode;
                if (null == SourceTreeNode || SourceTreeNode.Name.Equals("root"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                e.Effect = DragDropEffects.Link;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置菜单拖动的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRightRedraw_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                TreeNode SourceTreeNode = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as TreeNode;
                if (null == SourceTreeNode || SourceTreeNode.Name.Equals("root"))
                {
                    return;
                }
                u32Left = this.PointToClient(System.Windows.Forms.Control.MousePosition).X - plRightRedraw.Left;
                u32Top = this.PointToClient(System.Windows.Forms.Control.MousePosition).Y - plRightRedraw.Top;
                m_enSceenType = SCEEN_TYPE_E.RIGHT;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                NewUnitControl(CommonFunc.GetSourceType(SourceTreeNode.Name), (string)SourceTreeNode.Tag);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 拖动菜单进入panel池的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRightRedraw_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                TreeNode SourceTreeNode = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as TreeNode;
                if (null == SourceTreeNode || SourceTreeNode.Name.Equals("root"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                e.Effect = DragDropEffects.Link;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        #endregion
    }
}
