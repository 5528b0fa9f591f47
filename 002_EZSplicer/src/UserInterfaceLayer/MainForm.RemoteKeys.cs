/*
 * Builds serial command frames for a remote keypad, a power switch and scene controls, and sends
 * them through Common.SerialPortClass. Each key handler follows one path. It checks that
 * m_stSelectSpliceInfo holds an area, gets a frame from InitSerialInfo, writes the area bytes 2 to
 * 5 from four-hex-digit row and column strings, writes command bytes 6 and 7, then calls SendData.
 * GetAreaSceenId builds strings in that same row-then-column hex form from the screen sizes in
 * m_stSpliceList. The scene handlers link the checked items of cbSceneList to the xml store, the
 * btnOpen menu, button states and Scenetimer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using EZSplicer.Xml;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class MainForm : Form
    {
        #region 多解析默认选项
        /// <summary>
        /// Sends the source key to the selected area. Does nothing until an area has been selected.
        /// </summary>
        private void btnSource_Click(object sender, EventArgs e)
        {
            // Everything, the hex parsing included, sits inside the try, so a bad area string or a
            // send failure ends in the log and never leaves the handler.
            try
            {
                // Only the begin string is tested. A null strEndArea passes this check, then
                // throws a NullReferenceException at its Substring call, which is caught below.
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                // A new SERIAL_INFO is passed in on each click, and this handler writes only bytes
                // 2 to 7. Every other byte holds whatever InitSerialInfo returns for it.
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                // Bytes 2 to 5 address the selected area: begin row, begin column, end row, end
                // column, each read from two hex digits. Only strBeginArea is checked for null. An
                // empty area string makes Substring throw, which is caught and logged, so nothing
                // is sent.
                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                // Example: strBeginArea "0103" gives byte 2 = 0x01 and byte 3 = 0x03. Base 16
                // accepts only hex digits, so a pair such as "0G" throws a FormatException and the
                // frame is dropped.
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                // Substring(2, 2) needs at least four characters. A shorter end string throws an
                // ArgumentOutOfRangeException here, after bytes 2 and 3 were already written, and
                // nothing is sent.
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                // Example: strEndArea "0205" gives byte 4 = 0x02 and byte 5 = 0x05. With begin
                // "0103" the frame addresses rows 1 to 2 and columns 3 to 5.
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // Byte 6 is 0x3 for every remote-key command in this form. Byte 7 selects the key.
                stSerialInfo.stSerialInfo[6] = 0x3;
                // The source key is 0x3. It has the same value as byte 6, but the two are separate
                // fields, and the other handlers change only this one.
                stSerialInfo.stSerialInfo[7] = 0x3;

                // SendData is called only after all six bytes have been written, so a parse
                // failure on any of them means no partial frame goes out.
                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                // The handler returns normally after logging, so the user sees no sign that the
                // key was not sent.
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the menu key, key code 0x2, to the selected area.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same guard as the source key. A null begin area means no selection,
                // and the click is ignored.
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // The menu key is 0x2, one below the source key's 0x3. Bytes 2 to 6 are built
                // exactly as in btnSource_Click.
                stSerialInfo.stSerialInfo[7] = 0x2;

                // If the area parse above threw, control never reaches this send.
                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends key code 21 (0x15) to the selected area. It is written in decimal here, unlike the
        /// other handlers.
        /// </summary>
        private void btnStatic_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // 3 is the same byte as 0x3. Decimal and hex literals compile to equal values, so
                // this frame matches the others apart from byte 7.
                stSerialInfo.stSerialInfo[6] = 3;
                // 21 is 0x15, one above digit 0's 0x14, which makes it the highest key code in
                // this form.
                stSerialInfo.stSerialInfo[7] = 21;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        #endregion

        #region 参数设置功能默认选项
        /// <summary>
        /// The navigation handlers below differ only in byte 7. Up, down, left, right, OK, state
        /// and exit use 0x4 to 0xA in that order.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Up is 0x4, the first code in the navigation run from 0x4 to 0xA.
                stSerialInfo.stSerialInfo[7] = 0x4;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the down key, 0x5, to the selected area, in the same way as btnUp_Click.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Down is 0x5, which is up's 0x4 plus one.
                stSerialInfo.stSerialInfo[7] = 0x5;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the left key, 0x6, to the selected area. Nothing is sent when no area is selected.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Left is 0x6, the third code in the navigation run.
                stSerialInfo.stSerialInfo[7] = 0x6;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the right key, 0x7, to the selected area.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Right is 0x7, which follows left's 0x6.
                stSerialInfo.stSerialInfo[7] = 0x7;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the OK key, 0x8, to the selected area.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // OK is 0x8, the fifth navigation code.
                stSerialInfo.stSerialInfo[7] = 0x8;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the state key, 0x9, to the selected area.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // State is 0x9, one below exit's 0xA.
                stSerialInfo.stSerialInfo[7] = 0x9;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the exit key, 0xA, to the selected area.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Exit's 0xA ends the navigation run. Digit 1 continues at 0xB.
                stSerialInfo.stSerialInfo[7] = 0xA;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        #endregion

        #region 特殊功能
        /// <summary>
        /// The digit keys are not in numeric order. Digit 0 is 0x14, after digits 1 to 9, which use
        /// 0xB to 0x13.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {

            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                // The frame is built exactly as for the other keys. Only byte 7 sets the digit
                // apart.
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // 0x14 is 20 decimal. This is digit 9's 0x13 plus one and static's 21 minus one.
                stSerialInfo.stSerialInfo[7] = 0x14;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Digit 1 is 0xB. Each later digit up to 9 adds one.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // 0xB is 11 decimal, the code right after exit's 0xA.
                stSerialInfo.stSerialInfo[7] = 0xB;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends digit 2, 0xC, to the selected area.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 2 is 0xB + 1 = 0xC.
                stSerialInfo.stSerialInfo[7] = 0xC;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Sends digit 3, 0xD, to the selected area.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {

            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 3 is 0xB + 2 = 0xD.
                stSerialInfo.stSerialInfo[7] = 0xD;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends digit 4, 0xE, to the selected area.
        /// </summary>
        private void btn4_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 4 is 0xB + 3 = 0xE.
                stSerialInfo.stSerialInfo[7] = 0xE;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends digit 5, 0xF, to the selected area.
        /// </summary>
        private void btn5_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 5 is 0xB + 4 = 0xF, the last single-hex-digit code.
                stSerialInfo.stSerialInfo[7] = 0xF;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Sends digit 6, 0x10, to the selected area.
        /// </summary>
        private void btn6_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 6 is 0xB + 5 = 0x10, which is 16 decimal.
                stSerialInfo.stSerialInfo[7] = 0x10;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends digit 7, 0x11, to the selected area.
        /// </summary>
        private void btn7_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 7 is 0xB + 6 = 0x11.
                stSerialInfo.stSerialInfo[7] = 0x11;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends digit 8, 0x12, to the selected area.
        /// </summary>
        private void btn8_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 8 is 0xB + 7 = 0x12.
                stSerialInfo.stSerialInfo[7] = 0x12;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends digit 9, 0x13, to the selected area.
        /// </summary>
        private void btn9_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                stSerialInfo.stSerialInfo[6] = 0x3;
                // Digit 9 is 0xB + 8 = 0x13. That is why digit 0 comes next at 0x14 and not at the
                // start of the run.
                stSerialInfo.stSerialInfo[7] = 0x13;

                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        #endregion

        #region 获取分割对象对应屏的区域和大小
        /// <summary>
        /// Works out which wall cells a screen covers, as a 4-hex-digit begin cell and end cell,
        /// each row then column (e.g. "0203" is row 2, column 3). Screens sit side by side in the
        /// order MAIN, LEFT, RIGHT, so a later screen's columns start after the enabled screens
        /// before it. Both outputs are reset to empty first, so a disabled screen or a parse error
        /// leaves both empty.
        /// </summary>
        private void GetAreaSceenId(Common.SCEEN_TYPE_E enSceenType, ref string strBeginArea, ref string strEndArea)
        {
            try
            {
                // Because both outputs are reset before any branch, a caller never keeps its
                // previous area strings from an earlier call.
                strBeginArea = string.Empty;
                strEndArea = string.Empty;
                // A screen type other than MAIN, LEFT or RIGHT matches no branch and returns two
                // empty strings.
                if (enSceenType == Common.SCEEN_TYPE_E.MAIN)
                {
                    // Equals is case-sensitive, so only the exact text "true" counts as enabled.
                    if (m_stSpliceList[0].strEnable.Equals("true"))
                    {
                        // This is set before the end is worked out. If the conversion on the next
                        // line throws, strBeginArea keeps "0101" and strEndArea stays empty. The
                        // click handlers then pass their null check and throw at Substring on the
                        // empty end string.
                        strBeginArea = "0101";
                        // MAIN always starts at row 1, column 1, so its end cell is its own size.
                        // With 2 rows and 3 columns, end is "0203". Row and column must stay at
                        // 255 or less: "X2" then gives exactly two digits, which the click
                        // handlers rely on when they split the string.
                        strEndArea = Convert.ToUInt32(m_stSpliceList[0].strRow).ToString("X2") + Convert.ToUInt32(m_stSpliceList[0].strColumn).ToString("X2");
                    }
                }
                else if (enSceenType == Common.SCEEN_TYPE_E.LEFT)
                {
                    // A null strEnable on any screen used here throws a NullReferenceException,
                    // and the catch below handles it.
                    if (m_stSpliceList[1].strEnable.Equals("true"))
                    {
                        // LEFT depends only on MAIN, because only MAIN sits to its left.
                        if (m_stSpliceList[0].strEnable.Equals("true"))
                        {
                            // MAIN is enabled, so LEFT starts in the first column after it. With
                            // MAIN 2 columns wide and LEFT 2 rows by 3 columns, begin is "0103"
                            // and end is "0205".
                            strBeginArea = "01" + (Convert.ToUInt32(m_stSpliceList[0].strColumn) + 1).ToString("X2");
                            // Each sum is written as two hex digits. Example: MAIN 9 wide plus
                            // LEFT 3 wide gives column 12, which is written "0C", and the begin
                            // column 10 is written "0A". The handlers read both back with base 16.
                            // The sum must stay at 255 or less, or "X2" writes three digits.
                            strEndArea = Convert.ToUInt32(m_stSpliceList[1].strRow).ToString("X2") + (Convert.ToUInt32(m_stSpliceList[1].strColumn) + Convert.ToUInt32(m_stSpliceList[0].strColumn)).ToString("X2");
                        }
                        else
                        {
                            // With MAIN off, LEFT takes the first column. Example: LEFT with 3
                            // rows and 4 columns gives begin "0101" and end "0304".
                            strBeginArea = "0101";
                            strEndArea = Convert.ToUInt32(m_stSpliceList[1].strRow).ToString("X2") + Convert.ToUInt32(m_stSpliceList[1].strColumn).ToString("X2");
                        }
                    }
                }
                else if (enSceenType == Common.SCEEN_TYPE_E.RIGHT)
                {
                    // The four branches below cover each exact pair of "true"/"false" values for
                    // MAIN and LEFT. Their widths add up to give RIGHT's offset.
                    if (m_stSpliceList[2].strEnable.Equals("true"))
                    {
                        // Both earlier screens count only when each is exactly "true".
                        if (m_stSpliceList[0].strEnable.Equals("true") && m_stSpliceList[1].strEnable.Equals("true"))
                        {
                            // MAIN and LEFT are both enabled, so RIGHT starts after their combined
                            // columns. With widths 2, 3 and 4 and RIGHT 2 rows high, begin is
                            // "0106" and end is "0209".
                            strBeginArea = "01" + (Convert.ToUInt32(m_stSpliceList[0].strColumn) + Convert.ToUInt32(m_stSpliceList[1].strColumn) + 1).ToString("X2");
                            strEndArea = Convert.ToUInt32(m_stSpliceList[2].strRow).ToString("X2") + (Convert.ToUInt32(m_stSpliceList[0].strColumn) + Convert.ToUInt32(m_stSpliceList[1].strColumn) + Convert.ToUInt32(m_stSpliceList[2].strColumn)).ToString("X2");
                        }
                        else if (m_stSpliceList[0].strEnable.Equals("true") && m_stSpliceList[1].strEnable.Equals("false"))
                        {
                            // Only MAIN comes before RIGHT here. Example: MAIN 2 wide, RIGHT 2
                            // rows by 3 columns gives begin "0103" and end "0205".
                            strBeginArea = "01" + (Convert.ToUInt32(m_stSpliceList[0].strColumn) + 1).ToString("X2");
                            strEndArea = Convert.ToUInt32(m_stSpliceList[2].strRow).ToString("X2") + (Convert.ToUInt32(m_stSpliceList[0].strColumn) + Convert.ToUInt32(m_stSpliceList[2].strColumn)).ToString("X2");
                        }
                        else if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("true"))
                        {
                            // Only LEFT comes before RIGHT here. Example: LEFT 3 wide, RIGHT 2
                            // rows by 2 columns gives begin "0104" and end "0205".
                            strBeginArea = "01" + (Convert.ToUInt32(m_stSpliceList[1].strColumn) + 1).ToString("X2");
                            strEndArea = Convert.ToUInt32(m_stSpliceList[2].strRow).ToString("X2") + (Convert.ToUInt32(m_stSpliceList[1].strColumn) + Convert.ToUInt32(m_stSpliceList[2].strColumn)).ToString("X2");
                        }
                        else
                        {
                            // Reached when neither earlier screen matches an exact "true"/"false"
                            // pair above, so RIGHT starts at the first column.
                            strBeginArea = "0101";
                            // RIGHT's end cell is its own size. Example: 1 row by 2 columns gives
                            // "0102".
                            strEndArea = Convert.ToUInt32(m_stSpliceList[2].strRow).ToString("X2") + Convert.ToUInt32(m_stSpliceList[2].strColumn).ToString("X2");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Because begin is set before end in every branch, a failure while working out the
                // end leaves a non-empty begin and an empty end. A failure while working out the
                // begin leaves both empty.
                log.Error(ex.Message, ex);
            }
        }
        #endregion

        #region 电源开关
        /// <summary>
        /// Sends a power-on frame. Unlike the key handlers, it does not use the selected area, so
        /// it does not need a selection.
        /// </summary>
        private void btnPowerOn_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent only when all three screens are exactly "false". Any other
                // value, including a mistyped one, lets the command through.
                if (m_stSpliceList[0].strEnable.Equals("false") &&
                    m_stSpliceList[1].strEnable.Equals("false") &&
                    m_stSpliceList[2].strEnable.Equals("false"))
                {
                    // Nothing is sent, and no frame is even built, when every screen is disabled.
                    return;
                }
                // Only bytes 6 to 8 are written after this call. The area bytes keep the values
                // InitSerialInfo gives them.
                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                // Byte 6 is 0x1 and byte 7 is 0x1 for power. Byte 8 is the state, 1 for on.
                stSerialInfo.stSerialInfo[6] = 0x1;
                stSerialInfo.stSerialInfo[7] = 0x1;
                stSerialInfo.stSerialInfo[8] = 1;

                // Any exception from SendData is caught and logged below, as in the key handlers.
                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the power-off frame, guarded by the same all-disabled check as power-on.
        /// </summary>
        private void btnPowerOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSpliceList[0].strEnable.Equals("false") &&
                    m_stSpliceList[1].strEnable.Equals("false") &&
                    m_stSpliceList[2].strEnable.Equals("false"))
                {
                    // Returns before anything is built when all three screens are exactly "false".
                    return;
                }
                string strBeginArea = string.Empty;
                string strEndArea = string.Empty;

                Common.SERIAL_INFO stSerialInfo = Common.SerialPortClass.InitSerialInfo(new Common.SERIAL_INFO());

                // Same power command as power-on, with byte 8 set to 0 for off. The area bytes 2
                // to 5 are not set, so they keep whatever InitSerialInfo gives them.
                stSerialInfo.stSerialInfo[6] = 0x1;
                stSerialInfo.stSerialInfo[7] = 0x1;
                stSerialInfo.stSerialInfo[8] = 0x0;

                // The only difference from the power-on frame is byte 8.
                Common.SerialPortClass.SendData(stSerialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        } 
        #endregion

        #region 场景轮巡

       
        /// <summary>
        /// Looks up the checked scene in the xml store by its list text, then passes the resulting
        /// array to spliceControl.OpenScene.
        /// </summary>
        private void btnSwicth_Click(object sender, EventArgs e)
        {

            try
            {
                // Uses the first checked scene. The button is enabled only when exactly one is
                // checked. If none is checked, the indexer throws and the error is only logged.
                Xml.XmlEdit.ONE_SCENE_INFO_S[] stOneSceneInfo=xml.GetOneScene(cbSceneList.CheckedItems[0].ToString());
                // The array from GetOneScene goes to OpenScene unchanged.
                spliceControl.OpenScene(stOneSceneInfo);
            }
            catch (Exception ex)
            {
               log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Deletes every checked scene from the xml store, the btnOpen submenu and the list, in
        /// that order for each scene.
        /// </summary>
        private void btnDelScene_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes backwards because removing an item from Items also removes it from
                // CheckedItems and shifts later indexes. The XML node and the open-menu entry are
                // removed by name before the item, because once it is gone CheckedItems[i] points
                // at another item.
                for (int i = cbSceneList.CheckedItems.Count - 1; i >= 0; i--)
                {
                    // The item's ToString text is the key, so the XML node, the submenu entry and
                    // the list item must all share that exact text.
                    xml.DeleteSceneNode(cbSceneList.CheckedItems[i].ToString());
                    // The submenu entry is removed by the same text used for the XML node.
                    btnOpen.SubItems.Remove(cbSceneList.CheckedItems[i].ToString());
                    // After this removal CheckedItems.Count shrinks by one. Going down from the
                    // end keeps i valid for the next pass.
                    cbSceneList.Items.Remove(cbSceneList.CheckedItems[i]);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Recomputes the enabled state of the switch and start-cycling buttons from the checked
        /// count whenever the list selection changes.
        /// </summary>
        private void cbSceneList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching opens one scene, so it is allowed only when exactly one scene is
                // checked.
                if (cbSceneList.CheckedItems.Count == 1)
                {
                    // With exactly one scene checked, btnSwicth_Click's CheckedItems[0] always has
                    // an item to read.
                    btnSwicth.Enabled = true;
                }
                else
                {
                    // Zero checked scenes, or two or more, turn switching off.
                    btnSwicth.Enabled = false;
                }
                // One checked scene is not enough to cycle, so the start button stays off unless
                // more than one is checked.
                if (cbSceneList.CheckedItems.Count > 1)
                {
                    // Cycling needs at least two checked scenes and a period of at least 30
                    // seconds. 0 minutes and 29 seconds keeps the start button off; 1 minute and 0
                    // seconds turns it on.
                    if (nudMinte.Value == 0 && nudSec.Value < 30)
                    {
                        // A period under 30 seconds in total keeps cycling off. Example: 0 minutes
                        // and 30 seconds passes this check.
                        btnStartCirculate.Enabled = false;
                    }
                    else
                    {
                        // Any nonzero minute value enables the button, whatever the seconds are.
                        btnStartCirculate.Enabled = true;
                    }
                }
                else
                {
                    // With one or no scene checked, cycling cannot start, whatever the period.
                    btnStartCirculate.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Shows or hides the cycling group when its checkbox changes and resizes the containing
        /// panel to match.
        /// </summary>
        private void cbSceneCirculate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSceneCirculate.Checked)
                {
                    // The group is shown before the panel is enlarged, and the order is reversed
                    // when hiding.
                    gpSceneCirculate.Visible = true;
                    // The taller panel makes room for the cycling controls. The 105-pixel
                    // difference between 323 and 218 is the space the timing group takes.
                    groupPanel5.Height = 323;
                }
                else
                {
                    gpSceneCirculate.Visible = false;
                    // 218 is the collapsed height that fits the controls without the cycling
                    // group.
                    groupPanel5.Height = 218;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Locks the scene controls and starts Scenetimer, which then drives the cycling using
        /// m_Index.
        /// </summary>
        private void btnStartCirculate_Click(object sender, EventArgs e)
        {
            try
            {
                // The list, delete, switch and timing controls stay disabled while cycling runs.
                // This keeps the checked set and the period from changing under the timer. Only
                // the stop button is left on.
                cbSceneList.Enabled = false;
                // The switch button is turned off even if exactly one scene was checked, since the
                // list is locked for the run.
                btnSwicth.Enabled = false;
                btnDelScene.Enabled = false;
                cbSceneCirculate.Enabled = false;

                nudMinte.Enabled = false;
                nudSec.Enabled = false;
                // Turning the start button off stops a second click from resetting m_Index and the
                // timer while they run.
                btnStartCirculate.Enabled = false;
                // The stop button is the only control left enabled in this group.
                btnStopCirculate.Enabled = true;
                // Cycling restarts from the first checked scene. The 100 ms interval makes the
                // first tick come almost at once.
                m_Index = 0;
                // Only the first interval is set here. Nothing in this handler reads nudMinte or
                // nudSec.
                Scenetimer.Interval = 100;
                // Setting Enabled to true already starts a WinForms Timer, so the following Start
                // call adds nothing.
                Scenetimer.Enabled = true;
                Scenetimer.Start();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

        }
        #endregion

    }
}
