/*
 * Shows one screen's EQ value in a bounded number box and, on Set, sends the chosen value to the
 * selected splice area over the serial port. The area's begin and end strings supply the address
 * bytes of the frame.
 */
using EZSplicer.Common;
using log4net;
using System;

namespace EZSplicer.UserInterfaceLayer
{
    /// <summary>
    /// EQ调整窗口
    /// </summary>
    public partial class EQForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        ///     初始化日志类
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("EQForm");

        /// <summary>
        /// 选中拼接单元信息
        /// </summary>
        private SELECT_SPLICE_INFO_S m_stSelectSpliceInfo;

        /// <summary>
        /// EQ窗口构造函数，eq为屏幕回复的EQ值（无回复时为-1）
        /// </summary>
        public EQForm(sbyte eq, SELECT_SPLICE_INFO_S stSelectSpliceInfo)
        {
            // A failure during setup is logged and the form is still shown, possibly with the
            // default value.
            try
            {
                InitializeComponent();
                ChangeFont tempChangeFont = new ChangeFont();
                tempChangeFont.batchChangeFont(this.Controls);

                btnSet.Text = Properties.Resources.SET;
                m_stSelectSpliceInfo = stSelectSpliceInfo;
                // The box allows -128 to 127, so any sbyte fits, including -1 when the screen did
                // not reply.
                nudEQ.Value = eq;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置EQ值
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                // The frame is prepared first, and only bytes 2 to 8 are filled in here.
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);
                // Each area string holds two hex bytes, for example "0102" gives 0x01 and then
                // 0x02; a string shorter than four characters throws, and the error is logged with
                // nothing sent.
                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SHARPNESS_GET;
                stSerialInfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // The value goes as a signed byte, as the reply carries it: -1 is 0xFF.
                stSerialInfo.stSerialInfo[8] = (byte)(sbyte)nudEQ.Value;
                // One frame is sent per click, and any reply is handled elsewhere.
                SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
