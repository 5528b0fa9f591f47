using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using EZSplicer.Properties;

namespace EZSplicer.UserInterfaceLayer
{
    partial class MainForm
    {
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("DVI");
            TreeNode treeNode2 = new TreeNode("VGA");
            TreeNode treeNode3 = new TreeNode("HDMI");
            TreeNode treeNode4 = new TreeNode("YPBPR");
            TreeNode treeNode5 = new TreeNode("AV");
            TreeNode treeNode6 = new TreeNode(Resources.TVSIGNALSOURCE, new TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5 });
            components = new System.ComponentModel.Container();
            panel1 = new Panel(); panel2 = new Panel(); panel3 = new Panel(); panel4 = new Panel(); panel5 = new Panel(); panel6 = new Panel();
            panel7 = new Panel(); panel8 = new Panel(); panel9 = new Panel(); panel10 = new Panel(); panel11 = new Panel();
            pictureBox1 = new PictureBox(); pictureBox2 = new PictureBox(); pictureBox3 = new PictureBox(); pictureBox4 = new PictureBox();
            pictureBox5 = new PictureBox(); pictureBox6 = new PictureBox(); pictureBox7 = new PictureBox(); pictureBox8 = new PictureBox();
            rcMain = new RibbonControl();
            rtiMainFunc = new RibbonTabItem(); rtiImageSet = new RibbonTabItem(); rtiAdvance = new RibbonTabItem(); rtiHelp = new RibbonTabItem();
            ribbonPanel1 = new RibbonPanel(); ribbonPanel2 = new RibbonPanel(); ribbonPanel3 = new RibbonPanel(); ribbonPanel4 = new RibbonPanel();
            panelEx1 = new PanelEx(); panelEx3 = new PanelEx(); panelEx4 = new PanelEx(); panelEx6 = new PanelEx(); panelEx7 = new PanelEx(); panelEx8 = new PanelEx();
            ribbonBar1 = new RibbonBar(); ribbonBar2 = new RibbonBar(); ribbonBar3 = new RibbonBar(); ribbonBar4 = new RibbonBar(); ribbonBar5 = new RibbonBar();
            ribbonBar6 = new RibbonBar(); ribbonBar7 = new RibbonBar(); ribbonBar9 = new RibbonBar(); ribbonBar10 = new RibbonBar(); ribbonBar11 = new RibbonBar();
            ribbonBar12 = new RibbonBar(); ribbonBar13 = new RibbonBar(); ribbonBar15 = new RibbonBar();
            rbVGA = new RibbonBar(); rbBacklight = new RibbonBar(); rbNoiseReduct = new RibbonBar();
            btnNew = new ButtonX(); btnClear = new ButtonX(); btnSave = new ButtonX(); btnOpen = new ButtonX();
            btnUser = new ButtonX(); btnSplicing = new ButtonX(); btnCommunication = new ButtonX(); btnMatrix = new ButtonX();
            btnPositionAdjust = new ButtonX(); btnHorizontalAdd = new ButtonX(); btnHorizontalReduction = new ButtonX(); btnVerticalAdd = new ButtonX();
            btnVerticalReduction = new ButtonX(); btnColckAdd = new ButtonX(); btnColckReduction = new ButtonX(); btnPhaseAdd = new ButtonX(); btnPhaseReduction = new ButtonX();
            btnLogExport = new ButtonX(); btnReset = new ButtonX(); btnInfo = new ButtonX(); btnImageTest = new ButtonX();
            btnGamma = new ButtonX(); btnEQ = new ButtonX(); btnADCAuto = new ButtonX(); btnWhiteBalance = new ButtonX(); btnSetID = new ButtonX();
            btnOff = new ButtonX(); btnJustAlarm = new ButtonX(); btnOffForAlarm = new ButtonX(); btnFanOff = new ButtonX(); btnFanRun = new ButtonX(); btnFanAuto = new ButtonX();
            customizeBtn = new ButtonX(); btnAbout = new ButtonX(); btnHelp = new ButtonX(); bthClose = new ButtonX();
            btnSignal = new ButtonX(); btnSceneManage = new ButtonX(); btnLCDControl = new ButtonX(); btnMatrixSwitch = new ButtonX();
            btnSwicth = new ButtonX(); btnDelScene = new ButtonX(); btnStartCirculate = new ButtonX(); btnStopCirculate = new ButtonX();
            btnPower = new ButtonX(); btnSource = new ButtonX(); btnMenu = new ButtonX(); btnStatic = new ButtonX(); btnUp = new ButtonX(); btnDown = new ButtonX();
            btnLeft = new ButtonX(); btnRight = new ButtonX(); btnOK = new ButtonX(); btnState = new ButtonX(); btnExit = new ButtonX();
            btn0 = new ButtonX(); btn1 = new ButtonX(); btn2 = new ButtonX(); btn3 = new ButtonX(); btn4 = new ButtonX();
            btn5 = new ButtonX(); btn6 = new ButtonX(); btn7 = new ButtonX(); btn8 = new ButtonX(); btn9 = new ButtonX();
            btnPowerOn = new ButtonX(); btnPowerOff = new ButtonX();
            buttonItem1 = new ButtonItem(); buttonItem2 = new ButtonItem(); buttonItem3 = new ButtonItem(); buttonItem4 = new ButtonItem();
            labelX1 = new LabelX(); labelX2 = new LabelX(); labelX3 = new LabelX(); labelX4 = new LabelX(); labelX5 = new LabelX(); labelX6 = new LabelX();
            labelX7 = new LabelX(); labelX8 = new LabelX(); labelX9 = new LabelX(); labelX10 = new LabelX(); labelX11 = new LabelX(); labelX12 = new LabelX();
            labelX13 = new LabelX(); labelX14 = new LabelX(); labelX15 = new LabelX(); labelX16 = new LabelX(); labelX17 = new LabelX(); labelX18 = new LabelX();
            labelX19 = new LabelX(); labelX20 = new LabelX(); labelX21 = new LabelX(); labelX22 = new LabelX(); labelX23 = new LabelX(); labelX24 = new LabelX();
            labelX25 = new LabelX(); labelX26 = new LabelX(); labelX28 = new LabelX(); lbName = new LabelX(); lbOn = new LabelX(); lbOff = new LabelX();
            label1 = new Label(); label2 = new Label(); lbComState = new Label();
            cbImageType = new ComboBoxEx(); cbNoiseReduct = new ComboBoxEx(); cbImageScreentype = new ComboBoxEx(); cbID = new ComboBoxEx();
            comboBoxVga = new ComboBoxEx(); comboBoxVideo = new ComboBoxEx(); comboBoxDvi = new ComboBoxEx(); comboBoxHdmi = new ComboBoxEx();
            comboItem1 = new ComboItem(); comboItem2 = new ComboItem(); comboItem3 = new ComboItem(); comboItem4 = new ComboItem(); comboItem5 = new ComboItem();
            comboItem6 = new ComboItem(); comboItem7 = new ComboItem(); comboItem8 = new ComboItem(); comboItem9 = new ComboItem(); comboItem10 = new ComboItem();
            comboItem11 = new ComboItem(); comboItem12 = new ComboItem(); comboItem13 = new ComboItem(); comboItem14 = new ComboItem(); comboItem15 = new ComboItem();
            nudBrightness = new NumericUpDown(); nudContrast = new NumericUpDown(); nudSaturation = new NumericUpDown(); nudAcuity = new NumericUpDown(); nudTone = new NumericUpDown();
            nudTemperatureThreshold = new NumericUpDown(); nudHorizontalPiece = new NumericUpDown(); nudVerticalPiece = new NumericUpDown(); nudMinte = new NumericUpDown(); nudSec = new NumericUpDown();
            numericUpDownVga = new NumericUpDown(); numericUpDownVideo = new NumericUpDown(); numericUpDownDvi = new NumericUpDown(); numericUpDownHdmi = new NumericUpDown();
            btn_SwitchVga = new GarmeMex.ButtonEx(); btn_SwitchVideo = new GarmeMex.ButtonEx(); btn_SwitchDvi = new GarmeMex.ButtonEx(); btn_SwitchHdmi = new GarmeMex.ButtonEx();
            plVGA = new PanelEx(); plVIDEO = new PanelEx(); plDVI = new PanelEx(); plHDMI = new PanelEx(); plLeftResouce = new PanelEx();
            sdBacklight = new Slider(); cbPiece = new CheckBoxX(); cbSceneCirculate = new CheckBoxX();
            groupPanel5 = new GroupPanel(); gpSceneCirculate = new GroupPanel(); cbSceneList = new CheckedListBox();
            superTabControl1 = new SuperTabControl(); stiSingal = new SuperTabItem(); stiScene = new SuperTabItem(); stiLCD = new SuperTabItem(); superTabItem1 = new SuperTabItem();
            superTabControlPanel1 = new SuperTabControlPanel(); superTabControlPanel2 = new SuperTabControlPanel();
            superTabControlPanel3 = new SuperTabControlPanel(); superTabControlPanel4 = new SuperTabControlPanel();
            tvSignalSource = new TreeView(); imageList1 = new ImageList(components);
            splitContainer1 = new SplitContainer(); dgvSerialdata = new DataGridView(); data = new DataGridViewTextBoxColumn();
            Scenetimer = new Timer(components); toolTip1 = new ToolTip(components); saveExportFile = new SaveFileDialog();
            styleManager1 = new StyleManager(); tabControl1 = new DevComponents.DotNetBar.TabControl();
            SuspendLayout();

