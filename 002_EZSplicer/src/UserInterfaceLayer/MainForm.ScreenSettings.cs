/*
 * Turns the display-settings controls of the main form into command frames sent through
 * SerialPortClass, and tracks the signal source picked or dragged in the tree view. Most handlers
 * build a frame the same way. InitSerialInfo prepares a SERIAL_INFO, bytes 2 to 5 get the begin
 * and end area codes as two hex pairs each, byte 6 gets the message ID, byte 7 gets CONTROL or
 * INQUIRY, and the bytes from 8 on carry the parameter before SendData. Sends are gated by the
 * area selected in m_stSelectSpliceInfo and by per-group flags such as m_bIsFanSendMessage, while
 * the split handlers address the single display chosen in cbID. The EQ and test-image buttons send
 * an inquiry, poll a shared field for up to about 200 ms on the UI thread, open a dialog with
 * whatever arrived, then reset the field. Most handlers catch and log exceptions, so a malformed
 * area string or an out-of-range value stops that one frame without ending the handler's caller.
 */
using System;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Properties;
using System.Windows.Forms.DataVisualization.Charting;
using static EZSplicer.Common.CommonFunc;
using EZSplicer.Xml;
using System.Reflection;
using System.Threading;

namespace EZSplicer.UserInterfaceLayer
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 窗口位置调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPositionAdjust_Click(object sender, EventArgs e)
        {
            try
            {
                // Only strBeginArea is checked for null. strEndArea is parsed the same way below,
                // so a null end code, or any code shorter than four characters, throws inside the
                // try and is logged, and nothing is sent.
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                // Every handler starts from the frame that InitSerialInfo returns. Bytes 0 and 1
                // are never written in this file, so whatever they hold comes from that call.
                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                // Each area code is four hex digits split into two bytes. For example, a begin
                // area "0102" gives byte 2 = 0x01 and byte 3 = 0x02, and an end area "0304" gives
                // bytes 4 and 5 = 0x03 and 0x04. Text that is not hex throws FormatException
                // before anything is sent.
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // The message ID in byte 6 tells the receiver how to read the payload that follows
                // byte 7.
                stSendInfo.stSerialInfo[6] = (Byte)MsgID.SCREEN_POSITION_ADJUST;
                // Byte 7 is CONTROL here, and bytes 8 and 9 are fixed at 1, so the command
                // carries no user input.
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                stSendInfo.stSerialInfo[8] = 1;
                stSendInfo.stSerialInfo[9] = 1;
                SerialPortClass.SendData(stSendInfo);
              
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// 降噪模式选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbNoiseReduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When m_bIsNoiseReductSendMessage is false the handler returns before sending.
                // Changing the combo box while that flag is cleared therefore only updates the UI
                // and puts nothing on the serial port.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsNoiseReductSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);

                // 降噪模式
                stSendInfo.stSerialInfo[6] = (byte)MsgID.VIDEO_NR_SENGIN;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                
                // Indexes 0 to 4 are copied unchanged into byte 8, so the order of items in
                // cbNoiseReduct fixes the mode number the display receives. For example, the third
                // item sends 2.
                if (0 == cbNoiseReduct.SelectedIndex)
                {
                    stSendInfo.stSerialInfo[8] = 0;
                }
                else if (1 == cbNoiseReduct.SelectedIndex)
                {
                    stSendInfo.stSerialInfo[8] = 1;
                }
                else if (2 == cbNoiseReduct.SelectedIndex)
                {
                    stSendInfo.stSerialInfo[8] = 2;
                }
                else if (3 == cbNoiseReduct.SelectedIndex)
                {
                    stSendInfo.stSerialInfo[8] = 3;
                }
                else if (4 == cbNoiseReduct.SelectedIndex)
                {
                    stSendInfo.stSerialInfo[8] = 4;
                }
                // If SelectedIndex is -1 or above 4, no branch matches. The frame is still sent
                // with byte 8 left as InitSerialInfo set it.
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// 亮度滑动条改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sdBacklight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The tooltip is refreshed before the guard, so it follows the slider even when no
                // frame is sent.
                this.toolTip1.SetToolTip(this.sdBacklight, sdBacklight.Value.ToString());
                // The backlight slider shares m_bIsImageChangeSendMessage as its gate. Clearing
                // that flag makes slider movement local to the UI.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsImageChangeSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);

                // 亮度
                stSendInfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                // Byte 8 picks which video parameter is changed, and byte 9 carries its new value.
                // Other parameters under VIDEO_PARA_CONTOROL would use the same two bytes.
                stSendInfo.stSerialInfo[8] = (byte)PARA_CONTOROL.PARA_BRIGHT;
                // Convert.ToByte throws OverflowException for a slider value below 0 or above 255.
                // The catch logs it and no frame is sent.
                stSendInfo.stSerialInfo[9] = Convert.ToByte(sdBacklight.Value);

                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 显示器树节点点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvSignalSource_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A TreeView does not select a node on right-click by itself. Setting SelectedNode
            // here makes any mouse button select the clicked node.
            this.tvSignalSource.SelectedNode = e.Node;
            // The source type is derived from the node's Name and the source ID from its Tag. Both
            // stay in these fields for later use after the click.
            m_enSourceType = CommonFunc.GetSourceType(e.Node.Name);
            // The cast needs Tag to hold a string or null. This handler has no try, so any other
            // Tag type throws out of the event.
            m_enSourceID = (string)e.Node.Tag;

            // m_nOutputCount takes the Maximum of the up-down box for that source kind, with
            // HDMIA and HDMIB using the HDMI box. Any other type keeps the value from the previous click.
            switch (m_enSourceType)
            {
                case SOURCE_TYPE_E.AV:
                    m_nOutputCount = (int)this.numericUpDownVideo.Maximum;
                    break;
                case SOURCE_TYPE_E.DVI:
                    m_nOutputCount = (int)this.numericUpDownDvi.Maximum;
                    break;
                case SOURCE_TYPE_E.HDMIA:
                case SOURCE_TYPE_E.HDMIB:
                    m_nOutputCount = (int)this.numericUpDownHdmi.Maximum;
                    break;
                case SOURCE_TYPE_E.VGA:
                    m_nOutputCount = (int)this.numericUpDownVga.Maximum;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 树视图的Drag事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvSignalSource_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                TreeNode dragNode = e.Item as TreeNode;
                if (null == dragNode)
                {
                    return;
                }

                // GetNodeCount(true) counts all descendants, not only direct children. A group
                // node with any nested child is treated as a group.
                int childNodeCount = dragNode.GetNodeCount(true);
                // Group nodes named DVI, HDMI, AV or VGA cannot be dragged while they have
                // children. A group node with no children falls through and is dragged like a
                // leaf.
                if (childNodeCount > 0 && (dragNode.Name.Equals("DVI") || dragNode.Name.Equals("HDMI") || dragNode.Name.Equals("AV") || dragNode.Name.Equals("VGA")))
                {
                    return;
                }

                // The selection and m_enSourceType are set before DoDragDrop, which blocks until
                // the drop ends, so they already match the dragged node during the drop. Unlike
                // the click handler, m_enSourceID and m_nOutputCount are not updated here.
                this.tvSignalSource.SelectedNode = dragNode;
                m_enSourceType = CommonFunc.GetSourceType(dragNode.Name);

                //开始拖放操作，目标应该处理Link效果
                DoDragDrop(e.Item, DragDropEffects.Link);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 分割开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPiece_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The ID check runs before the flag check. A missing cbID selection shows the
                // message box even when m_bIsPieceSendMessage is false, and in that case the
                // checkbox keeps its new state without a frame being sent.
                if (null == cbID.SelectedItem)
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.CHOOSE_ID);
                    return;
                }

                // Although the frame is addressed by cbID, strBeginArea must still be non-null for
                // anything to be sent.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsPieceSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                // The selected cbID item's text is parsed as two hex pairs. Copying them into
                // bytes 4 and 5 makes begin and end the same ID, so the split command targets one
                // display.
                stSendInfo.stSerialInfo[2] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = stSendInfo.stSerialInfo[2];
                stSendInfo.stSerialInfo[5] = stSendInfo.stSerialInfo[3];

                // 分割
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_MATRIX;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                // 分割开关，1开启，0关闭
                if (!cbPiece.Checked)
                {
                    stSendInfo.stSerialInfo[8] = 0;
                    nudHorizontalPiece.Enabled = false;
                    nudVerticalPiece.Enabled = false;
                }
                else
                {
                    stSendInfo.stSerialInfo[8] = 1;
                    nudHorizontalPiece.Enabled = true;
                    nudVerticalPiece.Enabled = true;
                }

                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 水平分割
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudHorizontalPiece_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // These split-count handlers check the flag before the ID, the reverse of
                // cbPiece_CheckedChanged. A flag that is cleared therefore suppresses the message
                // box as well.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsPieceSendMessage)
                {
                    return;
                }

                if (null == cbID.SelectedItem)
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.CHOOSE_ID);
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = stSendInfo.stSerialInfo[2];
                stSendInfo.stSerialInfo[5] = stSendInfo.stSerialInfo[3];

                // 分割
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_MATRIX;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                // Sub-command 2 carries the horizontal count in byte 9. The vertical handler uses
                // sub-command 3 and byte 10, so each frame changes one dimension only.
                stSendInfo.stSerialInfo[8] = 2;
                // Convert.ToByte rounds a fractional decimal and throws for values outside 0 to
                // 255. The box's range must stay within a byte for every value to be sent.
                stSendInfo.stSerialInfo[9] = Convert.ToByte(nudHorizontalPiece.Value);
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 垂直分割
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudVerticalPiece_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsPieceSendMessage)
                {
                    return;
                }

                if (null == cbID.SelectedItem)
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.CHOOSE_ID);
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = stSendInfo.stSerialInfo[2];
                stSendInfo.stSerialInfo[5] = stSendInfo.stSerialInfo[3];

                // 分割
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_MATRIX;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                stSendInfo.stSerialInfo[8] = 3;
                // The vertical count goes in byte 10 and byte 9 is left as initialised, matching
                // sub-command 3 rather than the horizontal layout.
                stSendInfo.stSerialInfo[10] = Convert.ToByte(nudVerticalPiece.Value);
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 风扇 OFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFanOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsFanSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_FAN;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                // Fan modes are 0 off, 1 run and 2 auto, as the three fan handlers set them.
                stSendInfo.stSerialInfo[8] = 0;
                SerialPortClass.SendData(stSendInfo);

                // The three fan buttons act as a radio group kept by hand. Their checked states
                // change only after SendData returns, so a frame that throws leaves the old mode
                // shown.
                btnFanOff.Checked = true;
                btnFanRun.Checked = false;
                btnFanAuto.Checked = false;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 风扇 On
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFanRun_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsFanSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_FAN;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                stSendInfo.stSerialInfo[8] = 1;
                SerialPortClass.SendData(stSendInfo);

                btnFanOff.Checked = false;
                btnFanRun.Checked = true;
                btnFanAuto.Checked = false;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 风扇 Auto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFanAuto_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsFanSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_FAN;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                stSendInfo.stSerialInfo[8] = 2;
                SerialPortClass.SendData(stSendInfo);

                btnFanOff.Checked = false;
                btnFanRun.Checked = false;
                btnFanAuto.Checked = true;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 温度阈值 off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsTemperatureSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_TEMPERATURE;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                // Temperature modes are 0 off, 1 alarm only and 2 off on alarm. The off mode sends
                // no threshold byte.
                stSendInfo.stSerialInfo[8] = 0;
                SerialPortClass.SendData(stSendInfo);

                btnOff.Checked = true;
                btnJustAlarm.Checked = false;
                btnOffForAlarm.Checked = false;

                // Disabling the threshold box in off mode keeps the user from editing a value that
                // this mode does not send.
                nudTemperatureThreshold.Enabled = false;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 温度阈值 just alarm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJustAlarm_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsTemperatureSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_TEMPERATURE;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                stSendInfo.stSerialInfo[8] = 1;
                // The current threshold is sent together with the mode, so switching modes also
                // pushes the value shown in the box.
                stSendInfo.stSerialInfo[9] = Convert.ToByte(nudTemperatureThreshold.Value);
                SerialPortClass.SendData(stSendInfo);

                btnOff.Checked = false;
                btnJustAlarm.Checked = true;
                btnOffForAlarm.Checked = false;
                nudTemperatureThreshold.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 环境温度超过设置的温度，关灯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOffForAlarm_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsTemperatureSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_TEMPERATURE;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                stSendInfo.stSerialInfo[8] = 2;
                // Same layout as alarm-only mode; only the mode number in byte 8 differs.
                stSendInfo.stSerialInfo[9] = Convert.ToByte(nudTemperatureThreshold.Value);
                SerialPortClass.SendData(stSendInfo);

                btnOff.Checked = false;
                btnJustAlarm.Checked = false;
                btnOffForAlarm.Checked = true;
                nudTemperatureThreshold.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置阈值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudTemperatureThreshold_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsTemperatureSendMessage)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_TEMPERATURE;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);

                // The mode is taken from whichever temperature button is checked. If neither is
                // checked, as in off mode, byte 8 keeps its initial value and the frame is still
                // sent with the new threshold.
                if (btnJustAlarm.Checked)
                {
                    stSendInfo.stSerialInfo[8] = 1;
                }
                else if (btnOffForAlarm.Checked)
                {
                    stSendInfo.stSerialInfo[8] = 2;
                }

                // Convert.ToByte throws for a threshold outside 0 to 255. The catch logs it and no
                // frame is sent.
                stSendInfo.stSerialInfo[9] = Convert.ToByte(nudTemperatureThreshold.Value);
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// ADC校正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnADCAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other setting groups, ADC calibration has no send flag, so a click
                // always sends once an area is selected.
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }

                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_AUTOADC_ADJUST;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                // Byte 8 is fixed at 0, so the command carries no user input.
                stSendInfo.stSerialInfo[8] = 0;
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 发送EQ查询消息
        /// </summary>
        private void QueryEQ()
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                // The query is sent only when begin and end areas are equal, meaning a single
                // display is addressed. For a range it returns silently, and the caller then waits
                // out its full timeout.
                if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                {
                    return;
                }

                // Emptying the screen port's receive buffer first means bytes already waiting
                // there are not read as the answer to this query.
                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SHARPNESS_GET;
                // INQUIRY with no payload after byte 7 asks the display for its value. The reply
                // comes back asynchronously, not through this method.
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.INQUIRY);
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// EQ调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEQ_Click(object sender, EventArgs e)
        {
            try
            {
                // The check compares with the exact lower-case string "false". The button does
                // nothing only when all three entries are disabled; any other text, such as
                // "False", counts as enabled.
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                int nTimeCount = 0;

                // 向获取EQ信息
                QueryEQ();

                // 阻塞调用线程
                while (true)
                {
                    // m_byEQ stays -1 until another thread sets it, since this thread is sleeping.
                    // If no reply arrives, the loop runs 10 times at 20 ms, blocking the UI for
                    // about 200 ms, and leaves with m_byEQ still -1.
                    if (-1 == m_byEQ && 10 > nTimeCount)
                    {
                        Thread.Sleep(20);
                        ++nTimeCount;
                        continue;
                    }
                    nTimeCount = 0;
                    break;
                }

                // EQForm gets whatever m_byEQ holds at this point, which is -1 when the query was
                // skipped or timed out.
                EQForm eQForm = new EQForm(m_byEQ, m_stSelectSpliceInfo);
                eQForm.ShowDialog();
                // Resetting to -1 after the dialog closes is what lets the next click wait for a
                // fresh reply instead of reusing the old value.
                m_byEQ = -1;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置显示器ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetID_Click(object sender, EventArgs e)
        {
            try
            {
                // Same enable test as the EQ button. The dialog opens only if at least one of the
                // first three entries is not exactly "false".
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                // ShowDialog blocks this handler until SetIDForm closes. Any ID change is handled
                // inside that form, not here.
                SetIDForm setIDForm = new SetIDForm();
                setIDForm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }   
        }

        /// <summary>
        /// 白平衡调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWhiteBalance_Click(object sender, EventArgs e)
        {
            // This handler has no try, so an exception from the enable test or the dialog
            // propagates out of the click event.
            if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
            {
                return;
            }
            WhiteBalanceForm whiteBalanceForm = new WhiteBalanceForm();
            // The field keeps a reference to the dialog while it is open. It is not reset after
            // ShowDialog returns, so the closed form stays referenced.
            m_WhiteBalanceForm = whiteBalanceForm;
            whiteBalanceForm.ShowDialog();
        }

        /// <summary>
        /// 发送测试图像信息
        /// </summary>
        private void QueryTestImageInfo()
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                // Like QueryEQ, this sends only for a single display and clears the receive buffer
                // first, so the reply read later belongs to this request.
                if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                {
                    return;
                }


                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // SCREEN_SYSTEMINFO sent as INQUIRY asks for the display's colour setting. The
                // same ID sent as CONTROL with a sub-command in byte 8 is used by the Info and
                // Reset buttons.
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SYSTEMINFO;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.INQUIRY);
                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 图像测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                int nTimeCount = 0;
                // 发送图像测试信息
                QueryTestImageInfo();

                // 阻塞调用线程
                while (true)
                {
                    // Waits for m_enColorType to leave INVALID, set from outside this thread. It
                    // gives up after 10 sleeps of 20 ms, about 200 ms, and then passes INVALID to
                    // the form.
                    if (COLOR_TYPE_E.INVALID == m_enColorType && 10 > nTimeCount)
                    {
                        Thread.Sleep(20);
                        ++nTimeCount;
                        continue;
                    }
                    nTimeCount = 0;
                    break;
                }

                TestImageForm testImageForm = new TestImageForm(m_enColorType, m_stSelectSpliceInfo);
                testImageForm.ShowDialog();
                // Resetting to INVALID after the dialog closes forces the next click to wait for a
                // new reply.
                m_enColorType = COLOR_TYPE_E.INVALID;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends SCREEN_SYSTEMINFO as CONTROL with sub-command 2 to the selected area. There is no
        /// send flag, so any click with an area selected sends.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SYSTEMINFO;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                // Sub-command 2 is what separates this request from Reset, which sends the same ID
                // and type with 3.
                stSendInfo.stSerialInfo[8] = 2;


                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends SCREEN_SYSTEMINFO as CONTROL with sub-command 3 to the selected area, framed the
        /// same way as the Info button.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_SYSTEMINFO;
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
                stSendInfo.stSerialInfo[8] = 3;

                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends SCREEN_POWER_ADJUST as CONTROL to the selected area, with no flag check.
        /// </summary>
        private void btnPower_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea )
                {
                    return;
                }
                SERIAL_INFO stSendInfo = new SERIAL_INFO();
                stSendInfo = SerialPortClass.InitSerialInfo(stSendInfo);
                stSendInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSendInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSendInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POWER_ADJUST;
                // No byte after 7 is set, so the payload is whatever InitSerialInfo left there,
                // and every click sends an identical frame.
                stSendInfo.stSerialInfo[7] = (byte)(EZSplicer.Common.MsgType_E.CONTROL);
              

                SerialPortClass.SendData(stSendInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

    }
}
