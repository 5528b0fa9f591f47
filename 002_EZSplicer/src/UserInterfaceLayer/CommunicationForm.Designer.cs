namespace EZSplicer.UserInterfaceLayer
{
    partial class CommunicationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationForm));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxScreen = new System.Windows.Forms.CheckBox();
            this.comboBoxScreenBound = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxScreen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxVga = new System.Windows.Forms.CheckBox();
            this.comboBoxVgaBound = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxVga = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxVideo = new System.Windows.Forms.CheckBox();
            this.comboBoxVideoBound = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxVideo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxDvi = new System.Windows.Forms.CheckBox();
            this.comboBoxDviBound = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxDvi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxHdmi = new System.Windows.Forms.CheckBox();
            this.comboBoxHdmiBound = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxHdmi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxCascade = new System.Windows.Forms.CheckBox();
            this.comboBoxCascade = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ascadeItemHDMI = new DevComponents.Editors.ComboItem();
            this.ascadeItemVGA = new DevComponents.Editors.ComboItem();
            this.ascadeItemVIDEO = new DevComponents.Editors.ComboItem();
            this.ascadeItemDVI = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            // 
            // panelEx2
            // 
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.checkBoxScreen);
            this.panelEx2.Controls.Add(this.comboBoxScreenBound);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.comboBoxScreen);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // checkBoxScreen
            // 
            resources.ApplyResources(this.checkBoxScreen, "checkBoxScreen");
            this.checkBoxScreen.Name = "checkBoxScreen";
            this.checkBoxScreen.Tag = "ScreenCOM";
            this.checkBoxScreen.UseVisualStyleBackColor = true;
            this.checkBoxScreen.CheckedChanged += new System.EventHandler(this.checkBoxScreen_CheckedChanged);
            // 
            // comboBoxScreenBound
            // 
            resources.ApplyResources(this.comboBoxScreenBound, "comboBoxScreenBound");
            this.comboBoxScreenBound.DisplayMember = "Text";
            this.comboBoxScreenBound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxScreenBound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScreenBound.FormattingEnabled = true;
            this.comboBoxScreenBound.Name = "comboBoxScreenBound";
            this.comboBoxScreenBound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxScreenBound.SelectedIndexChanged += new System.EventHandler(this.comboBoxScreenBound_SelectedIndexChanged);
            // 
            // labelX6
            // 
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Name = "labelX6";
            this.labelX6.Tag = "400";
            // 
            // comboBoxScreen
            // 
            resources.ApplyResources(this.comboBoxScreen, "comboBoxScreen");
            this.comboBoxScreen.DisplayMember = "Text";
            this.comboBoxScreen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScreen.FormattingEnabled = true;
            this.comboBoxScreen.Name = "comboBoxScreen";
            this.comboBoxScreen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxScreen.SelectedIndexChanged += new System.EventHandler(this.comboBoxScreen_SelectedIndexChanged);
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Name = "labelX5";
            this.labelX5.Tag = "400";
            // 
            // labelX4
            // 
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Name = "labelX4";
            this.labelX4.Tag = "400";
            // 
            // panelEx3
            // 
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.checkBoxVga);
            this.panelEx3.Controls.Add(this.comboBoxVgaBound);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Controls.Add(this.comboBoxVga);
            this.panelEx3.Controls.Add(this.labelX8);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // checkBoxVga
            // 
            resources.ApplyResources(this.checkBoxVga, "checkBoxVga");
            this.checkBoxVga.Name = "checkBoxVga";
            this.checkBoxVga.UseVisualStyleBackColor = true;
            this.checkBoxVga.CheckedChanged += new System.EventHandler(this.checkBoxVga_CheckedChanged);
            // 
            // comboBoxVgaBound
            // 
            resources.ApplyResources(this.comboBoxVgaBound, "comboBoxVgaBound");
            this.comboBoxVgaBound.DisplayMember = "Text";
            this.comboBoxVgaBound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxVgaBound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVgaBound.FormattingEnabled = true;
            this.comboBoxVgaBound.Name = "comboBoxVgaBound";
            this.comboBoxVgaBound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxVgaBound.SelectedIndexChanged += new System.EventHandler(this.comboBoxVgaBound_SelectedIndexChanged);
            // 
            // labelX7
            // 
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Name = "labelX7";
            this.labelX7.Tag = "400";
            // 
            // comboBoxVga
            // 
            resources.ApplyResources(this.comboBoxVga, "comboBoxVga");
            this.comboBoxVga.DisplayMember = "Text";
            this.comboBoxVga.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxVga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVga.FormattingEnabled = true;
            this.comboBoxVga.Name = "comboBoxVga";
            this.comboBoxVga.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxVga.SelectedIndexChanged += new System.EventHandler(this.comboBoxVga_SelectedIndexChanged);
            // 
            // labelX8
            // 
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Name = "labelX8";
            this.labelX8.Tag = "400";
            // 
            // labelX9
            // 
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Name = "labelX9";
            this.labelX9.Tag = "400";
            // 
            // panelEx4
            // 
            resources.ApplyResources(this.panelEx4, "panelEx4");
            this.panelEx4.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.checkBoxVideo);
            this.panelEx4.Controls.Add(this.comboBoxVideoBound);
            this.panelEx4.Controls.Add(this.labelX10);
            this.panelEx4.Controls.Add(this.comboBoxVideo);
            this.panelEx4.Controls.Add(this.labelX11);
            this.panelEx4.Controls.Add(this.labelX12);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            // 
            // checkBoxVideo
            // 
            resources.ApplyResources(this.checkBoxVideo, "checkBoxVideo");
            this.checkBoxVideo.Name = "checkBoxVideo";
            this.checkBoxVideo.UseVisualStyleBackColor = true;
            this.checkBoxVideo.CheckedChanged += new System.EventHandler(this.checkBoxVideo_CheckedChanged);
            // 
            // comboBoxVideoBound
            // 
            resources.ApplyResources(this.comboBoxVideoBound, "comboBoxVideoBound");
            this.comboBoxVideoBound.DisplayMember = "Text";
            this.comboBoxVideoBound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxVideoBound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideoBound.FormattingEnabled = true;
            this.comboBoxVideoBound.Name = "comboBoxVideoBound";
            this.comboBoxVideoBound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxVideoBound.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideoBound_SelectedIndexChanged);
            // 
            // labelX10
            // 
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Name = "labelX10";
            this.labelX10.Tag = "400";
            // 
            // comboBoxVideo
            // 
            resources.ApplyResources(this.comboBoxVideo, "comboBoxVideo");
            this.comboBoxVideo.DisplayMember = "Text";
            this.comboBoxVideo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideo.FormattingEnabled = true;
            this.comboBoxVideo.Name = "comboBoxVideo";
            this.comboBoxVideo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxVideo.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideo_SelectedIndexChanged);
            // 
            // labelX11
            // 
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Name = "labelX11";
            this.labelX11.Tag = "400";
            // 
            // labelX12
            // 
            resources.ApplyResources(this.labelX12, "labelX12");
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Name = "labelX12";
            this.labelX12.Tag = "400";
            // 
            // panelEx5
            // 
            resources.ApplyResources(this.panelEx5, "panelEx5");
            this.panelEx5.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.checkBoxDvi);
            this.panelEx5.Controls.Add(this.comboBoxDviBound);
            this.panelEx5.Controls.Add(this.labelX13);
            this.panelEx5.Controls.Add(this.comboBoxDvi);
            this.panelEx5.Controls.Add(this.labelX14);
            this.panelEx5.Controls.Add(this.labelX15);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            // 
            // checkBoxDvi
            // 
            resources.ApplyResources(this.checkBoxDvi, "checkBoxDvi");
            this.checkBoxDvi.Name = "checkBoxDvi";
            this.checkBoxDvi.UseVisualStyleBackColor = true;
            this.checkBoxDvi.CheckedChanged += new System.EventHandler(this.checkBoxDvi_CheckedChanged);
            // 
            // comboBoxDviBound
            // 
            resources.ApplyResources(this.comboBoxDviBound, "comboBoxDviBound");
            this.comboBoxDviBound.DisplayMember = "Text";
            this.comboBoxDviBound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxDviBound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDviBound.FormattingEnabled = true;
            this.comboBoxDviBound.Name = "comboBoxDviBound";
            this.comboBoxDviBound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxDviBound.SelectedIndexChanged += new System.EventHandler(this.comboBoxDviBound_SelectedIndexChanged);
            // 
            // labelX13
            // 
            resources.ApplyResources(this.labelX13, "labelX13");
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Name = "labelX13";
            this.labelX13.Tag = "400";
            // 
            // comboBoxDvi
            // 
            resources.ApplyResources(this.comboBoxDvi, "comboBoxDvi");
            this.comboBoxDvi.DisplayMember = "Text";
            this.comboBoxDvi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxDvi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDvi.FormattingEnabled = true;
            this.comboBoxDvi.Name = "comboBoxDvi";
            this.comboBoxDvi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxDvi.SelectedIndexChanged += new System.EventHandler(this.comboBoxDvi_SelectedIndexChanged);
            // 
            // labelX14
            // 
            resources.ApplyResources(this.labelX14, "labelX14");
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Name = "labelX14";
            this.labelX14.Tag = "400";
            // 
            // labelX15
            // 
            resources.ApplyResources(this.labelX15, "labelX15");
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Name = "labelX15";
            this.labelX15.Tag = "400";
            // 
            // panelEx6
            // 
            resources.ApplyResources(this.panelEx6, "panelEx6");
            this.panelEx6.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.checkBoxHdmi);
            this.panelEx6.Controls.Add(this.comboBoxHdmiBound);
            this.panelEx6.Controls.Add(this.labelX16);
            this.panelEx6.Controls.Add(this.comboBoxHdmi);
            this.panelEx6.Controls.Add(this.labelX17);
            this.panelEx6.Controls.Add(this.labelX18);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            // 
            // checkBoxHdmi
            // 
            resources.ApplyResources(this.checkBoxHdmi, "checkBoxHdmi");
            this.checkBoxHdmi.Name = "checkBoxHdmi";
            this.checkBoxHdmi.UseVisualStyleBackColor = true;
            this.checkBoxHdmi.CheckedChanged += new System.EventHandler(this.checkBoxHdmi_CheckedChanged);
            // 
            // comboBoxHdmiBound
            // 
            resources.ApplyResources(this.comboBoxHdmiBound, "comboBoxHdmiBound");
            this.comboBoxHdmiBound.DisplayMember = "Text";
            this.comboBoxHdmiBound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxHdmiBound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHdmiBound.FormattingEnabled = true;
            this.comboBoxHdmiBound.Name = "comboBoxHdmiBound";
            this.comboBoxHdmiBound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxHdmiBound.SelectedIndexChanged += new System.EventHandler(this.comboBoxHdmiBound_SelectedIndexChanged);
            // 
            // labelX16
            // 
            resources.ApplyResources(this.labelX16, "labelX16");
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Name = "labelX16";
            this.labelX16.Tag = "400";
            // 
            // comboBoxHdmi
            // 
            resources.ApplyResources(this.comboBoxHdmi, "comboBoxHdmi");
            this.comboBoxHdmi.DisplayMember = "Text";
            this.comboBoxHdmi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxHdmi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHdmi.FormattingEnabled = true;
            this.comboBoxHdmi.Name = "comboBoxHdmi";
            this.comboBoxHdmi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxHdmi.SelectedIndexChanged += new System.EventHandler(this.comboBoxHdmi_SelectedIndexChanged);
            // 
            // labelX17
            // 
            resources.ApplyResources(this.labelX17, "labelX17");
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Name = "labelX17";
            this.labelX17.Tag = "400";
            // 
            // labelX18
            // 
            resources.ApplyResources(this.labelX18, "labelX18");
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Name = "labelX18";
            this.labelX18.Tag = "400";
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.checkBoxCascade);
            this.panelEx1.Controls.Add(this.comboBoxCascade);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // checkBoxCascade
            // 
            resources.ApplyResources(this.checkBoxCascade, "checkBoxCascade");
            this.checkBoxCascade.Name = "checkBoxCascade";
            this.checkBoxCascade.UseVisualStyleBackColor = true;
            this.checkBoxCascade.CheckedChanged += new System.EventHandler(this.checkBoxCascade_CheckedChanged);
            // 
            // comboBoxCascade
            // 
            resources.ApplyResources(this.comboBoxCascade, "comboBoxCascade");
            this.comboBoxCascade.DisplayMember = "Text";
            this.comboBoxCascade.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxCascade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCascade.FormattingEnabled = true;
            this.comboBoxCascade.Items.AddRange(new object[] {
            this.ascadeItemHDMI,
            this.ascadeItemVGA,
            this.ascadeItemVIDEO,
            this.ascadeItemDVI});
            this.comboBoxCascade.Name = "comboBoxCascade";
            this.comboBoxCascade.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxCascade.SelectedIndexChanged += new System.EventHandler(this.comboBoxCascade_SelectedIndexChanged);
            // 
            // ascadeItemHDMI
            // 
            resources.ApplyResources(this.ascadeItemHDMI, "ascadeItemHDMI");
            // 
            // ascadeItemVGA
            // 
            resources.ApplyResources(this.ascadeItemVGA, "ascadeItemVGA");
            // 
            // ascadeItemVIDEO
            // 
            resources.ApplyResources(this.ascadeItemVIDEO, "ascadeItemVIDEO");
            // 
            // ascadeItemDVI
            // 
            resources.ApplyResources(this.ascadeItemDVI, "ascadeItemDVI");
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            this.labelX3.Tag = "400";
            // 
            // labelX19
            // 
            resources.ApplyResources(this.labelX19, "labelX19");
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Name = "labelX19";
            this.labelX19.Tag = "400";
            // 
            // CommunicationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.labelX1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationForm";
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.CheckBox checkBoxScreen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxScreenBound;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxScreen;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.CheckBox checkBoxVga;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxVgaBound;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxVga;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.CheckBox checkBoxVideo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxVideoBound;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxVideo;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.CheckBox checkBoxDvi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxDviBound;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxDvi;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.CheckBox checkBoxHdmi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxHdmiBound;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxHdmi;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.CheckBox checkBoxCascade;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxCascade;
        private DevComponents.Editors.ComboItem ascadeItemHDMI;
        private DevComponents.Editors.ComboItem ascadeItemVGA;
        private DevComponents.Editors.ComboItem ascadeItemVIDEO;
        private DevComponents.Editors.ComboItem ascadeItemDVI;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX19;
    }
}