            // rcMain: 主功能菜单 / 图像设置 / 高级 / 帮助
            rcMain.Dock = DockStyle.Top; rcMain.Height = 130;
            rcMain.Items.AddRange(new BaseItem[] { rtiMainFunc, rtiImageSet, rtiAdvance, rtiHelp });
            rcMain.Controls.AddRange(new Control[] { ribbonPanel1, ribbonPanel2, ribbonPanel3, ribbonPanel4 });
            rtiMainFunc.Text = Resources.MAIN_FUNCTION; rtiMainFunc.Panel = ribbonPanel1;
            rtiImageSet.Text = Resources.IMAGE_SET; rtiImageSet.Panel = ribbonPanel2;
            rtiAdvance.Text = Resources.ADVANCED; rtiAdvance.Panel = ribbonPanel3;
            rtiHelp.Text = Resources.HELP; rtiHelp.Panel = ribbonPanel4;
            rtiMainFunc.Checked = true;
            rtiImageSet.CheckedChanged += rtiImageSet_CheckedChanged;
            rtiAdvance.CheckedChanged += rtiAdvance_CheckedChanged; rtiAdvance.Click += rtiAdvance_Click;
            ribbonPanel1.Dock = DockStyle.Fill; ribbonPanel1.Controls.Add(panelEx1); ribbonPanel1.SizeChanged += ribbonPanel1_SizeChanged;
            ribbonPanel2.Dock = DockStyle.Fill; ribbonPanel2.Controls.Add(panelEx6); ribbonPanel2.SizeChanged += ribbonPanel2_SizeChanged;
            ribbonPanel3.Dock = DockStyle.Fill; ribbonPanel3.Controls.Add(panelEx7); ribbonPanel3.SizeChanged += ribbonPanel3_SizeChanged;
            ribbonPanel4.Dock = DockStyle.Fill; ribbonPanel4.Controls.Add(panelEx8); ribbonPanel4.SizeChanged += ribbonPanel4_SizeChanged;

