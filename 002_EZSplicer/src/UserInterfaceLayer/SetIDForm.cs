/*
 * Shows a SetIDControl where splice units are selected, and sends one serial control message for
 * the chosen range. The control's CS_SELECTED_EVENT stores the latest selection in
 * m_stSelectSpliceInfo. btnSet_Click reads that selection back, builds a SERIAL_INFO through
 * SerialPortClass.InitSerialInfo, writes the range and message identifiers into it, and then calls
 * SendData.
 */
using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer.tabContorl;
using log4net;
using System;
using System.Drawing;

namespace EZSplicer.UserInterfaceLayer
{
    /// <summary>
    /// ID设置窗口
    /// </summary>
    public partial class SetIDForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        ///     初始化日志类
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("SetIDForm");

        /// <summary>
        /// 保存选中的拼接单元
        /// </summary>
        private SETID_SELECT_SPLICE_INFO_S m_stSelectSpliceInfo;

        /// <summary>
        /// 拼组控件
        /// </summary>
        private SetIDControl setIDControl1;

        /// <summary>
        /// ID设置窗口构造函数
        /// </summary>
        public SetIDForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont tempChangeFont = new ChangeFont();
                tempChangeFont.batchChangeFont(this.Controls);

                this.TitleText = Properties.Resources.SETIDTITLE;
                label1.Text = Properties.Resources.SETIDLABEL1;
                btnSet.Text = Properties.Resources.SETIDBTNSET;

                // The control is created in code rather than by the designer, so it is sized,
                // added and subscribed here. The handler is attached before RefreshControl, so any
                // selection event raised during that refresh is also recorded.
                setIDControl1 = new SetIDControl((int)USER_CONTROL_TYPE_E.SETID);
                setIDControl1.BackColor = Color.White;
                setIDControl1.Name = "setIDControl1";
                setIDControl1.Location = new Point(1, 70);
                setIDControl1.Size = new Size(660, 381);
                this.Controls.Add(setIDControl1);
                setIDControl1.CS_SELECTED_EVENT += setIDControl1_CS_SELECTED_EVENT;
                setIDControl1.RefreshControl();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 拼组选中事件
        /// </summary>
        private void setIDControl1_CS_SELECTED_EVENT(SETID_SELECT_SPLICE_INFO_S stSelectSpliceInfo)
        {
            m_stSelectSpliceInfo = stSelectSpliceInfo;
        }

        /// <summary>
        /// 设置选中拼接单元的ID
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent until a selection event has supplied a begin area.
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);
                // Each area string is read as four hex digits split into two bytes; for example
                // "0A01" gives 0x0A in the first byte and 0x01 in the next. Bytes 2 and 3 hold the
                // begin area and bytes 4 and 5 the end area. A string shorter than four characters
                // throws, and the error is logged.
                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // Bytes 6 and 7 carry the message id and type. They are written after
                // InitSerialInfo, so they override any value it set there.
                stSerialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SETID;
                stSerialInfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
