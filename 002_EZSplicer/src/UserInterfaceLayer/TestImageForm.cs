/*
 * Lets the user pick a test-pattern colour for a selected splice area and sends it as a control
 * frame over the serial port. The constructor lists the colours and preselects the one the screen
 * reported. The set button builds a frame from the area stored at construction and the chosen
 * colour, then updates the label once the send returns.
 */
using EZSplicer.Common;
using log4net;
using System;

namespace EZSplicer.UserInterfaceLayer
{
    /// <summary>
    /// 测试画面窗口
    /// </summary>
    public partial class TestImageForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        ///     初始化日志类
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("TestImageForm");

        /// <summary>
        /// 选中拼接单元信息
        /// </summary>
        private SELECT_SPLICE_INFO_S m_stSelectSpliceInfo;

        /// <summary>
        /// 测试画面窗口构造函数，enColorType为屏幕回复的颜色（无回复时为INVALID）
        /// </summary>
        public TestImageForm(COLOR_TYPE_E enColorType, SELECT_SPLICE_INFO_S stSelectSpliceInfo)
        {
            try
            {
                InitializeComponent();
                ChangeFont tempChangeFont = new ChangeFont();
                tempChangeFont.batchChangeFont(this.Controls);

                this.TitleText = Properties.Resources.TEST_IMAGE;
                btnSet.Text = Properties.Resources.SET;
                m_stSelectSpliceInfo = stSelectSpliceInfo;
                // Every enum value from Close up to BLACK is added by its number, so the list
                // covers exactly that contiguous range.
                for (int i = (int)COLOR_TYPE_E.Close; i <= (int)COLOR_TYPE_E.BLACK; i++)
                {
                    cbColor.Items.Add((COLOR_TYPE_E)i);
                }
                // INVALID is not in the list, so no reply leaves nothing selected.
                cbColor.SelectedItem = enColorType;
                // The label shows the reported colour name even when the list has no matching
                // entry.
                lbColor.Text = enColorType.ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置测试画面颜色
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent until a colour has been chosen.
                if (null == cbColor.SelectedItem)
                {
                    return;
                }
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);
                // Each area string holds two hex digits of row, then two of column. For example,
                // "0A03" becomes row byte 10 and column byte 3. Bytes 2 and 3 take the begin cell,
                // bytes 4 and 5 the end cell.
                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // Sub-command 1 of SCREEN_SYSTEMINFO (2 is info, 3 reset); the colour sits in
                // byte 9, where the reply to the inquiry carries it.
                stSerialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SYSTEMINFO;
                stSerialInfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                stSerialInfo.stSerialInfo[8] = 1;
                stSerialInfo.stSerialInfo[9] = (byte)(COLOR_TYPE_E)cbColor.SelectedItem;
                SerialPortClass.SendData(stSerialInfo);
                // This line is reached only when SendData did not throw, so the label shows what
                // was last sent.
                lbColor.Text = cbColor.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
