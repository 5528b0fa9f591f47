namespace EZSplicer.UserInterfaceLayer
{
    partial class MatrixAdvancedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixAdvancedForm));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonDelete = new GarmeMex.ButtonEx();
            this.buttonEdit = new GarmeMex.ButtonEx();
            this.btnAdd = new GarmeMex.ButtonEx();
            this.protocolNamedataGridView = new System.Windows.Forms.DataGridView();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonConfirm = new GarmeMex.ButtonEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxAllCommand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBoxManyCommand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.textBoxHead = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItemString = new DevComponents.Editors.ComboItem();
            this.comboItemHexadecimal = new DevComponents.Editors.ComboItem();
            this.comboItemStringMuti = new DevComponents.Editors.ComboItem();
            this.textBoxCommand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxSeparator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxTail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.protocolNamedataGridView)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonDelete);
            this.panelEx2.Controls.Add(this.buttonEdit);
            this.panelEx2.Controls.Add(this.btnAdd);
            this.panelEx2.Controls.Add(this.protocolNamedataGridView);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // protocolNamedataGridView
            // 
            resources.ApplyResources(this.protocolNamedataGridView, "protocolNamedataGridView");
            this.protocolNamedataGridView.AllowUserToAddRows = false;
            this.protocolNamedataGridView.AllowUserToDeleteRows = false;
            this.protocolNamedataGridView.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.White;
            alternatingRowsStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            alternatingRowsStyle.ForeColor = System.Drawing.Color.Black;
            alternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.protocolNamedataGridView.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.protocolNamedataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.protocolNamedataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.protocolNamedataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.protocolNamedataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            columnHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            columnHeadersStyle.ForeColor = System.Drawing.Color.Black;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.Color.Black;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.protocolNamedataGridView.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.protocolNamedataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            defaultCellStyle.ForeColor = System.Drawing.Color.White;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.protocolNamedataGridView.DefaultCellStyle = defaultCellStyle;
            this.protocolNamedataGridView.EnableHeadersVisualStyles = false;
            this.protocolNamedataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.protocolNamedataGridView.MultiSelect = false;
            this.protocolNamedataGridView.Name = "protocolNamedataGridView";
            this.protocolNamedataGridView.ReadOnly = true;
            this.protocolNamedataGridView.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            rowsStyle.ForeColor = System.Drawing.Color.Black;
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.protocolNamedataGridView.RowsDefaultCellStyle = rowsStyle;
            this.protocolNamedataGridView.RowTemplate.Height = 23;
            this.protocolNamedataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.protocolNamedataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.protocolNamedataGridView_CellClick);
            // 
            // labelX4
            // 
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Name = "labelX4";
            this.labelX4.Tag = "400";
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            this.labelX1.Tag = "400";
            // 
            // buttonConfirm
            // 
            resources.ApplyResources(this.buttonConfirm, "buttonConfirm");
            this.buttonConfirm.BackColor = System.Drawing.Color.Transparent;
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Name = "labelX2";
            this.labelX2.Tag = "400";
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            this.labelX3.Tag = "400";
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.textBoxAllCommand);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.textBoxManyCommand);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.textBoxHead);
            this.panelEx1.Controls.Add(this.comboBoxType);
            this.panelEx1.Controls.Add(this.textBoxCommand);
            this.panelEx1.Controls.Add(this.textBoxSeparator);
            this.panelEx1.Controls.Add(this.textBoxTail);
            this.panelEx1.Controls.Add(this.textBoxName);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.buttonConfirm);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // textBoxAllCommand
            // 
            resources.ApplyResources(this.textBoxAllCommand, "textBoxAllCommand");
            this.textBoxAllCommand.Border.Class = "TextBoxBorder";
            this.textBoxAllCommand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxAllCommand.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxAllCommand.ButtonCustom.DisplayPosition")));
            this.textBoxAllCommand.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxAllCommand.ButtonCustom.Image")));
            this.textBoxAllCommand.ButtonCustom.Text = resources.GetString("textBoxAllCommand.ButtonCustom.Text");
            this.textBoxAllCommand.ButtonCustom.Tooltip = resources.GetString("textBoxAllCommand.ButtonCustom.Tooltip");
            this.textBoxAllCommand.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxAllCommand.ButtonCustom2.DisplayPosition")));
            this.textBoxAllCommand.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxAllCommand.ButtonCustom2.Image")));
            this.textBoxAllCommand.ButtonCustom2.Text = resources.GetString("textBoxAllCommand.ButtonCustom2.Text");
            this.textBoxAllCommand.ButtonCustom2.Tooltip = resources.GetString("textBoxAllCommand.ButtonCustom2.Tooltip");
            this.textBoxAllCommand.Name = "textBoxAllCommand";
            // 
            // labelX11
            // 
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Name = "labelX11";
            this.labelX11.Tag = "400";
            // 
            // textBoxManyCommand
            // 
            resources.ApplyResources(this.textBoxManyCommand, "textBoxManyCommand");
            this.textBoxManyCommand.Border.Class = "TextBoxBorder";
            this.textBoxManyCommand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxManyCommand.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxManyCommand.ButtonCustom.DisplayPosition")));
            this.textBoxManyCommand.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxManyCommand.ButtonCustom.Image")));
            this.textBoxManyCommand.ButtonCustom.Text = resources.GetString("textBoxManyCommand.ButtonCustom.Text");
            this.textBoxManyCommand.ButtonCustom.Tooltip = resources.GetString("textBoxManyCommand.ButtonCustom.Tooltip");
            this.textBoxManyCommand.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxManyCommand.ButtonCustom2.DisplayPosition")));
            this.textBoxManyCommand.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxManyCommand.ButtonCustom2.Image")));
            this.textBoxManyCommand.ButtonCustom2.Text = resources.GetString("textBoxManyCommand.ButtonCustom2.Text");
            this.textBoxManyCommand.ButtonCustom2.Tooltip = resources.GetString("textBoxManyCommand.ButtonCustom2.Tooltip");
            this.textBoxManyCommand.Name = "textBoxManyCommand";
            // 
            // labelX10
            // 
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Name = "labelX10";
            this.labelX10.Tag = "400";
            // 
            // textBoxHead
            // 
            resources.ApplyResources(this.textBoxHead, "textBoxHead");
            this.textBoxHead.Border.Class = "TextBoxBorder";
            this.textBoxHead.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxHead.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxHead.ButtonCustom.DisplayPosition")));
            this.textBoxHead.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxHead.ButtonCustom.Image")));
            this.textBoxHead.ButtonCustom.Text = resources.GetString("textBoxHead.ButtonCustom.Text");
            this.textBoxHead.ButtonCustom.Tooltip = resources.GetString("textBoxHead.ButtonCustom.Tooltip");
            this.textBoxHead.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxHead.ButtonCustom2.DisplayPosition")));
            this.textBoxHead.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxHead.ButtonCustom2.Image")));
            this.textBoxHead.ButtonCustom2.Text = resources.GetString("textBoxHead.ButtonCustom2.Text");
            this.textBoxHead.ButtonCustom2.Tooltip = resources.GetString("textBoxHead.ButtonCustom2.Tooltip");
            this.textBoxHead.Name = "textBoxHead";
            // 
            // comboBoxType
            // 
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
            this.comboBoxType.DisplayMember = "Text";
            this.comboBoxType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            this.comboItemString,
            this.comboItemHexadecimal,
            this.comboItemStringMuti});
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItemString
            // 
            resources.ApplyResources(this.comboItemString, "comboItemString");
            // 
            // comboItemHexadecimal
            // 
            resources.ApplyResources(this.comboItemHexadecimal, "comboItemHexadecimal");
            // 
            // comboItemStringMuti
            // 
            resources.ApplyResources(this.comboItemStringMuti, "comboItemStringMuti");
            // 
            // textBoxCommand
            // 
            resources.ApplyResources(this.textBoxCommand, "textBoxCommand");
            this.textBoxCommand.Border.Class = "TextBoxBorder";
            this.textBoxCommand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCommand.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxCommand.ButtonCustom.DisplayPosition")));
            this.textBoxCommand.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxCommand.ButtonCustom.Image")));
            this.textBoxCommand.ButtonCustom.Text = resources.GetString("textBoxCommand.ButtonCustom.Text");
            this.textBoxCommand.ButtonCustom.Tooltip = resources.GetString("textBoxCommand.ButtonCustom.Tooltip");
            this.textBoxCommand.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxCommand.ButtonCustom2.DisplayPosition")));
            this.textBoxCommand.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxCommand.ButtonCustom2.Image")));
            this.textBoxCommand.ButtonCustom2.Text = resources.GetString("textBoxCommand.ButtonCustom2.Text");
            this.textBoxCommand.ButtonCustom2.Tooltip = resources.GetString("textBoxCommand.ButtonCustom2.Tooltip");
            this.textBoxCommand.Name = "textBoxCommand";
            // 
            // textBoxSeparator
            // 
            resources.ApplyResources(this.textBoxSeparator, "textBoxSeparator");
            this.textBoxSeparator.Border.Class = "TextBoxBorder";
            this.textBoxSeparator.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxSeparator.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxSeparator.ButtonCustom.DisplayPosition")));
            this.textBoxSeparator.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxSeparator.ButtonCustom.Image")));
            this.textBoxSeparator.ButtonCustom.Text = resources.GetString("textBoxSeparator.ButtonCustom.Text");
            this.textBoxSeparator.ButtonCustom.Tooltip = resources.GetString("textBoxSeparator.ButtonCustom.Tooltip");
            this.textBoxSeparator.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxSeparator.ButtonCustom2.DisplayPosition")));
            this.textBoxSeparator.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxSeparator.ButtonCustom2.Image")));
            this.textBoxSeparator.ButtonCustom2.Text = resources.GetString("textBoxSeparator.ButtonCustom2.Text");
            this.textBoxSeparator.ButtonCustom2.Tooltip = resources.GetString("textBoxSeparator.ButtonCustom2.Tooltip");
            this.textBoxSeparator.Name = "textBoxSeparator";
            // 
            // textBoxTail
            // 
            resources.ApplyResources(this.textBoxTail, "textBoxTail");
            this.textBoxTail.Border.Class = "TextBoxBorder";
            this.textBoxTail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxTail.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxTail.ButtonCustom.DisplayPosition")));
            this.textBoxTail.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxTail.ButtonCustom.Image")));
            this.textBoxTail.ButtonCustom.Text = resources.GetString("textBoxTail.ButtonCustom.Text");
            this.textBoxTail.ButtonCustom.Tooltip = resources.GetString("textBoxTail.ButtonCustom.Tooltip");
            this.textBoxTail.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxTail.ButtonCustom2.DisplayPosition")));
            this.textBoxTail.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxTail.ButtonCustom2.Image")));
            this.textBoxTail.ButtonCustom2.Text = resources.GetString("textBoxTail.ButtonCustom2.Text");
            this.textBoxTail.ButtonCustom2.Tooltip = resources.GetString("textBoxTail.ButtonCustom2.Tooltip");
            this.textBoxTail.Name = "textBoxTail";
            // 
            // textBoxName
            // 
            resources.ApplyResources(this.textBoxName, "textBoxName");
            this.textBoxName.Border.Class = "TextBoxBorder";
            this.textBoxName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxName.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxName.ButtonCustom.DisplayPosition")));
            this.textBoxName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxName.ButtonCustom.Image")));
            this.textBoxName.ButtonCustom.Text = resources.GetString("textBoxName.ButtonCustom.Text");
            this.textBoxName.ButtonCustom.Tooltip = resources.GetString("textBoxName.ButtonCustom.Tooltip");
            this.textBoxName.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxName.ButtonCustom2.DisplayPosition")));
            this.textBoxName.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxName.ButtonCustom2.Image")));
            this.textBoxName.ButtonCustom2.Text = resources.GetString("textBoxName.ButtonCustom2.Text");
            this.textBoxName.ButtonCustom2.Tooltip = resources.GetString("textBoxName.ButtonCustom2.Tooltip");
            this.textBoxName.Name = "textBoxName";
            // 
            // labelX8
            // 
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Name = "labelX8";
            this.labelX8.Tag = "400";
            // 
            // labelX7
            // 
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Name = "labelX7";
            this.labelX7.Tag = "400";
            // 
            // labelX6
            // 
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Name = "labelX6";
            this.labelX6.Tag = "400";
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Name = "labelX5";
            this.labelX5.Tag = "400";
            // 
            // labelX9
            // 
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Name = "labelX9";
            // 
            // MatrixAdvancedForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MatrixAdvancedForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MatrixAdvancedForm_FormClosed);
            this.Load += new System.EventHandler(this.MatrixAdvancedForm_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.protocolNamedataGridView)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.DataGridView protocolNamedataGridView;
        private GarmeMex.ButtonEx buttonDelete;
        private GarmeMex.ButtonEx buttonEdit;
        private GarmeMex.ButtonEx btnAdd;
        private DevComponents.DotNetBar.LabelX labelX1;
        private GarmeMex.ButtonEx buttonConfirm;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCommand;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxSeparator;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxTail;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxType;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxHead;
        private DevComponents.Editors.ComboItem comboItemString;
        private DevComponents.Editors.ComboItem comboItemHexadecimal;
        private DevComponents.Editors.ComboItem comboItemStringMuti;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxAllCommand;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxManyCommand;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}