            // ribbonPanel1: 窗口管理, 场景, 工具
            panelEx1.SetBounds(0, 0, 1200, 100);
            panelEx1.Controls.AddRange(new Control[] { ribbonBar1, pictureBox1, ribbonBar2, pictureBox2, ribbonBar3 });
            ribbonBar1.SetBounds(3, 3, 140, 95); ribbonBar1.Text = Resources.WIN_MANAGE; ribbonBar1.Controls.AddRange(new Control[] { btnNew, btnClear });
            btnNew.SetBounds(5, 5, 60, 60); btnNew.Text = Resources.NEW; btnNew.Image = Resources.新增; btnNew.Click += btnNew_Click;
            btnClear.SetBounds(70, 5, 60, 60); btnClear.Text = Resources.CLEAR; btnClear.Image = Resources.清除; btnClear.Click += btnClear_Click;
            pictureBox1.SetBounds(146, 5, 2, 88); pictureBox1.Image = Resources.分割线;
            ribbonBar2.SetBounds(151, 3, 140, 95); ribbonBar2.Text = Resources.SCENE; ribbonBar2.Controls.AddRange(new Control[] { btnSave, btnOpen }); ribbonBar2.ItemClick += ribbonBar2_ItemClick;
            btnSave.SetBounds(5, 5, 60, 60); btnSave.Text = Resources.SAVE; btnSave.Image = Resources.保存; btnSave.Click += btnSave_Click;
            btnOpen.SetBounds(70, 5, 60, 60); btnOpen.Text = Resources.OPEN; btnOpen.Image = Resources.文件管理;
            pictureBox2.SetBounds(294, 5, 2, 88); pictureBox2.Image = Resources.分割线;
            ribbonBar3.SetBounds(299, 3, 270, 95); ribbonBar3.Text = Resources.TOOL; ribbonBar3.Controls.AddRange(new Control[] { btnUser, btnSplicing, btnCommunication, btnMatrix });
            btnUser.SetBounds(5, 5, 60, 60); btnUser.Text = Resources.USER; btnUser.Image = Resources.用户; btnUser.Click += btnUser_Click;
            btnSplicing.SetBounds(70, 5, 60, 60); btnSplicing.Text = Resources.SPLICING; btnSplicing.Image = Resources.拼接屏; btnSplicing.Click += btnSplicing_Click;
            btnCommunication.SetBounds(135, 5, 60, 60); btnCommunication.Text = Resources.COMMUNICATIN; btnCommunication.Image = Resources.通信; btnCommunication.Click += btnCommunication_Click;
            btnMatrix.SetBounds(200, 5, 60, 60); btnMatrix.Text = Resources.MATRIX; btnMatrix.Image = Resources.矩阵; btnMatrix.Click += btnMatrix_Click;

