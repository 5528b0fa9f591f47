/*
 * Implements one draggable, resizable tile of a splice wall that shows its current input source in
 * a thin title strip and lets the user change that source from a right-click menu or by dropping a
 * tree node on it. The mouse handlers share one mode field and two anchor points: MouseDown
 * records the anchors, a move without the left button classifies the pointer and sets the cursor,
 * and a move with the left button drags or resizes using that mode. Every source change parses
 * strStartPosition and strSize as "row*column" text, fills bytes 2 to 9 of a serial frame with the
 * covered cell range and a source code, and sends it. It then updates enSourceType and the label,
 * and raises CS_SOURCETYPE_CHANGE_EVENT only when the title strip shows the selection color. The
 * public handlers and the drop handler also call SpliceControl.sendComand for some source types
 * before the frame goes out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Xml;


namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    public partial class SpliceUnitControl : UserControl
    {
        /// <summary>
        /// Static logger shared by all instances; every catch block in this class reports through
        /// it and swallows the exception, so a failed source switch leaves only a log entry behind.
        /// </summary>
        public static readonly log4net.ILog log =
           log4net.LogManager.GetLogger("SpliceUnitControl");

        //不通过窗体边框改变窗体大小
        #region Variable for ResizableComponent

        //当鼠标指针位于组件边框之上，等待调整大小操作的执行
        private const int Band = 5;

        //组件调整大小后最小宽度和最小高度

        private const int MinWidth = 10;

        /// <summary>
        /// Together with MinWidth, the floor that MouseMove clamps Width and Height to after each
        /// left-button move, so a mouse resize cannot leave the tile smaller than 10 by 10 pixels.
        /// </summary>
        private const int MinHeight = 10;

        //组件调整大小模式列表

        private enum EnumMousePointPosition

        {

            /// <summary>
            /// MouseSizeNone is set on MouseLeave; with it, a left-button move changes nothing
            /// except the size clamp.
            /// </summary>
            MouseSizeNone = 0,

            MouseSizeRight = 1,

            MouseSizeLeft = 2,

            MouseSizeBottom = 3,

            MouseSizeTop = 4,

            MouseSizeTopLeft = 5,

            MouseSizeTopRight = 6,

            MouseSizeBottomLeft = 7,

            MouseSizeBottomRight = 8,
            /// <summary>
            /// MouseDrag covers the interior, more than Band pixels from the edges, and moves the
            /// control instead of resizing it.
            /// </summary>
            MouseDrag = 9,

        }
        /// <summary>
        /// Current pointer mode. It is recomputed on every move without the left button and left
        /// untouched while the button is held, so an operation keeps the mode chosen when it began
        /// even if the pointer leaves the edge band.
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition;

        //鼠标所在点

        private Point m_lastPoint = new System.Drawing.Point();

        //储存鼠标移动的终点

        private Point m_endPoint = new System.Drawing.Point();
        #endregion

        /// <summary>
        /// Raised by the Close menu item with this control as its argument; the subscriber decides
        /// what closing the tile means.
        /// </summary>
        public event CS_CLOSE_CLICK CS_CLOSE_CLICK_EVENT;

        //源类型变化事件
        public event CS_SOURCETYPE_CHANGE CS_SOURCETYPE_CHANGE_EVENT;

        public SCEEN_TYPE_E enSceenType;
        //源类型
        private SOURCE_TYPE_E m_enSourceType;
        /// <summary>
        /// Setting the type also rewrites the label as type name plus the current enSourceID. Every
        /// handler here assigns the type before it assigns enSourceID, so that text uses the
        /// previous ID and is then replaced by the handler's own label text.
        /// </summary>
        public SOURCE_TYPE_E enSourceType
        {
            get { return m_enSourceType; }
            set
            {
                m_enSourceType = value;
                lbType.Text = value.ToString() + enSourceID; 
            }
        }
        //源ID
        public string enSourceID;

        /// <summary>
        /// Reader used by tsmiHDMIB_Click and the drop handler to reload wall information into
        /// m_stSpliceWallInfo just before it is handed to SpliceControl.sendComand.
        /// </summary>
        private XmlEdit xml = new XmlEdit();

        /// <summary>
        /// Wall information passed to SpliceControl.sendComand. It starts as a three-element array
        /// with default elements and holds loaded data only after tsmiHDMIB_Click or a drop has
        /// called GetSpliceStruct.
        /// </summary>
        private XmlEdit.SPLICE_WALL_INFO_S[] m_stSpliceWallInfo = new XmlEdit.SPLICE_WALL_INFO_S[3];
        //拼接单元起始位置
        public string strStartPosition;

        //拼接单元总列数
        public uint u32TotalCloumn;

        //拼接单元大小
        public string strSize;
        /// <summary>
        /// Builds the designer layout, applies ChangeFont to the child controls and picks the menu
        /// captions from the LANGUAGE setting: 0 selects the Chinese captions and any other value
        /// the English ones.
        /// </summary>
        public SpliceUnitControl()
        {
            InitializeComponent();
            ChangeFont c = new ChangeFont();
            c.batchChangeFont(this.Controls);
            // AutoScaleMode.None is set again after the font change so the tile keeps its designed
            // pixel sizes instead of scaling with font or DPI.
            this.AutoScaleMode = AutoScaleMode.None;

            switch (Properties.Settings.Default.LANGUAGE)
            {
                case 0:
                    tsmiSwicthTo.Text = "切换至";
                    tsmiClose.Text = "关闭";
                    break;
                default:
                    tsmiSwicthTo.Text = "Swicth To";
                    tsmiClose.Text = "Colse";
                    break;
            }

        }

        //设置鼠标坐标对应的模式
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {

            // Classifies a point in control coordinates by how close it is to each edge. Within
            // Band (5) pixels of the left or right edge picks that side, within 5 of the top or
            // bottom picks the vertical part, and both together make a corner.
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {

                // Left column, e.X below 5. On a 483 by 224 tile, (2, 2) gives MouseSizeTopLeft,
                // (2, 222) gives MouseSizeBottomLeft and (2, 100) gives MouseSizeLeft. The left
                // test runs first, so it wins wherever the two side bands overlap.
                if (e.X < Band)

                {

                    if (e.Y < Band)

                        return EnumMousePointPosition.MouseSizeTopLeft;

                    else

                        if (e.Y > -Band + size.Height)

                        return EnumMousePointPosition.MouseSizeBottomLeft;

                    else

                        return EnumMousePointPosition.MouseSizeLeft;

                }

                else

                    if (e.X > -Band + size.Width)

                {

                    // Right column, e.X above Width - 5, which is above 478 on a 483-wide tile.
                    // (480, 220) is also above 224 - 5 = 219, so it gives MouseSizeBottomRight.
                    if (e.Y < Band)

                        return EnumMousePointPosition.MouseSizeTopRight;

                    else

                        if (e.Y > -Band + size.Height)

                        return EnumMousePointPosition.MouseSizeBottomRight;

                    else

                        return EnumMousePointPosition.MouseSizeRight;

                }

                else

                {

                    // Middle column: only the top and bottom bands resize here, and any other
                    // point, such as (200, 100), is the drag area.
                    if (e.Y < Band)

                        return EnumMousePointPosition.MouseSizeTop;

                    else

                        if (e.Y > -Band + size.Height)

                        return EnumMousePointPosition.MouseSizeBottom;

                    else 

                    return EnumMousePointPosition.MouseDrag;

                }

            }

            else

                return EnumMousePointPosition.MouseSizeNone;

        }
        /// <summary>
        /// Serves as both the hover handler and the drag handler. plTop and lbType forward their
        /// moves here through OnMouseMove, so their coordinates arrive relative to the child and
        /// not to this control.
        /// </summary>
        private void SpliceUnitControl_MouseMove(object sender, MouseEventArgs e)
        {

            // sender is this control both for its own events and for the forwarded ones, because
            // OnMouseMove raises the event from this control.
            Control _Control = sender as Control;
            if (e.Button == MouseButtons.Left)
            {
                //不同位置时鼠标拖动改变控件大小
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseDrag:
                        // The control moves with the pointer, so the pointer's offset inside it
                        // stays near m_lastPoint, and the distance from that fixed anchor is the
                        // step. For this reason m_lastPoint is not advanced. Example: grabbed at
                        // (50, 8) and reported at (57, 8), the tile moves 7 pixels right and the
                        // pointer is back at about (50, 8).
                        _Control.Left += e.X - m_lastPoint.X;

                        _Control.Top += e.Y - m_lastPoint.Y;
                        break;
                    // Moving the bottom or right edge leaves the origin in place, so the pointer
                    // coordinate keeps growing. m_endPoint is advanced after each step so that the
                    // next delta is measured from this event. Example: height 224, m_endPoint.Y
                    // 222, pointer at 230 gives height 232 and m_endPoint.Y 230.
                    case EnumMousePointPosition.MouseSizeBottom:

                        _Control.Height += e.Y - m_endPoint.Y;

                        m_endPoint.X = e.X;

                        m_endPoint.Y = e.Y;

                        break;

                    // Applies the bottom rule and the right rule in one step, advancing both
                    // coordinates of m_endPoint.
                    case EnumMousePointPosition.MouseSizeBottomRight:

                        _Control.Width += e.X - m_endPoint.X;

                        _Control.Height += e.Y - m_endPoint.Y;

                        m_endPoint.X = e.X;

                        m_endPoint.Y = e.Y;

                        break;

                    case EnumMousePointPosition.MouseSizeRight:

                        _Control.Width += e.X - m_endPoint.X;

                        m_endPoint.X = e.X;

                        m_endPoint.Y = e.Y;

                        break;

                    // Moving the top edge shifts the origin by the same amount, so the pointer
                    // keeps its offset. Like a drag, it measures from the fixed m_lastPoint, and
                    // Height shrinks by exactly what Top gained so the bottom edge stays put.
                    case EnumMousePointPosition.MouseSizeTop:

                        _Control.Top += (e.Y - m_lastPoint.Y);

                        _Control.Height -= (e.Y - m_lastPoint.Y);

                        break;

                    // The same rule applied horizontally: Left and Width change by opposite
                    // amounts, so the right edge stays where it was.
                    case EnumMousePointPosition.MouseSizeLeft:

                        _Control.Left += e.X - m_lastPoint.X;

                        _Control.Width -= (e.X - m_lastPoint.X);

                        break;

                    // Mixed corner: the left part reads the fixed m_lastPoint, and the bottom part
                    // reads the advancing m_endPoint, because only the vertical pointer coordinate
                    // drifts as the tile grows downward.
                    case EnumMousePointPosition.MouseSizeBottomLeft:

                        _Control.Left += e.X - m_lastPoint.X;

                        _Control.Width -= (e.X - m_lastPoint.X);

                        _Control.Height += e.Y - m_endPoint.Y;

                        m_endPoint.X = e.X;

                        m_endPoint.Y = e.Y;

                        break;

                    // Mirror of the bottom-left case: the top part uses the fixed anchor and the
                    // right part the advancing one.
                    case EnumMousePointPosition.MouseSizeTopRight:

                        _Control.Top += (e.Y - m_lastPoint.Y);

                        _Control.Width += e.X - m_endPoint.X;

                        _Control.Height -= (e.Y - m_lastPoint.Y);

                        m_endPoint.X = e.X;

                        m_endPoint.Y = e.Y;

                        break;

                    // Top-left moves the origin on both axes, so the pointer offset stays fixed on
                    // both and neither anchor is advanced.
                    case EnumMousePointPosition.MouseSizeTopLeft:

                        _Control.Left += e.X - m_lastPoint.X;

                        _Control.Top += (e.Y - m_lastPoint.Y);

                        _Control.Width -= (e.X - m_lastPoint.X);

                        _Control.Height -= (e.Y - m_lastPoint.Y);

                        break;

                }

                //宽度高度的简单判断，不能小于最小距离

                if (_Control.Width < MinWidth) _Control.Width = MinWidth;

                // The clamp runs after every left-button move, whatever the mode, including a
                // plain drag.
                if (_Control.Height < MinHeight) _Control.Height = MinHeight;
            }
            else
            {
                // Without a button the mode is recomputed from the current point, so hovering is
                // what chooses the next drag or resize.
                m_MousePointPosition = MousePointPosition(_Control.Size, e);

                //根据不同的位置，切换成不同的鼠标形式

                switch (m_MousePointPosition)
                {

                    // Cursor shapes follow the axis being changed: vertical arrows for top and
                    // bottom, horizontal arrows for left and right, diagonals for corners, the
                    // four-way cursor for a drag and the plain arrow otherwise.
                    case EnumMousePointPosition.MouseSizeNone:

                        this.Cursor = Cursors.Arrow;

                        break;

                    case EnumMousePointPosition.MouseDrag:

                        this.Cursor = Cursors.SizeAll;

                        break;

                    case EnumMousePointPosition.MouseSizeBottom:

                        this.Cursor = Cursors.SizeNS;

                        break;

                    case EnumMousePointPosition.MouseSizeTop:

                        this.Cursor = Cursors.SizeNS;

                        break;

                    case EnumMousePointPosition.MouseSizeLeft:

                        this.Cursor = Cursors.SizeWE;

                        break;

                    case EnumMousePointPosition.MouseSizeRight:

                        this.Cursor = Cursors.SizeWE;

                        break;

                    // Bottom-left and top-right share the NE-SW diagonal, and the other two
                    // corners share the NW-SE diagonal.
                    case EnumMousePointPosition.MouseSizeBottomLeft:

                        this.Cursor = Cursors.SizeNESW;

                        break;

                    case EnumMousePointPosition.MouseSizeBottomRight:

                        this.Cursor = Cursors.SizeNWSE;

                        break;

                    case EnumMousePointPosition.MouseSizeTopLeft:

                        this.Cursor = Cursors.SizeNWSE;

                        break;

                    case EnumMousePointPosition.MouseSizeTopRight:

                        this.Cursor = Cursors.SizeNESW;

                        break;

                }
            }
        }

        /// <summary>
        /// Records both anchors at the press point, then rebuilds the HDMI entries of the Switch To
        /// submenu to match MainForm.m_bIsFullBoard. The menu therefore matches that flag each time
        /// the tile is pressed with any button, including through the forwarded title-strip
        /// presses.
        /// </summary>
        private void SpliceUnitControl_MouseDown(object sender, MouseEventArgs e)
        {

            // Both anchors start at the press point; which one a move reads depends on the mode.
            m_lastPoint.X = e.X;

            m_lastPoint.Y = e.Y;

            m_endPoint.X = e.X;

            m_endPoint.Y = e.Y;

            //全板卡显示增加HDMIA
            if (MainForm.m_bIsFullBoard)
            {
                // In full-board mode the submenu should show separate HDMIA and HDMIB items.
                Boolean hdmiAMissing = true;
                // Removes the first item keyed tsmiHDMI, whether it is the designer's item or one
                // added by an earlier press. The scan below then normally finds no HDMIA item, so
                // a fresh one is inserted on each press.
                tsmiSwicthTo.DropDownItems.RemoveByKey("tsmiHDMI");
                foreach (ToolStripItem toolstrip1 in tsmiSwicthTo.DropDownItems)
                {
                    // Restores the HDMIB caption that the other branch shortens to HDMI.
                    if (toolstrip1.Name == "tsmiHDMIB" && toolstrip1.Text == "HDMI")
                    {
                        toolstrip1.Text = "HDMIB";
                    }

                    if (toolstrip1.Text == "HDMIA" && toolstrip1.Name == "tsmiHDMI")
                    {
                        hdmiAMissing = false;

                    }

                }
                if (hdmiAMissing)
                {
                    // The new item reuses tsmiHDMI_Click_1, whose guard reads the designer field
                    // tsmiHDMI and not this local item. The new item has no Tag, so choosing it
                    // leaves enSourceID null.
                    ToolStripMenuItem tsmiHDMI = new ToolStripMenuItem();
                    tsmiHDMI.Name = "tsmiHDMI";
                    tsmiHDMI.Size = new System.Drawing.Size(106, 22);
                    tsmiHDMI.Text = "HDMIA";
                    tsmiHDMI.Click += new System.EventHandler(this.tsmiHDMI_Click_1);
                    // After the removal the order is VGA, DVI, HDMIB, YPBPR, USB, so index 2 gives
                    // VGA, DVI, HDMIA, HDMIB, YPBPR, USB, matching the designer order.
                    tsmiSwicthTo.DropDownItems.Insert(2, tsmiHDMI);
                }
            }
            else
            {
                // Otherwise the board offers one HDMI input: the HDMIB item is relabeled HDMI and
                // any HDMIA item is removed. The relabeled item still runs tsmiHDMIB_Click_1 and
                // sends the HDMIB code.
                Boolean hdmiAPresent = false;
                foreach (ToolStripItem toolstrip1 in tsmiSwicthTo.DropDownItems)
                {
                    if (toolstrip1.Text == "HDMIB")
                    {
                        toolstrip1.Text = "HDMI";
                    }
                    if (toolstrip1.Text == "HDMIA" && toolstrip1.Name == "tsmiHDMI")
                    {
                        hdmiAPresent = true;

                    }
                }
                // RemoveByKey takes out only the first item carrying that key.
                if (hdmiAPresent)
                {
                    tsmiSwicthTo.DropDownItems.RemoveByKey("tsmiHDMI");
                }
            }
        }
        /// <summary>
        /// Clearing the mode on leave keeps a stale edge mode from applying when the pointer
        /// returns; the next plain move recomputes it.
        /// </summary>
        private void SpliceUnitControl_MouseLeave(object sender, EventArgs e)
        {
            m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The title strip covers the top of the tile, so its mouse events are replayed on this
        /// control to let the strip start drags and resizes as well. e is passed unchanged, so its
        /// coordinates are relative to plTop, which sits 1 pixel inside the border panels.
        /// </summary>
        private void plTop_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }



        private void plTop_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void plTop_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void plTop_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        /// <summary>
        /// The same forwarding for the label. It sits at the left of plTop, so its coordinates are
        /// also 1 pixel off this control's origin on each axis.
        /// </summary>
        private void lbType_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void lbType_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void lbType_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void lbType_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }
        #region 切换源类型

        /// <summary>
        /// Lets the owner act on a close request for this tile; an exception from a subscriber is
        /// logged and does not reach the menu.
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (CS_CLOSE_CLICK_EVENT != null)
                {
                    CS_CLOSE_CLICK_EVENT(this);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Public VGA switch; the designer wires the VGA menu item to tsmiVGA_Click_1 instead.
        /// Unlike that handler, it calls SpliceControl.sendComand before the serial frame. sender
        /// must be a ToolStripMenuItem because its Text and Tag are read; any other sender makes
        /// the cast null and throws after enSourceType changes but before anything is sent.
        /// </summary>
        public void tsmiVGA_Click(object sender, EventArgs e)
        {
            try
            {
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                // InitSerialInfo prepares the frame, and this method then writes bytes 2 to 9
                // only.
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                // strStartPosition has the form "row*column". For "2*3", EndIndex is 1 and length
                // is 2, so Row parses "2" and Column parses Substring(2, 1), which is "3". Text
                // without '*' gives IndexOf -1, Substring(0, -1) throws, and the catch logs it
                // with nothing sent.
                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                // strSize uses the same "rows*columns" form for how many cells the tile spans;
                // "2*2" gives CardRow 2 and CardColumn 2.
                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                // The frame names the covered rectangle by inclusive start and end cells. Start
                // column 3 with span 2 gives end column 3 + 2 - 1 = 4, and start row 2 with span 2
                // gives end row 3.
                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                // Byte 8 is what differs between the menu handlers: 0x01 here, 0x02 for DVI, 0x03
                // for HDMIB, 0x04 for YPBPR, 0x05 for AV, 0x06 for USB and 0x07 for HDMIA. The
                // drop handler writes the enum value instead.
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x01;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                enSourceType = SOURCE_TYPE_E.VGA;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID=(string)toolstrip1.Tag;
                // The same guard appears in each public handler. Here the type was just set to
                // VGA, so only the Tag decides: a null Tag skips sendComand, but the serial frame
                // is still sent.
                if ((enSourceType == SOURCE_TYPE_E.AV)|| (enSourceType == SOURCE_TYPE_E.VGA)
                    || (enSourceType == SOURCE_TYPE_E.DVI) || (enSourceType == SOURCE_TYPE_E.HDMIB))
                {
                    if (enSourceID != null)
                    {
                        SpliceControl.sendComand(this, CardRow, CardColumn, Row, Column, m_stSpliceWallInfo);
                    }
                }
                SerialPortClass.SendData(stSerialInfo);
                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
                {
                    // The change is announced only while plTop's back color equals
                    // SystemPara.SpliceSelectColor; a tile whose title strip has any other color
                    // switches without raising the event.
                    CS_SOURCETYPE_CHANGE_EVENT(enSourceType);
                }
              
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same sequence as tsmiVGA_Click, with byte 8 set to 0x02 and the type set to DVI.
        /// </summary>
        public void tsmiDVI_Click(object sender, EventArgs e)
        {
            try
            {
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x02;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                enSourceType = SOURCE_TYPE_E.DVI;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;
                if ((enSourceType == SOURCE_TYPE_E.AV) || (enSourceType == SOURCE_TYPE_E.VGA)
                    || (enSourceType == SOURCE_TYPE_E.DVI) || (enSourceType == SOURCE_TYPE_E.HDMIB))
                {
                    if (enSourceID != null)
                    {
                        SpliceControl.sendComand(this, CardRow, CardColumn, Row, Column, m_stSpliceWallInfo);
                    }
                }
                SerialPortClass.SendData(stSerialInfo);
                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// Same sequence as tsmiVGA_Click with code 0x03, except that it first reloads
        /// m_stSpliceWallInfo through XmlEdit so sendComand receives freshly read wall data.
        /// </summary>
        public void tsmiHDMIB_Click(object sender, EventArgs e)
        {
            try
            {
                // If the reload throws, the catch logs it and nothing is sent, and the tile keeps
                // its previous type.
                m_stSpliceWallInfo = xml.GetSpliceStruct();
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x03;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                enSourceType = SOURCE_TYPE_E.HDMIB;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;
                // Parses the first entry's column count as an unsigned number. Non-numeric text
                // throws here, after the type and label have changed and before sendComand or the
                // serial frame.
                uint TotalColumn = Convert.ToUInt32(m_stSpliceWallInfo[0].strColumn);
                if ((enSourceType == SOURCE_TYPE_E.AV) || (enSourceType == SOURCE_TYPE_E.VGA)
                    || (enSourceType == SOURCE_TYPE_E.DVI) || (enSourceType == SOURCE_TYPE_E.HDMIB))
                {
                    if (enSourceID != null)
                    {
                        SpliceControl.sendComand(this, CardRow, CardColumn, Row, Column, m_stSpliceWallInfo);
                    }
                }
                SerialPortClass.SendData(stSerialInfo);

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// Sends the frame with code 0x04 first and only then sets the type and a fixed label. It
        /// does not call sendComand, leaves enSourceID unchanged, and has no dropdown guard.
        /// </summary>
        private void tsmiYPBPR_Click(object sender, EventArgs e)
        {
            try
            {
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x04;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD

                // Because the frame goes out before enSourceType changes, a failed send leaves the
                // previous type and label in place.
                SerialPortClass.SendData(stSerialInfo);

                enSourceType = SOURCE_TYPE_E.YPBPR;
                lbType.Text = "YPBPR";

              

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// Same sequence as tsmiVGA_Click with code 0x05 and type AV; the designer does not attach
        /// it to any menu item.
        /// </summary>
        public void tsmiAV_Click(object sender, EventArgs e)
        {
            try
            {
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x05;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                enSourceType = SOURCE_TYPE_E.AV;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;
                if ((enSourceType == SOURCE_TYPE_E.AV) || (enSourceType == SOURCE_TYPE_E.VGA)
                    || (enSourceType == SOURCE_TYPE_E.DVI) || (enSourceType == SOURCE_TYPE_E.HDMIB))
                {
                    if (enSourceID != null)
                    {
                        SpliceControl.sendComand(this, CardRow, CardColumn, Row, Column, m_stSpliceWallInfo);
                    }
                }
                SerialPortClass.SendData(stSerialInfo);

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// Follows the pattern of tsmiYPBPR_Click: code 0x06, frame sent before the type changes, a
        /// fixed "USB" label and no call to sendComand.
        /// </summary>
        private void tsmiUSB_Click(object sender, EventArgs e)
        {
            try
            {
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x06;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                
                SerialPortClass.SendData(stSerialInfo);

                enSourceType = SOURCE_TYPE_E.USB;
                lbType.Text = "USB";

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
                {
                    CS_SOURCETYPE_CHANGE_EVENT(enSourceType);
                }
            
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Handles a tree node dropped on the tile: the node's Name selects the source type and its
        /// Tag the source ID. The frame carries the numeric enum value as its source code instead
        /// of a fixed byte.
        /// </summary>
        private void SpliceUnitControl_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Wall data is reloaded before the node is checked, so a dropped root node still
                // refreshes m_stSpliceWallInfo.
                m_stSpliceWallInfo = xml.GetSpliceStruct();
                TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
                // The same check as in DragEnter; returning here sends nothing and keeps the
                // current type.
                if (node == null || node.Name.Equals("root"))
                {
                    return;
                }
                // CommonFunc.GetSourceType maps the node name to the enum, and that value is cast
                // to byte for frame byte 8 below.
                enSourceType = CommonFunc.GetSourceType(node.Name); ;
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行 

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = (byte)(enSourceType);    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD

                enSourceID = (string)node.Tag;
                // Unlike the menu handlers, this list includes HDMIA, so a dropped HDMIA node with
                // a Tag also triggers sendComand.
                if ((enSourceType == SOURCE_TYPE_E.AV) || (enSourceType == SOURCE_TYPE_E.VGA)
                    || (enSourceType == SOURCE_TYPE_E.DVI) || (enSourceType == SOURCE_TYPE_E.HDMIA) || (enSourceType == SOURCE_TYPE_E.HDMIB))
                {
                     if (enSourceID != null)
                    {
                        SpliceControl.sendComand(this, CardRow, CardColumn, Row, Column, m_stSpliceWallInfo);
                    }
                }
                SerialPortClass.SendData(stSerialInfo);

                // The label is the node name followed by its Tag, so a node named VGA with Tag "1"
                // shows "VGA1". A null Tag adds nothing to the text.
                lbType.Text = node.Name+ (string)node.Tag;

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// Accepts only a TreeNode payload that is not the node named "root" and shows the Link
        /// effect. Any other payload gets None, so it cannot be dropped here.
        /// </summary>
        private void SpliceUnitControl_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Checking the format name first avoids calling GetData on payloads that carry no
                // TreeNode.
                if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
                if (node == null || node.Name.Equals("root"))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                // Link is the only effect granted, so the drag source must allow Link for the drop
                // to take place.
                e.Effect = DragDropEffects.Link;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Opens HDMIRicForm for this tile's start position and size.
        /// </summary>
        private void tsmiHDMIRic_Click(object sender, EventArgs e)
        {
            HDMIRicForm frm = new HDMIRicForm(this.strStartPosition,this.strSize);

            // ShowDialog blocks until the form closes, so Dispose runs only after the user is
            // finished with it.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Enables tsmiHDMIRic only for an HDMIA tile that spans more than one cell: "2*2" enables
        /// it and "1*1" disables it. This handler has no catch, so an HDMIA tile with a null
        /// strSize throws here.
        /// </summary>
        private void cmsRightClick_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (enSourceType == SOURCE_TYPE_E.HDMIA && !strSize.Equals("1*1"))
            {
                tsmiHDMIRic.Enabled = true;
            }
            else
            {
                tsmiHDMIRic.Enabled = false;
            }
        }

        /// <summary>
        /// The handler the designer attaches to the VGA submenu item. It skips items that have
        /// their own dropdown, sends the frame with code 0x01 before changing the type, and does
        /// not call sendComand.
        /// </summary>
        private void tsmiVGA_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A parent item with its own dropdown is only a container, so clicking it must not
                // switch the source.
                if (tsmiVGA.HasDropDownItems)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x01;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                // The frame is sent before enSourceType changes, so a failed send leaves the
                // tile's type, label and ID as they were.
                SerialPortClass.SendData(stSerialInfo);

                

                enSourceType = SOURCE_TYPE_E.VGA;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;


                



                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// DVI counterpart of tsmiVGA_Click_1, with code 0x02.
        /// </summary>
        private void tsmiDVI_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (tsmiDVI.HasDropDownItems)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;
            
                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x02;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD

                SerialPortClass.SendData(stSerialInfo);

                enSourceType = SOURCE_TYPE_E.DVI;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;




                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// HDMIA handler with code 0x07. It is also attached to the HDMIA item that
        /// SpliceUnitControl_MouseDown recreates, and its guard reads the designer field tsmiHDMI,
        /// not the clicked item.
        /// </summary>
        private void tsmiHDMI_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (tsmiHDMI.HasDropDownItems)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x07;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                SerialPortClass.SendData(stSerialInfo);
                enSourceType = SOURCE_TYPE_E.HDMIA;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                // Text and Tag come from the clicked item, so a recreated HDMIA item, which has no
                // Tag, leaves enSourceID null.
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;

               

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// HDMIB handler with code 0x03. It also serves the item that non-full-board mode relabels
        /// as HDMI, so the label then reads HDMI while the type becomes HDMIB.
        /// </summary>
        public void tsmiHDMIB_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (tsmiHDMIB.HasDropDownItems)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x03;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                SerialPortClass.SendData(stSerialInfo);
                enSourceType = SOURCE_TYPE_E.HDMIB;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;

                

                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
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
        /// AV counterpart with code 0x05. The designer places tsmiAV in no menu and attaches no
        /// handler to it, so this runs only when other code calls it.
        /// </summary>
        private void tsmiAV_Click_1(object sender, EventArgs e)
        {
            try
            {
                //父菜单可不切换
                if (tsmiAV.HasDropDownItems)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                int EndIndex = strStartPosition.IndexOf("*");

                int length = strStartPosition.Length - EndIndex;

                int Row = Convert.ToInt32(strStartPosition.Substring(0, EndIndex));
                int Column = Convert.ToInt32(strStartPosition.Substring(EndIndex + 1, length - 1));


                int TotalIndex = strSize.IndexOf("*");

                int TotalLength = strSize.Length - TotalIndex;

                int CardRow = Convert.ToInt32(strSize.Substring(0, TotalIndex));
                int CardColumn = Convert.ToInt32(strSize.Substring(TotalIndex + 1, TotalLength - 1));


                stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行

                    stSerialInfo.stSerialInfo[4] = (byte)(Column + CardColumn - 1); //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row + CardRow - 1);    //结束行

                stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                stSerialInfo.stSerialInfo[8] = 0x05;    //多功能卡ID 低

                stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                SerialPortClass.SendData(stSerialInfo);
                enSourceType = SOURCE_TYPE_E.AV;
                ToolStripMenuItem toolstrip1 = sender as ToolStripMenuItem;
                lbType.Text = toolstrip1.Text;
                enSourceID = (string)toolstrip1.Tag;

               
                //源类型改变
                if (CS_SOURCETYPE_CHANGE_EVENT != null && plTop.BackColor == SystemPara.SpliceSelectColor)
                {
                    CS_SOURCETYPE_CHANGE_EVENT(enSourceType);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
