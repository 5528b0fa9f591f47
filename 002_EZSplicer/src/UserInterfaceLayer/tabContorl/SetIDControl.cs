/*
 * Lays out up to three splice-wall grids (main, left, right) from the splice structure loaded from
 * XML, lets the user pick one tile by clicking, and reports that tile to subscribers of
 * CS_SELECTED_EVENT. The constructor loads the wall configuration and fixes the tile size.
 * RefreshControl then positions and shows the enabled panels, adds a numbered label to each tile
 * and selects the first tile of the first enabled wall. Clicks on a panel or on one of its labels
 * store the click point and the selected wall in fields. The paint handlers read those fields to
 * draw the grid and a blue selection border, and SendEvent reads them to build a row/column code.
 * In white-balance mode each tile also gets six value labels, kept in m_stWhiteBalanceUnitList so
 * the selection event can pass them on.
 */
using EZSplicer.Common;
using EZSplicer.Xml;

using log4net;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    /// <summary>
    /// Holds three panels. Splice-info index 0 is the main wall on plRedraw, index 1 the left wall
    /// on plLeftRedraw and index 2 the right wall on plRightRedraw. The methods index all three
    /// entries, so the array from GetSpliceStruct needs at least three elements. A wall counts as
    /// enabled only when strEnable is exactly the string "true", compared case-sensitively.
    /// </summary>
    public class SetIDControl : UserControl
    {
        /// <summary>
        /// 日志对象
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("SetIDControl");
        /// <summary>
        /// 画线对象
        /// </summary>
        private Graphics graphics;

        /// <summary>
        /// 画笔对象
        /// </summary>
        private Pen myPen = new Pen(Color.DarkGray, 1);

        /// <summary>
        /// 控件拼接拓扑信息
        /// </summary>
        private XmlEdit.SPLICE_WALL_INFO_S[] m_stSpliceWallInfo;

        /// <summary>
        /// 单一控件宽度(默认为64)
        /// </summary>
        private int u32OneWidthDef = 64;

        /// <summary>
        /// 单一控件高度(默认为36)
        /// </summary>
        private int u32OneHeightDef = 36;

        /// <summary>
        /// 单一控件宽度
        /// </summary>
        private int u32OneWidth = 0;

        /// <summary>
        /// 单一控件高度
        /// </summary>
        private int u32OneHeight = 0;

        /// <summary>
        /// 用户操作种类
        /// </summary>
        private USER_CONTROL_TYPE_E m_enUserControlType;

        /// <summary>
        /// 选中鼠标点击点X
        /// </summary>
        private int u32Left = -1;

        /// <summary>
        /// 选中鼠标点击点Y
        /// </summary>
        private int u32Top = -1;

        /// <summary>
        /// 选中拼接墙类型
        /// </summary>
        private SCEEN_TYPE_E enSceenType = SCEEN_TYPE_E.MAIN;

        /// <summary>
        /// Xml解析
        /// </summary>
        private XmlEdit xml = new XmlEdit();

        /// <summary>
        /// 选中拼接墙执行事件
        /// </summary>
        public event CS_SETID_SELECTED CS_SELECTED_EVENT;

        /// <summary>
        /// Id
        /// </summary>
        private int whiteBalanceUnitCount = 0;

        /// <summary>
        /// 白平衡传输使用信息列表
        /// </summary>
        public WHITEBALANCE_UNIT_SCREEN_INFO_S[] m_stWhiteBalanceUnitList = new WHITEBALANCE_UNIT_SCREEN_INFO_S[220];

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="formindex"></param>
        public SetIDControl(int formindex)
        {
            // Any failure here, including one from GetSpliceStruct, is logged and swallowed. The
            // splice array is then left null and the tile size at 0, so later methods that read
            // m_stSpliceWallInfo throw.
            try
            {
                InitializeComponent();

                // Passes the Controls collection built by InitializeComponent to
                // ChangeFont.batchChangeFont, so this call must follow it. Labels added later by
                // SetScreenId are not in the collection yet and set their own fonts.
                ChangeFont myFont = new ChangeFont();
                myFont.batchChangeFont(Controls);

                // The splice array is fetched only here. Layout, painting, labelling and the
                // selection code all read this field afterwards.
                m_stSpliceWallInfo = xml.GetSpliceStruct();
                // formindex is cast to USER_CONTROL_TYPE_E with no range check. Only the
                // WHITEBALANCE value changes behaviour in this class: it sets the tile size here
                // and adds the colour labels in SetScreenId.
                m_enUserControlType = (USER_CONTROL_TYPE_E)formindex;
                if (m_enUserControlType == USER_CONTROL_TYPE_E.WHITEBALANCE)
                {
                    // White-balance tiles are 128x72, twice the default 64x36. This leaves room
                    // under the ID label for three rows of colour values, the lowest starting 55
                    // pixels below the tile's top.
                    u32OneWidth = 128;
                    u32OneHeight = 72;
                }
                else
                {
                    // This pair of values is the tile size used by SetPanelPosition to size the
                    // panels and by the hit tests in DrawSelectBorder and SendEvent.
                    u32OneWidth = u32OneWidthDef;
                    u32OneHeight = u32OneHeightDef;
                }
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 线方法
        /// </summary>
        /// <param name="panel"></param>
        public void DrawScreen(Panel panel, uint u32Cloumn, uint u32Row)
        {
            // Draws a columns-by-rows grid straight onto the panel with its own Graphics from
            // CreateGraphics. A count of zero draws no lines for that direction, because its loop
            // then never reaches the division.
            try
            {
                // The graphics field is overwritten on each call and shared with DrawSelectBorder.
                // Each method disposes it before returning on the normal path.
                graphics = panel.CreateGraphics();
                // The field pen is 1-pixel dark gray; its dash style is set back to solid on every
                // call.
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                for (int i = 0; i < u32Cloumn; i++)
                {
                    // Vertical line i sits at Width*i/columns, truncated. For a 320-wide panel
                    // with 5 columns the lines fall at 0, 64, 128, 192 and 256. The int product is
                    // divided by a uint, so the quotient is a long and goes to DrawLine's float
                    // overload.
                    graphics.DrawLine(myPen, panel.Width * i / u32Cloumn, 0, panel.Width * i / u32Cloumn, panel.Height);
                }

                for (int i = 0; i < u32Row; i++)
                {
                    // Same split for rows: a 180-high panel with 5 rows gets lines at 0, 36, 72,
                    // 108 and 144.
                    graphics.DrawLine(myPen, 0, panel.Height * i / u32Row, panel.Width, panel.Height * i / u32Row);
                }

                // The loops only draw each tile's left and top edge, so the closing right and
                // bottom edges are added here. They sit at Width-1 and Height-1, the last pixel
                // column and row inside the panel.
                graphics.DrawLine(myPen, panel.Width - 1, 0, panel.Width - 1, panel.Height);
                graphics.DrawLine(myPen, 0, panel.Height - 1, panel.Width, panel.Height - 1);
                graphics.Dispose();
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 刷新控件
        /// </summary>
        public void RefreshControl()
        {
            // Rebuilds the view in a fixed order: layout, queued repaints, tile labels, then a
            // synthetic click so that a tile is selected and reported whenever a wall is enabled.
            try
            {
                // Scrolling back to the origin first keeps the Left/Top values set by
                // SetPanelPosition from being offset by an earlier scroll position.
                this.AutoScrollPosition = new Point(0, 0);

                SetPanelPosition(m_stSpliceWallInfo);
                // Invalidate only queues repaints. The paint handlers run later from the message
                // loop, after the labels below exist and after the synthetic selection has set
                // enSceenType.
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();
                // Each call adds a new set of labels to the panels; labels added by earlier calls
                // stay in place.
                SetPannelSceenId();
                // The point (20,20) lies in the first tile for either tile size. The main wall is
                // preferred, then left, then right. The reported area is 0101 in each case,
                // because the left or right wall is chosen here only when every wall numbered
                // before it is disabled.
                if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    Pannel_MouseDown(plRedraw, SCEEN_TYPE_E.MAIN, 20, 20);
                }
                else if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    Pannel_MouseDown(plLeftRedraw, SCEEN_TYPE_E.LEFT, 20, 20);
                }
                else if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    Pannel_MouseDown(plRightRedraw, SCEEN_TYPE_E.RIGHT, 20, 20);
                }
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 画线
        /// </summary>
        /// <param name="stSpliceWallInfo"></param>
        private void DrawScreenLine(XmlEdit.SPLICE_WALL_INFO_S[] stSpliceWallInfo)
        {
            // Draws the grid of each enabled wall in turn. strColumn and strRow go through
            // Convert.ToUInt32, so a non-numeric or negative value throws, skips the remaining
            // walls and is only logged.
            try
            {
                if (stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    DrawScreen(plRedraw, Convert.ToUInt32(stSpliceWallInfo[0].strColumn),
                        Convert.ToUInt32(stSpliceWallInfo[0].strRow));
                }

                if (stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    DrawScreen(plLeftRedraw, Convert.ToUInt32(stSpliceWallInfo[1].strColumn),
                        Convert.ToUInt32(stSpliceWallInfo[1].strRow));
                }

                if (stSpliceWallInfo[2].strEnable.Equals("true"))
                {
                    DrawScreen(plRightRedraw, Convert.ToUInt32(stSpliceWallInfo[2].strColumn),
                        Convert.ToUInt32(stSpliceWallInfo[2].strRow));
                }
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 设置Panel位置
        /// </summary>
        /// <param name="stSpliceWallInfo"></param>
        private void SetPanelPosition(XmlEdit.SPLICE_WALL_INFO_S[] stSpliceWallInfo)
        {
            // Sizes and places the three panels from the wall configuration. Each panel becomes
            // exactly columns x tile width by rows x tile height, a sizing that the grid drawing
            // and both hit tests depend on.
            try
            {
                // allPanelWidth sums the enabled wall widths and allPanelHeigth keeps the tallest
                // one. Left only acts as a mode flag: 30 when the walls do not fit and 0
                // otherwise.
                int allPanelWidth = 0;
                int Left = 0;

                int allPanelHeigth = 0;
                int Top = 0;

                int left = 0;

                int margin = 20;//设置panel间隔宽度
                int spaceWidth = 30;//面板间的空白

                // Visibility follows the enable flags, so a disabled wall's panel is hidden and
                // its stale position does not matter.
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

                //计算总的有效拼接墙控件区域
                for (int i = 0; i < 3; i++)
                {
                    if (stSpliceWallInfo[i].strEnable.Equals("true"))
                    {
                        // Heights take the maximum rather than the sum because the walls stand
                        // side by side. Example: 64-pixel tiles with left 2, main 8 and right 2
                        // columns give 128+512+128 = 768 wide.
                        allPanelWidth = allPanelWidth + this.u32OneWidth * Convert.ToInt32(stSpliceWallInfo[i].strColumn);
                        allPanelHeigth = CommonFunc.Max(allPanelHeigth, this.u32OneHeight * Convert.ToInt32(stSpliceWallInfo[i].strRow));
                    }
                }

                // The walls are packed from the left when their total exceeds the control width
                // minus two 30-pixel borders and two 20-pixel gaps, i.e. Width-100. At the
                // 660-wide designer size the threshold is 560, so the 768 above packs from x=30,
                // and AutoScroll lets the user reach what lies past the edge.
                if (allPanelWidth > this.Width - 2 * spaceWidth - 2 * margin)
                {
                    Left = spaceWidth;
                }

                // Packed layout: left, main and right go from x=30 with 20-pixel gaps. If the
                // tallest wall exceeds Height-30, each wall is centred in a band starting at y=30
                // as tall as the tallest wall. Otherwise each wall is centred in the top Height-30
                // pixels.
                if (Left == spaceWidth)
                {
                    //计算左侧拼接墙控件位置
                    if (stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        // Example with 36-pixel tiles and Height 381: the tallest wall has 12 rows
                        // (432) and this one 6 rows (216). Since 432 > 351, Top = 30 + (432-216)/2
                        // = 138.
                        if (allPanelHeigth > this.Height - spaceWidth)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) >= allPanelHeigth)
                            {
                                Top = spaceWidth;
                            }
                            else
                            {
                                Top = spaceWidth + (allPanelHeigth - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow)) / 2;
                            }
                        }
                        else
                        {
                            Top = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) - spaceWidth) / 2;
                        }

                        // left starts at 0, so this puts the left wall at x=30.
                        left += Left;
                        SetPanel(plLeftRedraw, left, Top, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn),
                            u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow));
                    }

                    // 计算中间拼接墙控件位置
                    if (stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        if (allPanelHeigth > this.Height - spaceWidth)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) >= allPanelHeigth)
                            {
                                Top = spaceWidth;
                            }
                            else
                            {
                                Top = spaceWidth + (allPanelHeigth - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow)) / 2;
                            }
                        }
                        else
                        {
                            Top = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) - spaceWidth) / 2;
                        }

                        // With the left wall off, main starts at 30. Otherwise it follows the left
                        // wall at 30 + its width + 20, e.g. 30+128+20 = 178.
                        if (stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            left = Left;
                        }
                        else
                        {
                            left = left + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + margin;
                        }

                        SetPanel(plRedraw, left, Top, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn),
                            u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow));
                    }

                    // 计算右侧拼接墙控件位置
                    if (stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        if (allPanelHeigth > this.Height - spaceWidth)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) >= allPanelHeigth)
                            {
                                Top = spaceWidth;
                            }
                            else
                            {
                                Top = spaceWidth + (allPanelHeigth - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow)) / 2;
                            }
                        }
                        else
                        {
                            Top = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) - spaceWidth) / 2;
                        }

                        // The right wall follows the last wall placed. It goes to x=30 when both
                        // others are off, or after the left wall (whose x is still in left) when
                        // only main is off. Otherwise it follows main, e.g. 178+512+20 = 710.
                        if (stSpliceWallInfo[1].strEnable.Equals("false") && stSpliceWallInfo[0].strEnable.Equals("false"))
                        {
                            left = Left;
                        }
                        else if (stSpliceWallInfo[0].strEnable.Equals("false"))
                        {
                            left = left + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + margin;
                        }
                        else
                        {
                            left = left + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn) + margin;
                        }

                        SetPanel(plRightRedraw, left, Top, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[2].strColumn),
                            u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow));
                    }
                }
                else
                {
                    //计算左侧拼接墙控件位置
                    if (stSpliceWallInfo[1].strEnable.Equals("true"))
                    {
                        // Centred layout: the block of walls plus two 20-pixel gaps is centred
                        // horizontally. When the tallest wall exceeds Height-30, the left and
                        // right walls use Top 10 if tallest and (tallest - own - 30)/2 otherwise.
                        // The main wall uses 30 when it is the tallest.
                        if (allPanelHeigth > this.Height - spaceWidth)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) >= allPanelHeigth)
                            {
                                Top = 10;
                            }
                            else
                            {
                                Top = (allPanelHeigth - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) - spaceWidth) / 2;
                            }
                        }
                        else
                        {
                            Top = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow) - spaceWidth) / 2;
                        }

                        // Example: Width 660 with walls 128, 256 and 128 wide gives (660-512-40)/2
                        // = 54. Main then goes to 54+128+20 = 202 and right to 202+256+20 = 478,
                        // ending at 606 and leaving 54 on each side.
                        left = (this.Width - allPanelWidth - 2 * margin) / 2;
                        SetPanel(plLeftRedraw, left, Top, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn),
                            u32OneHeight * Convert.ToInt32(stSpliceWallInfo[1].strRow));
                    }

                    //计算中间拼接墙控件位置
                    if (stSpliceWallInfo[0].strEnable.Equals("true"))
                    {
                        if (allPanelHeigth > this.Height - spaceWidth)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) >= allPanelHeigth)
                            {
                                Top = spaceWidth;
                            }
                            else
                            {
                                Top = (allPanelHeigth - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) - spaceWidth) / 2;
                            }
                        }
                        else
                        {
                            Top = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow) - spaceWidth) / 2;
                        }

                        if (stSpliceWallInfo[1].strEnable.Equals("false") && stSpliceWallInfo[2].strEnable.Equals("false"))
                        {
                            // Main alone is centred on its own width, e.g. (660-256)/2 = 202.
                            left = (this.Width - u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn)) / 2;
                        }
                        else if (stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            // With left off and right on, main starts at (Width - main width -
                            // 20)/2, e.g. (660-256-20)/2 = 192, and the right wall is then placed
                            // after it.
                            left = (this.Width - u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn) - margin) / 2;
                        }
                        else
                        {
                            left = left + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + margin;
                        }

                        SetPanel(plRedraw, left, Top, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn),
                            u32OneHeight * Convert.ToInt32(stSpliceWallInfo[0].strRow));
                    }

                    // 计算右侧拼接墙控件位置
                    if (stSpliceWallInfo[2].strEnable.Equals("true"))
                    {
                        if (allPanelHeigth > this.Height - spaceWidth)
                        {
                            if (u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) >= allPanelHeigth)
                            {
                                Top = 10;
                            }
                            else
                            {
                                Top = (allPanelHeigth - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) - spaceWidth) / 2;
                            }
                        }
                        else
                        {
                            Top = (this.Height - u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow) - spaceWidth) / 2;
                        }

                        if (stSpliceWallInfo[0].strEnable.Equals("false") && stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            // Right alone is centred on its own width; otherwise it follows the
                            // left wall when main is off, or the main wall.
                            left = (this.Width - u32OneWidth * Convert.ToInt32(stSpliceWallInfo[2].strColumn)) / 2;
                        }
                        else if (stSpliceWallInfo[0].strEnable.Equals("false"))
                        {
                            left = left + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[1].strColumn) + margin;
                        }
                        else
                        {
                            left = left + u32OneWidth * Convert.ToInt32(stSpliceWallInfo[0].strColumn) + margin;
                        }
                        SetPanel(plRightRedraw, left, Top, u32OneWidth * Convert.ToInt32(stSpliceWallInfo[2].strColumn),
                            u32OneHeight * Convert.ToInt32(stSpliceWallInfo[2].strRow));
                    }
                }
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 设置Panel
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        private void SetPanel(Panel panel, int Left, int Top, int Width, int Height)
        {
            // Height and Width are set before Left and Top. The values come from integer divisions
            // that truncate and are applied as computed.
            try
            {
                panel.Height = Height;
                panel.Width = Width;
                panel.Left = Left;
                panel.Top = Top;
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// Repaints the main wall's grid and then, if the main wall holds the selection, the blue
        /// border of the chosen tile. The grid goes first so the border is drawn on top of the gray
        /// lines. This handler has no try block of its own.
        /// </summary>
        private void plRedraw_Paint(object sender, PaintEventArgs e)
        {
            if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
            {
                DrawScreen(plRedraw, Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn),
                    Convert.ToUInt32(m_stSpliceWallInfo[0].strRow));
                if (SCEEN_TYPE_E.MAIN == enSceenType)
                {
                    DrawSelectBorder(plRedraw, Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[0].strRow));
                }
            }
        }

        /// <summary>
        /// Same as the main handler for the right wall, entry 2, with the border only while RIGHT
        /// is selected.
        /// </summary>
        private void plRightRedraw_Paint(object sender, PaintEventArgs e)
        {
            if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
            {
                DrawScreen(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn),
                    Convert.ToUInt32(m_stSpliceWallInfo[2].strRow));
                if (SCEEN_TYPE_E.RIGHT == enSceenType)
                {
                    DrawSelectBorder(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[2].strRow));
                }
            }
        }

        /// <summary>
        /// Same for the left wall, entry 1, with the border only while LEFT is selected.
        /// </summary>
        private void plLeftRedraw_Paint(object sender, PaintEventArgs e)
        {
            if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
            {
                DrawScreen(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn),
                    Convert.ToUInt32(m_stSpliceWallInfo[1].strRow));
                if (SCEEN_TYPE_E.LEFT == enSceenType)
                {
                    DrawSelectBorder(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[1].strRow));
                }
            }
        }

        /// <summary>
        /// 设置SceenId
        /// </summary>
        private void SetPannelSceenId()
        {
            // Numbers columns in the order main, left, right rather than screen order, so the left
            // wall's columns continue after the main wall's. Example: main 4 columns and left 2
            // make the left wall's first column 5, so its first tile reads 0105.
            if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
            {
                SetScreenId(plRedraw, Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn),
                    Convert.ToUInt32(m_stSpliceWallInfo[0].strRow), 0);
            }

            if (m_stSpliceWallInfo[1].strEnable.Equals("true"))
            {
                if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                {
                    SetScreenId(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[1].strRow), Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn));
                }
                else
                {
                    SetScreenId(plLeftRedraw, Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[1].strRow), 0);
                }
            }

            // The right wall's first column follows every enabled wall before it in this
            // numbering; with main 4 and left 2 enabled it starts at column 7.
            if (m_stSpliceWallInfo[2].strEnable.Equals("true"))
            {
                if (m_stSpliceWallInfo[0].strEnable.Equals("true")
                    && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[2].strRow),
                        Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn));
                }
                else if (m_stSpliceWallInfo[0].strEnable.Equals("true")
                         && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                {
                    SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn));
                }
                else if (m_stSpliceWallInfo[0].strEnable.Equals("false")
                         && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                {
                    SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn));
                }
                else
                {
                    SetScreenId(plRightRedraw, Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn),
                        Convert.ToUInt32(m_stSpliceWallInfo[2].strRow), 0);
                }
            }
        }

        /// <summary>
        /// 设置SceenId
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="u32Cloumn"></param>
        /// <param name="u32Row"></param>
        /// <param name="u32BeginCloumn"></param> 
        private void SetScreenId(Panel panel, uint u32Cloumn, uint u32Row, uint u32BeginCloumn)
        {
            // Adds one ID label per tile, row by row. Each label sits 5 pixels inside its tile's
            // top-left corner, using the same Height*i/rows and Width*j/columns split as the grid.
            try
            {
                for (int i = 0; i < u32Row; i++)
                {
                    for (int j = 0; j < u32Cloumn; j++)
                    {
                        Label lbl = new Label();
                        // The text is two decimal digits of row and two of global column. Row 1,
                        // column 12 reads 0112, while the white-balance ScreenId below and
                        // SendEvent's area code use hexadecimal and give 010C for that tile.
                        lbl.Text = (i + 1).ToString("D2") + (u32BeginCloumn + j + 1).ToString("D2");
                        lbl.Top = (int)(panel.Height * i / u32Row + 5);
                        lbl.Left = (int)(panel.Width * j / u32Cloumn + 5);
                        lbl.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                        lbl.Size = new Size(40, 17);
                        lbl.Tag = 400;
                        lbl.BackColor = Color.Transparent;
                        // Label clicks go through label_MouseDown, so clicking a number selects
                        // the tile under it instead of stopping at the label.
                        lbl.MouseDown += new MouseEventHandler(label_MouseDown);
                        panel.Controls.Add(lbl);

                        // whiteBalanceUnitCount runs across all panels and every call. The list has
                        // 220 slots; once whiteBalanceUnitCount reaches 220 the index throws, the
                        // catch logs it, and the remaining tiles of that panel get no value labels.
                        if (m_enUserControlType == USER_CONTROL_TYPE_E.WHITEBALANCE)
                        {
                            // ScreenId uses the same hexadecimal row+column form as SendEvent's
                            // strBeginArea, which is how SendEvent finds this entry by string
                            // comparison.
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ScreenId = (i + 1).ToString("X2") + (u32BeginCloumn + j + 1).ToString("X2");
                            // The ColorLabel slots are filled in a fixed order: 0 and 1 red, 2 and
                            // 3 green, 4 and 5 blue, left value before right.
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel = new Label[6];

                            // u32ListR is freshly zeroed, so each value label starts as 0, or 0.
                            // This method writes no other values into them; SendEvent passes the
                            // labels out with the selection.
                            uint[] u32ListR = new uint[6];
                            // Each colour row is a 7x7 swatch followed by two value labels 30
                            // pixels apart. The red row sits 20 pixels below the ID label and each
                            // later row 15 pixels lower.
                            PictureBox redPic = new PictureBox();
                            redPic.BackColor = Color.Red;
                            redPic.Size = new Size(7, 7);
                            redPic.Top = lbl.Top + 20;
                            redPic.Left = lbl.Left + 5;
                            // The swatches get no MouseDown handler, so a click on one does not
                            // select the tile.
                            panel.Controls.Add(redPic);

                            Label redL = new Label();
                            redL.Text = u32ListR[0].ToString() + ",";
                            redL.Top = redPic.Top - 3;
                            redL.Left = redPic.Left + 10;
                            redL.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            redL.Size = new Size(29, 12);
                            redL.BackColor = Color.Transparent;
                            redL.MouseDown += new MouseEventHandler(label_MouseDown);
                            panel.Controls.Add(redL);
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel[0] = redL;

                            Label redR = new Label();
                            redR.Text = u32ListR[1].ToString();
                            redR.Top = redPic.Top - 3;
                            redR.Left = redL.Left + 30;
                            redR.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            redR.Size = new Size(29, 12);
                            redR.BackColor = Color.Transparent;
                            redR.MouseDown += new MouseEventHandler(label_MouseDown);
                            panel.Controls.Add(redR);
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel[1] = redR;

                            PictureBox greenPic = new PictureBox();
                            greenPic.BackColor = Color.Green;
                            greenPic.Size = new Size(7, 7);
                            greenPic.Top = redPic.Top + 15;
                            greenPic.Left = redPic.Left;
                            panel.Controls.Add(greenPic);

                            Label greenL = new Label();
                            greenL.Text = u32ListR[2].ToString() + ",";
                            greenL.Top = greenPic.Top - 3;
                            greenL.Left = greenPic.Left + 10;
                            greenL.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            greenL.Size = new Size(29, 12);
                            greenL.BackColor = Color.Transparent;
                            greenL.MouseDown += new MouseEventHandler(label_MouseDown);
                            panel.Controls.Add(greenL);
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel[2] = greenL;

                            Label greenR = new Label();
                            greenR.Text = u32ListR[3].ToString();
                            greenR.Top = greenPic.Top - 3;
                            greenR.Left = greenL.Left + 30;
                            greenR.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            greenR.Size = new Size(29, 12);
                            greenR.BackColor = Color.Transparent;
                            greenR.MouseDown += new MouseEventHandler(label_MouseDown);
                            panel.Controls.Add(greenR);
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel[3] = greenR;

                            PictureBox bluePic = new PictureBox();
                            bluePic.BackColor = Color.Blue;
                            bluePic.Size = new Size(7, 7);
                            bluePic.Top = greenPic.Top + 15;
                            bluePic.Left = greenPic.Left;
                            panel.Controls.Add(bluePic);

                            Label blueL = new Label();
                            blueL.Text = u32ListR[4].ToString() + ",";
                            blueL.Top = bluePic.Top - 3;
                            blueL.Left = bluePic.Left + 10;
                            blueL.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            blueL.Size = new Size(29, 12);
                            blueL.BackColor = Color.Transparent;
                            blueL.MouseDown += new MouseEventHandler(label_MouseDown);
                            panel.Controls.Add(blueL);
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel[4] = blueL;

                            Label blueR = new Label();
                            blueR.Text = u32ListR[5].ToString();
                            blueR.Top = bluePic.Top - 3;
                            blueR.Left = blueL.Left + 30;
                            blueR.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                            blueR.Size = new Size(29, 12);
                            blueR.BackColor = Color.Transparent;
                            blueR.MouseDown += new MouseEventHandler(label_MouseDown);
                            panel.Controls.Add(blueR);
                            m_stWhiteBalanceUnitList[whiteBalanceUnitCount].ColorLabel[5] = blueR;
                            // The counter advances only after all six labels are stored, so each
                            // index holds one complete tile.
                            whiteBalanceUnitCount++;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// Turns a click on an ID or value label into panel coordinates by adding the label's
        /// location to the event point, then handles it like a panel click. Example: a label at
        /// (69,41) clicked at (3,4) gives (72,45), which with 64x36 tiles is column 1, row 1.
        /// </summary>
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            Label lb = sender as Label;
            Panel p = lb.Parent as Panel;
            int xx = lb.Location.X + e.X;
            int yy = lb.Location.Y + e.Y;

            SCEEN_TYPE_E SceenType = SCEEN_TYPE_E.INVALID;
            // The wall is chosen by the parent panel's Name; any name other than plRedraw or
            // plLeftRedraw counts as the right wall.
            if (p.Name.Equals("plRedraw"))
            {
                SceenType = SCEEN_TYPE_E.MAIN;
            }
            else if (p.Name.Equals("plLeftRedraw"))
            {
                SceenType = SCEEN_TYPE_E.LEFT;
            }
            else
            {
                SceenType = SCEEN_TYPE_E.RIGHT;
            }

            Pannel_MouseDown(p, SceenType, xx, yy);
        }

        /// <summary>
        /// Selection path used by RefreshControl and label clicks, with the same steps as the three
        /// panel MouseDown handlers. It records the point and wall, then invalidates all three
        /// panels so the paint handlers erase the old border and draw the new one. Finally it
        /// reports the tile.
        /// </summary>
        private void Pannel_MouseDown(Panel panel, SCEEN_TYPE_E enSceenType1, int X, int Y)
        {
            try
            {
                // The point is relative to the panel passed in. The paint handlers apply it only
                // to the panel whose wall matches enSceenType.
                u32Left = X;
                u32Top = Y;
                enSceenType = enSceenType1;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();

                SendEvent(panel);
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 鼠标选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plLeftRedraw_MouseDown(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are already panel coordinates here, so no offset is added as in
            // label_MouseDown.
            try
            {
                u32Left = e.X;
                u32Top = e.Y;
                enSceenType = SCEEN_TYPE_E.LEFT;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();

                SendEvent(plLeftRedraw);
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 鼠标选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRedraw_MouseDown(object sender, MouseEventArgs e)
        {
            // Same steps for the main wall.
            try
            {
                u32Left = e.X;
                u32Top = e.Y;
                enSceenType = SCEEN_TYPE_E.MAIN;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();

                SendEvent(plRedraw);
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 鼠标选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plRightRedraw_MouseDown(object sender, MouseEventArgs e)
        {
            // Same steps for the right wall.
            try
            {
                u32Left = e.X;
                u32Top = e.Y;
                enSceenType = SCEEN_TYPE_E.RIGHT;
                plLeftRedraw.Invalidate();
                plRedraw.Invalidate();
                plRightRedraw.Invalidate();

                SendEvent(plRightRedraw);
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 画选框
        /// </summary>
        /// <param name="panel"></param>
        private void DrawSelectBorder(Panel panel, uint u32Cloumn, uint u32Row)
        {
            // Finds the tile under the stored click point and outlines it in blue on the given
            // panel.
            try
            {
                int x = -1;
                int y = -1;
                graphics = panel.CreateGraphics();
                // This local pen hides the gray field pen of the same name and is disposed at both
                // exits.
                Pen myPen = new Pen(Color.Blue, 1);
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // Tile i covers i*width to (i+1)*width inclusive, so a point on a shared edge goes
                // to the lower index: x=64 with 64-pixel tiles is column 0.
                for (int i = 0; i <= u32Cloumn; i++)
                {
                    if (u32Left >= i * u32OneWidth && u32Left <= (i + 1) * u32OneWidth)
                    {
                        x = i;
                        break;
                    }
                }

                for (int i = 0; i <= u32Row; i++)
                {
                    if (u32Top >= i * u32OneHeight && u32Top <= (i + 1) * u32OneHeight)
                    {
                        y = i;
                        break;
                    }
                }

                // x or y stays -1 when no tile matched. This includes the time before any
                // selection, because u32Left and u32Top start at -1, and nothing is drawn then.
                if (x == -1 || y == -1)
                {
                    graphics.Dispose();
                    myPen.Dispose();
                    return;
                }

                // Corners come from multiples of the tile size. They match the grid lines because
                // SetPanelPosition sizes each panel to exactly columns x tile size. Example: tile
                // (1,1) with 64x36 tiles is outlined from (64,36) to (127,71).
                graphics.DrawLine(myPen, x * u32OneWidth, y * u32OneHeight,
                    x * u32OneWidth, (y + 1) * u32OneHeight);

                graphics.DrawLine(myPen, x * u32OneWidth, y * u32OneHeight,
                    (x + 1) * u32OneWidth, y * u32OneHeight);

                // The bottom and right lines are pulled in by one pixel so the outline of the last
                // row or column stays inside the panel.
                graphics.DrawLine(myPen, x * u32OneWidth, (y + 1) * u32OneHeight - 1, (x + 1) * u32OneWidth, (y + 1) * u32OneHeight - 1);

                graphics.DrawLine(myPen, (x + 1) * u32OneWidth - 1, y * u32OneHeight,
                    (x + 1) * u32OneWidth - 1, (y + 1) * u32OneHeight);
                graphics.Dispose();
                myPen.Dispose();
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// Turns the stored click point into a tile code and raises CS_SELECTED_EVENT. The hit test
        /// repeats DrawSelectBorder's, so the reported tile is the one outlined.
        /// </summary>
        private void SendEvent(Panel panel)
        {
            try
            {
                uint ulColumn = 0;
                uint ulRow = 0;

                // The panel name selects which wall's columns and rows bound the hit test; an
                // unknown panel returns without raising the event.
                if (panel.Name.Equals("plRedraw"))
                {
                    ulColumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                    ulRow = Convert.ToUInt32(m_stSpliceWallInfo[0].strRow);
                }
                else if (panel.Name.Equals("plLeftRedraw"))
                {
                    ulColumn = Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn);
                    ulRow = Convert.ToUInt32(m_stSpliceWallInfo[1].strRow);
                }
                else if (panel.Name.Equals("plRightRedraw"))
                {
                    ulColumn = Convert.ToUInt32(m_stSpliceWallInfo[2].strColumn);
                    ulRow = Convert.ToUInt32(m_stSpliceWallInfo[2].strRow);
                }
                else
                {
                    return;
                }

                int x = -1;
                int y = -1;
                for (int i = 0; i <= ulColumn; i++)
                {
                    if (u32Left >= i * u32OneWidth && u32Left <= (i + 1) * u32OneWidth)
                    {
                        x = i;
                        break;
                    }
                }

                for (int i = 0; i <= ulRow; i++)
                {
                    if (u32Top >= i * u32OneHeight && u32Top <= (i + 1) * u32OneHeight)
                    {
                        y = i;
                        break;
                    }
                }

                // No event is raised when the point lies in no tile.
                if (x == -1 || y == -1)
                {
                    return;
                }

                // strBeginArea is two hexadecimal digits of row, then two of global column, with
                // the column offsets of SetPannelSceenId. Example: with main 4 and left 2 enabled,
                // left-wall tile x=1, y=0 gives 0106. Right-wall tile x=0, y=0 gives 0107.
                if (CS_SELECTED_EVENT != null)
                {
                    SETID_SELECT_SPLICE_INFO_S stSelectSplice = new SETID_SELECT_SPLICE_INFO_S();
                    if (panel.Name.Equals("plRedraw"))
                    {
                        stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + 1).ToString("X2");
                    }
                    else if (panel.Name.Equals("plLeftRedraw"))
                    {
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true"))
                        {
                            stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + 1).ToString("X2");
                        }
                        else
                        {
                            stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + 1).ToString("X2");
                        }
                    }
                    else if (panel.Name.Equals("plRightRedraw"))
                    {
                        if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn) + 1).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("true") && m_stSpliceWallInfo[1].strEnable.Equals("false"))
                        {
                            stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn) + 1).ToString("X2");
                        }
                        else if (m_stSpliceWallInfo[0].strEnable.Equals("false") && m_stSpliceWallInfo[1].strEnable.Equals("true"))
                        {
                            stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + Convert.ToUInt32(m_stSpliceWallInfo[1].strColumn) + 1).ToString("X2");
                        }
                        else
                        {
                            stSelectSplice.strBeginArea = (y + 1).ToString("X2") + (x + 1).ToString("X2");
                        }
                    }
                    else
                    {
                        return;
                    }
                    // Begin and end are equal because a click selects a single tile.
                    stSelectSplice.strEndArea = stSelectSplice.strBeginArea;

                    // Attaches the white-balance labels whose ScreenId matches the selected tile;
                    // entries with a null ColorLabel are skipped. After RefreshControl has run
                    // more than once, the list holds several entries per ScreenId and the first
                    // match, the earliest created, is used.
                    for (int i = 0; i < m_stWhiteBalanceUnitList.Length; i++)
                    {
                        if (m_stWhiteBalanceUnitList[i].ColorLabel != null && m_stWhiteBalanceUnitList[i].ScreenId.Equals(stSelectSplice.strBeginArea))
                        {
                            stSelectSplice.ColorLabel = m_stWhiteBalanceUnitList[i].ColorLabel;
                            break;
                        }
                    }

                    // The event is raised synchronously on the thread that handled the click,
                    // inside the try block, so an exception thrown by a subscriber is caught and
                    // logged here.
                    CS_SELECTED_EVENT(stSelectSplice);
                }
            }
            catch (Exception exp)
            {
                log.Error(exp.Message, exp);
            }
        }

        /// <summary>
        /// 防止闪屏
        /// </summary>
        protected override CreateParams CreateParams
        {
            get // 重写CreateParams属性.
            {
                // WS_EX_COMPOSITED makes Windows paint this window and its descendants
                // bottom-to-top with double buffering. This hides the erase-and-redraw of the
                // three panels invalidated after each click.
                CreateParams parms = base.CreateParams;
                parms.ExStyle |= 0x02000000;   // 开启WS_EX_COMPOSITED.
                return parms;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // base.Dispose also disposes the child panels, together with the labels and picture
            // boxes added to them at runtime.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private IContainer components = null;


        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.plRedraw = new System.Windows.Forms.Panel();
            this.plLeftRedraw = new System.Windows.Forms.Panel();
            this.plRightRedraw = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // plRedraw
            // 
            this.plRedraw.AllowDrop = true;
            this.plRedraw.BackColor = System.Drawing.Color.LightGray;
            this.plRedraw.Location = new System.Drawing.Point(136, 93);
            this.plRedraw.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.plRedraw.Name = "plRedraw";
            this.plRedraw.Size = new System.Drawing.Size(320, 180);
            this.plRedraw.TabIndex = 0;
            this.plRedraw.Visible = false;
            this.plRedraw.Paint += new System.Windows.Forms.PaintEventHandler(this.plRedraw_Paint);
            this.plRedraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plRedraw_MouseDown);
            // 
            // plLeftRedraw
            // 
            this.plLeftRedraw.AllowDrop = true;
            this.plLeftRedraw.BackColor = System.Drawing.Color.LightGray;
            this.plLeftRedraw.Location = new System.Drawing.Point(20, 160);
            this.plLeftRedraw.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.plLeftRedraw.Name = "plLeftRedraw";
            this.plLeftRedraw.Size = new System.Drawing.Size(80, 45);
            this.plLeftRedraw.TabIndex = 1;
            this.plLeftRedraw.Visible = false;
            this.plLeftRedraw.Paint += new System.Windows.Forms.PaintEventHandler(this.plLeftRedraw_Paint);
            this.plLeftRedraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plLeftRedraw_MouseDown);
            // 
            // plRightRedraw
            // 
            this.plRightRedraw.AllowDrop = true;
            this.plRightRedraw.BackColor = System.Drawing.Color.LightGray;
            this.plRightRedraw.Location = new System.Drawing.Point(498, 160);
            this.plRightRedraw.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.plRightRedraw.Name = "plRightRedraw";
            this.plRightRedraw.Size = new System.Drawing.Size(80, 45);
            this.plRightRedraw.TabIndex = 2;
            this.plRightRedraw.Visible = false;
            this.plRightRedraw.Paint += new System.Windows.Forms.PaintEventHandler(this.plRightRedraw_Paint);
            this.plRightRedraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plRightRedraw_MouseDown);
            // 
            // SetIDControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(50, 50);
            this.Controls.Add(this.plRightRedraw);
            this.Controls.Add(this.plLeftRedraw);
            this.Controls.Add(this.plRedraw);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "SetIDControl";
            this.Size = new System.Drawing.Size(660, 381);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// plRedraw
        /// </summary>
        public Panel plRedraw;

        /// <summary>
        /// plLeftRedraw
        /// </summary>
        public Panel plLeftRedraw;

        /// <summary>
        /// plRightRedraw
        /// </summary>
        public Panel plRightRedraw;
    }
}
