/*
 * Owns five static serial ports: the screen port and four cascade ports for VGA, video, DVI and
 * HDMI. InitSerialPort must run first: it stores the main form, opens each port from saved user
 * settings, writes the resulting names and open states back, and attaches the main form's receive
 * handlers. SendData completes a frame's checksum, writes it to the screen port or, in cascade
 * mode, to the selected cascade port, and shows it in the main form's grid. On Mono, where
 * DataReceived is not raised, each opened port gets a polling thread that calls the same handlers.
 */
using System;
using System.Text;
using System.IO.Ports;
using log4net;
using log4net.Config;
using System.Windows.Forms;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;

namespace EZSplicer.Common
{
    class SerialPortClass
    {
        public static readonly ILog log = LogManager.GetLogger("SerialPortClass");

        /// <summary>
        /// Null until InitSerialPort creates it; StartMonoReader compares against it by reference
        /// to choose the screen handler and byte threshold.
        /// </summary>
        public static SerialPort SerialPortScreen = null;     
        public static SerialPort SerialPortVga = null;
        public static SerialPort SerialPortVideo = null;
        public static SerialPort SerialPortDvi = null;
        public static SerialPort SerialPortHdmi = null;
        /// <summary>
        /// Set only by InitSerialPort; every label update and handler call goes through it, so the
        /// other methods depend on InitSerialPort having run.
        /// </summary>
        private static MainForm m_mainform = null;

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="mainform">主窗体</param>
        public static void InitSerialPort(MainForm mainform)
        {
            try
            {
                bool bRet = false;
                // 0 selects Chinese status text, any other value English.
                int LanguageIndex = Properties.Settings.Default.LANGUAGE;
                m_mainform = mainform;

                SerialPortScreen = new System.IO.Ports.SerialPort();
                if (Type.GetType("Mono.Runtime") == null) //Mono 未实现该属性
                {
                    // With the threshold, DataReceived fires only once SPORT_BYTE_LENGTH bytes are
                    // waiting, the same count the Mono poller waits for on this port.
                    SerialPortScreen.ReceivedBytesThreshold = SystemPara.SPORT_BYTE_LENGTH;
                }
                // With no saved screen port, the first name GetPortNames reports is taken and
                // flagged to open; with no ports at all the setting stays empty and
                // InitOneSerialPort rejects it below.
                if (string.Empty == Properties.Settings.Default.ScreenCOM)
                {
                    string[] strSerialPort = System.IO.Ports.SerialPort.GetPortNames(); //获取所有可用串口

                    if (strSerialPort != null)
                    {
                        foreach (string str in strSerialPort)
                        {
                            Properties.Settings.Default.ScreenCOM = str;
                            Properties.Settings.Default.ScreenPortIsOpen = true;
                            break;
                        }
                    }
                }
                // True means the named port exists, not that it opened; IsOpen is read afterwards
                // for that.
                bRet = InitOneSerialPort(SerialPortScreen, Properties.Settings.Default.ScreenCOM,
                    Properties.Settings.Default.ScreenBaudRate, Properties.Settings.Default.ScreenPortIsOpen);
                if (true == bRet)
                {
                    SerialPortScreen.DataReceived += new SerialDataReceivedEventHandler(m_mainform.serialPortScreen_DataReceived);
                    // Writing IsOpen back means a port that failed to open is saved as closed and
                    // will not be opened on the next start.
                    Properties.Settings.Default.ScreenPortIsOpen = SerialPortScreen.IsOpen;
                    if (SerialPortScreen.IsOpen)
                    {
                        switch (LanguageIndex)
                        {
                            case 0: //中文
                                m_mainform.lbComState.Text = SerialPortScreen.PortName + " 已连接";
                                break;
                            default:
                                m_mainform.lbComState.Text = SerialPortScreen.PortName + " connected";
                                break;
                        }                      
                    }
                    else
                    {
                        switch (LanguageIndex)
                        {
                            case 0: //中文
                                m_mainform.lbComState.Text = SerialPortScreen.PortName + " 未连接";
                                break;
                            default:
                                m_mainform.lbComState.Text = SerialPortScreen.PortName + "can't connect";
                                break;
                        } 
                    }                   
                }
                else
                {
                    // Clearing the name lets the next start choose the first available port again
                    // through the branch above.
                    Properties.Settings.Default.ScreenCOM = string.Empty;
                    Properties.Settings.Default.ScreenPortIsOpen = false;
                    if (Properties.Settings.Default.LANGUAGE == 0)
                    {
                        m_mainform.lbComState.Text = "无串口设备"; 
                    }
                    else
                    {
                        m_mainform.lbComState.Text = "No serial device";
                    }
                }

                // Each cascade port follows the same pattern, and each one flagged to open
                // overwrites lbComState, so the label ends up describing the last of VGA, video,
                // DVI and HDMI that was flagged, or the screen port if none was.
                SerialPortVga = new System.IO.Ports.SerialPort();
                bRet = InitOneSerialPort(SerialPortVga, Properties.Settings.Default.VgaCOM,
                    Properties.Settings.Default.VgaBaudRate, Properties.Settings.Default.VgaPortIsOpen);
                if (true == bRet)
                {
                    // The label is only touched for ports configured to open; a cascade port left
                    // closed keeps the earlier text.
                    if (Properties.Settings.Default.VgaPortIsOpen)
                    {
                        if (SerialPortVga.IsOpen)
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortVga.PortName + " 已连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortVga.PortName + " connected";
                                    break;
                            }
                        }
                        else
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortVga.PortName + " 未连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortVga.PortName + "can't connect";
                                    break;
                            }
                        }
                    }
                    // All four cascade ports share the serialPortOther_DataReceived handler.
                    SerialPortVga.DataReceived += new SerialDataReceivedEventHandler(m_mainform.serialPortOther_DataReceived);
                    Properties.Settings.Default.VgaPortIsOpen = SerialPortVga.IsOpen;
                }
                else
                {
                    // A cascade port that is missing loses its saved name and flag; unlike the
                    // screen port, it gets no automatic replacement.
                    Properties.Settings.Default.VgaCOM = string.Empty;
                    Properties.Settings.Default.VgaPortIsOpen = false;
                }

                SerialPortVideo = new System.IO.Ports.SerialPort();
                bRet = InitOneSerialPort(SerialPortVideo, Properties.Settings.Default.VideoCOM,
                    Properties.Settings.Default.VideoBaudRate, Properties.Settings.Default.VideoPortIsOpen);
                if (true == bRet)
                {
                    if (Properties.Settings.Default.VideoPortIsOpen)
                    {
                        if (SerialPortVideo.IsOpen)
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortVideo.PortName + " 已连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortVideo.PortName + " connected";
                                    break;
                            }
                        }
                        else
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortVideo.PortName + " 未连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortVideo.PortName + "can't connect";
                                    break;
                            }
                        }
                    }
                    SerialPortVideo.DataReceived += new SerialDataReceivedEventHandler(m_mainform.serialPortOther_DataReceived);
                    Properties.Settings.Default.VideoPortIsOpen = SerialPortVideo.IsOpen;
                }
                else
                {
                    Properties.Settings.Default.VideoCOM = string.Empty;
                    Properties.Settings.Default.VideoPortIsOpen = false;
                }

                SerialPortDvi = new System.IO.Ports.SerialPort();
                bRet = InitOneSerialPort(SerialPortDvi, Properties.Settings.Default.DviCOM,
                    Properties.Settings.Default.DviBaudRate, Properties.Settings.Default.DviPortIsOpen);
                if (true == bRet)
                {
                    if (Properties.Settings.Default.DviPortIsOpen)
                    {
                        if (SerialPortDvi.IsOpen)
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortDvi.PortName + " 已连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortDvi.PortName + " connected";
                                    break;
                            }
                        }
                        else
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortDvi.PortName + " 未连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortDvi.PortName + "can't connect";
                                    break;
                            }
                        }
                    }
                    SerialPortDvi.DataReceived += new SerialDataReceivedEventHandler(m_mainform.serialPortOther_DataReceived);
                    Properties.Settings.Default.DviPortIsOpen = SerialPortDvi.IsOpen;
                }
                else
                {
                    Properties.Settings.Default.DviCOM = string.Empty;
                    Properties.Settings.Default.DviPortIsOpen = false;
                }

                SerialPortHdmi = new System.IO.Ports.SerialPort();
                bRet = InitOneSerialPort(SerialPortHdmi, Properties.Settings.Default.HdmiCOM,
                    Properties.Settings.Default.HdmiBaudRate, Properties.Settings.Default.HdmiPortIsOpen);
                if (true == bRet)
                {
                    if (Properties.Settings.Default.HdmiPortIsOpen)
                    {
                        if (SerialPortHdmi.IsOpen)
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortHdmi.PortName + " 已连接";
                                    break;
                                default:                                   
                                    m_mainform.lbComState.Text = SerialPortHdmi.PortName + " connected";
                                    break;
                            }
                        }
                        else
                        {
                            switch (LanguageIndex)
                            {
                                case 0: //中文
                                    m_mainform.lbComState.Text = SerialPortHdmi.PortName + " 未连接";
                                    break;
                                default:
                                    m_mainform.lbComState.Text = SerialPortHdmi.PortName + "can't connect";
                                    break;
                            }
                        }
                    }
                    SerialPortHdmi.DataReceived += new SerialDataReceivedEventHandler(m_mainform.serialPortOther_DataReceived);
                    Properties.Settings.Default.HdmiPortIsOpen = SerialPortHdmi.IsOpen;
                }
                else
                {
                    Properties.Settings.Default.HdmiCOM = string.Empty;
                    Properties.Settings.Default.HdmiPortIsOpen = false;
                }

                // Saving here persists every name and flag change above; if an exception skips
                // this line, those changes stay only in memory.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                m_mainform.lbComState.Text = SerialPortScreen.PortName + " 未连接";
                log.Error("InitSerialPort", ex);
            }
        }

        /// <summary>
        /// 初始化单个串口
        /// </summary>
        /// <param name="serialPort">串口对象</param>
        /// <param name="portNme">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <returns>成功返回true,否则返回false</returns>
        private static bool InitOneSerialPort(SerialPort serialPort, string portNme, int baudRate, bool bIsOpen)
        {
            try
            {
                bool bRet = false;

                // Framing is fixed at 8 data bits, no parity and one stop bit; only the baud rate
                // and name differ between ports.
                serialPort.BaudRate = baudRate;                               
                serialPort.Parity = Parity.None;
                serialPort.DataBits = 8;
                serialPort.StopBits = StopBits.One;
                serialPort.Encoding = Encoding.Default;
                // -1 is SerialPort.InfiniteTimeout, so a blocking Read waits until data arrives.
                serialPort.ReadTimeout = -1;         

                // The settings above are applied even when this returns false, so the object keeps
                // its baud rate but gets no port name.
                if ((null == portNme) || (portNme.Equals(string.Empty)))
                {
                    return false;
                }
                serialPort.PortName = portNme;

                // The name must exactly match a port present now (case-sensitive Equals), e.g. a
                // saved "COM3" fails when only COM1 and COM4 exist.
                string[] strSerialPort = SerialPort.GetPortNames(); //获取所有可用串口
                if (null == strSerialPort)
                {
                    return false;
                }
                else
                {
                    foreach (string str in strSerialPort)
                    {
                        if (str.Equals(portNme))
                        {
                            bRet = true;
                            break;
                        }
                    } 
                }
                if (false == bRet)
                {
                    return false;
                }                
                // With bIsOpen false the method still returns true and leaves the port closed, so
                // InitSerialPort still attaches its handler and ModifyPort can open it later.
                if (bIsOpen)
                {
                    try
                    {
                        serialPort.Open();
                        // The poller starts only after Open because it reads BaseStream, which is
                        // available only on an open port.
                        StartMonoReader(serialPort);
                    }
                    catch (System.Exception ex)
                    {
                        //串口存在但打不开（如被占用）：保留串口配置，串口不打开
                        log.Error("InitOneSerialPort", ex);
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                log.Error("InitOneSerialPort", ex);
                return false;
            }
        }
    
        /// <summary>
        /// 关闭串口
        /// </summary>
        public static void ClosePort(SerialPort serialPort)
        {
            try
            {
                // Only an open port is closed; the label is updated either way.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                m_mainform.lbComState.Text = serialPort.PortName + " 未连接";
            }
            catch (System.Exception ex)
            {
                log.Error("ClosePort", ex);
            }
        }

        /// <summary>
        /// 修改串口配置信息
        /// </summary>
        /// <param name="serialPort">串口对象</param>
        /// <param name="portName">串口</param>
        /// <param name="baudRate">波特率</param>
        public static void ModifyPort(SerialPort serialPort, string portName, int baudRate)
        {
            try
            {
                // PortName cannot be changed on an open SerialPort, so the port is closed first.
                if (serialPort.IsOpen)
                {
                   serialPort.Close(); 
                }
                serialPort.PortName = portName;
                serialPort.BaudRate = baudRate;
                // Open throws if the port is absent or busy; the catch then shows it as not
                // connected, and it stays closed with the new name and baud rate.
                serialPort.Open();
                // Reopening gives a new BaseStream, so the poller from the previous open exits and
                // this call starts its replacement.
                StartMonoReader(serialPort);

                if (serialPort.IsOpen)
                {
                    m_mainform.lbComState.Text = serialPort.PortName + " 已连接";
                }
                else
                {
                    m_mainform.lbComState.Text = serialPort.PortName + " 未连接";
                }
            }
            catch (Exception ex)
            {
                m_mainform.lbComState.Text = serialPort.PortName + " 未连接";
                log.Error("InitSerialPort", ex);
            }
        }

        /// <summary>
        /// Mono 从不触发 DataReceived：串口打开后在后台线程轮询，数据到达时调用同一处理函数
        /// （屏串口等满 21 字节）。端口关闭或重新打开后线程结束。
        /// </summary>
        private static void StartMonoReader(SerialPort serialPort)
        {
            // Outside Mono DataReceived is raised, so no thread is started.
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            // Captured once; the loop ends when the port closes or is reopened, because reopening
            // replaces BaseStream.
            System.IO.Stream stream = serialPort.BaseStream;
            // A background thread, so it does not keep the process alive at exit.
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (serialPort.IsOpen && stream == serialPort.BaseStream)
                    {
                        if (!m_mainform.InvokeRequired) //Mono 在主窗体 Load 结束前 InvokeRequired 为 false，处理函数会丢弃数据
                        {
                            System.Threading.Thread.Sleep(10);
                        }
                        else if (serialPort == SerialPortScreen && serialPort.BytesToRead >= SystemPara.SPORT_BYTE_LENGTH)
                        {
                            // The screen port waits until SPORT_BYTE_LENGTH bytes are buffered,
                            // mirroring ReceivedBytesThreshold on other runtimes; the handler gets
                            // null event args.
                            m_mainform.serialPortScreen_DataReceived(serialPort, null);
                        }
                        else if (serialPort != SerialPortScreen && serialPort.BytesToRead > 0)
                        {
                            // Cascade ports are passed on as soon as any byte is waiting.
                            m_mainform.serialPortOther_DataReceived(serialPort, null);
                        }
                        else
                        {
                            // Polling every 10 ms keeps the idle thread from spinning.
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown from a handler, is logged and ends this
                    // port's poller until the port is opened again.
                    log.Error(ex.Message, ex);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 清除串口接收数据缓存
        /// </summary>
        public static void ClearReceiveBuffer(SerialPort serialPort)
        {
            try
            {
                // DiscardInBuffer throws on a closed port; that case is only logged.
                serialPort.DiscardInBuffer();
            }
            catch (System.Exception ex)
            {
                log.Error("ClearReceiveBuffer", ex);
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="stSerialInfo">串口数据</param>
        public static void SendData(SERIAL_INFO stSerialInfo)
        {
            try
            { 

                // The checksum is the sum of bytes 0 to 18, e.g. a fresh frame from InitSerialInfo
                // with only FF and 15 set sums to 0x114; nineteen bytes sum to at most 4845, so
                // the ushort never wraps.
                ushort iValue = (ushort)(
                     stSerialInfo.stSerialInfo[0] +
                     stSerialInfo.stSerialInfo[1] +
                     stSerialInfo.stSerialInfo[2] +
                     stSerialInfo.stSerialInfo[3] +
                     stSerialInfo.stSerialInfo[4] +
                     stSerialInfo.stSerialInfo[5] +
                     stSerialInfo.stSerialInfo[6] +
                     stSerialInfo.stSerialInfo[7] +
                     stSerialInfo.stSerialInfo[8] +
                     stSerialInfo.stSerialInfo[9] +
                     stSerialInfo.stSerialInfo[10] +
                     stSerialInfo.stSerialInfo[11] +
                     stSerialInfo.stSerialInfo[12] +
                     stSerialInfo.stSerialInfo[13] +
                     stSerialInfo.stSerialInfo[14] +
                     stSerialInfo.stSerialInfo[15] +
                     stSerialInfo.stSerialInfo[16] +
                     stSerialInfo.stSerialInfo[17] +
                     stSerialInfo.stSerialInfo[18]);

                // Stored high byte first: 0x114 gives byte 19 = 0x01 and byte 20 = 0x14. The array
                // is a reference, so the caller's frame also carries the checksum.
                stSerialInfo.stSerialInfo[19] = (byte)((iValue & 0xFF00) >> 8);  
                stSerialInfo.stSerialInfo[20] = (byte)(iValue & 0x00FF);

                string strText = "";
                // In cascade mode the frame goes only to the port picked by cascadeIndex, never to
                // the screen port, and the matrix delay is waited both before and after the write.
                if (Properties.Settings.Default.cascadeIsOpen)
                {
                    SpliceControl.Delay(DelaySetting.getMatrixDelay());
                    int nCheckIndex = Properties.Settings.Default.cascadeIndex;
                    switch (nCheckIndex)
                    {
                        case 0: //HDMI

                                strText = "HDMIPort";                              
                            // Each write sends exactly SPORT_BYTE_LENGTH bytes from the frame,
                            // checksum included.
                            SerialPortHdmi.Write(stSerialInfo.stSerialInfo, 0, SystemPara.SPORT_BYTE_LENGTH);
                            break;
                        case 1: //VGA 
                            strText = "VGAPort";
                            SerialPortVga.Write(stSerialInfo.stSerialInfo, 0, SystemPara.SPORT_BYTE_LENGTH);
                            break;
                        case 2: //S-VIDEO
                            strText = "VideoPort";
                            SerialPortVideo.Write(stSerialInfo.stSerialInfo, 0, SystemPara.SPORT_BYTE_LENGTH);
                            break;
                        case 3:  //DVI
                            strText = "DVIPort";                           
                            SerialPortDvi.Write(stSerialInfo.stSerialInfo, 0, SystemPara.SPORT_BYTE_LENGTH);
                            break;                       
                        // An index outside 0 to 3 sends nothing, but the frame is still shown with
                        // an empty port label.
                        default:
                            break;
                    }
                    SpliceControl.Delay(DelaySetting.getMatrixDelay());
                }
                else
                {
                    strText = "ScreenPort";
                    SerialPortScreen.Write(stSerialInfo.stSerialInfo, 0, SystemPara.SPORT_BYTE_LENGTH);
                }
                
                //显示通过串口发送的数据
                int index = m_mainform.dgvSerialdata.Rows.Add();
                // Rows are added only after a successful Write; a closed or null port throws first
                // and the frame is not shown. Each frame takes two rows: a header with a
                // millisecond timestamp and the port label, then the bytes as space-separated hex.
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value =
                    "************************" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ") +
                    strText + " Send " + "************************";
                index = m_mainform.dgvSerialdata.Rows.Add();
                m_mainform.dgvSerialdata.Rows[index].Cells[0].Value =                    
                    stSerialInfo.stSerialInfo[0].ToString("X2") + 
                    " " + stSerialInfo.stSerialInfo[1].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[2].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[3].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[4].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[5].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[6].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[7].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[8].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[9].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[10].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[11].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[12].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[13].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[14].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[15].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[16].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[17].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[18].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[19].ToString("X2") +
                    " " + stSerialInfo.stSerialInfo[20].ToString("X2");
                //显示最后一行
                m_mainform.dgvSerialdata.FirstDisplayedScrollingRowIndex = m_mainform.dgvSerialdata.Rows.Count - 1;
                //缓存实时更新
                m_mainform.dgvSerialdata.EndEdit();
            }
            catch (System.Exception ex)
            {
                log.Error("serialPort Send Data err", ex);
            }
        }
        /// <summary>
        /// 初始化串口指令信息(协议格式信息)
        /// </summary>
        /// <param name="stSerialInfo">串口指令</param>
        /// <returns></returns>
        public static SERIAL_INFO InitSerialInfo(SERIAL_INFO stSerialInfo)
        {
            //提示：此处加FF标志用来区分开机指令
            stSerialInfo.stSerialInfo = new byte[SystemPara.SPORT_BYTE_LENGTH];
            // Only bytes 0 and 1 are preset; the rest start at zero for the caller to fill before
            // SendData computes bytes 19 and 20.
            stSerialInfo.stSerialInfo[0] = 0xFF;
            stSerialInfo.stSerialInfo[1] = 0x15;

            // Callers must use the returned value, which carries the newly allocated array.
            return stSerialInfo;
        }
    }
}
