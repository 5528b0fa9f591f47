/*
 * Turns serial replies from the splicing screens into control states on the main form, and sends
 * the inquiry frames that ask for those replies when a screen area is selected. Each reply is
 * matched on byte 6 (message id) with byte 7 equal to 0x03, and its payload from byte 8 on sets
 * combo boxes, buttons, sliders, the white balance form or the signal-source tree; a hex row is
 * then added to the serial log grid. When a single screen is selected, the selection handler sends
 * a board-type inquiry and then a tab-dependent batch of inquiries, pausing after most of them in
 * selfSleep until m_bIsReceive turns true or 200 ms pass. On load, the matrix settings in _mp are
 * used to rebuild the source tree, the right-click source menus and the protocol table.
 * m_bIsFullBoard is set by the board-type reply and decides where HDMI inputs are placed and how
 * they are labelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using EZSplicer.Common;
using EZSplicer.Xml;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Parse the protocol of the data received.
        /// </summary>
        public void DataReceivedProcess(byte[] byReceivedData)
        {
            // Any exception, including an index beyond the array for a short frame, is logged by
            // the catch below and not rethrown. The log rows at the end read bytes 0 to 20, so a
            // reply must be at least 21 bytes long to be logged in the grid.
            try
            {
                // Bytes 0 and 1 act as the frame header. A frame that does not start FF 15 only
                // goes to WriteLogFile and never reaches the grid, so it changes no control.
                if((0xFF != byReceivedData[0]) || (0x15 != byReceivedData[1]))
                {
                    WriteLogFile(byReceivedData);
                    return;
                }

                //Image Type
                if(((byte)MsgID.VIDEO_PARA_CONTOROL == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    // Held false while the reply's values are written into the image controls and
                    // set true again once the backlight slider (byte 14) is set. Each section
                    // below that has its own flag follows the same pattern.
                    m_bIsImageChangeSendMessage = false;
                    // Device codes and combo indexes differ: 0→3, 1→0, 2→1, 3→2. A code above 3
                    // matches no case, so the combo box and image values stay as they were, but
                    // the backlight is still taken from byte 14.
                    switch (byReceivedData[8])
                    {
                        case 0://User
                            cbImageType.SelectedIndex = 3;
                            //Set Image Value
                            SetImageValue(byReceivedData);
                            break;
                        case 1://Video
                            cbImageType.SelectedIndex = 0;
                            //Set Image Value
                            SetImageValue(byReceivedData);
                            break;
                        case 2://Text
                            cbImageType.SelectedIndex = 1;
                            //Set Image Value
                            SetImageValue(byReceivedData);
                            break;
                        case 3://Movie
                            // Only the movie type reads the enable bits in byte 15 through
                            // UserEnabled. Other types leave the enabled state of those boxes as
                            // it was.
                            cbImageType.SelectedIndex = 2;
                            //Image Tunable
                            UserEnabled(byReceivedData);
                            //Set Image Value
                            SetImageValue(byReceivedData);
                            break;
                    }

                    //Set Backlight value
                    sdBacklight.Value = byReceivedData[14];
                    m_bIsImageChangeSendMessage = true;
                }

                //Noise Reduct
                if (((byte)MsgID.VIDEO_NR_SENGIN == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    m_bIsNoiseReductSendMessage = false;
                    // Codes 0 to 4 map straight to the same combo index. Any other code leaves the
                    // selection unchanged.
                    switch (byReceivedData[8])
                    {
                        case 0://Off
                            cbNoiseReduct.SelectedIndex = 0;
                            break;
                        case 1://Small
                            cbNoiseReduct.SelectedIndex = 1;
                            break;
                        case 2://Medium
                            cbNoiseReduct.SelectedIndex = 2;
                            break;
                        case 3://Stronger
                            cbNoiseReduct.SelectedIndex = 3;
                            break;
                        case 4://Strongest
                            cbNoiseReduct.SelectedIndex = 4;
                            break;
                    }
                    m_bIsNoiseReductSendMessage = true;
                }

                //Piece
                if (((byte)MsgID.SCREEN_MATRIX == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    m_bIsPieceSendMessage = false;
                    // Byte 8 is the on/off switch. Only when it is 1 are bytes 9 and 10 read as
                    // the horizontal and vertical counts. For any value other than 0 or 1, no
                    // control changes.
                    if (byReceivedData[8] == 0)
                    {
                        cbPiece.Checked = false;
                        nudHorizontalPiece.Enabled = false;
                        nudVerticalPiece.Enabled = false;
                    }
                    else if (1 == byReceivedData[8])
                    { 
                        cbPiece.Checked = true;
                        nudHorizontalPiece.Enabled = true;
                        nudVerticalPiece.Enabled = true;
                        nudHorizontalPiece.Value = byReceivedData[9];
                        nudVerticalPiece.Value = byReceivedData[10];
                    }
                    m_bIsPieceSendMessage = true;
                }

                //Fan
                if (((byte)MsgID.SCREEN_FAN == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    // Byte 11 decides whether the fan bar is shown at all. Returning here also
                    // skips the grid log rows added at the end of this method.
                    if (byReceivedData[11] == 0)
                    {
                        ribbonBar10.Visible = false;
                        return;
                    }
                    ribbonBar10.Visible = true;
                    m_bIsFanSendMessage = false;
                    // Byte 8 chooses which of the three fan buttons is checked. A value above 2
                    // leaves all three as they were.
                    if (byReceivedData[8] == 0)
                    {
                        btnFanOff.Checked = true;
                        btnFanRun.Checked = false;
                        btnFanAuto.Checked = false;
                    }
                    else if (1 == byReceivedData[8])
                    {
                        btnFanOff.Checked = false;
                        btnFanRun.Checked = true;
                        btnFanAuto.Checked = false;
                    }
                    else if (2 == byReceivedData[8])
                    {
                        btnFanOff.Checked = false;
                        btnFanRun.Checked = false;
                        btnFanAuto.Checked = true;
                    }
                    m_bIsFanSendMessage = true;
                    // Bytes 9 and 10 are shown as temperatures with a ℃ suffix. They are set even
                    // when byte 8 matched no mode.
                    lbOn.Text = byReceivedData[9].ToString() + "℃";
                    lbOff.Text = byReceivedData[10].ToString() + "℃";
                }

                //Temperature
                if (((byte)MsgID.SCREEN_TEMPERATURE == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    m_bIsTemperatureSendMessage = false;
                    // Byte 8 modes 0 and 1 lock the threshold box. Only mode 2 unlocks it and
                    // loads byte 9 into it. Other values change nothing.
                    if (byReceivedData[8] == 0)
                    {
                        btnOff.Checked = true;
                        btnJustAlarm.Checked = false;
                        btnOffForAlarm.Checked = false;
                        nudTemperatureThreshold.Enabled = false;
                    }
                    else if (1 == byReceivedData[8])
                    {
                        btnOff.Checked = false;
                        btnJustAlarm.Checked = true;
                        btnOffForAlarm.Checked = false;
                        nudTemperatureThreshold.Enabled = false;
                    }
                    else if (2 == byReceivedData[8])
                    {
                        btnOff.Checked = false;
                        btnJustAlarm.Checked = false;
                        btnOffForAlarm.Checked = true;
                        nudTemperatureThreshold.Enabled = true;
                        nudTemperatureThreshold.Value = byReceivedData[9];
                    }
                    m_bIsTemperatureSendMessage = true;
                }

                //WhiteBalance
                if ((0x0b == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    // The white balance reply has its own layout. Bytes 10, 13 and 16 are
                    // single-byte values. Bytes 11–12, 14–15 and 17–18 are big-endian 16-bit
                    // values.
                    WHITEBALANCE_SCREEN_INFO_S stTemp = new WHITEBALANCE_SCREEN_INFO_S();
                    stTemp.Color = new uint[6];
                    // ScreenId is bytes 2 and 3 in hex, so 0x01 and 0x02 give "0102".
                    stTemp.ScreenId = byReceivedData[2].ToString("X2") + byReceivedData[3].ToString("X2");
                    stTemp.Color[0] = byReceivedData[10];
                    // High byte first: byte 11 = 0x01 and byte 12 = 0x2C give (1 << 8) + 44 = 300.
                    stTemp.Color[1] = ((uint)byReceivedData[11] << 8) + (uint)byReceivedData[12];
                    stTemp.Color[2] = byReceivedData[13];
                    stTemp.Color[3] = ((uint)byReceivedData[14] << 8) + (uint)byReceivedData[15];
                    stTemp.Color[4] = byReceivedData[16];
                    stTemp.Color[5] = ((uint)byReceivedData[17] << 8) + (uint)byReceivedData[18];
                    // The values are only passed on while a white balance form exists. Otherwise
                    // the reply is dropped after parsing.
                    if (null != m_WhiteBalanceForm)
                    {
                        m_WhiteBalanceForm.SetColorValue(stTemp);
                    }
                }

                //Image Screen Type
                if ((0x13 == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    m_bIsImageScreenChangeSendMessage = false;
                    // Codes 0 to 5 map straight to the same combo index. A larger code leaves the
                    // selection as it was.
                    switch (byReceivedData[8])
                    {
                        case 0:
                            cbImageScreentype.SelectedIndex = 0;
                            break;
                        case 1:
                            cbImageScreentype.SelectedIndex = 1;
                            break;
                        case 2:
                            cbImageScreentype.SelectedIndex = 2;
                            break;
                        case 3:
                            cbImageScreentype.SelectedIndex = 3;
                            break;
                        case 4:
                            cbImageScreentype.SelectedIndex = 4;
                            break;
                        case 5:
                            cbImageScreentype.SelectedIndex = 5;
                            break;
                    }
                    m_bIsImageScreenChangeSendMessage = true;
                }

                //Customize
                if ((0x15 == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    // Codes 0, 1 and 2 each set one of three fixed labels on the button. Any other
                    // code leaves its text unchanged.
                    switch(byReceivedData[8])
                    {
                        case 0:
                            customizeBtn.Text = "无";
                            break;
                        case 1:
                            customizeBtn.Text = "测试图";
                            break;
                        case 2:
                            customizeBtn.Text = "老化";
                            break;
                    }
                }

                //Board type
                if((0x16 == byReceivedData[6]) && (0x03 == byReceivedData[7]))
                {
                    // Byte 8 selects full board (1) or standard board (2). The result is kept in
                    // m_bIsFullBoard, which modifyTreeViewParam and modifyRightKeyMenu later read
                    // to place and name HDMI inputs. Any other value leaves the tree and the flag
                    // unchanged.
                    switch (byReceivedData[8])
                    {
                        //full board
                        case 1:
                            bool bIsNeedInsert = true;
                            // Two things happen in one pass. The "HDMI" group is renamed to "HDMIB
                            // IN", and the loop checks whether an "HDMIA IN" group already exists,
                            // so a repeated full-board reply does not add a second one.
                            foreach(TreeNode tn in this.tvSignalSource.Nodes[0].Nodes)
                            {
                                if(tn.Text == "HDMI")
                                {
                                    tn.Text = "HDMIB IN";
                                    tn.Name = "HDMIB";
                                    // Child nodes are renamed in order. The first becomes
                                    // "HDMIB1", the second "HDMIB2", and so on, all named "HDMIB".
                                    for (int i = 0; i < tn.GetNodeCount(true); i++)
                                    {
                                        TreeNode tnNode = tn.Nodes[i];
                                        tnNode.Name = "HDMIB";
                                        tnNode.Text = "HDMIB" + (i + 1);
                                    }                                
                                }
                                if(tn.Text == "HDMIA IN")
                                {
                                    bIsNeedInsert = false;
                                }
                            }

                            // The insert comes after the foreach, because changing the collection
                            // while enumerating it would throw. Index 2 puts HDMIA before the
                            // renamed HDMIB group. That matches the full-board positions
                            // modifyTreeViewParam relies on: HDMIB at 3 and AV at 5.
                            if (bIsNeedInsert)
                            {
                                TreeNode tnHdmiA = new TreeNode("HDMIA IN");
                                tnHdmiA.Name = "HDMIA";
                                tnHdmiA.ImageKey = "HDMI.png";
                                tnHdmiA.SelectedImageKey = tnHdmiA.ImageKey;
                                this.tvSignalSource.Nodes[0].Nodes.Insert(2,tnHdmiA);
                            }
                            m_bIsFullBoard = true;
                            break;
                        //standard board
                        case 2:
                            bool bIsExisted = false;
                            // The group to drop is only remembered inside the loop and removed
                            // afterwards, because removing during the foreach would throw. Only
                            // the group node is renamed back to "HDMI" here; its children keep
                            // their names.
                            TreeNode tnTemp = new TreeNode();
                            foreach (TreeNode tn in this.tvSignalSource.Nodes[0].Nodes)
                            {
                                if (tn.Text == "HDMIA IN")
                                {
                                    tnTemp = tn;
                                    bIsExisted = true;
                                }
                                if(tn.Text == "HDMIB IN")
                                {
                                    tn.Text = "HDMI";
                                    tn.Name = "HDMI";
                                }
                            }
                            if (bIsExisted)
                            {
                                this.tvSignalSource.Nodes[0].Nodes.Remove(tnTemp);
                            }
                            m_bIsFullBoard = false;
                            break;
                    }

                }

                // Two rows per logged reply: a timestamped header, then the first 21 bytes as
                // space-separated hex.
                int index = dgvSerialdata.Rows.Add();
                dgvSerialdata.Rows[index].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Receive ************************";
                index = dgvSerialdata.Rows.Add();
                dgvSerialdata.Rows[index].Cells[0].Value = byReceivedData[0].ToString("X2") + " " + byReceivedData[1].ToString("X2")
                    + " " + byReceivedData[2].ToString("X2") + " " + byReceivedData[3].ToString("X2")
                    + " " + byReceivedData[4].ToString("X2") + " " + byReceivedData[5].ToString("X2")
                    + " " + byReceivedData[6].ToString("X2") + " " + byReceivedData[7].ToString("X2")
                    + " " + byReceivedData[8].ToString("X2") + " " + byReceivedData[9].ToString("X2")
                    + " " + byReceivedData[10].ToString("X2") + " " + byReceivedData[11].ToString("X2")
                    + " " + byReceivedData[12].ToString("X2") + " " + byReceivedData[13].ToString("X2")
                    + " " + byReceivedData[14].ToString("X2") + " " + byReceivedData[15].ToString("X2")
                    + " " + byReceivedData[16].ToString("X2") + " " + byReceivedData[17].ToString("X2")
                    + " " + byReceivedData[18].ToString("X2") + " " + byReceivedData[19].ToString("X2") + " " + byReceivedData[20].ToString("X2");
                // Scrolls so the newest row is visible.
                dgvSerialdata.FirstDisplayedScrollingRowIndex = dgvSerialdata.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                log.Error("Process Received data err", ex);
            }
        }

        /// <summary>
        /// Set Image value
        /// </summary>
        private void SetImageValue(byte[] byReceivedData)
        {
            try
            {
                // A byte can never be below 0, so only the upper bound takes effect. Values above
                // 100 fall back to a default: 50 for brightness and tone, 60 for contrast,
                // saturation and acuity. For example, byte 9 = 0x78 (120) gives brightness 50.
                if ((byReceivedData[9] >= 0) && (byReceivedData[9] <= 100))
                {
                    nudBrightness.Value = byReceivedData[9];
                }
                else
                {
                    nudBrightness.Value = 50;
                }

                if ((byReceivedData[10] >= 0) && (byReceivedData[10] <= 100))
                {
                    nudContrast.Value = byReceivedData[10];
                }
                else
                {
                    nudContrast.Value = 60;
                }

                if ((byReceivedData[11] >= 0) && (byReceivedData[11] <= 100))
                {
                    nudSaturation.Value = byReceivedData[11];
                }
                else
                {
                    nudSaturation.Value = 60;
                }

                if ((byReceivedData[12] >= 0) && (byReceivedData[12] <= 100))
                {
                    nudAcuity.Value = byReceivedData[12];
                }
                else
                {
                    nudAcuity.Value = 60;
                }

                if ((byReceivedData[13] >= 0) && (byReceivedData[13] <= 100))
                {
                    nudTone.Value = byReceivedData[13];
                }
                else
                {
                    nudTone.Value = 50;
                }
                // The cached values are read back from the controls, so they hold the checked or
                // defaulted numbers, not the raw bytes.
                m_Tone = (int)nudTone.Value;
                m_Saturation = (int)nudSaturation.Value;
                m_Contrast = (int)nudContrast.Value;
                m_Brightness = (int)nudBrightness.Value;
                m_Acuity = (int)nudAcuity.Value;
            }
            catch(Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Whether the configuration is enabled
        /// </summary>
        private void UserEnabled(byte[] byReceivedData)
        {
            // Byte 15 is a bit mask. Bit 0 enables saturation, bit 1 enables the acuity box, and
            // bit 2 enables tone. For example, 0x05 enables saturation and tone and disables
            // acuity.
            int IsSaturationOpen = byReceivedData[15] & 0x01;
            int IsContractOpen = byReceivedData[15] & 0x02;
            int IsToneOpen = byReceivedData[15] & 0x04;
            nudSaturation.Enabled = (0 == IsSaturationOpen) ? false : true;
            nudAcuity.Enabled = (0 == IsContractOpen) ? false : true;
            nudTone.Enabled = (0 == IsToneOpen) ? false : true;
        }

        /// <summary>
        /// Event responses screen has been selected
        /// </summary>
        private void spliceControl_CS_SELECTED_EVENT(SELECT_SPLICE_INFO_S stSelectSpliceInfo)
        {
            try
            {
                // The selection is kept in m_stSelectSpliceInfo. The following steps set which
                // source-specific controls are usable: VGA controls for VGA only, noise reduction
                // for everything but AV, and EQ for DVI and the HDMI sources.
                m_stSelectSpliceInfo = stSelectSpliceInfo;
                int Count = 0;

                if (SOURCE_TYPE_E.VGA == stSelectSpliceInfo.enSourceType)
                {
                    rbVGA.Enabled = true;
                    btnADCAuto.Enabled = true;
                }
                else
                {
                    rbVGA.Enabled = false;
                    btnADCAuto.Enabled = false;
                }

                if (SOURCE_TYPE_E.AV == stSelectSpliceInfo.enSourceType)
                {
                    rbNoiseReduct.Enabled = false;
                }
                else
                {
                    rbNoiseReduct.Enabled = true;
                }

                if (SOURCE_TYPE_E.DVI == stSelectSpliceInfo.enSourceType || SOURCE_TYPE_E.HDMIA == stSelectSpliceInfo.enSourceType 
                    || SOURCE_TYPE_E.HDMIB == stSelectSpliceInfo.enSourceType || SOURCE_TYPE_E.HDMILOOP == stSelectSpliceInfo.enSourceType)
                {
                    btnEQ.Enabled = true;
                }
                else
                {
                    btnEQ.Enabled = false;
                }

                superTabControlPanel4.Enabled = true;

                // The piece flag is cleared here and set true only after cbID has been refilled
                // and its index set. On the advanced tab with several screens selected, it stays
                // as it was during the refill.
                if((rcMain.SelectedRibbonTabItem != rtiAdvance) || stSelectSpliceInfo.strBeginArea.Equals(stSelectSpliceInfo.strEndArea))
                {
                    m_bIsPieceSendMessage = false;
                }

                cbID.Items.Clear();

                // Area strings hold two hex digits for x followed by two for y. "0A03" gives x =
                // 10, y = 3.
                byte x1 = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                byte y1 = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                byte x2 = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                byte y2 = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);

                for (byte i = x1; i <= x2; i++)
                {
                    for (int j = y1; j <= y2; j++)
                    {
                        // IDs are listed column by column and written in decimal, not in the hex
                        // the area was parsed from. Begin "0101" and end "0202" give 0101, 0102,
                        // 0201, 0202, while x = 0x0A gives "10xx".
                        string strID = i.ToString("D2") + j.ToString("D2");
                        cbID.Items.Add(strID);
                    }
                }

                // If the end area lies before the begin area, no IDs are added and setting index 0
                // throws. The catch then logs it, and nothing after this line runs.
                cbID.SelectedIndex = 0;
                m_bIsPieceSendMessage = true;

                //If has been selected the only screen
                if (!stSelectSpliceInfo.strBeginArea.Equals(stSelectSpliceInfo.strEndArea))
                {
                    // Inquiries are only sent for a single-screen selection. A multi-screen
                    // selection stops after the combo box is filled.
                    return;
                }

                if (!m_bIsSendMessage)
                {
                    // With m_bIsSendMessage false, the controls are updated but no frame is sent.
                    return;
                }

                //Get board type
                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                // Each inquiry frame follows the same layout as the replies. Bytes 2–5 carry the
                // begin and end area, byte 6 the message id and byte 7 the message type. 22 (0x16)
                // is the id the board-type handler in DataReceivedProcess answers to.
                SERIAL_INFO stSerialInfomation = new SERIAL_INFO();
                stSerialInfomation = SerialPortClass.InitSerialInfo(stSerialInfomation);
                stSerialInfomation.stSerialInfo[2] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfomation.stSerialInfo[3] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfomation.stSerialInfo[4] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfomation.stSerialInfo[5] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfomation.stSerialInfo[6] = 22;//board type
                stSerialInfomation.stSerialInfo[7] = 2;//get message
                SerialPortClass.SendData(stSerialInfomation);
                // m_bIsReceive is cleared after each send so selfSleep can wait for it to turn
                // true again. Count is passed by value, so each wait starts at 0.
                m_bIsReceive = false;
                selfSleep(Count);

                // After the board type, which batch of inquiries follows depends on the open
                // ribbon tab. Any tab other than image set or advanced sends nothing more.
                if (rcMain.SelectedRibbonTabItem == rtiImageSet)
                {
                    //Get image type
                    SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                    stSerialInfomation = SerialPortClass.InitSerialInfo(stSerialInfomation);
                    stSerialInfomation.stSerialInfo[2] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    stSerialInfomation.stSerialInfo[3] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    stSerialInfomation.stSerialInfo[4] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    stSerialInfomation.stSerialInfo[5] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    stSerialInfomation.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                    stSerialInfomation.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(stSerialInfomation);
                    m_bIsReceive = false;
                    selfSleep(Count);

                    //Get noise reduct
                    stSerialInfomation.stSerialInfo[6] = (byte)MsgID.VIDEO_NR_SENGIN;
                    stSerialInfomation.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    // The noise-reduction inquiry reuses the previous frame without
                    // InitSerialInfo, keeping its area bytes and changing only the id and type.
                    SerialPortClass.SendData(stSerialInfomation);
                    m_bIsReceive = false;
                    selfSleep(Count);
                    
                    //Get screen type
                    stSerialInfomation = SerialPortClass.InitSerialInfo(stSerialInfomation);
                    stSerialInfomation.stSerialInfo[2] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    stSerialInfomation.stSerialInfo[3] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    stSerialInfomation.stSerialInfo[4] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    stSerialInfomation.stSerialInfo[5] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    // 19 (0x13) matches the image screen type handler in DataReceivedProcess. No
                    // wait follows this last send in the batch.
                    stSerialInfomation.stSerialInfo[6] = 19;//screen type
                    stSerialInfomation.stSerialInfo[7] = 2;
                    SerialPortClass.SendData(stSerialInfomation);
                }
                else if ((rcMain.SelectedRibbonTabItem == rtiAdvance))
                {
                    //Get piece info
                    SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                    // Piece, fan and temperature inquiries share one frame built here. Each
                    // changes only bytes 6 and 7 and waits before the next send.
                    stSerialInfomation = SerialPortClass.InitSerialInfo(stSerialInfomation);
                    stSerialInfomation.stSerialInfo[2] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    stSerialInfomation.stSerialInfo[3] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    stSerialInfomation.stSerialInfo[4] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    stSerialInfomation.stSerialInfo[5] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    stSerialInfomation.stSerialInfo[6] = (byte)MsgID.SCREEN_MATRIX;//piece
                    stSerialInfomation.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(stSerialInfomation);
                    m_bIsReceive = false;
                    selfSleep(Count);

                    //Get fan info
                    stSerialInfomation.stSerialInfo[6] = (byte)MsgID.SCREEN_FAN;//fan
                    stSerialInfomation.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(stSerialInfomation);
                    m_bIsReceive = false;
                    selfSleep(Count);

                    //Get temperature info
                    stSerialInfomation.stSerialInfo[6] = (byte)MsgID.SCREEN_TEMPERATURE;//temp
                    stSerialInfomation.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(stSerialInfomation);
                    m_bIsReceive = false;
                    selfSleep(Count);

                    //Get customize
                    stSerialInfomation.stSerialInfo[6] = 21;//customize
                    // 21 (0x15) matches the customize handler in DataReceivedProcess. As the last
                    // send in the batch, it is not followed by a wait.
                    stSerialInfomation.stSerialInfo[7] = 2;
                    SerialPortClass.SendData(stSerialInfomation);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Polls m_bIsReceive every 50 ms and blocks the calling thread meanwhile. With
        /// MAX_RECEIVE_COUNT 4 and a start of 0, the wait lasts at most 4 × 50 = 200 ms. If Count
        /// already starts at 4 or more, it returns at once.
        /// </summary>
        private void selfSleep(int Count)
        {
            const int MAX_RECEIVE_COUNT = 4;
            while(true)
            {
                if (!m_bIsReceive && (Count < MAX_RECEIVE_COUNT))
                {
                    System.Threading.Thread.Sleep(50);
                    Count++;
                }
                else
                {
                    // Resetting Count only changes the local copy. The caller's variable is not
                    // affected.
                    Count = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// Switch to SceneManage and LCDControl
        /// </summary>
        private void btnSceneManage_Click(object sender, EventArgs e)
        {
            // Each navigation button copies its own text into lbName and switches superTabControl1
            // to a fixed page: signal 0, scene management 1, LCD control 2.
            lbName.Text = btnSceneManage.Text;
            superTabControl1.SelectedTabIndex = 1;
        }

        private void btnSignal_Click(object sender, EventArgs e)
        {
            lbName.Text = btnSignal.Text;
            superTabControl1.SelectedTabIndex = 0;
        }

        private void btnLCDControl_Click(object sender, EventArgs e)
        {
            lbName.Text = btnLCDControl.Text;
            superTabControl1.SelectedTabIndex = 2;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main form also closes the login form, then saves the current layout as
            // the default scene.
            m_loginform.Close();
            spliceControl.SaveDefaultScene();
        }

        private void btnUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Both settings dialogs are shown modally, and any exception while creating or
                // showing them is only logged.
                UserForm userform = new UserForm();
                userform.ShowDialog();
            }
            catch (System.Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnCommunication_Click(object sender, EventArgs e)
        {
            try
            {
                CommunicationForm communicationform = new CommunicationForm();
                communicationform.ShowDialog();
            }
            catch (System.Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Initialize serial port
                SerialPortClass.InitSerialPort(this);

                // The splice control is filled from m_stSpliceList and the default scene is opened
                // before the matrix settings rebuild the tree and menus.
                if (null != spliceControl)
                {
                    spliceControl.RefreshControl(m_stSpliceList, CHANGE_TYPE_E.INIT);
                    spliceControl.OpenDefaultScene();
                }

                // Runs after the serial port is set up. An exception in either of the steps above
                // is logged, and this step is then skipped.
                readMatrixSettingsModifyInterfaceAndcomfirmUsedProtocolNow();
            }
            catch(System.Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        public void readMatrixSettingsModifyInterfaceAndcomfirmUsedProtocolNow()
        {
            try
            {
                // _mp is handed to the splice control and then used to rebuild the interface and
                // the protocol table. An exception in any step skips the remaining ones and is
                // only logged.
                readMatrixSettings();
                spliceControl._mp = _mp;
                modifyParam(_mp);
                confirmUsedProtocolNow();
            }
            catch(System.Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void confirmUsedProtocolNow()
        {
            try
            {
                // Fixed slots: 0 VGA, 1 video, 2 DVI, 3 HDMI. Each is filled with the protocol
                // content that XmlEdit returns for that group's Type.
                XmlEdit xmlEdit = new XmlEdit();
                CommonFunc.protocolContentCollection[0] = xmlEdit.GetProtocolContent(_mp.vga.Type);
                CommonFunc.protocolContentCollection[1] = xmlEdit.GetProtocolContent(_mp.video.Type);
                CommonFunc.protocolContentCollection[2] = xmlEdit.GetProtocolContent(_mp.dvi.Type);
                CommonFunc.protocolContentCollection[3] = xmlEdit.GetProtocolContent(_mp.hdmi.Type);
            }
            catch (System.Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        // 递归查找到拼接单元控件，并修改右键菜单
        private void findSpliceUnitControlAndModifyRightKeyMenu(Control control, MatrixForm.MatrixParams mp)
        {
            // Depth first: a child's descendants are searched before the child itself is checked,
            // so a SpliceUnitControl at any depth is updated.
            foreach (Control child in control.Controls)
            {
                if (child.HasChildren)
                {
                    findSpliceUnitControlAndModifyRightKeyMenu(child, mp);
                }
                if (child is EZSplicer.UserInterfaceLayer.tabContorl.SpliceUnitControl)
                {
                    modifyRightKeyMenu(child, mp);
                }
            }
        }

        // 修改AVControl中右键菜单里的项目，依据矩阵配置来
        public void modifyRightKeyMenu(Control ctrl, MatrixForm.MatrixParams mp)
        {
            // Callers must pass a SpliceUnitControl. With any other control the cast yields null,
            // and the first Clear call throws.
            EZSplicer.UserInterfaceLayer.tabContorl.SpliceUnitControl spilceUnit = ctrl as EZSplicer.UserInterfaceLayer.tabContorl.SpliceUnitControl;
            spilceUnit.tsmiVGA.DropDownItems.Clear();
            spilceUnit.tsmiAV.DropDownItems.Clear();
            spilceUnit.tsmiDVI.DropDownItems.Clear();
            spilceUnit.tsmiHDMIB.DropDownItems.Clear();
            // Clearing first means a second call replaces the items instead of appending them.
            // Items are numbered from 1 and carry that number as a string in Tag.
            // A count of 0 or less adds none.
            if (mp.vga.bIsOn)
            {
                for (int i = 1; i <= mp.vga.In; i++)
                {
                    System.Windows.Forms.ToolStripMenuItem vgaX = new ToolStripMenuItem();
                    vgaX.Size = new System.Drawing.Size(152, 22);
                    vgaX.Text = "VGA" + i.ToString();
                    vgaX.Tag = i.ToString();
                    vgaX.Click += new EventHandler(spilceUnit.tsmiVGA_Click);
                    spilceUnit.tsmiVGA.DropDownItems.Add(vgaX);
                }
            }
            if (mp.video.bIsOn)
            {
                for (int i = 1; i <= mp.video.In; i++)
                {
                    System.Windows.Forms.ToolStripMenuItem avX = new ToolStripMenuItem();
                    avX.Size = new System.Drawing.Size(152, 22);
                    avX.Text = "AV" + i.ToString();
                    avX.Tag = i.ToString();
                    avX.Click += new EventHandler(spilceUnit.tsmiAV_Click);
                    spilceUnit.tsmiAV.DropDownItems.Add(avX);
                }
            }

            if (mp.dvi.bIsOn)
            {
                for (int i = 1; i <= mp.dvi.In; i++)
                {
                    System.Windows.Forms.ToolStripMenuItem dviX = new ToolStripMenuItem();
                    dviX.Size = new System.Drawing.Size(152, 22);
                    dviX.Text = "DVI" + i.ToString();
                    dviX.Tag = i.ToString();
                    dviX.Click += new EventHandler(spilceUnit.tsmiDVI_Click);
                    spilceUnit.tsmiDVI.DropDownItems.Add(dviX);
                }
            }

            if (mp.hdmi.bIsOn)
            {
                for (int i = 1; i <= mp.hdmi.In; i++)
                {
                    System.Windows.Forms.ToolStripMenuItem hdmiX = new ToolStripMenuItem();
                    hdmiX.Size = new System.Drawing.Size(152, 22);
                    // The label follows the board type, so a full board shows "HDMIB1".., matching
                    // the renamed tree group. Both labels use the same tsmiHDMIB menu and click
                    // handler.
                    if (m_bIsFullBoard)
                    {
                        hdmiX.Text = "HDMIB" + i.ToString();
                    }
                    else
                    {
                        hdmiX.Text = "HDMI" + i.ToString();
                    }
                    hdmiX.Tag = i.ToString();
                    hdmiX.Click += new EventHandler(spilceUnit.tsmiHDMIB_Click);
                    spilceUnit.tsmiHDMIB.DropDownItems.Add(hdmiX);
                }
            }
        }

        private void modifyParam(MatrixForm.MatrixParams mp)
        {
            // The switch parameters are updated first, then the source tree, then the right-click
            // menus of every splice unit on the form.
            modifyMatrixSwitchParam(mp);
            modifyTreeViewParam(mp);
            findSpliceUnitControlAndModifyRightKeyMenu(this, mp);
        }

        private void modifyTreeViewParam(MatrixForm.MatrixParams mp)
        {
            // Only the inputs under each group are removed. The group nodes stay because the lists
            // below are added by fixed position: 0 DVI, 1 VGA, 2 HDMI, 3 HDMIB on a full board, 4
            // AV (5 on a full board).
            foreach(TreeNode treeNode in tvSignalSource.Nodes[0].Nodes)
            {
                treeNode.Nodes.Clear();
            }
            
            if(mp.dvi.bIsOn)
            {
                for(int i = 1; i <= mp.dvi.In; i++)
                {
                    // Name marks the source group and Tag the 1-based input number. DVI2 gets Name
                    // "DVI" and Tag "2".
                    TreeNode treeNode = new TreeNode("DVI" + i.ToString());
                    treeNode.Name = "DVI";
                    treeNode.Tag = i.ToString();

                    // Each input takes the icon of its group node.
                    treeNode.ImageKey = tvSignalSource.Nodes[0].Nodes[0].ImageKey;
                    treeNode.SelectedImageKey = treeNode.ImageKey;
                    tvSignalSource.Nodes[0].Nodes[0].Nodes.Add(treeNode);
                }
            }
            if(mp.vga.bIsOn)
            {
                for(int i = 1; i <= mp.vga.In; i++)
                {
                    TreeNode treeNode = new TreeNode("VGA" + i.ToString());
                    treeNode.Name = "VGA";
                    treeNode.Tag = i.ToString();
                    treeNode.ImageKey = tvSignalSource.Nodes[0].Nodes[1].ImageKey;
                    treeNode.SelectedImageKey = treeNode.ImageKey;
                    tvSignalSource.Nodes[0].Nodes[1].Nodes.Add(treeNode);
                }
            }
            if(mp.hdmi.bIsOn)
            {
                for (int i = 1; i <= mp.hdmi.In; i++)
                {
                    TreeNode treeNode = new TreeNode("HDMI" + i.ToString());
                    treeNode.Tag = i.ToString();

                    treeNode.ImageKey = tvSignalSource.Nodes[0].Nodes[2].ImageKey;
                    treeNode.SelectedImageKey = treeNode.ImageKey;
                    // On a full board, HDMI inputs go under index 3 (the "HDMIB IN" group) with
                    // Name "HDMIB" but keep text such as "HDMI1". This needs the board-type reply
                    // to have already inserted the HDMIA group; otherwise index 3 is the wrong
                    // group.
                    if (m_bIsFullBoard)
                    {
                        treeNode.Name = "HDMIB";
                        tvSignalSource.Nodes[0].Nodes[3].Nodes.Add(treeNode);
                    }
                    else
                    {
                        treeNode.Name = "HDMI";
                        tvSignalSource.Nodes[0].Nodes[2].Nodes.Add(treeNode);
                    }
                }
            }
            if(mp.video.bIsOn)
            {
                for (int i = 1; i <= mp.video.In; i++)
                {
                    TreeNode treeNode = new TreeNode("AV" + i.ToString());
                    treeNode.Name = "AV";
                    treeNode.Tag = i.ToString();

                    // A full board has one extra group inserted at index 2, so AV moves from index
                    // 4 to 5.
                    treeNode.ImageKey = tvSignalSource.Nodes[0].Nodes[m_bIsFullBoard ? 5 : 4].ImageKey;
                    treeNode.SelectedImageKey = treeNode.ImageKey;
                    tvSignalSource.Nodes[0].Nodes[m_bIsFullBoard ? 5 : 4].Nodes.Add(treeNode);
                }
            }
        }
    }
}
