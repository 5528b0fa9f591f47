namespace EZSplicer.UserInterfaceLayer
{
    partial class MainForm
    {
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("DVI");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("VGA");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("HDMI");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("YPBPR");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("AV");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(global::EZSplicer.Properties.Resources.TVSIGNALSOURCE, new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5 });
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.rcMain = new DevComponents.DotNetBar.RibbonControl();
            this.rtiMainFunc = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtiImageSet = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtiAdvance = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtiHelp = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar7 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar9 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar10 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar11 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar12 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar13 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar15 = new DevComponents.DotNetBar.RibbonBar();
            this.rbVGA = new DevComponents.DotNetBar.RibbonBar();
            this.rbBacklight = new DevComponents.DotNetBar.RibbonBar();
            this.rbNoiseReduct = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.btnUser = new DevComponents.DotNetBar.ButtonX();
            this.btnSplicing = new DevComponents.DotNetBar.ButtonX();
            this.btnCommunication = new DevComponents.DotNetBar.ButtonX();
            this.btnMatrix = new DevComponents.DotNetBar.ButtonX();
            this.btnPositionAdjust = new DevComponents.DotNetBar.ButtonX();
            this.btnHorizontalAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnHorizontalReduction = new DevComponents.DotNetBar.ButtonX();
            this.btnVerticalAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnVerticalReduction = new DevComponents.DotNetBar.ButtonX();
            this.btnColckAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnColckReduction = new DevComponents.DotNetBar.ButtonX();
            this.btnPhaseAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnPhaseReduction = new DevComponents.DotNetBar.ButtonX();
            this.btnLogExport = new DevComponents.DotNetBar.ButtonX();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.btnInfo = new DevComponents.DotNetBar.ButtonX();
            this.btnImageTest = new DevComponents.DotNetBar.ButtonX();
            this.btnGamma = new DevComponents.DotNetBar.ButtonX();
            this.btnEQ = new DevComponents.DotNetBar.ButtonX();
            this.btnADCAuto = new DevComponents.DotNetBar.ButtonX();
            this.btnWhiteBalance = new DevComponents.DotNetBar.ButtonX();
            this.btnSetID = new DevComponents.DotNetBar.ButtonX();
            this.btnOff = new DevComponents.DotNetBar.ButtonX();
            this.btnJustAlarm = new DevComponents.DotNetBar.ButtonX();
            this.btnOffForAlarm = new DevComponents.DotNetBar.ButtonX();
            this.btnFanOff = new DevComponents.DotNetBar.ButtonX();
            this.btnFanRun = new DevComponents.DotNetBar.ButtonX();
            this.btnFanAuto = new DevComponents.DotNetBar.ButtonX();
            this.customizeBtn = new DevComponents.DotNetBar.ButtonX();
            this.btnAbout = new DevComponents.DotNetBar.ButtonX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.bthClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSignal = new DevComponents.DotNetBar.ButtonX();
            this.btnSceneManage = new DevComponents.DotNetBar.ButtonX();
            this.btnLCDControl = new DevComponents.DotNetBar.ButtonX();
            this.btnMatrixSwitch = new DevComponents.DotNetBar.ButtonX();
            this.btnSwicth = new DevComponents.DotNetBar.ButtonX();
            this.btnDelScene = new DevComponents.DotNetBar.ButtonX();
            this.btnStartCirculate = new DevComponents.DotNetBar.ButtonX();
            this.btnStopCirculate = new DevComponents.DotNetBar.ButtonX();
            this.btnPower = new DevComponents.DotNetBar.ButtonX();
            this.btnSource = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu = new DevComponents.DotNetBar.ButtonX();
            this.btnStatic = new DevComponents.DotNetBar.ButtonX();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnRight = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnState = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btn0 = new DevComponents.DotNetBar.ButtonX();
            this.btn1 = new DevComponents.DotNetBar.ButtonX();
            this.btn2 = new DevComponents.DotNetBar.ButtonX();
            this.btn3 = new DevComponents.DotNetBar.ButtonX();
            this.btn4 = new DevComponents.DotNetBar.ButtonX();
            this.btn5 = new DevComponents.DotNetBar.ButtonX();
            this.btn6 = new DevComponents.DotNetBar.ButtonX();
            this.btn7 = new DevComponents.DotNetBar.ButtonX();
            this.btn8 = new DevComponents.DotNetBar.ButtonX();
            this.btn9 = new DevComponents.DotNetBar.ButtonX();
            this.btnPowerOn = new DevComponents.DotNetBar.ButtonX();
            this.btnPowerOff = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.lbName = new DevComponents.DotNetBar.LabelX();
            this.lbOn = new DevComponents.DotNetBar.LabelX();
            this.lbOff = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbComState = new System.Windows.Forms.Label();
            this.cbImageType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbNoiseReduct = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbImageScreentype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbID = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxVga = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxVideo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxDvi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxHdmi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.nudBrightness = new System.Windows.Forms.NumericUpDown();
            this.nudContrast = new System.Windows.Forms.NumericUpDown();
            this.nudSaturation = new System.Windows.Forms.NumericUpDown();
            this.nudAcuity = new System.Windows.Forms.NumericUpDown();
            this.nudTone = new System.Windows.Forms.NumericUpDown();
            this.nudTemperatureThreshold = new System.Windows.Forms.NumericUpDown();
            this.nudHorizontalPiece = new System.Windows.Forms.NumericUpDown();
            this.nudVerticalPiece = new System.Windows.Forms.NumericUpDown();
            this.nudMinte = new System.Windows.Forms.NumericUpDown();
            this.nudSec = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVga = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVideo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDvi = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHdmi = new System.Windows.Forms.NumericUpDown();
            this.btn_SwitchVga = new GarmeMex.ButtonEx();
            this.btn_SwitchVideo = new GarmeMex.ButtonEx();
            this.btn_SwitchDvi = new GarmeMex.ButtonEx();
            this.btn_SwitchHdmi = new GarmeMex.ButtonEx();
            this.plVGA = new DevComponents.DotNetBar.PanelEx();
            this.plVIDEO = new DevComponents.DotNetBar.PanelEx();
            this.plDVI = new DevComponents.DotNetBar.PanelEx();
            this.plHDMI = new DevComponents.DotNetBar.PanelEx();
            this.plLeftResouce = new DevComponents.DotNetBar.PanelEx();
            this.sdBacklight = new DevComponents.DotNetBar.Controls.Slider();
            this.cbPiece = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbSceneCirculate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpSceneCirculate = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbSceneList = new System.Windows.Forms.CheckedListBox();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.stiSingal = new DevComponents.DotNetBar.SuperTabItem();
            this.stiScene = new DevComponents.DotNetBar.SuperTabItem();
            this.stiLCD = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tvSignalSource = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvSerialdata = new System.Windows.Forms.DataGridView();
            this.data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Scenetimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveExportFile = new System.Windows.Forms.SaveFileDialog();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.rcMain.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.ribbonBar1.SuspendLayout();
            this.ribbonBar2.SuspendLayout();
            this.ribbonBar3.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.ribbonBar4.SuspendLayout();
            this.rbVGA.SuspendLayout();
            this.rbBacklight.SuspendLayout();
            this.rbNoiseReduct.SuspendLayout();
            this.ribbonBar6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.ribbonBar9.SuspendLayout();
            this.ribbonBar12.SuspendLayout();
            this.ribbonBar11.SuspendLayout();
            this.ribbonBar10.SuspendLayout();
            this.ribbonBar15.SuspendLayout();
            this.ribbonBar7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.ribbonBar5.SuspendLayout();
            this.ribbonBar13.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.plLeftResouce.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.gpSceneCirculate.SuspendLayout();
            this.panel11.SuspendLayout();
            this.plVGA.SuspendLayout();
            this.plVIDEO.SuspendLayout();
            this.plDVI.SuspendLayout();
            this.plHDMI.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatureThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorizontalPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVerticalPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDvi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHdmi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdBacklight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerialdata)).BeginInit();
            this.SuspendLayout();
            // 
            // rcMain
            // 
            this.rcMain.Controls.Add(this.ribbonPanel1);
            this.rcMain.Controls.Add(this.ribbonPanel2);
            this.rcMain.Controls.Add(this.ribbonPanel3);
            this.rcMain.Controls.Add(this.ribbonPanel4);
            this.rcMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.rcMain.Height = 130;
            this.rcMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.rtiMainFunc,
            this.rtiImageSet,
            this.rtiAdvance,
            this.rtiHelp});
            this.rcMain.Name = "rcMain";
            this.rcMain.TabIndex = 4;
            // 
            // rtiMainFunc
            // 
            this.rtiMainFunc.Checked = true;
            this.rtiMainFunc.Name = "rtiMainFunc";
            this.rtiMainFunc.Panel = this.ribbonPanel1;
            this.rtiMainFunc.Text = global::EZSplicer.Properties.Resources.MAIN_FUNCTION;
            // 
            // rtiImageSet
            // 
            this.rtiImageSet.Name = "rtiImageSet";
            this.rtiImageSet.Panel = this.ribbonPanel2;
            this.rtiImageSet.Text = global::EZSplicer.Properties.Resources.IMAGE_SET;
            this.rtiImageSet.CheckedChanged += new System.EventHandler(this.rtiImageSet_CheckedChanged);
            // 
            // rtiAdvance
            // 
            this.rtiAdvance.Name = "rtiAdvance";
            this.rtiAdvance.Panel = this.ribbonPanel3;
            this.rtiAdvance.Text = global::EZSplicer.Properties.Resources.ADVANCED;
            this.rtiAdvance.CheckedChanged += new System.EventHandler(this.rtiAdvance_CheckedChanged);
            this.rtiAdvance.Click += new System.EventHandler(this.rtiAdvance_Click);
            // 
            // rtiHelp
            // 
            this.rtiHelp.Name = "rtiHelp";
            this.rtiHelp.Panel = this.ribbonPanel4;
            this.rtiHelp.Text = global::EZSplicer.Properties.Resources.HELP;
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Controls.Add(this.panelEx1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.TabIndex = 1;
            this.ribbonPanel1.SizeChanged += new System.EventHandler(this.ribbonPanel1_SizeChanged);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Controls.Add(this.panelEx6);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.SizeChanged += new System.EventHandler(this.ribbonPanel2_SizeChanged);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Controls.Add(this.panelEx7);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.SizeChanged += new System.EventHandler(this.ribbonPanel3_SizeChanged);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.Controls.Add(this.panelEx8);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.SizeChanged += new System.EventHandler(this.ribbonPanel4_SizeChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.ribbonBar1);
            this.panelEx1.Controls.Add(this.pictureBox1);
            this.panelEx1.Controls.Add(this.ribbonBar2);
            this.panelEx1.Controls.Add(this.pictureBox2);
            this.panelEx1.Controls.Add(this.ribbonBar3);
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1200, 100);
            this.panelEx1.TabIndex = 0;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.Controls.Add(this.btnNew);
            this.ribbonBar1.Controls.Add(this.btnClear);
            this.ribbonBar1.Controls.Add(this.btnClose);
            this.ribbonBar1.Location = new System.Drawing.Point(3, 3);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(205, 95);
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = global::EZSplicer.Properties.Resources.WIN_MANAGE;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::EZSplicer.Properties.Resources.新增;
            this.btnNew.Location = new System.Drawing.Point(5, 5);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 60);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = global::EZSplicer.Properties.Resources.NEW;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::EZSplicer.Properties.Resources.清除;
            this.btnClear.Location = new System.Drawing.Point(70, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 60);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = global::EZSplicer.Properties.Resources.CLEAR;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::EZSplicer.Properties.Resources.删除;
            this.btnClose.Location = new System.Drawing.Point(135, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 60);
            this.btnClose.TabIndex = 2;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox1.Location = new System.Drawing.Point(211, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2, 88);
            this.pictureBox1.TabIndex = 1;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.Controls.Add(this.btnSave);
            this.ribbonBar2.Controls.Add(this.btnOpen);
            this.ribbonBar2.Location = new System.Drawing.Point(216, 3);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(140, 95);
            this.ribbonBar2.TabIndex = 2;
            this.ribbonBar2.Text = global::EZSplicer.Properties.Resources.SCENE;
            this.ribbonBar2.ItemClick += new System.EventHandler(this.ribbonBar2_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::EZSplicer.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(5, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 60);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = global::EZSplicer.Properties.Resources.SAVE;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::EZSplicer.Properties.Resources.文件管理;
            this.btnOpen.Location = new System.Drawing.Point(70, 5);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(60, 60);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = global::EZSplicer.Properties.Resources.OPEN;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox2.Location = new System.Drawing.Point(359, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(2, 88);
            this.pictureBox2.TabIndex = 3;
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.Controls.Add(this.btnUser);
            this.ribbonBar3.Controls.Add(this.btnSplicing);
            this.ribbonBar3.Controls.Add(this.btnCommunication);
            this.ribbonBar3.Controls.Add(this.btnMatrix);
            this.ribbonBar3.Location = new System.Drawing.Point(364, 3);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(270, 95);
            this.ribbonBar3.TabIndex = 4;
            this.ribbonBar3.Text = global::EZSplicer.Properties.Resources.TOOL;
            // 
            // btnUser
            // 
            this.btnUser.Image = global::EZSplicer.Properties.Resources.用户;
            this.btnUser.Location = new System.Drawing.Point(5, 5);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(60, 60);
            this.btnUser.TabIndex = 0;
            this.btnUser.Text = global::EZSplicer.Properties.Resources.USER;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // btnSplicing
            // 
            this.btnSplicing.Image = global::EZSplicer.Properties.Resources.拼接屏;
            this.btnSplicing.Location = new System.Drawing.Point(70, 5);
            this.btnSplicing.Name = "btnSplicing";
            this.btnSplicing.Size = new System.Drawing.Size(60, 60);
            this.btnSplicing.TabIndex = 1;
            this.btnSplicing.Text = global::EZSplicer.Properties.Resources.SPLICING;
            this.btnSplicing.Click += new System.EventHandler(this.btnSplicing_Click);
            // 
            // btnCommunication
            // 
            this.btnCommunication.Image = global::EZSplicer.Properties.Resources.通信;
            this.btnCommunication.Location = new System.Drawing.Point(135, 5);
            this.btnCommunication.Name = "btnCommunication";
            this.btnCommunication.Size = new System.Drawing.Size(60, 60);
            this.btnCommunication.TabIndex = 2;
            this.btnCommunication.Text = global::EZSplicer.Properties.Resources.COMMUNICATIN;
            this.btnCommunication.Click += new System.EventHandler(this.btnCommunication_Click);
            // 
            // btnMatrix
            // 
            this.btnMatrix.Image = global::EZSplicer.Properties.Resources.矩阵;
            this.btnMatrix.Location = new System.Drawing.Point(200, 5);
            this.btnMatrix.Name = "btnMatrix";
            this.btnMatrix.Size = new System.Drawing.Size(60, 60);
            this.btnMatrix.TabIndex = 3;
            this.btnMatrix.Text = global::EZSplicer.Properties.Resources.MATRIX;
            this.btnMatrix.Click += new System.EventHandler(this.btnMatrix_Click);
            // 
            // panelEx6
            // 
            this.panelEx6.Controls.Add(this.ribbonBar4);
            this.panelEx6.Controls.Add(this.pictureBox3);
            this.panelEx6.Controls.Add(this.rbVGA);
            this.panelEx6.Controls.Add(this.pictureBox4);
            this.panelEx6.Controls.Add(this.rbBacklight);
            this.panelEx6.Controls.Add(this.pictureBox5);
            this.panelEx6.Controls.Add(this.rbNoiseReduct);
            this.panelEx6.Controls.Add(this.pictureBox6);
            this.panelEx6.Controls.Add(this.ribbonBar6);
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1200, 100);
            this.panelEx6.TabIndex = 0;
            // 
            // ribbonBar4
            // 
            this.ribbonBar4.Controls.Add(this.labelX7);
            this.ribbonBar4.Controls.Add(this.cbImageType);
            this.ribbonBar4.Controls.Add(this.labelX8);
            this.ribbonBar4.Controls.Add(this.nudBrightness);
            this.ribbonBar4.Controls.Add(this.labelX9);
            this.ribbonBar4.Controls.Add(this.nudContrast);
            this.ribbonBar4.Controls.Add(this.labelX10);
            this.ribbonBar4.Controls.Add(this.nudSaturation);
            this.ribbonBar4.Controls.Add(this.labelX11);
            this.ribbonBar4.Controls.Add(this.nudAcuity);
            this.ribbonBar4.Controls.Add(this.labelX12);
            this.ribbonBar4.Controls.Add(this.nudTone);
            this.ribbonBar4.Location = new System.Drawing.Point(3, 3);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(330, 95);
            this.ribbonBar4.TabIndex = 0;
            this.ribbonBar4.Text = global::EZSplicer.Properties.Resources.IMAGE_SET;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(5, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 20);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = global::EZSplicer.Properties.Resources.IMAGE_MODEL;
            // 
            // cbImageType
            // 
            this.cbImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImageType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cbImageType.Location = new System.Drawing.Point(80, 5);
            this.cbImageType.Name = "cbImageType";
            this.cbImageType.Size = new System.Drawing.Size(110, 20);
            this.cbImageType.TabIndex = 1;
            this.cbImageType.SelectedIndexChanged += new System.EventHandler(this.cbImageType_SelectedIndexChanged);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(5, 32);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(50, 20);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = global::EZSplicer.Properties.Resources.BRIGHT;
            // 
            // nudBrightness
            // 
            this.nudBrightness.Location = new System.Drawing.Point(55, 32);
            this.nudBrightness.Name = "nudBrightness";
            this.nudBrightness.Size = new System.Drawing.Size(50, 20);
            this.nudBrightness.TabIndex = 3;
            this.nudBrightness.Value = 50;
            this.nudBrightness.ValueChanged += new System.EventHandler(this.nudBrightness_ValueChanged);
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(110, 32);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 20);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = global::EZSplicer.Properties.Resources.CONTRAST;
            // 
            // nudContrast
            // 
            this.nudContrast.Location = new System.Drawing.Point(160, 32);
            this.nudContrast.Name = "nudContrast";
            this.nudContrast.Size = new System.Drawing.Size(50, 20);
            this.nudContrast.TabIndex = 5;
            this.nudContrast.Value = 60;
            this.nudContrast.ValueChanged += new System.EventHandler(this.nudContrast_ValueChanged);
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(215, 32);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 20);
            this.labelX10.TabIndex = 6;
            this.labelX10.Text = global::EZSplicer.Properties.Resources.SATURATION;
            // 
            // nudSaturation
            // 
            this.nudSaturation.Location = new System.Drawing.Point(265, 32);
            this.nudSaturation.Name = "nudSaturation";
            this.nudSaturation.Size = new System.Drawing.Size(50, 20);
            this.nudSaturation.TabIndex = 7;
            this.nudSaturation.Value = 60;
            this.nudSaturation.ValueChanged += new System.EventHandler(this.nudSaturation_ValueChanged);
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(5, 58);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(50, 20);
            this.labelX11.TabIndex = 8;
            resources.ApplyResources(this.labelX11, "labelX11");
            // 
            // nudAcuity
            // 
            this.nudAcuity.Location = new System.Drawing.Point(55, 58);
            this.nudAcuity.Name = "nudAcuity";
            this.nudAcuity.Size = new System.Drawing.Size(50, 20);
            this.nudAcuity.TabIndex = 9;
            this.nudAcuity.Value = 60;
            this.nudAcuity.ValueChanged += new System.EventHandler(this.nudAcuity_ValueChanged);
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(110, 58);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(50, 20);
            this.labelX12.TabIndex = 10;
            this.labelX12.Text = global::EZSplicer.Properties.Resources.TONE;
            // 
            // nudTone
            // 
            this.nudTone.Location = new System.Drawing.Point(160, 58);
            this.nudTone.Name = "nudTone";
            this.nudTone.Size = new System.Drawing.Size(50, 20);
            this.nudTone.TabIndex = 11;
            this.nudTone.Value = 50;
            this.nudTone.ValueChanged += new System.EventHandler(this.nudTone_ValueChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox3.Location = new System.Drawing.Point(336, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(2, 88);
            this.pictureBox3.TabIndex = 1;
            // 
            // rbVGA
            // 
            this.rbVGA.Controls.Add(this.labelX18);
            this.rbVGA.Controls.Add(this.btnHorizontalAdd);
            this.rbVGA.Controls.Add(this.btnHorizontalReduction);
            this.rbVGA.Controls.Add(this.labelX13);
            this.rbVGA.Controls.Add(this.btnVerticalAdd);
            this.rbVGA.Controls.Add(this.btnVerticalReduction);
            this.rbVGA.Controls.Add(this.labelX14);
            this.rbVGA.Controls.Add(this.btnColckAdd);
            this.rbVGA.Controls.Add(this.btnColckReduction);
            this.rbVGA.Controls.Add(this.labelX15);
            this.rbVGA.Controls.Add(this.btnPhaseAdd);
            this.rbVGA.Controls.Add(this.btnPhaseReduction);
            this.rbVGA.Controls.Add(this.btnPositionAdjust);
            this.rbVGA.Location = new System.Drawing.Point(341, 3);
            this.rbVGA.Name = "rbVGA";
            this.rbVGA.Size = new System.Drawing.Size(330, 95);
            this.rbVGA.TabIndex = 2;
            this.rbVGA.Text = "VGA";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(5, 5);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(60, 20);
            this.labelX18.TabIndex = 0;
            this.labelX18.Text = global::EZSplicer.Properties.Resources.HORIZONTAI_POSITION;
            // 
            // btnHorizontalAdd
            // 
            this.btnHorizontalAdd.Location = new System.Drawing.Point(70, 5);
            this.btnHorizontalAdd.Name = "btnHorizontalAdd";
            this.btnHorizontalAdd.Size = new System.Drawing.Size(25, 22);
            this.btnHorizontalAdd.TabIndex = 1;
            this.btnHorizontalAdd.Text = "+";
            this.btnHorizontalAdd.Click += new System.EventHandler(this.btnHorizontalAdd_Click);
            // 
            // btnHorizontalReduction
            // 
            this.btnHorizontalReduction.Location = new System.Drawing.Point(100, 5);
            this.btnHorizontalReduction.Name = "btnHorizontalReduction";
            this.btnHorizontalReduction.Size = new System.Drawing.Size(25, 22);
            this.btnHorizontalReduction.TabIndex = 2;
            this.btnHorizontalReduction.Text = "-";
            this.btnHorizontalReduction.Click += new System.EventHandler(this.btnHorizontalReduction_Click);
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(5, 32);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(60, 20);
            this.labelX13.TabIndex = 3;
            this.labelX13.Text = global::EZSplicer.Properties.Resources.VERTICAL_POSITION;
            // 
            // btnVerticalAdd
            // 
            this.btnVerticalAdd.Location = new System.Drawing.Point(70, 32);
            this.btnVerticalAdd.Name = "btnVerticalAdd";
            this.btnVerticalAdd.Size = new System.Drawing.Size(25, 22);
            this.btnVerticalAdd.TabIndex = 4;
            this.btnVerticalAdd.Text = "+";
            this.btnVerticalAdd.Click += new System.EventHandler(this.btnVerticalAdd_Click);
            // 
            // btnVerticalReduction
            // 
            this.btnVerticalReduction.Location = new System.Drawing.Point(100, 32);
            this.btnVerticalReduction.Name = "btnVerticalReduction";
            this.btnVerticalReduction.Size = new System.Drawing.Size(25, 22);
            this.btnVerticalReduction.TabIndex = 5;
            this.btnVerticalReduction.Text = "-";
            this.btnVerticalReduction.Click += new System.EventHandler(this.btnVerticalReduction_Click);
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(135, 5);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(60, 20);
            this.labelX14.TabIndex = 6;
            this.labelX14.Text = global::EZSplicer.Properties.Resources.CLOCK;
            // 
            // btnColckAdd
            // 
            this.btnColckAdd.Location = new System.Drawing.Point(200, 5);
            this.btnColckAdd.Name = "btnColckAdd";
            this.btnColckAdd.Size = new System.Drawing.Size(25, 22);
            this.btnColckAdd.TabIndex = 7;
            this.btnColckAdd.Text = "+";
            this.btnColckAdd.Click += new System.EventHandler(this.btnColckAdd_Click);
            // 
            // btnColckReduction
            // 
            this.btnColckReduction.Location = new System.Drawing.Point(230, 5);
            this.btnColckReduction.Name = "btnColckReduction";
            this.btnColckReduction.Size = new System.Drawing.Size(25, 22);
            this.btnColckReduction.TabIndex = 8;
            this.btnColckReduction.Text = "-";
            this.btnColckReduction.Click += new System.EventHandler(this.btnColckReduction_Click);
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(135, 32);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(60, 20);
            this.labelX15.TabIndex = 9;
            this.labelX15.Text = global::EZSplicer.Properties.Resources.PHASE;
            // 
            // btnPhaseAdd
            // 
            this.btnPhaseAdd.Location = new System.Drawing.Point(200, 32);
            this.btnPhaseAdd.Name = "btnPhaseAdd";
            this.btnPhaseAdd.Size = new System.Drawing.Size(25, 22);
            this.btnPhaseAdd.TabIndex = 10;
            this.btnPhaseAdd.Text = "+";
            this.btnPhaseAdd.Click += new System.EventHandler(this.btnPhaseAdd_Click);
            // 
            // btnPhaseReduction
            // 
            this.btnPhaseReduction.Location = new System.Drawing.Point(230, 32);
            this.btnPhaseReduction.Name = "btnPhaseReduction";
            this.btnPhaseReduction.Size = new System.Drawing.Size(25, 22);
            this.btnPhaseReduction.TabIndex = 11;
            this.btnPhaseReduction.Text = "-";
            this.btnPhaseReduction.Click += new System.EventHandler(this.btnPhaseReduction_Click);
            // 
            // btnPositionAdjust
            // 
            this.btnPositionAdjust.Image = global::EZSplicer.Properties.Resources.位置切换;
            this.btnPositionAdjust.Location = new System.Drawing.Point(265, 5);
            this.btnPositionAdjust.Name = "btnPositionAdjust";
            this.btnPositionAdjust.Size = new System.Drawing.Size(60, 60);
            this.btnPositionAdjust.TabIndex = 12;
            this.btnPositionAdjust.Text = global::EZSplicer.Properties.Resources.POSITION_ADJUSTMENT;
            this.btnPositionAdjust.Click += new System.EventHandler(this.btnPositionAdjust_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox4.Location = new System.Drawing.Point(674, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(2, 88);
            this.pictureBox4.TabIndex = 3;
            // 
            // rbBacklight
            // 
            this.rbBacklight.Controls.Add(this.labelX26);
            this.rbBacklight.Controls.Add(this.sdBacklight);
            this.rbBacklight.Location = new System.Drawing.Point(679, 3);
            this.rbBacklight.Name = "rbBacklight";
            this.rbBacklight.Size = new System.Drawing.Size(150, 95);
            this.rbBacklight.TabIndex = 4;
            this.rbBacklight.Text = global::EZSplicer.Properties.Resources.BACKLIGHT;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(5, 5);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(140, 20);
            this.labelX26.TabIndex = 0;
            this.labelX26.Text = global::EZSplicer.Properties.Resources.BRIGHT;
            // 
            // sdBacklight
            // 
            this.sdBacklight.Location = new System.Drawing.Point(5, 28);
            this.sdBacklight.Maximum = 100;
            this.sdBacklight.Name = "sdBacklight";
            this.sdBacklight.Size = new System.Drawing.Size(140, 30);
            this.sdBacklight.TabIndex = 1;
            this.sdBacklight.Value = 50;
            this.sdBacklight.ValueChanged += new System.EventHandler(this.sdBacklight_ValueChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox5.Location = new System.Drawing.Point(832, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(2, 88);
            this.pictureBox5.TabIndex = 5;
            // 
            // rbNoiseReduct
            // 
            this.rbNoiseReduct.Controls.Add(this.labelX22);
            this.rbNoiseReduct.Controls.Add(this.cbNoiseReduct);
            this.rbNoiseReduct.Location = new System.Drawing.Point(837, 3);
            this.rbNoiseReduct.Name = "rbNoiseReduct";
            this.rbNoiseReduct.Size = new System.Drawing.Size(140, 95);
            this.rbNoiseReduct.TabIndex = 6;
            this.rbNoiseReduct.Text = global::EZSplicer.Properties.Resources.DENOISE;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(5, 5);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(130, 20);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = global::EZSplicer.Properties.Resources.DENOISE_EFFECT;
            // 
            // cbNoiseReduct
            // 
            this.cbNoiseReduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoiseReduct.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9});
            this.cbNoiseReduct.Location = new System.Drawing.Point(5, 30);
            this.cbNoiseReduct.Name = "cbNoiseReduct";
            this.cbNoiseReduct.Size = new System.Drawing.Size(130, 20);
            this.cbNoiseReduct.TabIndex = 1;
            this.cbNoiseReduct.SelectedIndexChanged += new System.EventHandler(this.cbNoiseReduct_SelectedIndexChanged);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox6.Location = new System.Drawing.Point(980, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(2, 88);
            this.pictureBox6.TabIndex = 7;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.Controls.Add(this.labelX25);
            this.ribbonBar6.Controls.Add(this.cbImageScreentype);
            this.ribbonBar6.Location = new System.Drawing.Point(985, 3);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(140, 95);
            this.ribbonBar6.TabIndex = 8;
            this.ribbonBar6.Text = global::EZSplicer.Properties.Resources.IMAGE;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(5, 5);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(130, 20);
            this.labelX25.TabIndex = 0;
            resources.ApplyResources(this.labelX25, "labelX25");
            this.labelX25.Click += new System.EventHandler(this.labelX25_Click);
            // 
            // comboItem10
            // 
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "1:1";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "4:3";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "16:9";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "DVI";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "HDMI";
            // 
            // cbImageScreentype
            // 
            this.cbImageScreentype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImageScreentype.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15});
            this.cbImageScreentype.Location = new System.Drawing.Point(5, 30);
            this.cbImageScreentype.Name = "cbImageScreentype";
            this.cbImageScreentype.Size = new System.Drawing.Size(130, 20);
            this.cbImageScreentype.TabIndex = 1;
            this.cbImageScreentype.SelectedIndexChanged += new System.EventHandler(this.cbImageScreentype_SelectedIndexChanged);
            // 
            // panelEx7
            // 
            this.panelEx7.Controls.Add(this.ribbonBar9);
            this.panelEx7.Controls.Add(this.pictureBox7);
            this.panelEx7.Controls.Add(this.ribbonBar12);
            this.panelEx7.Controls.Add(this.pictureBox8);
            this.panelEx7.Controls.Add(this.ribbonBar11);
            this.panelEx7.Controls.Add(this.ribbonBar10);
            this.panelEx7.Controls.Add(this.ribbonBar15);
            this.panelEx7.Controls.Add(this.ribbonBar7);
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1200, 100);
            this.panelEx7.TabIndex = 0;
            // 
            // ribbonBar9
            // 
            this.ribbonBar9.Controls.Add(this.btnLogExport);
            this.ribbonBar9.Controls.Add(this.btnReset);
            this.ribbonBar9.Controls.Add(this.btnInfo);
            this.ribbonBar9.Controls.Add(this.btnImageTest);
            this.ribbonBar9.Location = new System.Drawing.Point(3, 3);
            this.ribbonBar9.Name = "ribbonBar9";
            this.ribbonBar9.Size = new System.Drawing.Size(270, 95);
            this.ribbonBar9.TabIndex = 0;
            this.ribbonBar9.Text = global::EZSplicer.Properties.Resources.TOOL;
            // 
            // btnLogExport
            // 
            this.btnLogExport.Image = global::EZSplicer.Properties.Resources.日志导出;
            this.btnLogExport.Location = new System.Drawing.Point(5, 5);
            this.btnLogExport.Name = "btnLogExport";
            this.btnLogExport.Size = new System.Drawing.Size(60, 60);
            this.btnLogExport.TabIndex = 0;
            this.btnLogExport.Text = global::EZSplicer.Properties.Resources.LOG_EXPORT;
            this.btnLogExport.Click += new System.EventHandler(this.btnLogExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Image = global::EZSplicer.Properties.Resources.复位;
            this.btnReset.Location = new System.Drawing.Point(70, 5);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 60);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = global::EZSplicer.Properties.Resources.RESET;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Image = global::EZSplicer.Properties.Resources.信息框;
            this.btnInfo.Location = new System.Drawing.Point(135, 5);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(60, 60);
            this.btnInfo.TabIndex = 2;
            this.btnInfo.Text = global::EZSplicer.Properties.Resources.ALLCONFIG;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnImageTest
            // 
            this.btnImageTest.Image = global::EZSplicer.Properties.Resources.测试画面;
            this.btnImageTest.Location = new System.Drawing.Point(200, 5);
            this.btnImageTest.Name = "btnImageTest";
            this.btnImageTest.Size = new System.Drawing.Size(60, 60);
            this.btnImageTest.TabIndex = 3;
            this.btnImageTest.Text = global::EZSplicer.Properties.Resources.TEST_IMAGE;
            this.btnImageTest.Click += new System.EventHandler(this.btnImageTest_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox7.Location = new System.Drawing.Point(276, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(2, 88);
            this.pictureBox7.TabIndex = 1;
            // 
            // ribbonBar12
            // 
            this.ribbonBar12.Controls.Add(this.btnGamma);
            this.ribbonBar12.Controls.Add(this.btnEQ);
            this.ribbonBar12.Controls.Add(this.btnADCAuto);
            this.ribbonBar12.Controls.Add(this.btnWhiteBalance);
            this.ribbonBar12.Controls.Add(this.btnSetID);
            this.ribbonBar12.Location = new System.Drawing.Point(281, 3);
            this.ribbonBar12.Name = "ribbonBar12";
            this.ribbonBar12.Size = new System.Drawing.Size(335, 95);
            this.ribbonBar12.TabIndex = 2;
            this.ribbonBar12.Text = global::EZSplicer.Properties.Resources.SET;
            // 
            // btnGamma
            // 
            this.btnGamma.Image = global::EZSplicer.Properties.Resources.Gamma;
            this.btnGamma.Location = new System.Drawing.Point(5, 5);
            this.btnGamma.Name = "btnGamma";
            this.btnGamma.Size = new System.Drawing.Size(60, 60);
            this.btnGamma.TabIndex = 0;
            this.btnGamma.Text = "Gamma";
            this.btnGamma.Click += new System.EventHandler(this.btnGamma_Click);
            // 
            // btnEQ
            // 
            this.btnEQ.Image = global::EZSplicer.Properties.Resources.EQ参数;
            this.btnEQ.Location = new System.Drawing.Point(70, 5);
            this.btnEQ.Name = "btnEQ";
            this.btnEQ.Size = new System.Drawing.Size(60, 60);
            this.btnEQ.TabIndex = 1;
            this.btnEQ.Text = "EQ";
            this.btnEQ.Click += new System.EventHandler(this.btnEQ_Click);
            // 
            // btnADCAuto
            // 
            this.btnADCAuto.Image = global::EZSplicer.Properties.Resources.ADC自动管理;
            this.btnADCAuto.Location = new System.Drawing.Point(135, 5);
            this.btnADCAuto.Name = "btnADCAuto";
            this.btnADCAuto.Size = new System.Drawing.Size(60, 60);
            this.btnADCAuto.TabIndex = 2;
            resources.ApplyResources(this.btnADCAuto, "btnADCAuto");
            this.btnADCAuto.Click += new System.EventHandler(this.btnADCAuto_Click);
            // 
            // btnWhiteBalance
            // 
            this.btnWhiteBalance.Image = global::EZSplicer.Properties.Resources.白平衡;
            this.btnWhiteBalance.Location = new System.Drawing.Point(200, 5);
            this.btnWhiteBalance.Name = "btnWhiteBalance";
            this.btnWhiteBalance.Size = new System.Drawing.Size(60, 60);
            this.btnWhiteBalance.TabIndex = 3;
            this.btnWhiteBalance.Text = global::EZSplicer.Properties.Resources.WHITE_BALANCE;
            this.btnWhiteBalance.Click += new System.EventHandler(this.btnWhiteBalance_Click);
            // 
            // btnSetID
            // 
            this.btnSetID.Image = global::EZSplicer.Properties.Resources.ID设置;
            this.btnSetID.Location = new System.Drawing.Point(265, 5);
            this.btnSetID.Name = "btnSetID";
            this.btnSetID.Size = new System.Drawing.Size(60, 60);
            this.btnSetID.TabIndex = 4;
            this.btnSetID.Text = global::EZSplicer.Properties.Resources.ID_SET;
            this.btnSetID.Click += new System.EventHandler(this.btnSetID_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::EZSplicer.Properties.Resources.分割线;
            this.pictureBox8.Location = new System.Drawing.Point(619, 5);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(2, 88);
            this.pictureBox8.TabIndex = 3;
            // 
            // ribbonBar11
            // 
            this.ribbonBar11.Controls.Add(this.btnOff);
            this.ribbonBar11.Controls.Add(this.btnJustAlarm);
            this.ribbonBar11.Controls.Add(this.btnOffForAlarm);
            this.ribbonBar11.Controls.Add(this.labelX20);
            this.ribbonBar11.Controls.Add(this.nudTemperatureThreshold);
            this.ribbonBar11.Location = new System.Drawing.Point(624, 3);
            this.ribbonBar11.Name = "ribbonBar11";
            this.ribbonBar11.Size = new System.Drawing.Size(190, 95);
            this.ribbonBar11.TabIndex = 4;
            this.ribbonBar11.Text = global::EZSplicer.Properties.Resources.TEMPERATURE_ALARM;
            // 
            // btnOff
            // 
            this.btnOff.Location = new System.Drawing.Point(5, 5);
            this.btnOff.Name = "btnOff";
            this.btnOff.Size = new System.Drawing.Size(45, 25);
            this.btnOff.TabIndex = 0;
            this.btnOff.Text = global::EZSplicer.Properties.Resources.CLOSE;
            this.btnOff.Click += new System.EventHandler(this.btnOff_Click);
            // 
            // btnJustAlarm
            // 
            this.btnJustAlarm.Location = new System.Drawing.Point(53, 5);
            this.btnJustAlarm.Name = "btnJustAlarm";
            this.btnJustAlarm.Size = new System.Drawing.Size(55, 25);
            this.btnJustAlarm.TabIndex = 1;
            this.btnJustAlarm.Text = global::EZSplicer.Properties.Resources.ONLY_ALARM;
            this.btnJustAlarm.Click += new System.EventHandler(this.btnJustAlarm_Click);
            // 
            // btnOffForAlarm
            // 
            this.btnOffForAlarm.Location = new System.Drawing.Point(111, 5);
            this.btnOffForAlarm.Name = "btnOffForAlarm";
            this.btnOffForAlarm.Size = new System.Drawing.Size(75, 25);
            this.btnOffForAlarm.TabIndex = 2;
            resources.ApplyResources(this.btnOffForAlarm, "btnOffForAlarm");
            this.toolTip1.SetToolTip(this.btnOffForAlarm, global::EZSplicer.Properties.Resources.SHUTDOWN_AFTER_ALARM);
            this.btnOffForAlarm.Click += new System.EventHandler(this.btnOffForAlarm_Click);
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(5, 38);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(70, 20);
            this.labelX20.TabIndex = 3;
            this.labelX20.Text = global::EZSplicer.Properties.Resources.T_THRESHOLD_VALUE;
            // 
            // nudTemperatureThreshold
            // 
            this.nudTemperatureThreshold.Enabled = false;
            this.nudTemperatureThreshold.Location = new System.Drawing.Point(80, 38);
            this.nudTemperatureThreshold.Name = "nudTemperatureThreshold";
            this.nudTemperatureThreshold.Size = new System.Drawing.Size(60, 20);
            this.nudTemperatureThreshold.TabIndex = 4;
            this.nudTemperatureThreshold.ValueChanged += new System.EventHandler(this.nudTemperatureThreshold_ValueChanged);
            // 
            // ribbonBar10
            // 
            this.ribbonBar10.Controls.Add(this.labelX19);
            this.ribbonBar10.Controls.Add(this.btnFanOff);
            this.ribbonBar10.Controls.Add(this.btnFanRun);
            this.ribbonBar10.Controls.Add(this.btnFanAuto);
            this.ribbonBar10.Controls.Add(this.labelX2);
            this.ribbonBar10.Controls.Add(this.lbOn);
            this.ribbonBar10.Controls.Add(this.labelX3);
            this.ribbonBar10.Controls.Add(this.lbOff);
            this.ribbonBar10.Location = new System.Drawing.Point(817, 3);
            this.ribbonBar10.Name = "ribbonBar10";
            this.ribbonBar10.Size = new System.Drawing.Size(195, 95);
            this.ribbonBar10.TabIndex = 5;
            this.ribbonBar10.Text = global::EZSplicer.Properties.Resources.AIR_FAN;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(5, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(185, 20);
            this.labelX19.TabIndex = 0;
            resources.ApplyResources(this.labelX19, "labelX19");
            // 
            // btnFanOff
            // 
            this.btnFanOff.Location = new System.Drawing.Point(5, 27);
            this.btnFanOff.Name = "btnFanOff";
            this.btnFanOff.Size = new System.Drawing.Size(58, 25);
            this.btnFanOff.TabIndex = 1;
            this.btnFanOff.Text = global::EZSplicer.Properties.Resources.CLOSE;
            this.btnFanOff.Click += new System.EventHandler(this.btnFanOff_Click);
            // 
            // btnFanRun
            // 
            this.btnFanRun.Location = new System.Drawing.Point(68, 27);
            this.btnFanRun.Name = "btnFanRun";
            this.btnFanRun.Size = new System.Drawing.Size(58, 25);
            this.btnFanRun.TabIndex = 2;
            this.btnFanRun.Text = global::EZSplicer.Properties.Resources.RUN;
            this.btnFanRun.Click += new System.EventHandler(this.btnFanRun_Click);
            // 
            // btnFanAuto
            // 
            this.btnFanAuto.Location = new System.Drawing.Point(131, 27);
            this.btnFanAuto.Name = "btnFanAuto";
            this.btnFanAuto.Size = new System.Drawing.Size(58, 25);
            this.btnFanAuto.TabIndex = 3;
            this.btnFanAuto.Text = global::EZSplicer.Properties.Resources.AUTOMATION;
            this.btnFanAuto.Click += new System.EventHandler(this.btnFanAuto_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(5, 54);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(55, 20);
            this.labelX2.TabIndex = 4;
            resources.ApplyResources(this.labelX2, "labelX2");
            // 
            // lbOn
            // 
            this.lbOn.Location = new System.Drawing.Point(60, 54);
            this.lbOn.Name = "lbOn";
            this.lbOn.Size = new System.Drawing.Size(35, 20);
            this.lbOn.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(100, 54);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 20);
            this.labelX3.TabIndex = 6;
            resources.ApplyResources(this.labelX3, "labelX3");
            // 
            // lbOff
            // 
            this.lbOff.Location = new System.Drawing.Point(155, 54);
            this.lbOff.Name = "lbOff";
            this.lbOff.Size = new System.Drawing.Size(35, 20);
            this.lbOff.TabIndex = 7;
            // 
            // ribbonBar15
            // 
            this.ribbonBar15.Controls.Add(this.labelX4);
            this.ribbonBar15.Controls.Add(this.cbID);
            this.ribbonBar15.Controls.Add(this.cbPiece);
            this.ribbonBar15.Controls.Add(this.labelX6);
            this.ribbonBar15.Controls.Add(this.nudHorizontalPiece);
            this.ribbonBar15.Controls.Add(this.labelX21);
            this.ribbonBar15.Controls.Add(this.nudVerticalPiece);
            this.ribbonBar15.Location = new System.Drawing.Point(1015, 3);
            this.ribbonBar15.Name = "ribbonBar15";
            this.ribbonBar15.Size = new System.Drawing.Size(165, 95);
            this.ribbonBar15.TabIndex = 6;
            this.ribbonBar15.Text = global::EZSplicer.Properties.Resources.PIECE_COMPENSATE;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(5, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(25, 20);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "ID";
            // 
            // cbID
            // 
            this.cbID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbID.Location = new System.Drawing.Point(30, 5);
            this.cbID.Name = "cbID";
            this.cbID.Size = new System.Drawing.Size(70, 20);
            this.cbID.TabIndex = 1;
            this.cbID.SelectedIndexChanged += new System.EventHandler(this.cbID_SelectedIndexChanged);
            // 
            // cbPiece
            // 
            this.cbPiece.Location = new System.Drawing.Point(105, 5);
            this.cbPiece.Name = "cbPiece";
            this.cbPiece.Size = new System.Drawing.Size(55, 20);
            this.cbPiece.TabIndex = 2;
            this.cbPiece.Text = global::EZSplicer.Properties.Resources.PIECE;
            this.cbPiece.CheckedChanged += new System.EventHandler(this.cbPiece_CheckedChanged);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(5, 30);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(60, 20);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = global::EZSplicer.Properties.Resources.HORIZONTAI_PIECE;
            // 
            // nudHorizontalPiece
            // 
            this.nudHorizontalPiece.Enabled = false;
            this.nudHorizontalPiece.Location = new System.Drawing.Point(65, 30);
            this.nudHorizontalPiece.Name = "nudHorizontalPiece";
            this.nudHorizontalPiece.Size = new System.Drawing.Size(50, 20);
            this.nudHorizontalPiece.TabIndex = 4;
            this.nudHorizontalPiece.ValueChanged += new System.EventHandler(this.nudHorizontalPiece_ValueChanged);
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(5, 55);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(60, 20);
            this.labelX21.TabIndex = 5;
            this.labelX21.Text = global::EZSplicer.Properties.Resources.VERTICAL_PIECE;
            // 
            // nudVerticalPiece
            // 
            this.nudVerticalPiece.Enabled = false;
            this.nudVerticalPiece.Location = new System.Drawing.Point(65, 55);
            this.nudVerticalPiece.Name = "nudVerticalPiece";
            this.nudVerticalPiece.Size = new System.Drawing.Size(50, 20);
            this.nudVerticalPiece.TabIndex = 6;
            this.nudVerticalPiece.ValueChanged += new System.EventHandler(this.nudVerticalPiece_ValueChanged);
            // 
            // ribbonBar7
            // 
            this.ribbonBar7.Controls.Add(this.labelX28);
            this.ribbonBar7.Controls.Add(this.customizeBtn);
            this.ribbonBar7.Location = new System.Drawing.Point(1183, 3);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(95, 95);
            this.ribbonBar7.TabIndex = 7;
            resources.ApplyResources(this.ribbonBar7, "ribbonBar7");
            this.ribbonBar7.ItemClick += new System.EventHandler(this.ribbonBar7_ItemClick);
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(5, 5);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(85, 20);
            this.labelX28.TabIndex = 0;
            resources.ApplyResources(this.labelX28, "labelX28");
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            resources.ApplyResources(this.buttonItem2, "buttonItem2");
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            resources.ApplyResources(this.buttonItem3, "buttonItem3");
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            resources.ApplyResources(this.buttonItem4, "buttonItem4");
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // customizeBtn
            // 
            this.customizeBtn.Location = new System.Drawing.Point(5, 30);
            this.customizeBtn.Name = "customizeBtn";
            this.customizeBtn.Size = new System.Drawing.Size(85, 30);
            this.customizeBtn.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4});
            this.customizeBtn.TabIndex = 1;
            resources.ApplyResources(this.customizeBtn, "customizeBtn");
            this.customizeBtn.Click += new System.EventHandler(this.customizeBtn_Click);
            // 
            // panelEx8
            // 
            this.panelEx8.Controls.Add(this.ribbonBar5);
            this.panelEx8.Controls.Add(this.ribbonBar13);
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(1200, 100);
            this.panelEx8.TabIndex = 0;
            // 
            // ribbonBar5
            // 
            this.ribbonBar5.Controls.Add(this.btnHelp);
            this.ribbonBar5.Location = new System.Drawing.Point(3, 3);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(75, 95);
            this.ribbonBar5.TabIndex = 0;
            this.ribbonBar5.Text = global::EZSplicer.Properties.Resources.HELP;
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::EZSplicer.Properties.Resources.帮助;
            this.btnHelp.Location = new System.Drawing.Point(5, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(60, 60);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = global::EZSplicer.Properties.Resources.HELP;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ribbonBar13
            // 
            this.ribbonBar13.Controls.Add(this.btnAbout);
            this.ribbonBar13.Location = new System.Drawing.Point(81, 3);
            this.ribbonBar13.Name = "ribbonBar13";
            this.ribbonBar13.Size = new System.Drawing.Size(75, 95);
            this.ribbonBar13.TabIndex = 1;
            this.ribbonBar13.Text = global::EZSplicer.Properties.Resources.About;
            // 
            // btnAbout
            // 
            this.btnAbout.Image = global::EZSplicer.Properties.Resources.关于;
            this.btnAbout.Location = new System.Drawing.Point(5, 5);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(60, 60);
            this.btnAbout.TabIndex = 0;
            this.btnAbout.Text = global::EZSplicer.Properties.Resources.About;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.lbName);
            this.panelEx4.Controls.Add(this.bthClose);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Height = 28;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.TabIndex = 2;
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(5, 2);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(190, 24);
            this.lbName.TabIndex = 0;
            this.lbName.Text = global::EZSplicer.Properties.Resources.TVSIGNALSOURCE;
            // 
            // bthClose
            // 
            this.bthClose.Image = global::EZSplicer.Properties.Resources.向左关闭;
            this.bthClose.Location = new System.Drawing.Point(204, 2);
            this.bthClose.Name = "bthClose";
            this.bthClose.Size = new System.Drawing.Size(24, 24);
            this.bthClose.TabIndex = 1;
            this.bthClose.Click += new System.EventHandler(this.bthClose_Click);
            // 
            // plLeftResouce
            // 
            this.plLeftResouce.Controls.Add(this.superTabControl1);
            this.plLeftResouce.Controls.Add(this.panelEx3);
            this.plLeftResouce.Dock = System.Windows.Forms.DockStyle.Left;
            this.plLeftResouce.Name = "plLeftResouce";
            this.plLeftResouce.TabIndex = 1;
            this.plLeftResouce.Width = 200;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.btnSignal);
            this.panelEx3.Controls.Add(this.panel1);
            this.panelEx3.Controls.Add(this.btnSceneManage);
            this.panelEx3.Controls.Add(this.panel2);
            this.panelEx3.Controls.Add(this.btnLCDControl);
            this.panelEx3.Controls.Add(this.panel3);
            this.panelEx3.Controls.Add(this.btnMatrixSwitch);
            this.panelEx3.Controls.Add(this.panel4);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Height = 162;
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.TabIndex = 1;
            // 
            // btnSignal
            // 
            this.btnSignal.Image = global::EZSplicer.Properties.Resources._16_信号源管理;
            this.btnSignal.Location = new System.Drawing.Point(5, 2);
            this.btnSignal.Name = "btnSignal";
            this.btnSignal.Size = new System.Drawing.Size(190, 35);
            this.btnSignal.TabIndex = 0;
            this.btnSignal.Text = global::EZSplicer.Properties.Resources.TVSIGNALSOURCE;
            this.btnSignal.Click += new System.EventHandler(this.btnSignal_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(5, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 2);
            this.panel1.TabIndex = 1;
            // 
            // btnSceneManage
            // 
            this.btnSceneManage.Image = global::EZSplicer.Properties.Resources._18_场景管理;
            this.btnSceneManage.Location = new System.Drawing.Point(5, 42);
            this.btnSceneManage.Name = "btnSceneManage";
            this.btnSceneManage.Size = new System.Drawing.Size(190, 35);
            this.btnSceneManage.TabIndex = 2;
            resources.ApplyResources(this.btnSceneManage, "btnSceneManage");
            this.btnSceneManage.Click += new System.EventHandler(this.btnSceneManage_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(5, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 2);
            this.panel2.TabIndex = 3;
            // 
            // btnLCDControl
            // 
            this.btnLCDControl.Image = global::EZSplicer.Properties.Resources._17_屏幕控制;
            this.btnLCDControl.Location = new System.Drawing.Point(5, 82);
            this.btnLCDControl.Name = "btnLCDControl";
            this.btnLCDControl.Size = new System.Drawing.Size(190, 35);
            this.btnLCDControl.TabIndex = 4;
            resources.ApplyResources(this.btnLCDControl, "btnLCDControl");
            this.btnLCDControl.Click += new System.EventHandler(this.btnLCDControl_Click);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(5, 118);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(190, 2);
            this.panel3.TabIndex = 5;
            // 
            // btnMatrixSwitch
            // 
            this.btnMatrixSwitch.Image = global::EZSplicer.Properties.Resources._19_矩阵切换;
            this.btnMatrixSwitch.Location = new System.Drawing.Point(5, 122);
            this.btnMatrixSwitch.Name = "btnMatrixSwitch";
            this.btnMatrixSwitch.Size = new System.Drawing.Size(190, 35);
            this.btnMatrixSwitch.TabIndex = 6;
            resources.ApplyResources(this.btnMatrixSwitch, "btnMatrixSwitch");
            this.btnMatrixSwitch.Click += new System.EventHandler(this.btnMatrixSwitch_Click);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(5, 158);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(190, 2);
            this.panel4.TabIndex = 7;
            // 
            // superTabControl1
            // 
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiSingal,
            this.stiScene,
            this.stiLCD,
            this.superTabItem1});
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControl1_SelectedTabChanged);
            // 
            // stiSingal
            // 
            this.stiSingal.AttachedControl = this.superTabControlPanel1;
            this.stiSingal.Name = "stiSingal";
            this.stiSingal.Text = global::EZSplicer.Properties.Resources.TVSIGNALSOURCE;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.tvSignalSource);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.stiSingal;
            // 
            // stiScene
            // 
            this.stiScene.AttachedControl = this.superTabControlPanel3;
            this.stiScene.Name = "stiScene";
            resources.ApplyResources(this.stiScene, "stiScene");
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.groupPanel5);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabIndex = 2;
            this.superTabControlPanel3.TabItem = this.stiScene;
            // 
            // stiLCD
            // 
            this.stiLCD.AttachedControl = this.superTabControlPanel4;
            this.stiLCD.Name = "stiLCD";
            resources.ApplyResources(this.stiLCD, "stiLCD");
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.btnPower);
            this.superTabControlPanel4.Controls.Add(this.btnSource);
            this.superTabControlPanel4.Controls.Add(this.btnMenu);
            this.superTabControlPanel4.Controls.Add(this.btnStatic);
            this.superTabControlPanel4.Controls.Add(this.panel5);
            this.superTabControlPanel4.Controls.Add(this.btnUp);
            this.superTabControlPanel4.Controls.Add(this.btnLeft);
            this.superTabControlPanel4.Controls.Add(this.btnOK);
            this.superTabControlPanel4.Controls.Add(this.btnRight);
            this.superTabControlPanel4.Controls.Add(this.btnDown);
            this.superTabControlPanel4.Controls.Add(this.panel6);
            this.superTabControlPanel4.Controls.Add(this.btnState);
            this.superTabControlPanel4.Controls.Add(this.btnExit);
            this.superTabControlPanel4.Controls.Add(this.panel7);
            this.superTabControlPanel4.Controls.Add(this.btn1);
            this.superTabControlPanel4.Controls.Add(this.btn2);
            this.superTabControlPanel4.Controls.Add(this.btn3);
            this.superTabControlPanel4.Controls.Add(this.btn4);
            this.superTabControlPanel4.Controls.Add(this.btn5);
            this.superTabControlPanel4.Controls.Add(this.btn6);
            this.superTabControlPanel4.Controls.Add(this.btn7);
            this.superTabControlPanel4.Controls.Add(this.btn8);
            this.superTabControlPanel4.Controls.Add(this.btn9);
            this.superTabControlPanel4.Controls.Add(this.btn0);
            this.superTabControlPanel4.Controls.Add(this.panel8);
            this.superTabControlPanel4.Controls.Add(this.btnPowerOn);
            this.superTabControlPanel4.Controls.Add(this.btnPowerOff);
            this.superTabControlPanel4.Controls.Add(this.panel9);
            this.superTabControlPanel4.Controls.Add(this.panel10);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Enabled = false;
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.TabIndex = 3;
            this.superTabControlPanel4.TabItem = this.stiLCD;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel2;
            this.superTabItem1.Name = "superTabItem1";
            resources.ApplyResources(this.superTabItem1, "superTabItem1");
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panel11);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabIndex = 4;
            this.superTabControlPanel2.TabItem = this.superTabItem1;
            // 
            // tvSignalSource
            // 
            treeNode1.Name = "DVI";
            treeNode2.Name = "VGA";
            treeNode3.Name = "HDMI";
            treeNode4.Name = "YPBPR";
            treeNode5.Name = "AV";
            treeNode6.Name = "root";
            this.tvSignalSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSignalSource.ImageList = this.imageList1;
            this.tvSignalSource.Name = "tvSignalSource";
            this.tvSignalSource.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6});
            this.tvSignalSource.TabIndex = 0;
            this.tvSignalSource.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvSignalSource_ItemDrag);
            this.tvSignalSource.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvSignalSource_NodeMouseClick);
            this.tvSignalSource.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSignalSource_AfterSelect);
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.labelX5);
            this.groupPanel5.Controls.Add(this.cbSceneList);
            this.groupPanel5.Controls.Add(this.btnSwicth);
            this.groupPanel5.Controls.Add(this.btnDelScene);
            this.groupPanel5.Controls.Add(this.cbSceneCirculate);
            this.groupPanel5.Controls.Add(this.gpSceneCirculate);
            this.groupPanel5.Location = new System.Drawing.Point(5, 5);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(185, 218);
            this.groupPanel5.TabIndex = 0;
            this.groupPanel5.Text = global::EZSplicer.Properties.Resources.SCENE;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(5, 20);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(170, 20);
            this.labelX5.TabIndex = 0;
            resources.ApplyResources(this.labelX5, "labelX5");
            // 
            // cbSceneList
            // 
            this.cbSceneList.CheckOnClick = true;
            this.cbSceneList.Location = new System.Drawing.Point(5, 42);
            this.cbSceneList.Name = "cbSceneList";
            this.cbSceneList.Size = new System.Drawing.Size(170, 110);
            this.cbSceneList.TabIndex = 1;
            this.cbSceneList.SelectedIndexChanged += new System.EventHandler(this.cbSceneList_SelectedIndexChanged);
            // 
            // btnSwicth
            // 
            this.btnSwicth.Enabled = false;
            this.btnSwicth.Location = new System.Drawing.Point(5, 157);
            this.btnSwicth.Name = "btnSwicth";
            this.btnSwicth.Size = new System.Drawing.Size(80, 25);
            this.btnSwicth.TabIndex = 2;
            resources.ApplyResources(this.btnSwicth, "btnSwicth");
            this.btnSwicth.Click += new System.EventHandler(this.btnSwicth_Click);
            // 
            // btnDelScene
            // 
            this.btnDelScene.Location = new System.Drawing.Point(95, 157);
            this.btnDelScene.Name = "btnDelScene";
            this.btnDelScene.Size = new System.Drawing.Size(80, 25);
            this.btnDelScene.TabIndex = 3;
            resources.ApplyResources(this.btnDelScene, "btnDelScene");
            this.btnDelScene.Click += new System.EventHandler(this.btnDelScene_Click);
            // 
            // cbSceneCirculate
            // 
            this.cbSceneCirculate.Location = new System.Drawing.Point(5, 187);
            this.cbSceneCirculate.Name = "cbSceneCirculate";
            this.cbSceneCirculate.Size = new System.Drawing.Size(170, 22);
            this.cbSceneCirculate.TabIndex = 4;
            resources.ApplyResources(this.cbSceneCirculate, "cbSceneCirculate");
            this.cbSceneCirculate.CheckedChanged += new System.EventHandler(this.cbSceneCirculate_CheckedChanged);
            // 
            // gpSceneCirculate
            // 
            this.gpSceneCirculate.Controls.Add(this.labelX1);
            this.gpSceneCirculate.Controls.Add(this.nudMinte);
            this.gpSceneCirculate.Controls.Add(this.label1);
            this.gpSceneCirculate.Controls.Add(this.nudSec);
            this.gpSceneCirculate.Controls.Add(this.label2);
            this.gpSceneCirculate.Controls.Add(this.btnStartCirculate);
            this.gpSceneCirculate.Controls.Add(this.btnStopCirculate);
            this.gpSceneCirculate.Location = new System.Drawing.Point(5, 212);
            this.gpSceneCirculate.Name = "gpSceneCirculate";
            this.gpSceneCirculate.Size = new System.Drawing.Size(170, 100);
            this.gpSceneCirculate.TabIndex = 5;
            resources.ApplyResources(this.gpSceneCirculate, "gpSceneCirculate");
            this.gpSceneCirculate.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(5, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(35, 20);
            this.labelX1.TabIndex = 0;
            resources.ApplyResources(this.labelX1, "labelX1");
            // 
            // nudMinte
            // 
            this.nudMinte.Location = new System.Drawing.Point(40, 20);
            this.nudMinte.Name = "nudMinte";
            this.nudMinte.Size = new System.Drawing.Size(45, 20);
            this.nudMinte.TabIndex = 1;
            this.nudMinte.ValueChanged += new System.EventHandler(this.nudMinte_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(87, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.TabIndex = 2;
            resources.ApplyResources(this.label1, "label1");
            // 
            // nudSec
            // 
            this.nudSec.Location = new System.Drawing.Point(107, 20);
            this.nudSec.Maximum = 59;
            this.nudSec.Name = "nudSec";
            this.nudSec.Size = new System.Drawing.Size(40, 20);
            this.nudSec.TabIndex = 3;
            this.nudSec.ValueChanged += new System.EventHandler(this.nudSec_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(149, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 20);
            this.label2.TabIndex = 4;
            resources.ApplyResources(this.label2, "label2");
            // 
            // btnStartCirculate
            // 
            this.btnStartCirculate.Enabled = false;
            this.btnStartCirculate.Location = new System.Drawing.Point(5, 55);
            this.btnStartCirculate.Name = "btnStartCirculate";
            this.btnStartCirculate.Size = new System.Drawing.Size(75, 25);
            this.btnStartCirculate.TabIndex = 5;
            resources.ApplyResources(this.btnStartCirculate, "btnStartCirculate");
            this.btnStartCirculate.Click += new System.EventHandler(this.btnStartCirculate_Click);
            // 
            // btnStopCirculate
            // 
            this.btnStopCirculate.Enabled = false;
            this.btnStopCirculate.Location = new System.Drawing.Point(85, 55);
            this.btnStopCirculate.Name = "btnStopCirculate";
            this.btnStopCirculate.Size = new System.Drawing.Size(75, 25);
            this.btnStopCirculate.TabIndex = 6;
            this.btnStopCirculate.Text = global::EZSplicer.Properties.Resources.STOP;
            this.btnStopCirculate.Click += new System.EventHandler(this.btnStopCirculate_Click);
            // 
            // btnPower
            // 
            this.btnPower.Location = new System.Drawing.Point(5, 5);
            this.btnPower.Name = "btnPower";
            this.btnPower.Size = new System.Drawing.Size(42, 30);
            this.btnPower.TabIndex = 0;
            resources.ApplyResources(this.btnPower, "btnPower");
            this.btnPower.Click += new System.EventHandler(this.btnPower_Click);
            // 
            // btnSource
            // 
            this.btnSource.Location = new System.Drawing.Point(50, 5);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(42, 30);
            this.btnSource.TabIndex = 1;
            resources.ApplyResources(this.btnSource, "btnSource");
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Location = new System.Drawing.Point(95, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(42, 30);
            this.btnMenu.TabIndex = 2;
            resources.ApplyResources(this.btnMenu, "btnMenu");
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnStatic
            // 
            this.btnStatic.Location = new System.Drawing.Point(140, 5);
            this.btnStatic.Name = "btnStatic";
            this.btnStatic.Size = new System.Drawing.Size(42, 30);
            this.btnStatic.TabIndex = 3;
            resources.ApplyResources(this.btnStatic, "btnStatic");
            this.btnStatic.Click += new System.EventHandler(this.btnStatic_Click);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(5, 39);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(180, 2);
            this.panel5.TabIndex = 4;
            // 
            // btnUp
            // 
            this.btnUp.Image = global::EZSplicer.Properties.Resources.方向上;
            this.btnUp.Location = new System.Drawing.Point(50, 45);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(42, 30);
            this.btnUp.TabIndex = 5;
            this.btnUp.Text = "▲";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Image = global::EZSplicer.Properties.Resources.方向左;
            this.btnLeft.Location = new System.Drawing.Point(5, 78);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(42, 30);
            this.btnLeft.TabIndex = 6;
            this.btnLeft.Text = "◀";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(50, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(42, 30);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnRight
            // 
            this.btnRight.Image = global::EZSplicer.Properties.Resources.方向右;
            this.btnRight.Location = new System.Drawing.Point(95, 78);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(42, 30);
            this.btnRight.TabIndex = 8;
            this.btnRight.Text = "▶";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.Image = global::EZSplicer.Properties.Resources.方向下;
            this.btnDown.Location = new System.Drawing.Point(50, 111);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(42, 30);
            this.btnDown.TabIndex = 9;
            this.btnDown.Text = "▼";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(5, 145);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(180, 2);
            this.panel6.TabIndex = 10;
            // 
            // btnState
            // 
            this.btnState.Location = new System.Drawing.Point(5, 151);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(87, 30);
            this.btnState.TabIndex = 11;
            resources.ApplyResources(this.btnState, "btnState");
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(95, 151);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 30);
            this.btnExit.TabIndex = 12;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(5, 185);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(180, 2);
            this.panel7.TabIndex = 13;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(5, 191);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(42, 30);
            this.btn1.TabIndex = 14;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(50, 191);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(42, 30);
            this.btn2.TabIndex = 15;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(95, 191);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(42, 30);
            this.btn3.TabIndex = 16;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(5, 224);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(42, 30);
            this.btn4.TabIndex = 17;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(50, 224);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(42, 30);
            this.btn5.TabIndex = 18;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(95, 224);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(42, 30);
            this.btn6.TabIndex = 19;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(5, 257);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(42, 30);
            this.btn7.TabIndex = 20;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(50, 257);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(42, 30);
            this.btn8.TabIndex = 21;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(95, 257);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(42, 30);
            this.btn9.TabIndex = 22;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(50, 290);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(42, 30);
            this.btn0.TabIndex = 23;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(5, 324);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(180, 2);
            this.panel8.TabIndex = 24;
            // 
            // btnPowerOn
            // 
            this.btnPowerOn.Location = new System.Drawing.Point(5, 330);
            this.btnPowerOn.Name = "btnPowerOn";
            this.btnPowerOn.Size = new System.Drawing.Size(87, 30);
            this.btnPowerOn.TabIndex = 25;
            resources.ApplyResources(this.btnPowerOn, "btnPowerOn");
            this.btnPowerOn.Click += new System.EventHandler(this.btnPowerOn_Click);
            // 
            // btnPowerOff
            // 
            this.btnPowerOff.Location = new System.Drawing.Point(95, 330);
            this.btnPowerOff.Name = "btnPowerOff";
            this.btnPowerOff.Size = new System.Drawing.Size(87, 30);
            this.btnPowerOff.TabIndex = 26;
            resources.ApplyResources(this.btnPowerOff, "btnPowerOff");
            this.btnPowerOff.Click += new System.EventHandler(this.btnPowerOff_Click);
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(5, 364);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(180, 2);
            this.panel9.TabIndex = 27;
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(5, 368);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(180, 2);
            this.panel10.TabIndex = 28;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.plVGA);
            this.panel11.Controls.Add(this.plVIDEO);
            this.panel11.Controls.Add(this.plDVI);
            this.panel11.Controls.Add(this.plHDMI);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            this.panel11.TabIndex = 0;
            // 
            // plVGA
            // 
            this.plVGA.Controls.Add(this.labelX23);
            this.plVGA.Controls.Add(this.comboBoxVga);
            this.plVGA.Controls.Add(this.numericUpDownVga);
            this.plVGA.Controls.Add(this.btn_SwitchVga);
            this.plVGA.Location = new System.Drawing.Point(5, 5);
            this.plVGA.Name = "plVGA";
            this.plVGA.Size = new System.Drawing.Size(180, 85);
            this.plVGA.TabIndex = 0;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(5, 5);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(170, 20);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "VGA";
            // 
            // comboBoxVga
            // 
            this.comboBoxVga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVga.Location = new System.Drawing.Point(5, 30);
            this.comboBoxVga.Name = "comboBoxVga";
            this.comboBoxVga.Size = new System.Drawing.Size(85, 20);
            this.comboBoxVga.TabIndex = 1;
            // 
            // numericUpDownVga
            // 
            this.numericUpDownVga.Location = new System.Drawing.Point(95, 30);
            this.numericUpDownVga.Minimum = 1;
            this.numericUpDownVga.Name = "numericUpDownVga";
            this.numericUpDownVga.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownVga.TabIndex = 2;
            // 
            // btn_SwitchVga
            // 
            this.btn_SwitchVga.Location = new System.Drawing.Point(5, 55);
            this.btn_SwitchVga.Name = "btn_SwitchVga";
            this.btn_SwitchVga.Size = new System.Drawing.Size(165, 25);
            this.btn_SwitchVga.TabIndex = 3;
            resources.ApplyResources(this.btn_SwitchVga, "btn_SwitchVga");
            this.btn_SwitchVga.Click += new System.EventHandler(this.btn_SwitchVga_Click);
            // 
            // plVIDEO
            // 
            this.plVIDEO.Controls.Add(this.labelX16);
            this.plVIDEO.Controls.Add(this.comboBoxVideo);
            this.plVIDEO.Controls.Add(this.numericUpDownVideo);
            this.plVIDEO.Controls.Add(this.btn_SwitchVideo);
            this.plVIDEO.Location = new System.Drawing.Point(5, 95);
            this.plVIDEO.Name = "plVIDEO";
            this.plVIDEO.Size = new System.Drawing.Size(180, 85);
            this.plVIDEO.TabIndex = 1;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(5, 5);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(170, 20);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "VIDEO";
            // 
            // comboBoxVideo
            // 
            this.comboBoxVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideo.Location = new System.Drawing.Point(5, 30);
            this.comboBoxVideo.Name = "comboBoxVideo";
            this.comboBoxVideo.Size = new System.Drawing.Size(85, 20);
            this.comboBoxVideo.TabIndex = 1;
            // 
            // numericUpDownVideo
            // 
            this.numericUpDownVideo.Location = new System.Drawing.Point(95, 30);
            this.numericUpDownVideo.Minimum = 1;
            this.numericUpDownVideo.Name = "numericUpDownVideo";
            this.numericUpDownVideo.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownVideo.TabIndex = 2;
            // 
            // btn_SwitchVideo
            // 
            this.btn_SwitchVideo.Location = new System.Drawing.Point(5, 55);
            this.btn_SwitchVideo.Name = "btn_SwitchVideo";
            this.btn_SwitchVideo.Size = new System.Drawing.Size(165, 25);
            this.btn_SwitchVideo.TabIndex = 3;
            resources.ApplyResources(this.btn_SwitchVideo, "btn_SwitchVideo");
            this.btn_SwitchVideo.Click += new System.EventHandler(this.btn_SwitchVideo_Click);
            // 
            // plDVI
            // 
            this.plDVI.Controls.Add(this.labelX17);
            this.plDVI.Controls.Add(this.comboBoxDvi);
            this.plDVI.Controls.Add(this.numericUpDownDvi);
            this.plDVI.Controls.Add(this.btn_SwitchDvi);
            this.plDVI.Location = new System.Drawing.Point(5, 185);
            this.plDVI.Name = "plDVI";
            this.plDVI.Size = new System.Drawing.Size(180, 85);
            this.plDVI.TabIndex = 2;
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(5, 5);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(170, 20);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "DVI";
            // 
            // comboBoxDvi
            // 
            this.comboBoxDvi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDvi.Location = new System.Drawing.Point(5, 30);
            this.comboBoxDvi.Name = "comboBoxDvi";
            this.comboBoxDvi.Size = new System.Drawing.Size(85, 20);
            this.comboBoxDvi.TabIndex = 1;
            // 
            // numericUpDownDvi
            // 
            this.numericUpDownDvi.Location = new System.Drawing.Point(95, 30);
            this.numericUpDownDvi.Minimum = 1;
            this.numericUpDownDvi.Name = "numericUpDownDvi";
            this.numericUpDownDvi.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownDvi.TabIndex = 2;
            // 
            // btn_SwitchDvi
            // 
            this.btn_SwitchDvi.Location = new System.Drawing.Point(5, 55);
            this.btn_SwitchDvi.Name = "btn_SwitchDvi";
            this.btn_SwitchDvi.Size = new System.Drawing.Size(165, 25);
            this.btn_SwitchDvi.TabIndex = 3;
            resources.ApplyResources(this.btn_SwitchDvi, "btn_SwitchDvi");
            this.btn_SwitchDvi.Click += new System.EventHandler(this.btn_SwitchDvi_Click);
            // 
            // plHDMI
            // 
            this.plHDMI.Controls.Add(this.labelX24);
            this.plHDMI.Controls.Add(this.comboBoxHdmi);
            this.plHDMI.Controls.Add(this.numericUpDownHdmi);
            this.plHDMI.Controls.Add(this.btn_SwitchHdmi);
            this.plHDMI.Location = new System.Drawing.Point(5, 275);
            this.plHDMI.Name = "plHDMI";
            this.plHDMI.Size = new System.Drawing.Size(180, 85);
            this.plHDMI.TabIndex = 3;
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(5, 5);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(170, 20);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "HDMI";
            // 
            // comboBoxHdmi
            // 
            this.comboBoxHdmi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHdmi.Location = new System.Drawing.Point(5, 30);
            this.comboBoxHdmi.Name = "comboBoxHdmi";
            this.comboBoxHdmi.Size = new System.Drawing.Size(85, 20);
            this.comboBoxHdmi.TabIndex = 1;
            // 
            // numericUpDownHdmi
            // 
            this.numericUpDownHdmi.Location = new System.Drawing.Point(95, 30);
            this.numericUpDownHdmi.Minimum = 1;
            this.numericUpDownHdmi.Name = "numericUpDownHdmi";
            this.numericUpDownHdmi.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownHdmi.TabIndex = 2;
            // 
            // btn_SwitchHdmi
            // 
            this.btn_SwitchHdmi.Location = new System.Drawing.Point(5, 55);
            this.btn_SwitchHdmi.Name = "btn_SwitchHdmi";
            this.btn_SwitchHdmi.Size = new System.Drawing.Size(165, 25);
            this.btn_SwitchHdmi.TabIndex = 3;
            resources.ApplyResources(this.btn_SwitchHdmi, "btn_SwitchHdmi");
            this.btn_SwitchHdmi.Click += new System.EventHandler(this.btn_SwitchHdmi_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel2.Controls.Add(this.dgvSerialdata);
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // data
            // 
            this.data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.data, "data");
            this.data.Name = "data";
            // 
            // dgvSerialdata
            // 
            this.dgvSerialdata.AllowUserToAddRows = false;
            this.dgvSerialdata.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.data});
            this.dgvSerialdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSerialdata.Name = "dgvSerialdata";
            this.dgvSerialdata.ReadOnly = true;
            this.dgvSerialdata.TabIndex = 0;
            // 
            // lbComState
            // 
            this.lbComState.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbComState.Height = 20;
            this.lbComState.Name = "lbComState";
            this.lbComState.TabIndex = 3;
            this.lbComState.Text = global::EZSplicer.Properties.Resources.NOTCONNECTED;
            // 
            // Scenetimer
            // 
            this.Scenetimer.Tick += new System.EventHandler(this.Scenetimer_Tick);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.plLeftResouce);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.lbComState);
            this.Controls.Add(this.rcMain);
            this.Name = "MainForm";
            this.Text = "EZSplicer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.rcMain.ResumeLayout(false);
            this.rcMain.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel1.PerformLayout();
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel2.PerformLayout();
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel3.PerformLayout();
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel4.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ribbonBar1.ResumeLayout(false);
            this.ribbonBar1.PerformLayout();
            this.ribbonBar2.ResumeLayout(false);
            this.ribbonBar2.PerformLayout();
            this.ribbonBar3.ResumeLayout(false);
            this.ribbonBar3.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.ribbonBar4.ResumeLayout(false);
            this.ribbonBar4.PerformLayout();
            this.rbVGA.ResumeLayout(false);
            this.rbVGA.PerformLayout();
            this.rbBacklight.ResumeLayout(false);
            this.rbBacklight.PerformLayout();
            this.rbNoiseReduct.ResumeLayout(false);
            this.rbNoiseReduct.PerformLayout();
            this.ribbonBar6.ResumeLayout(false);
            this.ribbonBar6.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.ribbonBar9.ResumeLayout(false);
            this.ribbonBar9.PerformLayout();
            this.ribbonBar12.ResumeLayout(false);
            this.ribbonBar12.PerformLayout();
            this.ribbonBar11.ResumeLayout(false);
            this.ribbonBar11.PerformLayout();
            this.ribbonBar10.ResumeLayout(false);
            this.ribbonBar10.PerformLayout();
            this.ribbonBar15.ResumeLayout(false);
            this.ribbonBar15.PerformLayout();
            this.ribbonBar7.ResumeLayout(false);
            this.ribbonBar7.PerformLayout();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.ribbonBar5.ResumeLayout(false);
            this.ribbonBar5.PerformLayout();
            this.ribbonBar13.ResumeLayout(false);
            this.ribbonBar13.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.plLeftResouce.ResumeLayout(false);
            this.plLeftResouce.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControl1.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel4.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.gpSceneCirculate.ResumeLayout(false);
            this.gpSceneCirculate.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.plVGA.ResumeLayout(false);
            this.plVGA.PerformLayout();
            this.plVIDEO.ResumeLayout(false);
            this.plVIDEO.PerformLayout();
            this.plDVI.ResumeLayout(false);
            this.plDVI.PerformLayout();
            this.plHDMI.ResumeLayout(false);
            this.plHDMI.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatureThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorizontalPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVerticalPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDvi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHdmi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdBacklight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerialdata)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
