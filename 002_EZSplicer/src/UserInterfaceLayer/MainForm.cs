/*
 * Implements part of the main window: it sets the UI language, builds the splice-wall workspace
 * from XML settings, and handles traffic on two serial ports. The constructor sets the thread's UI
 * culture first, then reads the matrix parameters into the static _mp, then builds the designer
 * controls. After that it loads the wall layout and scene names, and hides the advanced tabs for
 * any user other than admin. When the wall reports a new source type, the image controls that do
 * not apply to it are disabled, and a video-parameter inquiry is sent for a single selected
 * screen. Screen-port replies arrive on a background thread as fixed-length frames; colour type,
 * EQ and LUT entries are stored, and the raw frame is then posted to the UI thread. Text lines
 * from the other port are appended to the serial data grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer.tabContorl;
using EZSplicer.Xml;
using log4net;
using EZSplicer.Properties;
using DevComponents.Editors;
using System.IO;
using System.Globalization;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class MainForm : Form
    {
        #region 变量
        //是否退出液晶屏
        Boolean IsScreenClose = false;
        //带m_前缀的表示没有传递参数的全局变量
        //用于WINDOWS登录XML文件
        private LoginForm m_loginform;
        /// <summary>
        /// Used in the constructor to read the wall layout and the scene name list.
        /// </summary>
        private XmlEdit xml = new XmlEdit();
        //用于存储选中区域的信息
        private SELECT_SPLICE_INFO_S m_stSelectSpliceInfo;
        //用于存储拼接墙信息的结构体
        private XmlEdit.SPLICE_WALL_INFO_S[] m_stSpliceList;
        //用于存储信源类型
        private SOURCE_TYPE_E m_enSourceType = SOURCE_TYPE_E.DVI;
        //用于存储色彩格式
        private COLOR_TYPE_E m_enColorType = COLOR_TYPE_E.INVALID;
        //用于存储EQ状态值
        private SByte m_byEQ = -1;
        /// <summary>
        /// Each picture setting below starts at its default until a device reply or a user change
        /// overwrites it.
        /// </summary>
        private int m_Index = 0;
        private int m_Brightness = 50, m_Contrast = 60, m_Saturation = 60, m_Acuity = 60, m_Tone = 50;

        //这些bool表示背光，噪声，EQ，色彩进度条，信源切换，色彩格式切换等是否需要发送SendMessage()
        private bool m_bIsBSendMessage = true, m_bIsCSendMessage = true, m_bIsSSendMessage = true,
                    m_bIsASendMessage = true, m_bIsTSendMessage = true, m_bIsImageChangeSendMessage = true,
                    m_bIsImageScreenChangeSendMessage = true, m_bIsNoiseReductSendMessage = true,
                    m_bIsPieceSendMessage = true,
                     m_bIsFanSendMessage = true, m_bIsTemperatureSendMessage = true;
        //表示串口是否收到了信息
        private bool m_bIsReceive = false;
        //以下变量表示是否需要发送信息，串口无连接设备或设备无响应发送。
        private bool m_bIsSendMessage = true;
        /// <summary>
        /// Null until some other code opens the white balance dialog.
        /// </summary>
        private WhiteBalanceForm m_WhiteBalanceForm = null;
        /// <summary>
        /// Source ID kept as text and not as a number; it starts at "1".
        /// </summary>
        private string m_enSourceID = "1";
        private int m_nOutputCount = 1;
        /// <summary>
        /// Static, so every form shares the matrix parameters that readMatrixSettings deserialized;
        /// it stays null if that read failed.
        /// </summary>
        public static MatrixForm.MatrixParams _mp;
        /// <summary>
        /// GetCurrentMethod().DeclaringType runs inside the static initializer, so it yields
        /// MainForm, and the logger is named after this class.
        /// </summary>
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region 控件
        /// <summary>
        /// Designer container; InitializeComponent fills the controls below, except spliceControl,
        /// which the constructor creates.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in the constructor and not by the designer, because it needs this form passed to
        /// its constructor.
        /// </summary>
        private EZSplicer.UserInterfaceLayer.tabContorl.SpliceControl spliceControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.RibbonControl rcMain;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonTabItem rtiImageSet;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ButtonX btnUser;
        private DevComponents.DotNetBar.ButtonX btnSplicing;
        private DevComponents.DotNetBar.ButtonX btnCommunication;
        private DevComponents.DotNetBar.RibbonTabItem rtiAdvance;
        private DevComponents.DotNetBar.PanelEx plLeftResouce;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnLCDControl;
        private DevComponents.DotNetBar.ButtonX btnSceneManage;
        private DevComponents.DotNetBar.ButtonX btnSignal;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX lbName;
        /// <summary>
        /// Left-hand tab strip for signals, scenes and LCD control; the constructor opens it on tab
        /// 0.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem stiSingal;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem stiScene;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem stiLCD;
        /// <summary>
        /// The constructor selects the first child of this tree's first root node, so the designer
        /// must give that root at least one child.
        /// </summary>
        private System.Windows.Forms.TreeView tvSignalSource;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.ButtonX btnSwicth;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbSceneCirculate;
        private DevComponents.DotNetBar.ButtonX btnDelScene;
        private DevComponents.DotNetBar.ButtonX btnState;
        private DevComponents.DotNetBar.ButtonX btn0;
        private DevComponents.DotNetBar.ButtonX btn9;
        private DevComponents.DotNetBar.ButtonX btn8;
        private DevComponents.DotNetBar.ButtonX btn7;
        private DevComponents.DotNetBar.ButtonX btn6;
        private DevComponents.DotNetBar.ButtonX btn5;
        private DevComponents.DotNetBar.ButtonX btn4;
        private DevComponents.DotNetBar.ButtonX btn3;
        private DevComponents.DotNetBar.ButtonX btn2;
        private DevComponents.DotNetBar.ButtonX btn1;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnRight;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.ButtonX btnLeft;
        private DevComponents.DotNetBar.ButtonX btnMenu;
        private DevComponents.DotNetBar.ButtonX btnStatic;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnSource;
        private DevComponents.DotNetBar.ButtonX btnPower;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private DevComponents.DotNetBar.RibbonBar ribbonBar13;
        private DevComponents.DotNetBar.ButtonX btnAbout;
        private DevComponents.DotNetBar.RibbonTabItem rtiHelp;
        /// <summary>
        /// Enabled only while the wall reports a VGA source; see the source-type handler.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbVGA;
        private DevComponents.DotNetBar.ButtonX btnPositionAdjust;
        private DevComponents.DotNetBar.ButtonX btnPhaseReduction;
        private DevComponents.DotNetBar.ButtonX btnPhaseAdd;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonX btnColckReduction;
        private DevComponents.DotNetBar.ButtonX btnColckAdd;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.ButtonX btnVerticalReduction;
        private DevComponents.DotNetBar.ButtonX btnVerticalAdd;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX btnHorizontalReduction;
        private DevComponents.DotNetBar.ButtonX btnHorizontalAdd;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.RibbonBar ribbonBar4;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbImageType;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.RibbonBar rbBacklight;
        private DevComponents.DotNetBar.Controls.Slider sdBacklight;
        /// <summary>
        /// Disabled only for an AV source.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbNoiseReduct;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbNoiseReduct;
        private DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private DevComponents.DotNetBar.ButtonX btnPowerOff;
        private DevComponents.DotNetBar.ButtonX btnPowerOn;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX bthClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.NumericUpDown nudBrightness;
        private System.Windows.Forms.NumericUpDown nudTone;
        private System.Windows.Forms.NumericUpDown nudAcuity;
        private System.Windows.Forms.NumericUpDown nudSaturation;
        private System.Windows.Forms.NumericUpDown nudContrast;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Filled in the constructor with the same scene names, in the same order, as the btnOpen
        /// submenu.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cbSceneList;
        private DevComponents.DotNetBar.Controls.GroupPanel gpSceneCirculate;
        private DevComponents.DotNetBar.ButtonX btnStartCirculate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudSec;
        private System.Windows.Forms.NumericUpDown nudMinte;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnStopCirculate;
        private System.Windows.Forms.Timer Scenetimer;
        /// <summary>
        /// Panel1 holds the splice wall and Panel2 holds the serial data grid; the constructor
        /// drags the splitter almost to the bottom.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Public so other classes can write to it; DataReceivedProcess appends two rows to it for
        /// each text line received.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvSerialdata;
        private System.Windows.Forms.DataGridViewTextBoxColumn data;
        /// <summary>
        /// Public so code outside this form can show the port state.
        /// </summary>
        public System.Windows.Forms.Label lbComState;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar5;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private System.Windows.Forms.SaveFileDialog saveExportFile;
        private DevComponents.DotNetBar.ButtonX btnMatrix;
        private DevComponents.DotNetBar.ButtonX btnMatrixSwitch;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.Panel panel11;
        private DevComponents.DotNetBar.PanelEx plHDMI;
        private System.Windows.Forms.NumericUpDown numericUpDownHdmi;
        private GarmeMex.ButtonEx btn_SwitchHdmi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxHdmi;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.PanelEx plVGA;
        private System.Windows.Forms.NumericUpDown numericUpDownVga;
        private GarmeMex.ButtonEx btn_SwitchVga;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxVga;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.PanelEx plDVI;
        private System.Windows.Forms.NumericUpDown numericUpDownDvi;
        private GarmeMex.ButtonEx btn_SwitchDvi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxDvi;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.PanelEx plVIDEO;
        private System.Windows.Forms.NumericUpDown numericUpDownVideo;
        private GarmeMex.ButtonEx btn_SwitchVideo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxVideo;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.RibbonTabItem rtiMainFunc;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.RibbonBar ribbonBar9;
        private DevComponents.DotNetBar.ButtonX btnLogExport;
        private DevComponents.DotNetBar.ButtonX btnReset;
        private DevComponents.DotNetBar.ButtonX btnInfo;
        private DevComponents.DotNetBar.ButtonX btnImageTest;
        private DevComponents.DotNetBar.RibbonBar ribbonBar12;
        private DevComponents.DotNetBar.ButtonX btnGamma;
        private DevComponents.DotNetBar.ButtonX btnEQ;
        private DevComponents.DotNetBar.ButtonX btnADCAuto;
        private DevComponents.DotNetBar.ButtonX btnWhiteBalance;
        private DevComponents.DotNetBar.ButtonX btnSetID;
        private DevComponents.DotNetBar.RibbonBar ribbonBar11;
        private System.Windows.Forms.NumericUpDown nudTemperatureThreshold;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.ButtonX btnOffForAlarm;
        private DevComponents.DotNetBar.ButtonX btnJustAlarm;
        private DevComponents.DotNetBar.ButtonX btnOff;
        private DevComponents.DotNetBar.RibbonBar ribbonBar10;
        private DevComponents.DotNetBar.LabelX lbOff;
        private DevComponents.DotNetBar.LabelX lbOn;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.ButtonX btnFanAuto;
        private DevComponents.DotNetBar.ButtonX btnFanRun;
        private DevComponents.DotNetBar.ButtonX btnFanOff;
        private DevComponents.DotNetBar.RibbonBar ribbonBar15;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbID;
        private System.Windows.Forms.NumericUpDown nudVerticalPiece;
        private System.Windows.Forms.NumericUpDown nudHorizontalPiece;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbPiece;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbImageScreentype;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.RibbonBar ribbonBar7;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.ButtonX customizeBtn;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        #endregion


        #region 构造函数
        /// <summary>
        /// Order matters here: the culture is set before InitializeComponent and the Resources
        /// lookups, so designer and resource text load in the chosen language. Everything runs
        /// inside a single try. An exception at any step is logged, and the steps after it are
        /// skipped, yet the form is still returned. For example, if the tree has no child node, no
        /// scenes are listed and no wall events are hooked.
        /// </summary>
        public MainForm(LoginForm loginform)
        {
            try
            {

                // LANGUAGE 0 selects Simplified Chinese; every other value falls to English.
                switch (Settings.Default.LANGUAGE)
                {
                    case 0:
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                        break;
                    default:
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                        break;
                }
                //读取参数
                readMatrixSettings();

                //初始化组件
                InitializeComponent();

                // A separate XmlEdit instance reads the delay for the matrix and hands it to
                // DelaySetting.
                EZSplicer.Xml.XmlEdit delayXml = new EZSplicer.Xml.XmlEdit();
                DelaySetting.setMatrixDelay(delayXml.GetDelaySettingForMatrix());

                //添加大屏用户控件
                this.spliceControl = new EZSplicer.UserInterfaceLayer.tabContorl.SpliceControl(this);

                this.spliceControl.Name = "spliceControl";
                // Must come after InitializeComponent, because splitContainer1 does not exist
                // before it.
                this.splitContainer1.Panel1.Controls.Add(this.spliceControl);
                spliceControl.AutoScroll = true;
                this.spliceControl.Dock = System.Windows.Forms.DockStyle.Fill;

                //批量设置控件的字体，在FormShow中调用无效，所以放在了构造函数中调用
                EZSplicer.Common.ChangeFont changeFont = new EZSplicer.Common.ChangeFont();
                // Runs after the splice control is added, so that control is in the collection
                // passed in.
                changeFont.batchChangeFont(this.Controls);

                // TextChanged is hooked as well as the designer's events, so the scene timing
                // handlers also see digits as they are typed, not only a committed value.
                this.nudSec.TextChanged += new EventHandler(nudSec_ValueChanged);
                this.nudMinte.TextChanged += new EventHandler(nudMinte_ValueChanged);

                //非管理员账户不能进行图像设置界面和连接设置界面
                if (!loginform.strUsername.Equals("admin"))
                {
                    this.rtiImageSet.Visible = false;
                    this.rtiAdvance.Visible = false;
                }

                //默认选中的控件
                this.btnSignal.Select();

                //用于保存物理输入的对象
                tvSignalSource.SelectedNode = tvSignalSource.Nodes[0].Nodes[0];

                //存储多语言，阿语环境需要
                tvSignalSource.Nodes[0].Text = Resources.TVSIGNALSOURCE;
                this.superTabControl1.SelectedTabIndex = 0;

                this.m_loginform = loginform;

                //获取信源设置
                m_stSpliceList = xml.GetSpliceStruct();
                string[] sceneList = xml.GetSceneNameList();
                // Null names are skipped. Each other name becomes a submenu item under btnOpen,
                // with Name and Text both set to the scene name and Click wired to
                // ButtonItem1_Click, and also an entry in cbSceneList. Both lists therefore hold
                // the same names in the same order.
                for (int i = 0; i < sceneList.Length; i++)
                {
                    if (sceneList[i] != null)
                    {
                        ButtonItem btn = new ButtonItem();
                        btn.Name = sceneList[i];
                        btn.Text = sceneList[i];
                        btn.Click += new System.EventHandler(this.ButtonItem1_Click);
                        this.btnOpen.SubItems.AddRange(new BaseItem[] { btn });

                        this.cbSceneList.Items.Add(sceneList[i]);
                    }
                }

                //添加大屏EVENT控件相应方法
                spliceControl.CS_SELECTED_EVENT += new CS_SELECTED(spliceControl_CS_SELECTED_EVENT);
                spliceControl.CS_SOURCETYPE_CHANGE_EVENT += new CS_SOURCETYPE_CHANGE(spliceControl_CS_SOURCETYPE_CHANGE_EVENT);
                // Only combo items 1 to 9 are relabelled from resources; every other combo item
                // keeps its designer text.
                comboItem1.Text = Resources.COMBOITEM1_TEXT;
                comboItem2.Text = Resources.COMBOITEM2_TEXT;
                comboItem3.Text = Resources.COMBOITEM3_TEXT;
                comboItem4.Text = Resources.COMBOITEM4_TEXT;
                comboItem5.Text = Resources.COMBOITEM5_TEXT;
                comboItem6.Text = Resources.COMBOITEM6_TEXT;
                comboItem7.Text = Resources.COMBOITEM7_TEXT;
                comboItem8.Text = Resources.COMBOITEM8_TEXT;
                comboItem9.Text = Resources.COMBOITEM9_TEXT;
                // Leaves Panel2, the serial grid, about 3 pixels tall; with a container height of
                // 600 the splitter sits at 597.
                this.splitContainer1.SplitterDistance = splitContainer1.Height-3;
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Builds no controls and reads no settings; only the constructor that takes a LoginForm
        /// sets the form up.
        /// </summary>
        public MainForm()
        {
        }
        #endregion

        /// <summary>
        /// Runs when the wall reports the source type of the current selection. It first enables or
        /// disables the image controls for that type. Then, only while the image-set tab is open
        /// and exactly one screen is selected, it sends an inquiry to the screen port. The reply
        /// comes back through serialPortScreen_DataReceived.
        /// </summary>
        void spliceControl_CS_SOURCETYPE_CHANGE_EVENT(SOURCE_TYPE_E enSourceType)
        {
            try
            {
                // VGA position, phase and clock adjustment, and ADC auto-adjust, apply only to a
                // VGA input.
                if (enSourceType == SOURCE_TYPE_E.VGA)
                {
                    this.rbVGA.Enabled = true;
                    this.btnADCAuto.Enabled = true;
                }
                else
                {
                    this.rbVGA.Enabled = false;
                    this.btnADCAuto.Enabled = false;
                }
                if (enSourceType == SOURCE_TYPE_E.AV)
                {
                    this.rbNoiseReduct.Enabled = false;
                }
                else
                {
                    this.rbNoiseReduct.Enabled = true;
                }
                // EQ is enabled for the digital inputs: DVI and the three HDMI variants.
                if (enSourceType == SOURCE_TYPE_E.DVI || enSourceType == SOURCE_TYPE_E.HDMIA || enSourceType == SOURCE_TYPE_E.HDMIB || enSourceType == SOURCE_TYPE_E.HDMILOOP)
                {
                    this.btnEQ.Enabled = true;
                }
                else
                {
                    this.btnEQ.Enabled = false;
                }
                // The inquiry is skipped unless the image-set tab is open, so changing sources on
                // other tabs causes no serial traffic.
                if (this.rtiImageSet.Checked)
                {
                    //如果选择区域超过了一个显示屏则直接返回
                    if (!m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                    {
                        return;
                    }

                    // Clearing first means leftover bytes on the screen port are not read as the
                    // start of the reply frame.
                    SerialPortClass.ClearReceiveBuffer(EZSplicer.Common.SerialPortClass.SerialPortScreen);

                    SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                    // Starts from the frame that InitSerialInfo returns, then overwrites bytes 2
                    // to 7.
                    stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);
                    // Each area string is read as two hex bytes. For example, a begin area of
                    // "0102" gives byte 2 = 0x01 and byte 3 = 0x02. With begin equal to end, bytes
                    // 4 and 5 repeat the same two values. A string shorter than four characters
                    // throws, and the catch below logs it.
                    stSerialInfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    stSerialInfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    stSerialInfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    stSerialInfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    // Byte 6 carries the message ID and byte 7 the message type; the receive
                    // handler reads replies at the same two offsets.
                    stSerialInfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                    stSerialInfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(stSerialInfo);
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        #region 外部串口设置响应函数
        /// <summary>
        /// Deserializes MatrixParams into the shared static _mp. A missing or malformed file is
        /// only logged, and _mp keeps its previous value, which is null on first use.
        /// </summary>
        public void readMatrixSettings()
        {
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(MatrixForm.MatrixParams));
                // The path is built from the folder of the running assembly and not the working
                // directory, with a backslash separator.
                String configPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\MatrixParams.xml";
                using (StreamReader reader = new StreamReader(configPath))
                {
                    MainForm._mp = (MatrixForm.MatrixParams)ser.Deserialize(reader);
                }
            }
            catch(Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 其他串口设置接收到数据的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void serialPortOther_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadLine blocks this event thread until the port's NewLine sequence arrives, and
                // returns the text without it.
                SerialPort sp = sender as SerialPort;
                String strReceivedData = sp.ReadLine();
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so the two grid rows are added on the UI thread
                    // before this handler returns and the next line is read.
                    this.Invoke(new otherdgReceivedData(DataReceivedProcess), strReceivedData);
                    if (Type.GetType("Mono.Runtime") == null) //Mono 在串口线程上处理 X 事件，与界面线程同时进行会崩溃
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception E)
            {
                MainForm.log.Error("Other serialPort Received data err", E);
            }

        }
        /// <summary>
        /// 其他串口设置接收到数据的处理函数
        /// </summary>
        public void DataReceivedProcess(String strReceivedData)
        {
            // Must run on the UI thread. Each received line adds two rows: a banner with a
            // millisecond timestamp, such as "2024-01-31 08:05:09,123", then the raw text.
            // Rows.Add returns the new row's index, which is used to fill that row's only cell.
            int intRowCount = this.dgvSerialdata.Rows.Add();
            this.dgvSerialdata.Rows[intRowCount].Cells[0].Value = "************************"
                + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff ")+"  Receive ************************";
            intRowCount = this.dgvSerialdata.Rows.Add();
            this.dgvSerialdata.Rows[intRowCount].Cells[0].Value = strReceivedData;
            // Scrolls so the newest row, the data row just added, is the first one shown.
            dgvSerialdata.FirstDisplayedScrollingRowIndex = this.dgvSerialdata.Rows.Count - 1;
        }
        #endregion

        #region 屏接收串口消息
        /// <summary>
        /// 液晶屏接收到数据的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void serialPortScreen_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread. It blocks until a whole frame is read, and
            // updates fields and the shared LUT list directly. Only the grid update goes through
            // the UI thread. Any exception, including a TimeoutException from Read if the port has
            // a read timeout and the frame stops partway, is logged, and the partial frame is
            // dropped.
            try
            {
                // Set before the read, so even a frame that later fails still marks the device as
                // having answered.
                m_bIsReceive = true;
            byte[] byReceivedData = new byte[SystemPara.SPORT_BYTE_LENGTH];
            // A new 21-byte buffer is filled on each event, reading again until all 21 bytes of
            // the frame are in, and every field below is taken from a fixed offset. Bytes 6 and 7
            // together select which kind of reply this is.
            int nReadCount = 0;
            while (nReadCount < SystemPara.SPORT_BYTE_LENGTH)
            {
                // Read may return fewer bytes than asked for, so each pass asks only for the rest
                // of the frame and writes it at the next offset.
                nReadCount += SerialPortClass.SerialPortScreen.Read(byReceivedData, nReadCount, SystemPara.SPORT_BYTE_LENGTH - nReadCount);
            }

            // A system-info reply (type 0x03) carries the colour format in byte 9.
            if ((byte)MsgID.SCREEN_SYSTEMINFO == byReceivedData[6] && 0x03 == byReceivedData[7])
            {
                    this.m_enColorType = (COLOR_TYPE_E)byReceivedData[9];
            }
            // Byte 8 of a sharpness reply is reinterpreted as signed: 0x05 stays 5, while 0xFF
            // becomes -1, the same as the field's initial value.
            if ((byte)MsgID.SCREEN_SHARPNESS_GET == byReceivedData[6] && 0x03 == byReceivedData[7])
            {
                    this.m_byEQ = (SByte)byReceivedData[8];
            }
            // A reply with ID 0x10 and type 0x03 carries one LUT entry. The three colour values
            // are packed in byte pairs 10/11, 12/13 and 14/15.
            if (0x10 == byReceivedData[6] && 0x03 == byReceivedData[7])
            {
                LUT_INFO_S stLutInfo = new LUT_INFO_S();
                
                stLutInfo.Color = new float[3];
                stLutInfo.X = byReceivedData[9];//那个几号窗口
                    float nLowBit;
                    // A nibble of 10 to 15 already has two digits, so it follows "0." directly. A
                    // nibble of 0 to 9 gets a leading zero, so 7 reads as 0.07 and not 0.7. The
                    // text is parsed with the invariant culture, whose decimal separator is ".".
                    if ((byReceivedData[10] & 15) >= 10)
                    {
                        nLowBit = float.Parse("0." + (byReceivedData[10] & 15), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        nLowBit = float.Parse("0.0" + (byReceivedData[10] & 15), CultureInfo.InvariantCulture);
                    }
                    // The value is the high byte times 16, plus the high nibble of the low byte,
                    // plus the fraction taken from its low nibble. For example, bytes 10 = 0x3A
                    // and 11 = 0x12 give 18*16 + 3 = 291, and nibble 10 makes "0.10", so the total
                    // is 291.1. With 0x37 instead, the result is 291.07.
                    stLutInfo.Color[0] = ((float)(byReceivedData[11] << 4)) + ((float)((byReceivedData[10] >> 4) & 15)) + nLowBit;
                    if ((byReceivedData[12] & 15) >= 10)
                    {
                        nLowBit = float.Parse("0." + (byReceivedData[12] & 15), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        nLowBit = float.Parse("0.0" + (byReceivedData[12] & 15), CultureInfo.InvariantCulture);
                    }
                    // Same decoding as the first colour, using bytes 12 (low) and 13 (high).
                    stLutInfo.Color[1] = ((float)(byReceivedData[13] << 4)) + ((float)((byReceivedData[12] >> 4) & 15)) + nLowBit;
                    if ((byReceivedData[14] & 15) >= 10)
                    {
                        nLowBit = float.Parse("0." + (byReceivedData[14] & 15), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        nLowBit = float.Parse("0.0" + (byReceivedData[14] & 15), CultureInfo.InvariantCulture);
                    }
                    // Same decoding, using bytes 14 (low) and 15 (high).
                    stLutInfo.Color[2] = ((float)(byReceivedData[15] << 4)) + ((float)((byReceivedData[14] >> 4) & 15)) + nLowBit;
                    // g_stLUTList is static and filled from this background thread, so every
                    // addition holds the lock that any reader of the list must also take.
                    lock (SystemPara.g_stLUTListLock)
                    {
                        SystemPara.g_stLUTList.Add(stLutInfo);
                    }
            }
            // DataReceived is raised off the UI thread, so the grid can only be touched through
            // BeginInvoke, which does not wait for the UI thread (the gamma wait in btnGamma_Click
            // counts replies while the UI thread sleeps).
            if (this.InvokeRequired)
            {
                // A fresh buffer is made for each event, so the copy posted here is not
                // overwritten by the next frame before the UI thread gets to it.
                this.BeginInvoke(new dgReceivedData(DataReceivedProcess), byReceivedData);
                if (Type.GetType("Mono.Runtime") == null) //Mono 在串口线程上处理 X 事件，与界面线程同时进行会崩溃
                {
                    Application.DoEvents();
                }
            }
            }
            catch (Exception E)
            {
                // Logs and drops the frame; m_bIsReceive stays set even though nothing was stored.
                MainForm.log.Error("serialPort Received data err", E);
            }

        }
        #endregion
    }
}
