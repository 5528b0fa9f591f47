/*
 * Lets the user adjust six colour values for a selected screen group, red, green and blue gain (0
 * to 255) and offset (0 to 2047), and sends each change over a serial port. A SetIDControl in the
 * panel raises a selection event. The handler loads that group's values, parsed from its colour
 * labels, into the sliders and text boxes, and when the group has a begin area it sends a frame
 * the code marks as reading the current colour information. Each slider drag or button click
 * writes the new value back into the group's label and sends one frame addressed by the group's
 * begin and end areas. SetColorValue takes values from outside, updates the matching cached unit
 * and, if that unit is the selected group, the sliders; every handler logs and swallows its own
 * exceptions.
 */
using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer.tabContorl;
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace EZSplicer.UserInterfaceLayer
{
    public partial class WhiteBalanceForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        ///     初始化日志类
        ///     Initialization Logger
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("WhiteBalanceForm");

        /// <summary>
        ///     保存选择屏组信息【点击按钮】
        ///     Save Select Screen Group Information [Click Button]
        /// </summary>
        private SETID_SELECT_SPLICE_INFO_S m_stSelectSpliceInfo;


        /// <summary>
        /// 拼组控件
        /// </summary>
        private SetIDControl setIDControl1;

        /// <summary>
        /// 白平衡窗口构造函数
        /// </summary>
        public WhiteBalanceForm()
        {
            try
            {
                // Must run first, because every later step uses controls the designer creates:
                // panelEx1, the sliders, the text boxes and the error providers.
                InitializeComponent();

                ChangeFont tempChangeFont = new ChangeFont();
                // The font pass covers only the controls that exist at this point, so
                // setIDControl1, created below, is not part of it.
                tempChangeFont.batchChangeFont(this.Controls);


                // The group selector is built in code rather than in the designer and is given the
                // WHITEBALANCE control type; its layout values come from this form's resource file
                // under the key "setIDControl1".
                setIDControl1 = new SetIDControl((int)USER_CONTROL_TYPE_E.WHITEBALANCE);
                ComponentResourceManager resources = new ComponentResourceManager(typeof(WhiteBalanceForm));
                resources.ApplyResources(setIDControl1, "setIDControl1");
                setIDControl1.BackColor = Color.White;
                setIDControl1.Name = "setIDControl1";
                setIDControl1.AutoScroll = true;
                // Docked to the top edge of panelEx1 with AutoScroll on, so it gets its own
                // scrollable area inside the panel.
                setIDControl1.Dock = DockStyle.Top;
                panelEx1.Controls.Add(setIDControl1);
                // The subscription is made before RefreshControl, so any selection raised during
                // the refresh reaches the handler.
                setIDControl1.CS_SELECTED_EVENT += setIDControl1_CS_SELECTED_EVENT;
                setIDControl1.RefreshControl();

                // Runs after InitializeComponent because it configures the designer-created
                // providers and the text boxes they watch.
                InitErrorProvider();
            }
            catch (Exception ex)
            {
                // Constructor failures are only logged, so the form can still open with only part
                // of its setup done.
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 拼组选中事件
        /// </summary>
        /// <param name="stSelectSpliceInfo"></param>
        private void setIDControl1_CS_SELECTED_EVENT(SETID_SELECT_SPLICE_INFO_S stSelectSpliceInfo)
        {
            // Controls are filled from the stored labels first and the frame is sent second, so
            // the form shows the group's values even when the group has no address to send to.
            try
            {
                //赋值数据
                m_stSelectSpliceInfo = stSelectSpliceInfo;
                // Init Value
                tBarRGAIN.Value = Convert.ToInt32(stSelectSpliceInfo.ColorLabel[0].Text.Substring(0, stSelectSpliceInfo.ColorLabel[0].Text.Length - 1));
                // Offset labels, at indexes 1, 3 and 5, hold the bare number and are parsed
                // directly. A value outside the slider's range makes the Value setter throw, which
                // skips the rest of the handler, including the send.
                tBarROFFSET.Value = Convert.ToInt32(stSelectSpliceInfo.ColorLabel[1].Text.ToString());
                // Gain labels, at indexes 0, 2 and 4, end with one extra character (the write
                // handlers append ","), and Substring(0, Length - 1) removes it. For example,
                // "128," becomes "128" and then 128.
                tBarGGAIN.Value = Convert.ToInt32(stSelectSpliceInfo.ColorLabel[2].Text.Substring(0, stSelectSpliceInfo.ColorLabel[2].Text.Length - 1));
                tBarGOFFSET.Value = Convert.ToInt32(stSelectSpliceInfo.ColorLabel[3].Text.ToString());
                tBarBGAIN.Value = Convert.ToInt32(stSelectSpliceInfo.ColorLabel[4].Text.Substring(0, stSelectSpliceInfo.ColorLabel[4].Text.Length - 1));
                tBarBOFFSET.Value = Convert.ToInt32(stSelectSpliceInfo.ColorLabel[5].Text.ToString());
                // Setting Value in code does not raise Scroll, so filling the sliders sends
                // nothing. The text boxes are copied from the sliders, so both show the same
                // numbers.
                tbRGAIN.Text = tBarRGAIN.Value.ToString();
                tbGGAIN.Text = tBarGGAIN.Value.ToString();
                tbBGAIN.Text = tBarBGAIN.Value.ToString();
                tbROFFSET.Text = tBarROFFSET.Value.ToString();
                tbGOFFSET.Text = tBarGOFFSET.Value.ToString();
                tbBOFFSET.Text = tBarBOFFSET.Value.ToString();


                // Without a begin area the frame has no address, so the handler stops after
                // updating the controls.
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }

                //  Read Current Color Information
                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                // InitSerialInfo's return value is the frame that is later sent, so it has to be
                // assigned back before the slots are filled.
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                // Each area string is read as two hex byte pairs. A begin area of "0A1F" puts 0x0A
                // (10) at index 2 and 0x1F (31) at index 3, and the end area fills indexes 4 and 5
                // the same way. A string shorter than four characters makes Substring throw.
                stSerialInfo.stSerialInfo[2] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // Index 6 holds the same value in every frame in this class. Index 7 is 0x02 here
                // but 0x01 in every write frame below, which sets this frame apart from the
                // writes.
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x02;
                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 初始化控件警示器
        /// </summary>
        private void InitErrorProvider()
        {
            // Each provider is tied to one text box. Its icon sits 2 pixels to the right of the
            // box and blinks every 1000 ms for as long as an error message is set.
            epRGAIN.SetIconAlignment(tbRGAIN, ErrorIconAlignment.MiddleRight);
            epRGAIN.SetIconPadding(tbRGAIN, 2);
            epRGAIN.BlinkRate = 1000;
            epRGAIN.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;

            epGGAIN.SetIconAlignment(tbGGAIN, ErrorIconAlignment.MiddleRight);
            epGGAIN.SetIconPadding(tbGGAIN, 2);
            epGGAIN.BlinkRate = 1000;
            epGGAIN.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;

            epBGAIN.SetIconAlignment(tbBGAIN, ErrorIconAlignment.MiddleRight);
            epBGAIN.SetIconPadding(tbBGAIN, 2);
            epBGAIN.BlinkRate = 1000;
            epBGAIN.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;

            epROFFSET.SetIconAlignment(tbROFFSET, ErrorIconAlignment.MiddleRight);
            epROFFSET.SetIconPadding(tbROFFSET, 2);
            epROFFSET.BlinkRate = 1000;
            epROFFSET.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;

            epGOFFSET.SetIconAlignment(tbGOFFSET, ErrorIconAlignment.MiddleRight);
            epGOFFSET.SetIconPadding(tbGOFFSET, 2);
            epGOFFSET.BlinkRate = 1000;
            epGOFFSET.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;

            epBOFFSET.SetIconAlignment(tbBOFFSET, ErrorIconAlignment.MiddleRight);
            epBOFFSET.SetIconPadding(tbBOFFSET, 2);
            epBOFFSET.BlinkRate = 1000;
            epBOFFSET.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
        }

        private void tbRGAIN_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The checks short-circuit in order: empty, not 1 to 3 digits, above 255. Because
                // the regex runs first, Convert.ToInt16 only sees at most three digits (999 at
                // most), so it cannot fail. "256" passes the regex but fails the range check,
                // while "-5" and "12a" fail the regex.
                if (string.IsNullOrEmpty(tbRGAIN.Text) || !Regex.IsMatch(tbRGAIN.Text, @"^[0-9]{1,3}$") || Convert.ToInt16(tbRGAIN.Text) > 255)
                {
                    // Only the icon is set. e.Cancel stays false, so focus can still leave the
                    // box, and the button handlers do not read this error state before sending.
                    epRGAIN.SetError(tbRGAIN, Properties.Resources.ONLY_NUMBER_255);
                    return;
                }

                // An empty message removes the icon.
                epRGAIN.SetError(tbRGAIN, "");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tbGGAIN_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same three checks as red gain, applied to the green gain box.
                if (string.IsNullOrEmpty(tbGGAIN.Text) || !Regex.IsMatch(tbGGAIN.Text, @"^[0-9]{1,3}$") || Convert.ToInt16(tbGGAIN.Text) > 255)
                {
                    epGGAIN.SetError(tbGGAIN, Properties.Resources.ONLY_NUMBER_255);
                    return;
                }

                epGGAIN.SetError(tbGGAIN, "");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tbBGAIN_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same three checks as red gain, applied to the blue gain box.
                if (string.IsNullOrEmpty(tbBGAIN.Text) || !Regex.IsMatch(tbBGAIN.Text, @"^[0-9]{1,3}$") || Convert.ToInt16(tbBGAIN.Text) > 255)
                {
                    epBGAIN.SetError(tbBGAIN, Properties.Resources.ONLY_NUMBER_255);
                    return;
                }

                epBGAIN.SetError(tbBGAIN, "");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tbROFFSET_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Offset boxes accept up to four digits (at most 9999, well within Int16) and
                // reject anything above 2047, the offset sliders' Maximum. For example, "2048"
                // shows the error.
                if (string.IsNullOrEmpty(tbROFFSET.Text) || !Regex.IsMatch(tbROFFSET.Text, @"^[0-9]{1,4}$") || Convert.ToInt16(tbROFFSET.Text) > 2047)
                {
                    epROFFSET.SetError(tbROFFSET, Properties.Resources.ONLY_NUMBER_2047);
                    return;
                }

                epROFFSET.SetError(tbROFFSET, "");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tbGOFFSET_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as red offset, applied to the green offset box.
                if (string.IsNullOrEmpty(tbGOFFSET.Text) || !Regex.IsMatch(tbGOFFSET.Text, @"^[0-9]{1,4}$") || Convert.ToInt16(tbGOFFSET.Text) > 2047)
                {
                    epGOFFSET.SetError(tbGOFFSET, Properties.Resources.ONLY_NUMBER_2047);
                    return;
                }

                epGOFFSET.SetError(tbGOFFSET, "");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tbBOFFSET_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as red offset, applied to the blue offset box.
                if (string.IsNullOrEmpty(tbBOFFSET.Text) || !Regex.IsMatch(tbBOFFSET.Text, @"^[0-9]{1,4}$") || Convert.ToInt16(tbBOFFSET.Text) > 2047)
                {
                    epBOFFSET.SetError(tbBOFFSET, Properties.Resources.ONLY_NUMBER_2047);
                    return;
                }

                epBOFFSET.SetError(tbBOFFSET, "");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Scroll is raised only by mouse or keyboard movement of the slider, so each user step
        /// sends one frame.
        /// </summary>
        private void tBarRGAIN_Scroll(object sender, EventArgs e)
        {
            try
            {
                tbRGAIN.Text = tBarRGAIN.Value.ToString();
                // The trailing "," keeps the label in the format that the selection handler strips
                // when it reads gains back.
                m_stSelectSpliceInfo.ColorLabel[0].Text = tBarRGAIN.Value.ToString() + ",";

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                // If no group has been selected, strBeginArea is null and Substring throws. The
                // catch logs it, and no frame is sent; the text box and label updates made before
                // this point stay.
                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                // Every write frame has 0x01 at index 7. Index 8 picks the value being written:
                // across these handlers 0x02 to 0x07 go, in order, to red gain, green gain, blue
                // gain, red offset, green offset and blue offset.
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x02;

                // A gain fits in one byte (at most 255). Each channel owns a three-byte slot, with
                // the gain first and the offset's high and low bytes after it: red uses 10 to 12,
                // green 13 to 15 and blue 16 to 18.
                stSerialInfo.stSerialInfo[10] = Convert.ToByte(tBarRGAIN.Value);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tBarGGAIN_Scroll(object sender, EventArgs e)
        {
            try
            {
                tbGGAIN.Text = tBarGGAIN.Value.ToString();
                // Index 2 of the group's labels holds green gain, and it keeps the same trailing
                // comma.
                m_stSelectSpliceInfo.ColorLabel[2].Text = tBarGGAIN.Value.ToString() + ",";

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x03;

                // Green gain goes in the first byte of the green slot, 13.
                stSerialInfo.stSerialInfo[13] = Convert.ToByte(tBarGGAIN.Value);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tBarBGAIN_Scroll(object sender, EventArgs e)
        {
            try
            {
                tbBGAIN.Text = tBarBGAIN.Value.ToString();
                // Index 4 of the group's labels holds blue gain.
                m_stSelectSpliceInfo.ColorLabel[4].Text = tBarBGAIN.Value.ToString() + ",";

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x04;

                // Blue gain goes in the first byte of the blue slot, 16.
                stSerialInfo.stSerialInfo[16] = Convert.ToByte(tBarBGAIN.Value);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tBarROFFSET_Scroll(object sender, EventArgs e)
        {
            try
            {
                tbROFFSET.Text = tBarROFFSET.Value.ToString();
                // Offset labels are stored without the trailing comma, which matches how the
                // selection handler parses them.
                m_stSelectSpliceInfo.ColorLabel[1].Text = tBarROFFSET.Value.ToString();

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x05;

                // The offset is split high byte first. For example, 1500 (0x05DC) gives 0x05 (5)
                // at index 11 and 0xDC (220) at index 12. The 2047 Maximum keeps the high byte at
                // 0x07 or less.
                stSerialInfo.stSerialInfo[11] = Convert.ToByte((tBarROFFSET.Value & 0xff00) >> 8);
                stSerialInfo.stSerialInfo[12] = Convert.ToByte(tBarROFFSET.Value & 0xff);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tBarGOFFSET_Scroll(object sender, EventArgs e)
        {
            try
            {
                tbGOFFSET.Text = tBarGOFFSET.Value.ToString();
                m_stSelectSpliceInfo.ColorLabel[3].Text = tBarGOFFSET.Value.ToString();

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x06;

                // Green offset fills indexes 14 and 15, high byte first.
                stSerialInfo.stSerialInfo[14] = Convert.ToByte((tBarGOFFSET.Value & 0xff00) >> 8);
                stSerialInfo.stSerialInfo[15] = Convert.ToByte(tBarGOFFSET.Value & 0xff);


                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void tBarBOFFSET_Scroll(object sender, EventArgs e)
        {
            try
            {
                tbBOFFSET.Text = tBarBOFFSET.Value.ToString();
                m_stSelectSpliceInfo.ColorLabel[5].Text = tBarBOFFSET.Value.ToString();

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x07;

                // Blue offset fills indexes 17 and 18, high byte first.
                stSerialInfo.stSerialInfo[17] = Convert.ToByte((tBarBOFFSET.Value & 0xff00) >> 8);
                stSerialInfo.stSerialInfo[18] = Convert.ToByte(tBarBOFFSET.Value & 0xff);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnRGAIN_Click(object sender, EventArgs e)
        {
            try
            {
                // The slider is assigned before anything else. Non-numeric or empty text makes
                // Convert throw, and a number above 255 makes the Value setter throw. In either
                // case the label is left unchanged and nothing is sent.
                tBarRGAIN.Value = Convert.ToInt32(tbRGAIN.Text);
                // The label gets the typed text exactly, plus ",". Leading zeros such as "007" are
                // kept in the label, which still parses to 7.
                m_stSelectSpliceInfo.ColorLabel[0].Text = tbRGAIN.Text + ",";

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x02;

                // The gain byte is parsed again from the text in base 10 rather than taken from
                // the slider. The two match once the slider assignment above has succeeded.
                stSerialInfo.stSerialInfo[10] = Convert.ToByte(tbRGAIN.Text, 10);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnGGAIN_Click(object sender, EventArgs e)
        {
            try
            {
                // Same order as red gain: slider first, so bad text stops the handler before the
                // label changes or a frame is sent.
                tBarGGAIN.Value = Convert.ToInt32(tbGGAIN.Text);
                m_stSelectSpliceInfo.ColorLabel[2].Text = tbGGAIN.Text + ",";

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x03;

                stSerialInfo.stSerialInfo[13] = Convert.ToByte(tbGGAIN.Text, 10);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnBGAIN_Click(object sender, EventArgs e)
        {
            try
            {
                // Same order as red gain, for blue gain at label index 4 and frame index 16.
                tBarBGAIN.Value = Convert.ToInt32(tbBGAIN.Text);
                m_stSelectSpliceInfo.ColorLabel[4].Text = tbBGAIN.Text + ",";

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x04;

                stSerialInfo.stSerialInfo[16] = Convert.ToByte(tbBGAIN.Text, 10);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnROFFSET_Click(object sender, EventArgs e)
        {
            try
            {
                // Offsets above 2047 fail here on the slider's range. The frame below is built
                // from the slider value, which at this point equals the typed number.
                tBarROFFSET.Value = Convert.ToInt32(tbROFFSET.Text);
                m_stSelectSpliceInfo.ColorLabel[1].Text = tbROFFSET.Text;

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x05;

                // Same high/low split as the drag handler: "300" (0x012C) gives 0x01 and 0x2C
                // (44).
                stSerialInfo.stSerialInfo[11] = Convert.ToByte((tBarROFFSET.Value & 0xff00) >> 8);
                stSerialInfo.stSerialInfo[12] = Convert.ToByte(tBarROFFSET.Value & 0xff);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnGOFFSET_Click(object sender, EventArgs e)
        {
            try
            {
                // Green offset: label index 3, frame indexes 14 and 15.
                tBarGOFFSET.Value = Convert.ToInt32(tbGOFFSET.Text);
                m_stSelectSpliceInfo.ColorLabel[3].Text = tbGOFFSET.Text;

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x06;

                stSerialInfo.stSerialInfo[14] = Convert.ToByte((tBarGOFFSET.Value & 0xff00) >> 8);
                stSerialInfo.stSerialInfo[15] = Convert.ToByte(tBarGOFFSET.Value & 0xff);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnBOFFSET_Click(object sender, EventArgs e)
        {
            try
            {
                // Blue offset: label index 5, frame indexes 17 and 18.
                tBarBOFFSET.Value = Convert.ToInt32(tbBOFFSET.Text);
                m_stSelectSpliceInfo.ColorLabel[5].Text = tbBOFFSET.Text;

                SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x0b;
                stSerialInfo.stSerialInfo[7] = 0x01;
                stSerialInfo.stSerialInfo[8] = 0x07;

                stSerialInfo.stSerialInfo[17] = Convert.ToByte((tBarBOFFSET.Value & 0xff00) >> 8);
                stSerialInfo.stSerialInfo[18] = Convert.ToByte(tBarBOFFSET.Value & 0xff);

                SerialPortClass.SendData(stSerialInfo);

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes six values in the order red gain, red offset, green gain, green offset, blue gain,
        /// blue offset, which matches the label index order used throughout this class.
        /// </summary>
        public void SetColorValue(WHITEBALANCE_SCREEN_INFO_S stWhiteBalance)
        {
            try
            {
                //更新缓存
                //Update cache
                foreach (WHITEBALANCE_UNIT_SCREEN_INFO_S stTemp in setIDControl1.m_stWhiteBalanceUnitList)
                {
                    // The cache is updated for any unit whose ScreenId matches exactly by string
                    // equality, even one that is not selected. Only the first match is changed
                    // because of the break.
                    if (stWhiteBalance.ScreenId.Equals(stTemp.ScreenId))
                    {
                        // Values are written in the label format the selection handler parses,
                        // with "," after gains and nothing after offsets, so selecting this unit
                        // later reloads them correctly.
                        stTemp.ColorLabel[0].Text = stWhiteBalance.Color[0] + ",";
                        stTemp.ColorLabel[1].Text = stWhiteBalance.Color[1].ToString();
                        stTemp.ColorLabel[2].Text = stWhiteBalance.Color[2] + ",";
                        stTemp.ColorLabel[3].Text = stWhiteBalance.Color[3].ToString();
                        stTemp.ColorLabel[4].Text = stWhiteBalance.Color[4] + ",";
                        stTemp.ColorLabel[5].Text = stWhiteBalance.Color[5].ToString();
                        break;
                    }
                }


                // Rebuilds the selected group's id from its begin area in uppercase two-digit hex,
                // so "0a1f" becomes "0A1F". The incoming ScreenId must use this form to match. A
                // null begin area throws here, after the cache update has already been done.
                string strScreenId = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16).ToString("X2") +
                                     Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16).ToString("X2");

                // Values for any other screen only reach the cache, and the sliders keep showing
                // the selected group.
                if (!stWhiteBalance.ScreenId.Equals(strScreenId))
                {
                    return;
                }

                // Values outside a slider's range throw at its setter, which leaves later sliders
                // and all text boxes unchanged. Because these are code assignments, Scroll is not
                // raised and nothing is sent back.
                tBarRGAIN.Value = Convert.ToInt32(stWhiteBalance.Color[0]);
                tBarROFFSET.Value = Convert.ToInt32(stWhiteBalance.Color[1]);
                tBarGGAIN.Value = Convert.ToInt32(stWhiteBalance.Color[2]);
                tBarGOFFSET.Value = Convert.ToInt32(stWhiteBalance.Color[3]);
                tBarBGAIN.Value = Convert.ToInt32(stWhiteBalance.Color[4]);
                tBarBOFFSET.Value = Convert.ToInt32(stWhiteBalance.Color[5]);

                // The text boxes are copied from the sliders, so both show the same numbers.
                tbRGAIN.Text = tBarRGAIN.Value.ToString();
                tbGGAIN.Text = tBarGGAIN.Value.ToString();
                tbBGAIN.Text = tBarBGAIN.Value.ToString();
                tbROFFSET.Text = tBarROFFSET.Value.ToString();
                tbGOFFSET.Text = tBarGOFFSET.Value.ToString();
                tbBOFFSET.Text = tBarBOFFSET.Value.ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hooked to labelX1.Click in InitializeComponent, but clicking the label does nothing.
        /// </summary>
        private void labelX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hooked to the form's Load event, but does nothing; all setup happens in the constructor.
        /// </summary>
        private void WhiteBalanceForm_Load(object sender, EventArgs e)
        {

        }
    }
}
