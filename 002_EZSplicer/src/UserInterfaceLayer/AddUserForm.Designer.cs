namespace EZSplicer.UserInterfaceLayer
{
    partial class AddUserForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddUserForm));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cbUserType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.User = new DevComponents.Editors.ComboItem();
            this.Administrator = new DevComponents.Editors.ComboItem();
            this.btnCancel = new GarmeMex.ButtonEx();
            this.btnOK = new GarmeMex.ButtonEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.label12 = new System.Windows.Forms.Label();
            this.tbUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbPasswd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbPasswd2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lbText = new DevComponents.DotNetBar.LabelX();
            this.errorProviderUserName = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderUserPasswd = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderUserPasswdConfirm = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderUserPasswd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderUserPasswdConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.cbUserType);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.label12);
            this.panelEx1.Controls.Add(this.tbUserName);
            this.panelEx1.Controls.Add(this.tbPasswd);
            this.panelEx1.Controls.Add(this.tbPasswd2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // cbUserType
            // 
            this.cbUserType.DisplayMember = "Text";
            this.cbUserType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserType.FormattingEnabled = true;
            resources.ApplyResources(this.cbUserType, "cbUserType");
            this.cbUserType.Items.AddRange(new object[] {
            this.User,
            this.Administrator});
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // User
            // 
            resources.ApplyResources(this.User, "User");
            // 
            // Administrator
            // 
            resources.ApplyResources(this.Administrator, "Administrator");
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            this.labelX2.Tag = "400";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Brown;
            this.label12.Name = "label12";
            this.label12.Tag = "400";
            // 
            // tbUserName
            // 
            this.tbUserName.BackColor = System.Drawing.Color.White;
            this.tbUserName.Border.Class = "TextBoxBorder";
            this.tbUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbUserName.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbUserName, "tbUserName");
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Validating += new System.ComponentModel.CancelEventHandler(this.tbUserName_Validating);
            // 
            // tbPasswd
            // 
            this.tbPasswd.BackColor = System.Drawing.Color.White;
            this.tbPasswd.Border.Class = "TextBoxBorder";
            this.tbPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPasswd.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbPasswd, "tbPasswd");
            this.tbPasswd.Name = "tbPasswd";
            this.tbPasswd.Validating += new System.ComponentModel.CancelEventHandler(this.tbPasswd_Validating);
            // 
            // tbPasswd2
            // 
            this.tbPasswd2.BackColor = System.Drawing.Color.White;
            this.tbPasswd2.Border.Class = "TextBoxBorder";
            this.tbPasswd2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPasswd2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbPasswd2, "tbPasswd2");
            this.tbPasswd2.Name = "tbPasswd2";
            this.tbPasswd2.Validating += new System.ComponentModel.CancelEventHandler(this.tbPasswd2_Validating);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Name = "label1";
            this.label1.Tag = "400";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            this.labelX3.Tag = "400";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.labelX4.Tag = "400";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Name = "labelX5";
            this.labelX5.Tag = "400";
            // 
            // lbText
            // 
            this.lbText.BackColor = System.Drawing.Color.Transparent;
            this.lbText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbText, "lbText");
            this.lbText.ForeColor = System.Drawing.Color.Black;
            this.lbText.Name = "lbText";
            // 
            // errorProviderUserName
            // 
            this.errorProviderUserName.ContainerControl = this;
            // 
            // errorProviderUserPasswd
            // 
            this.errorProviderUserPasswd.ContainerControl = this;
            // 
            // errorProviderUserPasswdConfirm
            // 
            this.errorProviderUserPasswdConfirm.ContainerControl = this;
            // 
            // AddUserForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddUserForm";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderUserPasswd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderUserPasswdConfirm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private GarmeMex.ButtonEx btnCancel;
        private GarmeMex.ButtonEx btnOK;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPasswd;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPasswd2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lbText;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUserType;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.ComboItem User;
        private DevComponents.Editors.ComboItem Administrator;
        private System.Windows.Forms.ErrorProvider errorProviderUserName;
        private System.Windows.Forms.ErrorProvider errorProviderUserPasswd;
        private System.Windows.Forms.ErrorProvider errorProviderUserPasswdConfirm;
    }
}