            // ribbonPanel2: 图像模式, VGA, 背光, 去噪, 画面
            panelEx6.SetBounds(0, 0, 1200, 100);
            panelEx6.Controls.AddRange(new Control[] { ribbonBar4, pictureBox3, rbVGA, pictureBox4, rbBacklight, pictureBox5, rbNoiseReduct, pictureBox6, ribbonBar6 });
            ribbonBar4.SetBounds(3, 3, 330, 95); ribbonBar4.Text = Resources.IMAGE_SET;
            ribbonBar4.Controls.AddRange(new Control[] { labelX7, cbImageType, labelX8, nudBrightness, labelX9, nudContrast, labelX10, nudSaturation, labelX11, nudAcuity, labelX12, nudTone });
            labelX7.SetBounds(5, 5, 70, 20); labelX7.Text = Resources.IMAGE_MODEL;
            cbImageType.SetBounds(80, 5, 110, 20); cbImageType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbImageType.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3, comboItem4 }); cbImageType.SelectedIndexChanged += cbImageType_SelectedIndexChanged;
            labelX8.SetBounds(5, 32, 50, 20); labelX8.Text = Resources.BRIGHT;
            nudBrightness.SetBounds(55, 32, 50, 20); nudBrightness.Value = 50; nudBrightness.ValueChanged += nudBrightness_ValueChanged;
            labelX9.SetBounds(110, 32, 50, 20); labelX9.Text = Resources.CONTRAST;
            nudContrast.SetBounds(160, 32, 50, 20); nudContrast.Value = 60; nudContrast.ValueChanged += nudContrast_ValueChanged;
            labelX10.SetBounds(215, 32, 50, 20); labelX10.Text = Resources.SATURATION;
            nudSaturation.SetBounds(265, 32, 50, 20); nudSaturation.Value = 60; nudSaturation.ValueChanged += nudSaturation_ValueChanged;
            labelX11.SetBounds(5, 58, 50, 20); labelX11.Text = "锐度";
            nudAcuity.SetBounds(55, 58, 50, 20); nudAcuity.Value = 60; nudAcuity.ValueChanged += nudAcuity_ValueChanged;
            labelX12.SetBounds(110, 58, 50, 20); labelX12.Text = Resources.TONE;
            nudTone.SetBounds(160, 58, 50, 20); nudTone.Value = 50; nudTone.ValueChanged += nudTone_ValueChanged;
            pictureBox3.SetBounds(336, 5, 2, 88); pictureBox3.Image = Resources.分割线;
            rbVGA.SetBounds(341, 3, 330, 95); rbVGA.Text = "VGA";
            rbVGA.Controls.AddRange(new Control[] { labelX18, btnHorizontalAdd, btnHorizontalReduction, labelX13, btnVerticalAdd, btnVerticalReduction,
                labelX14, btnColckAdd, btnColckReduction, labelX15, btnPhaseAdd, btnPhaseReduction, btnPositionAdjust });
            labelX18.SetBounds(5, 5, 60, 20); labelX18.Text = Resources.HORIZONTAI_POSITION;
            btnHorizontalAdd.SetBounds(70, 5, 25, 22); btnHorizontalAdd.Text = "+"; btnHorizontalAdd.Click += btnHorizontalAdd_Click;
            btnHorizontalReduction.SetBounds(100, 5, 25, 22); btnHorizontalReduction.Text = "-"; btnHorizontalReduction.Click += btnHorizontalReduction_Click;
            labelX13.SetBounds(5, 32, 60, 20); labelX13.Text = Resources.VERTICAL_POSITION;
            btnVerticalAdd.SetBounds(70, 32, 25, 22); btnVerticalAdd.Text = "+"; btnVerticalAdd.Click += btnVerticalAdd_Click;
            btnVerticalReduction.SetBounds(100, 32, 25, 22); btnVerticalReduction.Text = "-"; btnVerticalReduction.Click += btnVerticalReduction_Click;
            labelX14.SetBounds(135, 5, 60, 20); labelX14.Text = Resources.CLOCK;
            btnColckAdd.SetBounds(200, 5, 25, 22); btnColckAdd.Text = "+"; btnColckAdd.Click += btnColckAdd_Click;
            btnColckReduction.SetBounds(230, 5, 25, 22); btnColckReduction.Text = "-"; btnColckReduction.Click += btnColckReduction_Click;
            labelX15.SetBounds(135, 32, 60, 20); labelX15.Text = Resources.PHASE;
            btnPhaseAdd.SetBounds(200, 32, 25, 22); btnPhaseAdd.Text = "+"; btnPhaseAdd.Click += btnPhaseAdd_Click;
            btnPhaseReduction.SetBounds(230, 32, 25, 22); btnPhaseReduction.Text = "-"; btnPhaseReduction.Click += btnPhaseReduction_Click;
            btnPositionAdjust.SetBounds(265, 5, 60, 60); btnPositionAdjust.Text = Resources.POSITION_ADJUSTMENT; btnPositionAdjust.Image = Resources.位置切换; btnPositionAdjust.Click += btnPositionAdjust_Click;
            pictureBox4.SetBounds(674, 5, 2, 88); pictureBox4.Image = Resources.分割线;
            rbBacklight.SetBounds(679, 3, 150, 95); rbBacklight.Text = Resources.BACKLIGHT; rbBacklight.Controls.AddRange(new Control[] { labelX26, sdBacklight });
            labelX26.SetBounds(5, 5, 140, 20); labelX26.Text = Resources.BRIGHT;
            sdBacklight.SetBounds(5, 28, 140, 30); sdBacklight.Maximum = 100; sdBacklight.Value = 50; sdBacklight.ValueChanged += sdBacklight_ValueChanged;
            pictureBox5.SetBounds(832, 5, 2, 88); pictureBox5.Image = Resources.分割线;
            rbNoiseReduct.SetBounds(837, 3, 140, 95); rbNoiseReduct.Text = Resources.DENOISE; rbNoiseReduct.Controls.AddRange(new Control[] { labelX22, cbNoiseReduct });
            labelX22.SetBounds(5, 5, 130, 20); labelX22.Text = Resources.DENOISE_EFFECT;
            cbNoiseReduct.SetBounds(5, 30, 130, 20); cbNoiseReduct.DropDownStyle = ComboBoxStyle.DropDownList;
            cbNoiseReduct.Items.AddRange(new object[] { comboItem5, comboItem6, comboItem7, comboItem8, comboItem9 }); cbNoiseReduct.SelectedIndexChanged += cbNoiseReduct_SelectedIndexChanged;
            pictureBox6.SetBounds(980, 5, 2, 88); pictureBox6.Image = Resources.分割线;
            ribbonBar6.SetBounds(985, 3, 140, 95); ribbonBar6.Text = Resources.IMAGE; ribbonBar6.Controls.AddRange(new Control[] { labelX25, cbImageScreentype });
            labelX25.SetBounds(5, 5, 130, 20); labelX25.Text = "画面比例"; labelX25.Click += labelX25_Click;
            comboItem10.Text = "全屏"; comboItem11.Text = "1:1"; comboItem12.Text = "4:3"; comboItem13.Text = "16:9"; comboItem14.Text = "DVI"; comboItem15.Text = "HDMI";
            cbImageScreentype.SetBounds(5, 30, 130, 20); cbImageScreentype.DropDownStyle = ComboBoxStyle.DropDownList;
            cbImageScreentype.Items.AddRange(new object[] { comboItem10, comboItem11, comboItem12, comboItem13, comboItem14, comboItem15 });
            cbImageScreentype.SelectedIndexChanged += cbImageScreentype_SelectedIndexChanged;

            // ribbonPanel3: 工具, 调试, 温度告警, 风扇, 拼接, 自定义
            panelEx7.SetBounds(0, 0, 1200, 100);
            panelEx7.Controls.AddRange(new Control[] { ribbonBar9, pictureBox7, ribbonBar12, pictureBox8, ribbonBar11, ribbonBar10, ribbonBar15, ribbonBar7 });
            ribbonBar9.SetBounds(3, 3, 270, 95); ribbonBar9.Text = Resources.TOOL; ribbonBar9.Controls.AddRange(new Control[] { btnLogExport, btnReset, btnInfo, btnImageTest });
            btnLogExport.SetBounds(5, 5, 60, 60); btnLogExport.Text = Resources.LOG_EXPORT; btnLogExport.Image = Resources.日志导出; btnLogExport.Click += btnLogExport_Click;
            btnReset.SetBounds(70, 5, 60, 60); btnReset.Text = Resources.RESET; btnReset.Image = Resources.复位; btnReset.Click += btnReset_Click;
            btnInfo.SetBounds(135, 5, 60, 60); btnInfo.Text = Resources.ALLCONFIG; btnInfo.Image = Resources.信息框; btnInfo.Click += btnInfo_Click;
            btnImageTest.SetBounds(200, 5, 60, 60); btnImageTest.Text = Resources.TEST_IMAGE; btnImageTest.Image = Resources.测试画面; btnImageTest.Click += btnImageTest_Click;
            pictureBox7.SetBounds(276, 5, 2, 88); pictureBox7.Image = Resources.分割线;
            ribbonBar12.SetBounds(281, 3, 335, 95); ribbonBar12.Text = Resources.SET;
            ribbonBar12.Controls.AddRange(new Control[] { btnGamma, btnEQ, btnADCAuto, btnWhiteBalance, btnSetID });
            btnGamma.SetBounds(5, 5, 60, 60); btnGamma.Text = "Gamma"; btnGamma.Image = Resources.Gamma; btnGamma.Click += btnGamma_Click;
            btnEQ.SetBounds(70, 5, 60, 60); btnEQ.Text = "EQ"; btnEQ.Image = Resources.EQ参数; btnEQ.Click += btnEQ_Click;
            btnADCAuto.SetBounds(135, 5, 60, 60); btnADCAuto.Text = "ADC自动"; btnADCAuto.Image = Resources.ADC自动管理; btnADCAuto.Click += btnADCAuto_Click;
            btnWhiteBalance.SetBounds(200, 5, 60, 60); btnWhiteBalance.Text = Resources.WHITE_BALANCE; btnWhiteBalance.Image = Resources.白平衡; btnWhiteBalance.Click += btnWhiteBalance_Click;
            btnSetID.SetBounds(265, 5, 60, 60); btnSetID.Text = Resources.ID_SET; btnSetID.Image = Resources.ID设置; btnSetID.Click += btnSetID_Click;
            pictureBox8.SetBounds(619, 5, 2, 88); pictureBox8.Image = Resources.分割线;
            ribbonBar11.SetBounds(624, 3, 200, 95); ribbonBar11.Text = Resources.TEMPERATURE_ALARM;
            ribbonBar11.Controls.AddRange(new Control[] { btnOff, btnJustAlarm, btnOffForAlarm, labelX20, nudTemperatureThreshold });
            btnOff.SetBounds(5, 5, 60, 25); btnOff.Text = Resources.CLOSE; btnOff.Click += btnOff_Click;
            btnJustAlarm.SetBounds(70, 5, 60, 25); btnJustAlarm.Text = Resources.ONLY_ALARM; btnJustAlarm.Click += btnJustAlarm_Click;
            btnOffForAlarm.SetBounds(135, 5, 60, 25); btnOffForAlarm.Text = "告警后关机"; btnOffForAlarm.Click += btnOffForAlarm_Click;
            toolTip1.SetToolTip(btnOffForAlarm, Resources.SHUTDOWN_AFTER_ALARM);
            labelX20.SetBounds(5, 38, 70, 20); labelX20.Text = Resources.T_THRESHOLD_VALUE;
            nudTemperatureThreshold.SetBounds(80, 38, 60, 20); nudTemperatureThreshold.Enabled = false; nudTemperatureThreshold.ValueChanged += nudTemperatureThreshold_ValueChanged;
            ribbonBar10.SetBounds(827, 3, 200, 95); ribbonBar10.Text = Resources.AIR_FAN;
            ribbonBar10.Controls.AddRange(new Control[] { labelX19, btnFanOff, btnFanRun, btnFanAuto, labelX2, lbOn, labelX3, lbOff });
            labelX19.SetBounds(5, 5, 190, 20); labelX19.Text = "风扇模式";
            btnFanOff.SetBounds(5, 27, 60, 22); btnFanOff.Text = Resources.CLOSE; btnFanOff.Click += btnFanOff_Click;
            btnFanRun.SetBounds(70, 27, 60, 22); btnFanRun.Text = Resources.RUN; btnFanRun.Click += btnFanRun_Click;
            btnFanAuto.SetBounds(135, 27, 60, 22); btnFanAuto.Text = Resources.AUTOMATION; btnFanAuto.Click += btnFanAuto_Click;
            labelX2.SetBounds(5, 54, 55, 20); labelX2.Text = "开启温度";
            lbOn.SetBounds(60, 54, 35, 20);
            labelX3.SetBounds(100, 54, 55, 20); labelX3.Text = "关闭温度";
            lbOff.SetBounds(155, 54, 35, 20);
            ribbonBar15.SetBounds(1030, 3, 240, 95); ribbonBar15.Text = Resources.PIECE_COMPENSATE;
            ribbonBar15.Controls.AddRange(new Control[] { labelX4, cbID, cbPiece, labelX6, nudHorizontalPiece, labelX21, nudVerticalPiece });
            labelX4.SetBounds(5, 5, 30, 20); labelX4.Text = "ID";
            cbID.SetBounds(40, 5, 80, 20); cbID.DropDownStyle = ComboBoxStyle.DropDownList; cbID.SelectedIndexChanged += cbID_SelectedIndexChanged;
            cbPiece.SetBounds(130, 5, 100, 20); cbPiece.Text = Resources.PIECE; cbPiece.CheckedChanged += cbPiece_CheckedChanged;
            labelX6.SetBounds(5, 32, 60, 20); labelX6.Text = Resources.HORIZONTAI_PIECE;
            nudHorizontalPiece.SetBounds(65, 32, 50, 20); nudHorizontalPiece.Enabled = false; nudHorizontalPiece.ValueChanged += nudHorizontalPiece_ValueChanged;
            labelX21.SetBounds(120, 32, 60, 20); labelX21.Text = Resources.VERTICAL_PIECE;
            nudVerticalPiece.SetBounds(180, 32, 50, 20); nudVerticalPiece.Enabled = false; nudVerticalPiece.ValueChanged += nudVerticalPiece_ValueChanged;
            ribbonBar7.SetBounds(1273, 3, 140, 95); ribbonBar7.Text = "自定义"; ribbonBar7.Controls.AddRange(new Control[] { labelX28, customizeBtn }); ribbonBar7.ItemClick += ribbonBar7_ItemClick;
            labelX28.SetBounds(5, 5, 130, 20); labelX28.Text = "自定义";
            buttonItem2.Text = "无"; buttonItem2.Click += buttonItem2_Click;
            buttonItem3.Text = "测试图"; buttonItem3.Click += buttonItem3_Click;
            buttonItem4.Text = "老化"; buttonItem4.Click += buttonItem4_Click;
            customizeBtn.SetBounds(5, 30, 130, 30); customizeBtn.Text = "无"; customizeBtn.SubItems.AddRange(new BaseItem[] { buttonItem2, buttonItem3, buttonItem4 });
            customizeBtn.Click += customizeBtn_Click;

            // ribbonPanel4: 帮助, 关于
            panelEx8.SetBounds(0, 0, 1200, 100); panelEx8.Controls.AddRange(new Control[] { ribbonBar5, ribbonBar13 });
            ribbonBar5.SetBounds(3, 3, 75, 95); ribbonBar5.Text = Resources.HELP; ribbonBar5.Controls.Add(btnHelp);
            btnHelp.SetBounds(5, 5, 60, 60); btnHelp.Text = Resources.HELP; btnHelp.Image = Resources.帮助; btnHelp.Click += btnHelp_Click;
            ribbonBar13.SetBounds(81, 3, 75, 95); ribbonBar13.Text = Resources.About; ribbonBar13.Controls.Add(btnAbout);
            btnAbout.SetBounds(5, 5, 60, 60); btnAbout.Text = Resources.About; btnAbout.Image = Resources.关于; btnAbout.Click += btnAbout_Click;

            // panelEx4: 当前页名称和左侧面板开关
            panelEx4.Dock = DockStyle.Top; panelEx4.Height = 28; panelEx4.Controls.AddRange(new Control[] { lbName, bthClose });
            lbName.SetBounds(5, 2, 190, 24); lbName.Text = Resources.TVSIGNALSOURCE;
            bthClose.SetBounds(204, 2, 24, 24); bthClose.Image = Resources.向左关闭; bthClose.Click += bthClose_Click;

            // plLeftResouce: 左侧按钮和四个页面
            plLeftResouce.Dock = DockStyle.Left; plLeftResouce.Width = 200; plLeftResouce.Controls.AddRange(new Control[] { superTabControl1, panelEx3 });
            panelEx3.Dock = DockStyle.Top; panelEx3.Height = 162;
            panelEx3.Controls.AddRange(new Control[] { btnSignal, panel1, btnSceneManage, panel2, btnLCDControl, panel3, btnMatrixSwitch, panel4 });
            btnSignal.SetBounds(5, 2, 190, 35); btnSignal.Text = Resources.TVSIGNALSOURCE; btnSignal.Image = Resources._16_信号源管理; btnSignal.Click += btnSignal_Click;
            panel1.SetBounds(5, 38, 190, 2);
            btnSceneManage.SetBounds(5, 42, 190, 35); btnSceneManage.Text = "场景管理"; btnSceneManage.Image = Resources._18_场景管理; btnSceneManage.Click += btnSceneManage_Click;
            panel2.SetBounds(5, 78, 190, 2);
            btnLCDControl.SetBounds(5, 82, 190, 35); btnLCDControl.Text = "屏幕控制"; btnLCDControl.Image = Resources._17_屏幕控制; btnLCDControl.Click += btnLCDControl_Click;
            panel3.SetBounds(5, 118, 190, 2);
            btnMatrixSwitch.SetBounds(5, 122, 190, 35); btnMatrixSwitch.Text = "矩阵切换"; btnMatrixSwitch.Image = Resources._19_矩阵切换; btnMatrixSwitch.Click += btnMatrixSwitch_Click;
            panel4.SetBounds(5, 158, 190, 2);
            superTabControl1.Dock = DockStyle.Fill;
            superTabControl1.Tabs.AddRange(new BaseItem[] { stiSingal, stiScene, stiLCD, superTabItem1 });
            superTabControl1.Controls.AddRange(new Control[] { superTabControlPanel1, superTabControlPanel3, superTabControlPanel4, superTabControlPanel2 });
            superTabControl1.SelectedTabChanged += superTabControl1_SelectedTabChanged;
            stiSingal.Text = Resources.TVSIGNALSOURCE; stiSingal.AttachedControl = superTabControlPanel1; superTabControlPanel1.TabItem = stiSingal;
            stiScene.Text = "场景管理"; stiScene.AttachedControl = superTabControlPanel3; superTabControlPanel3.TabItem = stiScene;
            stiLCD.Text = "屏幕控制"; stiLCD.AttachedControl = superTabControlPanel4; superTabControlPanel4.TabItem = stiLCD;
            superTabItem1.Text = "矩阵切换"; superTabItem1.AttachedControl = superTabControlPanel2; superTabControlPanel2.TabItem = superTabItem1;
            superTabControlPanel1.Dock = DockStyle.Fill; superTabControlPanel2.Dock = DockStyle.Fill;
            superTabControlPanel3.Dock = DockStyle.Fill; superTabControlPanel4.Dock = DockStyle.Fill;

            // stiSingal: 信号源树，根节点下 0 DVI, 1 VGA, 2 HDMI, 3 YPBPR, 4 AV
            treeNode1.Name = "DVI"; treeNode2.Name = "VGA"; treeNode3.Name = "HDMI"; treeNode4.Name = "YPBPR"; treeNode5.Name = "AV"; treeNode6.Name = "root";
            superTabControlPanel1.Controls.Add(tvSignalSource);
            tvSignalSource.Dock = DockStyle.Fill; tvSignalSource.ImageList = imageList1; tvSignalSource.Nodes.AddRange(new TreeNode[] { treeNode6 });
            tvSignalSource.ItemDrag += tvSignalSource_ItemDrag; tvSignalSource.NodeMouseClick += tvSignalSource_NodeMouseClick; tvSignalSource.AfterSelect += tvSignalSource_AfterSelect;

            // stiScene: 场景列表和轮切
            superTabControlPanel3.Controls.Add(groupPanel5);
            groupPanel5.SetBounds(5, 5, 185, 218); groupPanel5.Text = Resources.SCENE;
            groupPanel5.Controls.AddRange(new Control[] { labelX5, cbSceneList, btnSwicth, btnDelScene, cbSceneCirculate, gpSceneCirculate });
            labelX5.SetBounds(5, 20, 170, 20); labelX5.Text = "场景列表";
            cbSceneList.SetBounds(5, 42, 170, 110); cbSceneList.CheckOnClick = true; cbSceneList.SelectedIndexChanged += cbSceneList_SelectedIndexChanged;
            btnSwicth.SetBounds(5, 157, 80, 25); btnSwicth.Text = "切换"; btnSwicth.Enabled = false; btnSwicth.Click += btnSwicth_Click;
            btnDelScene.SetBounds(95, 157, 80, 25); btnDelScene.Text = "删除"; btnDelScene.Click += btnDelScene_Click;
            cbSceneCirculate.SetBounds(5, 187, 170, 22); cbSceneCirculate.Text = "场景轮切"; cbSceneCirculate.CheckedChanged += cbSceneCirculate_CheckedChanged;
            gpSceneCirculate.SetBounds(5, 212, 170, 100); gpSceneCirculate.Text = "轮切间隔"; gpSceneCirculate.Visible = false;
            gpSceneCirculate.Controls.AddRange(new Control[] { labelX1, nudMinte, label1, nudSec, label2, btnStartCirculate, btnStopCirculate });
            labelX1.SetBounds(5, 22, 35, 20); labelX1.Text = "间隔";
            nudMinte.SetBounds(40, 20, 45, 20); nudMinte.ValueChanged += nudMinte_ValueChanged;
            label1.SetBounds(87, 22, 20, 20); label1.Text = "分";
            nudSec.SetBounds(107, 20, 40, 20); nudSec.Maximum = 59; nudSec.ValueChanged += nudSec_ValueChanged;
            label2.SetBounds(149, 22, 20, 20); label2.Text = "秒";
            btnStartCirculate.SetBounds(5, 55, 75, 25); btnStartCirculate.Text = "开始"; btnStartCirculate.Enabled = false; btnStartCirculate.Click += btnStartCirculate_Click;
            btnStopCirculate.SetBounds(85, 55, 75, 25); btnStopCirculate.Text = Resources.STOP; btnStopCirculate.Enabled = false; btnStopCirculate.Click += btnStopCirculate_Click;

            // stiLCD: 遥控键盘，选中屏幕前不可用
            superTabControlPanel4.Enabled = false;
            superTabControlPanel4.Controls.AddRange(new Control[] { btnPower, btnSource, btnMenu, btnStatic, panel5, btnUp, btnLeft, btnOK, btnRight, btnDown, panel6,
                btnState, btnExit, panel7, btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn0, panel8, btnPowerOn, btnPowerOff, panel9, panel10 });
            btnPower.SetBounds(5, 5, 42, 30); btnPower.Text = "电源"; btnPower.Click += btnPower_Click;
            btnSource.SetBounds(50, 5, 42, 30); btnSource.Text = "信源"; btnSource.Click += btnSource_Click;
            btnMenu.SetBounds(95, 5, 42, 30); btnMenu.Text = "菜单"; btnMenu.Click += btnMenu_Click;
            btnStatic.SetBounds(140, 5, 42, 30); btnStatic.Text = "静止"; btnStatic.Click += btnStatic_Click;
            panel5.SetBounds(5, 39, 180, 2);
            btnUp.SetBounds(50, 45, 42, 30); btnUp.Text = "▲"; btnUp.Image = Resources.方向上; btnUp.Click += btnUp_Click;
            btnLeft.SetBounds(5, 78, 42, 30); btnLeft.Text = "◀"; btnLeft.Image = Resources.方向左; btnLeft.Click += btnLeft_Click;
            btnOK.SetBounds(50, 78, 42, 30); btnOK.Text = "OK"; btnOK.Click += btnOK_Click;
            btnRight.SetBounds(95, 78, 42, 30); btnRight.Text = "▶"; btnRight.Image = Resources.方向右; btnRight.Click += btnRight_Click;
            btnDown.SetBounds(50, 111, 42, 30); btnDown.Text = "▼"; btnDown.Image = Resources.方向下; btnDown.Click += btnDown_Click;
            panel6.SetBounds(5, 145, 180, 2);
            btnState.SetBounds(5, 151, 87, 30); btnState.Text = "状态"; btnState.Click += btnState_Click;
            btnExit.SetBounds(95, 151, 87, 30); btnExit.Text = "退出"; btnExit.Click += btnExit_Click;
            panel7.SetBounds(5, 185, 180, 2);
            btn1.SetBounds(5, 191, 42, 30); btn1.Text = "1"; btn1.Click += btn1_Click;
            btn2.SetBounds(50, 191, 42, 30); btn2.Text = "2"; btn2.Click += btn2_Click;
            btn3.SetBounds(95, 191, 42, 30); btn3.Text = "3"; btn3.Click += btn3_Click;
            btn4.SetBounds(5, 224, 42, 30); btn4.Text = "4"; btn4.Click += btn4_Click;
            btn5.SetBounds(50, 224, 42, 30); btn5.Text = "5"; btn5.Click += btn5_Click;
            btn6.SetBounds(95, 224, 42, 30); btn6.Text = "6"; btn6.Click += btn6_Click;
            btn7.SetBounds(5, 257, 42, 30); btn7.Text = "7"; btn7.Click += btn7_Click;
            btn8.SetBounds(50, 257, 42, 30); btn8.Text = "8"; btn8.Click += btn8_Click;
            btn9.SetBounds(95, 257, 42, 30); btn9.Text = "9"; btn9.Click += btn9_Click;
            btn0.SetBounds(50, 290, 42, 30); btn0.Text = "0"; btn0.Click += btn0_Click;
            panel8.SetBounds(5, 324, 180, 2);
            btnPowerOn.SetBounds(5, 330, 87, 30); btnPowerOn.Text = "开机"; btnPowerOn.Click += btnPowerOn_Click;
            btnPowerOff.SetBounds(95, 330, 87, 30); btnPowerOff.Text = "关机"; btnPowerOff.Click += btnPowerOff_Click;
            panel9.SetBounds(5, 364, 180, 2); panel10.SetBounds(5, 368, 180, 2);

            // superTabItem1: 矩阵切换
            superTabControlPanel2.Controls.Add(panel11);
            panel11.Dock = DockStyle.Fill; panel11.Controls.AddRange(new Control[] { plVGA, plVIDEO, plDVI, plHDMI });
            plVGA.SetBounds(5, 5, 180, 85); plVGA.Controls.AddRange(new Control[] { labelX23, comboBoxVga, numericUpDownVga, btn_SwitchVga });
            labelX23.SetBounds(5, 5, 170, 20); labelX23.Text = "VGA";
            comboBoxVga.SetBounds(5, 30, 85, 20); comboBoxVga.DropDownStyle = ComboBoxStyle.DropDownList;
            numericUpDownVga.SetBounds(95, 30, 75, 20); numericUpDownVga.Minimum = 1;
            btn_SwitchVga.SetBounds(5, 55, 165, 25); btn_SwitchVga.Text = "切换"; btn_SwitchVga.Click += btn_SwitchVga_Click;
            plVIDEO.SetBounds(5, 95, 180, 85); plVIDEO.Controls.AddRange(new Control[] { labelX16, comboBoxVideo, numericUpDownVideo, btn_SwitchVideo });
            labelX16.SetBounds(5, 5, 170, 20); labelX16.Text = "VIDEO";
            comboBoxVideo.SetBounds(5, 30, 85, 20); comboBoxVideo.DropDownStyle = ComboBoxStyle.DropDownList;
            numericUpDownVideo.SetBounds(95, 30, 75, 20); numericUpDownVideo.Minimum = 1;
            btn_SwitchVideo.SetBounds(5, 55, 165, 25); btn_SwitchVideo.Text = "切换"; btn_SwitchVideo.Click += btn_SwitchVideo_Click;
            plDVI.SetBounds(5, 185, 180, 85); plDVI.Controls.AddRange(new Control[] { labelX17, comboBoxDvi, numericUpDownDvi, btn_SwitchDvi });
            labelX17.SetBounds(5, 5, 170, 20); labelX17.Text = "DVI";
            comboBoxDvi.SetBounds(5, 30, 85, 20); comboBoxDvi.DropDownStyle = ComboBoxStyle.DropDownList;
            numericUpDownDvi.SetBounds(95, 30, 75, 20); numericUpDownDvi.Minimum = 1;
            btn_SwitchDvi.SetBounds(5, 55, 165, 25); btn_SwitchDvi.Text = "切换"; btn_SwitchDvi.Click += btn_SwitchDvi_Click;
            plHDMI.SetBounds(5, 275, 180, 85); plHDMI.Controls.AddRange(new Control[] { labelX24, comboBoxHdmi, numericUpDownHdmi, btn_SwitchHdmi });
            labelX24.SetBounds(5, 5, 170, 20); labelX24.Text = "HDMI";
            comboBoxHdmi.SetBounds(5, 30, 85, 20); comboBoxHdmi.DropDownStyle = ComboBoxStyle.DropDownList;
            numericUpDownHdmi.SetBounds(95, 30, 75, 20); numericUpDownHdmi.Minimum = 1;
            btn_SwitchHdmi.SetBounds(5, 55, 165, 25); btn_SwitchHdmi.Text = "切换"; btn_SwitchHdmi.Click += btn_SwitchHdmi_Click;

            // splitContainer1: Panel1 放拼接墙（构造函数加入），Panel2 放串口数据
            splitContainer1.Dock = DockStyle.Fill; splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel2.Controls.Add(dgvSerialdata); splitContainer1.Panel1.Paint += splitContainer1_Panel1_Paint;
            data.Name = "data"; data.HeaderText = "数据"; data.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvSerialdata.Dock = DockStyle.Fill; dgvSerialdata.AllowUserToAddRows = false; dgvSerialdata.ReadOnly = true;
            dgvSerialdata.Columns.AddRange(new DataGridViewColumn[] { data });
            lbComState.Dock = DockStyle.Bottom; lbComState.Height = 20; lbComState.Text = Resources.NOTCONNECTED;
            Scenetimer.Tick += Scenetimer_Tick;

            // MainForm
            ClientSize = new Size(1280, 800); Text = "EZSplicer";
            Controls.AddRange(new Control[] { splitContainer1, plLeftResouce, panelEx4, lbComState, rcMain });
            Load += MainForm_Load; FormClosed += MainForm_FormClosed;
            ResumeLayout();
        }
        #endregion
    }
}
