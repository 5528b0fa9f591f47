/*
 * Handles the main form's scene rotation, toolbar buttons, help and matrix-switch events, and
 * turns UI choices into serial traffic. Scene rotation is driven by Scenetimer, which walks the
 * checked entries of cbSceneList through m_Index and opens each scene through spliceControl. Most
 * screen commands fill a SERIAL_INFO from InitSerialInfo, put the selected splice area's begin and
 * end addresses in bytes 2 to 5 and a message ID and type in bytes 6 and 7, then call SendData.
 * Several queries are sent in sequence, with a short poll of m_bIsReceive between them. Matrix
 * switching fills a command template from CommonFunc.protocolContentCollection and echoes it into
 * dgvSerialdata. Log export creates the target file, and WriteLogFile later appends to the same
 * saveExportFile path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using EZSplicer.Xml;

using log4net;
using System.Reflection;
using EZSplicer.Properties;
namespace EZSplicer.UserInterfaceLayer
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region 场景轮切

        /// <summary>
        /// Ends scene rotation by stopping Scenetimer and re-enabling the controls that configure a
        /// rotation, so the scene list, period and start button can be edited again while the
        /// switch button stays disabled.
        /// </summary>
        private void btnStopCirculate_Click(object sender, EventArgs e)
        {
            try
            {
                cbSceneList.Enabled = true;
                btnSwicth.Enabled = false;
                btnDelScene.Enabled = true;
                cbSceneCirculate.Enabled = true;
                nudMinte.Enabled = true;
                nudSec.Enabled = true;
                btnStartCirculate.Enabled = true;
                btnStopCirculate.Enabled = false;
                // Setting Enabled to false already stops a Windows Forms timer, so the Stop call
                // that follows changes nothing further and no more Tick events arrive.
                Scenetimer.Enabled = false;
                Scenetimer.Stop();

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Re-checks whether a rotation may start whenever the minutes value changes;
        /// nudSec_ValueChanged applies the same rule, so both inputs leave the start button in the
        /// same state.
        /// </summary>
        private void nudMinte_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A rotation needs at least two checked scenes, so with zero or one checked the
                // start button is always disabled whatever the period.
                if (cbSceneList.CheckedItems.Count <= 1)
                {
                    btnStartCirculate.Enabled = false;
                }
                else
                {
                    // The period must be at least 30 seconds: 0 min 29 s disables the button,
                    // while 0 min 30 s or 1 min 0 s enables it.
                    if (nudMinte.Value == 0 && nudSec.Value < 30)
                    {

                        btnStartCirculate.Enabled = false;
                    }
                    else
                    {
                        btnStartCirculate.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

   

        /// <summary>
        /// Mirrors nudMinte_ValueChanged so that changing either part of the period applies the
        /// same two rules: at least two checked scenes and a period of at least 30 seconds.
        /// </summary>
        private void nudSec_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSceneList.CheckedItems.Count <= 1)
                {
                    btnStartCirculate.Enabled = false;
                }
                else
                {
                    if (nudMinte.Value == 0 && nudSec.Value < 30)
                    {

                        btnStartCirculate.Enabled = false;
                    }
                    else
                    {
                        btnStartCirculate.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }



        /// <summary>
        /// Opens the next checked scene on each tick and then resets the timer period from the
        /// current minute and second inputs.
        /// </summary>
        private void Scenetimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Wraps m_Index back to the first checked scene, which also covers the case where
                // scenes were unchecked so the count shrank below the stored index.
                if (m_Index >= cbSceneList.CheckedItems.Count)
                {
                    m_Index = 0;
                }
               
                // The scene is looked up by the text of the checked item, so GetOneScene receives
                // the same name that is shown in the list.
                Xml.XmlEdit.ONE_SCENE_INFO_S[] tempScene_Info = xml.GetOneScene(cbSceneList.CheckedItems[m_Index].ToString());
                // m_bIsSendMessage is held false only while OpenScene runs and is set back to true
                // right after it.
                m_bIsSendMessage = false;
                spliceControl.OpenScene(tempScene_Info);
                m_bIsSendMessage = true;
                // After the index advances, the interval is recomputed in milliseconds; for
                // example 1 min 30 s gives (1*60 + 30) * 1000 = 90000, so edits to the period take
                // effect from the next tick.
                m_Index++;

                //Interval的单位为毫秒
                Scenetimer.Interval = ((int)nudMinte.Value * 60 + (int)nudSec.Value) * 1000;

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }



        }
        #endregion

    

        #region 工具栏响应函数
       

        /// <summary>
        /// Shows the version dialog modally; the handler returns only after that dialog is closed.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            try
            {
                VersionForm version = new VersionForm();
                version.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// When the image-settings item becomes checked, queries one screen for two settings,
        /// waiting briefly between the two requests.
        /// </summary>
        private void rtiImageSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // If all three splice entries report strEnable as "false", nothing is sent.
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                if (rtiImageSet.Checked)
                {
                    int nTimeCount = 0;
                    // Queries are only sent when the selection is a single screen, which means the
                    // begin and end areas are equal.
                    if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                    {
                        return;
                    }

                    // The screen port's receive buffer is cleared first, so bytes left over from
                    // earlier traffic are not mixed into the reply to this query.
                    SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                    SERIAL_INFO serialInfo = new SERIAL_INFO();
                    serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                    // Each area string is read as two hex byte pairs; for example "0A03" gives
                    // 0x0A in one byte and 0x03 in the next, so the strings must hold at least
                    // four hex digits or Convert throws and the catch logs it.
                    serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    // Byte 6 carries the message ID and byte 7 the message type; both are written
                    // from named enum values.
                    serialInfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                    serialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(serialInfo);

                    // The flag is cleared after the request is sent, and the wait below ends early
                    // only if m_bIsReceive turns true while it polls.
                    m_bIsReceive = false;
                    // Polls up to four times at 50 ms, so it waits at most about 200 ms on the
                    // calling thread before moving on whether or not a reply arrived.
                    for (; ; )
                    {
                        if (false == m_bIsReceive && nTimeCount < 4)
                        {
                            System.Threading.Thread.Sleep(50);
                            nTimeCount++;
                        }
                        else
                        {
                            nTimeCount = 0;
                            break;
                        }
                    }

                    // The same packet object is reused, so only bytes 6 and 7 change and the
                    // address bytes 2 to 5 stay as written above.
                    serialInfo.stSerialInfo[6] = (byte)MsgID.VIDEO_NR_SENGIN;
                    serialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(serialInfo);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// When the advanced item becomes checked, queries one screen for three values in turn,
        /// with a wait of up to 200 ms between consecutive requests, so about 400 ms in the worst
        /// case.
        /// </summary>
        private void rtiAdvance_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                if (rtiAdvance.Checked)
                {
                    int nTimeCount = 0;
                    if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                    {
                        return;
                    }

                    SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                    SERIAL_INFO serialInfo = new SERIAL_INFO();
                    serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                    serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    // The first request uses SCREEN_MATRIX, the same query
                    // cbID_SelectedIndexChanged sends for a single ID.
                    serialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_MATRIX;
                    serialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(serialInfo);

                    m_bIsReceive = false;
                    for (; ; )
                    {
                        if (false == m_bIsReceive && nTimeCount < 4)
                        {
                            System.Threading.Thread.Sleep(50);
                            nTimeCount++;
                        }
                        else
                        {
                            // nTimeCount goes back to 0 so the next wait loop gets its own four tries.
                            nTimeCount = 0;
                            break;
                        }
                    }

                    // The address bytes stay as they were; only the ID and type bytes are replaced
                    // for the second query.
                    serialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_FAN;
                    serialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(serialInfo);

                    m_bIsReceive = false;
                    for (; ; )
                    {
                        if (false == m_bIsReceive && nTimeCount < 4)
                        {
                            System.Threading.Thread.Sleep(50);
                            nTimeCount++;
                        }
                        else
                        {
                            nTimeCount = 0;
                            break;
                        }
                    }

                    // The last query has no wait after it, so the handler returns without waiting
                    // for a reply.
                    serialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_TEMPERATURE;
                    serialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(serialInfo);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends a burst of 256 packets to a single selected screen, one for each value of byte 9.
        /// </summary>
        private void QueryGamma()
        {
            try
            {
                // With no area selected there is nothing to address, so the method returns before
                // reading the area strings.
                if (m_stSelectSpliceInfo.strBeginArea == null)
                {
                    return;
                }

                if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                {
                    return;
                }

                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                SERIAL_INFO serialInfo = new SERIAL_INFO();
                serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // Bytes 6 to 8 are fixed literals for this request; only byte 9 varies inside the
                // loop.
                serialInfo.stSerialInfo[6] = 16;
                serialInfo.stSerialInfo[7] = 2;
                serialInfo.stSerialInfo[8] = 3;

                // The counter is an int rather than a byte; a byte counter could never exceed
                // 0xff, so i <= 0xff would stay true forever. As written, i runs from 0 to 255 and
                // sends exactly 256 packets.
                for (int i = 0; i <= 0xff; ++i)
                {
                    serialInfo.stSerialInfo[9] = (byte)i;
                    SerialPortClass.SendData(serialInfo);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Fires the gamma queries, then waits for SystemPara.g_stLUTList to reach 256 entries
        /// before opening the gamma dialog.
        /// </summary>
        private void btnGamma_Click(object sender, EventArgs e)
        {
            try
            {
                QueryGamma();
                int nTimeCount = 0;
                // The threshold of 256 matches the number of packets QueryGamma sends. The wait
                // stops after 10 polls of 100 ms, about one second, and the dialog opens either
                // way.
                for (; ; )
                {
                    if (SystemPara.g_stLUTList.Count < 256 && nTimeCount < 10)
                    {
                        System.Threading.Thread.Sleep(100);
                        nTimeCount++;
                    }
                    else
                    {
                        nTimeCount = 0;
                        break;
                    }
                }

                // GammaForm is shown modally after the wait, with whatever g_stLUTList holds at
                // that point.
                GammaForm gammaForm = new GammaForm();
                gammaForm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
     

        /// <summary>
        /// Asks the user for a log file path, sends a log request to the single selected screen,
        /// and creates the file empty so that later appends start clean.
        /// </summary>
        private void btnLogExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                // Unlike the other handlers, a multi-screen selection here shows a message to the
                // user instead of returning silently.
                if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.ONE_SCREEN);
                    return;
                }

                // The dialog is set up on every click: default name MWLog.txt, the current
                // directory and a .txt-only filter, with RestoreDirectory so the process's working
                // directory is put back after the dialog closes.
                if (saveExportFile != null)
                {
                    saveExportFile.Title = Resources.LOG_EXPORT;
                    saveExportFile.FileName = "MWLog.txt";
                    saveExportFile.InitialDirectory = Directory.GetCurrentDirectory();
                    saveExportFile.DefaultExt = "txt";
                    saveExportFile.Filter = "Txt Files (*.txt)|*.txt";
                    saveExportFile.FilterIndex = 1;
                    saveExportFile.RestoreDirectory = true;

                    if (saveExportFile.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        // The request is sent only after the user confirms a path, so cancelling
                        // the dialog sends nothing.
                        SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                        SERIAL_INFO serialInfo = new SERIAL_INFO();
                        serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                        serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                        serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                        serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                        serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                        // Byte 6 is 17 and byte 7 is 2; both are plain literals, unlike the enum
                        // values used by the other queries.
                        serialInfo.stSerialInfo[6] = 17;
                        serialInfo.stSerialInfo[7] = 2;
                        SerialPortClass.SendData(serialInfo);

                        // FileMode.Create truncates an existing file, and the stream is closed
                        // right away. WriteLogFile later reopens the same saveExportFile.FileName
                        // in append mode for each chunk it writes.
                        System.IO.FileStream fs = System.IO.File.Open(saveExportFile.FileName.ToString(), System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                        if (fs == null)
                        {
                            return;
                        }
                        fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 输出LOG信息
        /// </summary>
        /// <param name="byReceivedData"></param>
        private void WriteLogFile(byte[] byReceivedData)
        {
            // Appends one chunk of received bytes to the file chosen in btnLogExport_Click, so it
            // depends on saveExportFile.FileName having been set there first.
            FileStream fsLog = null;
            StreamWriter swLog = null;

            try
            {
                // Each call opens the file in Append mode, so successive chunks go to the end of
                // the file; FileShare.ReadWrite lets other open handles to the file coexist with
                // this one.
                fsLog = System.IO.File.Open(saveExportFile.FileName.ToString(), System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                if (fsLog == null)
                {
                    return;
                }
                swLog = new StreamWriter(fsLog, Encoding.GetEncoding(51936));
                string sLog = string.Empty;
                // Encoding.ASCII turns every byte above 0x7F into '?', so only 7-bit text reaches
                // the file unchanged before the writer encodes it again for output.
                sLog = Encoding.ASCII.GetString(byReceivedData);
                if (swLog != null)
                {
                    swLog.Write(sLog);
                    // Flush pushes the buffered text into the file stream before the finally block
                    // closes both objects.
                    swLog.Flush();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
            finally
            {
                // Closing the writer also closes the underlying stream, and the second Close on
                // the stream afterwards has no further effect; both objects are still closed when
                // an exception was logged.
                if (swLog != null)
                {
                    swLog.Close();
                }

                if (fsLog != null)
                {
                    fsLog.Close();
                }
            }
        }

        /// <summary>
        /// Sends a matrix query for the screen ID just chosen in cbID, unless m_bIsPieceSendMessage
        /// is false.
        /// </summary>
        private void cbID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While the flag is false, selection changes only update the combo and send
                // nothing.
                if (m_bIsPieceSendMessage == false)
                {
                    return;
                }
                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                SERIAL_INFO serialInfo = new SERIAL_INFO();
                serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                // The selected item text is parsed as two hex pairs; for example "0A03" gives 0x0A
                // and 0x03, so the text must start with four hex digits.
                serialInfo.stSerialInfo[2] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(0, 2), 16);
                serialInfo.stSerialInfo[3] = Convert.ToByte(cbID.SelectedItem.ToString().Substring(2, 2), 16);
                // Begin and end are copied from the same ID, so the inquiry always addresses
                // exactly one screen.
                serialInfo.stSerialInfo[4] = serialInfo.stSerialInfo[2];
                serialInfo.stSerialInfo[5] = serialInfo.stSerialInfo[3];
                serialInfo.stSerialInfo[6] = (byte)MsgID.SCREEN_MATRIX;
                serialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                SerialPortClass.SendData(serialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        #endregion

   

        #region 帮助

        /// <summary>
        /// Opens the PDF help that sits next to the executable: Help.pdf when LANGUAGE is 0 and
        /// Help_en.pdf for any other value.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string helpPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            switch (Settings.Default.LANGUAGE)
            {
                case 0:
                    {
                        helpPath += "\\Help.pdf"; //中文     
                        break;
                    }
                default:
                    {
                        helpPath += "\\Help_en.pdf"; //英文     
                        break;
                    }
            }
            // Help.ShowHelp is handed the path only; there is no check here that the file exists.
            System.Windows.Forms.Help.ShowHelp(this, helpPath);
        }

        /// <summary>
        /// 发送矩阵切换命令
        /// </summary>
        /// <param name="sourceType"></param>
        /// <param name="sourceID"></param>
        /// <param name="output"></param>
        private void SendMatrixCommand(SOURCE_TYPE_E sourceType, string sourceID, int output)
        {
            // Builds a matrix switch command from the protocol template for the given source type,
            // writes it to that type's serial port, and logs it in dgvSerialdata.
            try
            {


                // A sourceID that is not a whole number makes Convert.ToInt32 throw, and the catch
                // below logs it without sending anything.
                int input = Convert.ToInt32(sourceID);
                int outpu = output;
                // Each source type reads its own protocolContentCollection entry: index 0 for VGA,
                // 1 for AV, 2 for DVI, and 3 shared by all three HDMI variants.
                switch (sourceType)
                {
                    case SOURCE_TYPE_E.VGA:
                        {
                            string Command = CommonFunc.protocolContentCollection[0].Command;
                            // When the entry's Name equals this literal, both numbers are
                            // decremented, so input 1 and output 1 become 0 and 0 in the command.
                            if (CommonFunc.protocolContentCollection[0].Name.Equals("勒矽迪"))
                            {
                                input -= 1;
                                outpu -= 1;
                            }
                            int pro = CommonFunc.protocolContentCollection[0].Type;
                            byte[] b = new byte[0];
                            // Type 0 puts plain decimal values into the template and sends its
                            // characters with spaces removed; for input 12 and output 3 the
                            // placeholders become "12" and "3".
                            if (pro == 0)
                            {
                                Command = Command.Replace("IN", input.ToString()).Replace("OUT", outpu.ToString());
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else if (1 == pro)
                            {
                                // Type 1 puts two-digit hex values into the template, so 12 and 3
                                // become "0C" and "03", and strToHexByte turns the resulting text
                                // into raw bytes.
                                Command = Command.Replace("IN", input.ToString("X2")).Replace("OUT", outpu.ToString("X2"));
                                b = CommonFunc.strToHexByte(Command);
                            }
                            else if (2 == pro)
                            {
                                // Type 2 pads to two decimal digits, so 12 and 3 become "12" and
                                // "03"; spaces are removed from the bytes that are sent, but not
                                // from the logged text.
                                Command = Command.Replace("IN", input.ToString("D2")).Replace("OUT", outpu.ToString("D2"));
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else
                            {

                            }

                            // For any other protocol type, b stays empty, zero bytes are written,
                            // and the unchanged template is still logged.
                            SerialPortClass.SerialPortVga.Write(b, 0, b.Length);
                            // Two grid rows are added for each send: a timestamped header row and
                            // the command text.
                            int n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                            n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = Command;
                            // Scrolling to the last row keeps the newest entry in view.
                            dgvSerialdata.FirstDisplayedScrollingRowIndex = dgvSerialdata.Rows.Count - 1;
                            break;
                        }
                    case SOURCE_TYPE_E.AV:
                        {
                            string Command = CommonFunc.protocolContentCollection[1].Command;
                            if (CommonFunc.protocolContentCollection[1].Name.Equals("勒矽迪"))
                            {
                                input -= 1;
                                outpu -= 1;
                            }
                            int pro = CommonFunc.protocolContentCollection[1].Type;
                            byte[] b = new byte[0];
                            if (pro == 0)
                            {
                                Command = Command.Replace("IN", input.ToString()).Replace("OUT", outpu.ToString());
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else if (1 == pro)
                            {
                                Command = Command.Replace("IN", input.ToString("X2")).Replace("OUT", outpu.ToString("X2"));
                                b = CommonFunc.strToHexByte(Command);
                            }
                            else if (2 == pro)
                            {
                                Command = Command.Replace("IN", input.ToString("D2")).Replace("OUT", outpu.ToString("D2"));
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else
                            {

                            }
                            SerialPortClass.SerialPortVideo.Write(b, 0, b.Length);
                            int n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                            n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = Command;
                            dgvSerialdata.FirstDisplayedScrollingRowIndex = dgvSerialdata.Rows.Count - 1;
                            break;
                        }
                    case SOURCE_TYPE_E.DVI:
                        {
                            string Command = CommonFunc.protocolContentCollection[2].Command;
                            if (CommonFunc.protocolContentCollection[2].Name.Equals("勒矽迪"))
                            {
                                input -= 1;
                                outpu -= 1;
                            }
                            int pro = CommonFunc.protocolContentCollection[2].Type;
                            byte[] b = new byte[0];
                            if (pro == 0)
                            {
                                Command = Command.Replace("IN", input.ToString()).Replace("OUT", outpu.ToString());
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else if (1 == pro)
                            {
                                Command = Command.Replace("IN", input.ToString("X2")).Replace("OUT", outpu.ToString("X2"));
                                b = CommonFunc.strToHexByte(Command);
                            }
                            else if (2 == pro)
                            {
                                Command = Command.Replace("IN", input.ToString("D2")).Replace("OUT", outpu.ToString("D2"));
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else
                            {

                            }

                            SerialPortClass.SerialPortDvi.Write(b, 0, b.Length);

                            int n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                            n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = Command;
                            dgvSerialdata.FirstDisplayedScrollingRowIndex = dgvSerialdata.Rows.Count - 1;
                            break;
                        }
                    // HDMIA, HDMIB and HDMILOOP share the HDMI protocol entry and the HDMI port.
                    case SOURCE_TYPE_E.HDMIA:
                    case SOURCE_TYPE_E.HDMIB:
                    case SOURCE_TYPE_E.HDMILOOP:
                        {
                            string Command = CommonFunc.protocolContentCollection[3].Command;
                            if (CommonFunc.protocolContentCollection[3].Name.Equals("勒矽迪"))
                            {
                                input -= 1;
                                outpu -= 1;
                            }
                            int pro = CommonFunc.protocolContentCollection[3].Type;
                            byte[] b = new byte[0];
                            if (pro == 0)
                            {
                                Command = Command.Replace("IN", input.ToString()).Replace("OUT", outpu.ToString());
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else if (1 == pro)
                            {
                                Command = Command.Replace("IN", input.ToString("X2")).Replace("OUT", outpu.ToString("X2"));
                                b = CommonFunc.strToHexByte(Command);
                            }
                            else if (2 == pro)
                            {
                                Command = Command.Replace("IN", input.ToString("D2")).Replace("OUT", outpu.ToString("D2"));
                                b = Encoding.Default.GetBytes(Command.Replace(" ", ""));
                            }
                            else
                            {

                            }

                            // Written to SerialPortHdmi; VGA, AV and DVI each write to their own
                            // port in the cases above.
                            SerialPortClass.SerialPortHdmi.Write(b, 0, b.Length);
                            int n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = "************************" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") + "  Send ************************";
                            n = dgvSerialdata.Rows.Add();
                            dgvSerialdata.Rows[n].Cells[0].Value = Command;
                            dgvSerialdata.FirstDisplayedScrollingRowIndex = dgvSerialdata.Rows.Count - 1;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Opens the matrix dialog modally and passes this form to it.
        /// </summary>
        private void btnMatrix_Click(object sender, EventArgs e)
        {
            MatrixForm MatrixForm = new MatrixForm(this);
            MatrixForm.ShowDialog();
        }
        private void btnMatrixSwitch_Click(object sender, EventArgs e)
        {
            lbName.Text = btnMatrixSwitch.Text;
            // Switches the tab control to tab index 3 and copies the button's caption into lbName.
            superTabControl1.SelectedTabIndex = 3;
        }
        private void btn_SwitchVga_Click(object sender, EventArgs e)
        {
            // The decimal value from the up-down control is cast to int, which drops any
            // fractional part.
            int Output = (int)numericUpDownVga.Value;
            // The input number is the combo's position plus one: "VGA12" gives "12".
            string source = (comboBoxVga.SelectedIndex + 1).ToString();
            SendMatrixCommand(SOURCE_TYPE_E.VGA, source, Output);
        }

        /// <summary>
        /// Same pattern as the VGA button: output from the up-down control and input from the combo
        /// position plus one, sent as AV.
        /// </summary>
        private void btn_SwitchVideo_Click(object sender, EventArgs e)
        {
            int Output = (int)numericUpDownVideo.Value;
            string source = (comboBoxVideo.SelectedIndex + 1).ToString();
            SendMatrixCommand(SOURCE_TYPE_E.AV, source, Output);
        }

        /// <summary>
        /// Same pattern as the VGA button, sent as DVI.
        /// </summary>
        private void btn_SwitchDvi_Click(object sender, EventArgs e)
        {
            int Output = (int)numericUpDownDvi.Value;
            string source = (comboBoxDvi.SelectedIndex + 1).ToString();
            SendMatrixCommand(SOURCE_TYPE_E.DVI, source, Output);
        }

        private void btn_SwitchHdmi_Click(object sender, EventArgs e)
        {
            int Output = (int)numericUpDownHdmi.Value;
            string source = (comboBoxHdmi.SelectedIndex + 1).ToString();
            // The HDMI button always sends HDMIA; the shared HDMI case in SendMatrixCommand treats
            // it the same as the other HDMI variants.
            SendMatrixCommand(SOURCE_TYPE_E.HDMIA, source, Output);
        }

        #endregion

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tvSignalSource_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void ribbonBar2_ItemClick(object sender, EventArgs e)
        {

        }

        private void superTabControl1_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {

        }

        private void rtiAdvance_Click(object sender, EventArgs e)
        {

        }

        private void labelX25_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the image display mode on the selected area, then, only for a single-screen
        /// selection, sends a follow-up query.
        /// </summary>
        private void cbImageScreentype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent with no area selected, or while
                // m_bIsImageScreenChangeSendMessage is false.
                if (m_stSelectSpliceInfo.strBeginArea == null || m_bIsImageScreenChangeSendMessage == false)
                {
                    return;
                }
                SERIAL_INFO serialInfo = new SERIAL_INFO();
                serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);

                // Bytes 6 and 7 are literals; 1 in byte 7 pairs with the 2 sent in the follow-up
                // below.
                serialInfo.stSerialInfo[6] = 19;
                serialInfo.stSerialInfo[7] = 1;
                // Combo indexes 0 to 5 map one-to-one onto byte 8. For any other index, byte 8
                // keeps whatever InitSerialInfo put there.
                if (cbImageScreentype.SelectedIndex == 0)
                {
                    serialInfo.stSerialInfo[8] = 0; //全屏
                }
                else if (cbImageScreentype.SelectedIndex == 1)
                {
                    serialInfo.stSerialInfo[8] = 1; //1:1
                }
                else if (cbImageScreentype.SelectedIndex == 2)
                {
                    serialInfo.stSerialInfo[8] = 2; //4:3
                }
                else if (cbImageScreentype.SelectedIndex == 3)
                {
                    serialInfo.stSerialInfo[8] = 3; //16:9
                }
                else if (cbImageScreentype.SelectedIndex == 4)
                {
                    serialInfo.stSerialInfo[8] = 4; //dvi
                }
                else if (cbImageScreentype.SelectedIndex == 5)
                {
                    serialInfo.stSerialInfo[8] = 5; //hdmi
                }
                // The set packet goes to the whole begin-to-end range, including multi-screen
                // selections; only the follow-up query below is limited to one screen.
                SerialPortClass.SendData(serialInfo);

                if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                {
                    return;
                }

                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);

                // The same packet object is passed through InitSerialInfo again before the address
                // bytes are re-written for the query.
                serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
                serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialInfo.stSerialInfo[6] = 19;
                serialInfo.stSerialInfo[7] = 2;
                SerialPortClass.SendData(serialInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void ribbonBar7_ItemClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the custom button's caption and sends the chosen mode byte to the selected area.
        /// </summary>
        private void customizeBtnChange(string Text, byte info8)
        {
            // The caption changes even when no area is selected and nothing is sent.
            customizeBtn.Text = Text;

            if (m_stSelectSpliceInfo.strBeginArea == null)
            {
                return;
            }
            
            SERIAL_INFO serialInfo = new SERIAL_INFO();
            serialInfo = SerialPortClass.InitSerialInfo(serialInfo);
            serialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
            serialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
            serialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
            serialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
            serialInfo.stSerialInfo[6] = 21;
            serialInfo.stSerialInfo[7] = 1;
            // Bytes 6 and 7 are fixed at 21 and 1; only byte 8 varies, taking 0, 1 or 2 from the
            // three menu items below.
            serialInfo.stSerialInfo[8] = info8;
            SerialPortClass.SendData(serialInfo);
        }

        /// <summary>
        /// Each menu item passes its own caption and a fixed mode value: buttonItem2 sends 0,
        /// buttonItem3 sends 1 and buttonItem4 sends 2.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            customizeBtnChange(buttonItem2.Text, 0);
            
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            customizeBtnChange(buttonItem3.Text, 1);
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            customizeBtnChange(buttonItem4.Text, 2);
        }

        /// <summary>
        /// Shows a prompt to press the custom key on the board; the Chinese text is used when
        /// LANGUAGE is 0 and the English text for any other value.
        /// </summary>
        private void customizeBtn_Click(object sender, EventArgs e)
        {
            switch (Settings.Default.LANGUAGE)
            {
                case 0:
                    MessageBox.Show("请在主板上按自定义键");
                    break;
                default:
                    MessageBox.Show("Click Button On Board, Please!");
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer-managed components container only on an explicit dispose, and
        /// always passes the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
