namespace EZSplicer.UserInterfaceLayer
{
    partial class WhiteBalanceForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar tBarRGAIN;
        private GarmeMex.ButtonEx btnBGAIN;
        private GarmeMex.ButtonEx btnGGAIN;
        private GarmeMex.ButtonEx btnRGAIN;
        private System.Windows.Forms.TextBox tbBGAIN;
        private System.Windows.Forms.TextBox tbGGAIN;
        private System.Windows.Forms.TextBox tbRGAIN;
        private System.Windows.Forms.TrackBar tBarBGAIN;
        private System.Windows.Forms.TrackBar tBarGGAIN;
        private GarmeMex.ButtonEx btnBOFFSET;
        private GarmeMex.ButtonEx btnGOFFSET;
        private GarmeMex.ButtonEx btnROFFSET;
        private System.Windows.Forms.TextBox tbBOFFSET;
        private System.Windows.Forms.TextBox tbGOFFSET;
        private System.Windows.Forms.TextBox tbROFFSET;
        private System.Windows.Forms.TrackBar tBarBOFFSET;
        private System.Windows.Forms.TrackBar tBarGOFFSET;
        private System.Windows.Forms.TrackBar tBarROFFSET;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ErrorProvider epRGAIN;
        private System.Windows.Forms.ErrorProvider epGGAIN;
        private System.Windows.Forms.ErrorProvider epBGAIN;
        private System.Windows.Forms.ErrorProvider epROFFSET;
        private System.Windows.Forms.ErrorProvider epGOFFSET;
        private System.Windows.Forms.ErrorProvider epBOFFSET;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhiteBalanceForm));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnBOFFSET = new GarmeMex.ButtonEx();
            this.btnGOFFSET = new GarmeMex.ButtonEx();
            this.btnROFFSET = new GarmeMex.ButtonEx();
            this.tbBOFFSET = new System.Windows.Forms.TextBox();
            this.tbGOFFSET = new System.Windows.Forms.TextBox();
            this.tbROFFSET = new System.Windows.Forms.TextBox();
            this.tBarBOFFSET = new System.Windows.Forms.TrackBar();
            this.tBarGOFFSET = new System.Windows.Forms.TrackBar();
            this.tBarROFFSET = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnBGAIN = new GarmeMex.ButtonEx();
            this.btnGGAIN = new GarmeMex.ButtonEx();
            this.btnRGAIN = new GarmeMex.ButtonEx();
            this.tbBGAIN = new System.Windows.Forms.TextBox();
            this.tbGGAIN = new System.Windows.Forms.TextBox();
            this.tbRGAIN = new System.Windows.Forms.TextBox();
            this.tBarBGAIN = new System.Windows.Forms.TrackBar();
            this.tBarGGAIN = new System.Windows.Forms.TrackBar();
            this.tBarRGAIN = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.epRGAIN = new System.Windows.Forms.ErrorProvider(this.components);
            this.epGGAIN = new System.Windows.Forms.ErrorProvider(this.components);
            this.epBGAIN = new System.Windows.Forms.ErrorProvider(this.components);
            this.epROFFSET = new System.Windows.Forms.ErrorProvider(this.components);
            this.epGOFFSET = new System.Windows.Forms.ErrorProvider(this.components);
            this.epBOFFSET = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBarBOFFSET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarGOFFSET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarROFFSET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarBGAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarGGAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarRGAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRGAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epGGAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epBGAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epROFFSET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epGOFFSET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epBOFFSET)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            this.labelX1.Click += new System.EventHandler(this.labelX1_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(244, 245, 247);
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnBOFFSET);
            this.panelEx1.Controls.Add(this.btnGOFFSET);
            this.panelEx1.Controls.Add(this.btnROFFSET);
            this.panelEx1.Controls.Add(this.tbBOFFSET);
            this.panelEx1.Controls.Add(this.tbGOFFSET);
            this.panelEx1.Controls.Add(this.tbROFFSET);
            this.panelEx1.Controls.Add(this.tBarBOFFSET);
            this.panelEx1.Controls.Add(this.tBarGOFFSET);
            this.panelEx1.Controls.Add(this.tBarROFFSET);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.btnBGAIN);
            this.panelEx1.Controls.Add(this.btnGGAIN);
            this.panelEx1.Controls.Add(this.btnRGAIN);
            this.panelEx1.Controls.Add(this.tbBGAIN);
            this.panelEx1.Controls.Add(this.tbGGAIN);
            this.panelEx1.Controls.Add(this.tbRGAIN);
            this.panelEx1.Controls.Add(this.tBarBGAIN);
            this.panelEx1.Controls.Add(this.tBarGGAIN);
            this.panelEx1.Controls.Add(this.tBarRGAIN);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(195, 201, 207);
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // btnBOFFSET
            // 
            this.btnBOFFSET.BackColor = System.Drawing.Color.Transparent;
            this.btnBOFFSET.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnBOFFSET, "btnBOFFSET");
            this.btnBOFFSET.Name = "btnBOFFSET";
            this.btnBOFFSET.UseVisualStyleBackColor = true;
            this.btnBOFFSET.Click += new System.EventHandler(this.btnBOFFSET_Click);
            // 
            // btnGOFFSET
            // 
            this.btnGOFFSET.BackColor = System.Drawing.Color.Transparent;
            this.btnGOFFSET.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnGOFFSET, "btnGOFFSET");
            this.btnGOFFSET.Name = "btnGOFFSET";
            this.btnGOFFSET.UseVisualStyleBackColor = true;
            this.btnGOFFSET.Click += new System.EventHandler(this.btnGOFFSET_Click);
            // 
            // btnROFFSET
            // 
            this.btnROFFSET.BackColor = System.Drawing.Color.Transparent;
            this.btnROFFSET.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnROFFSET, "btnROFFSET");
            this.btnROFFSET.Name = "btnROFFSET";
            this.btnROFFSET.UseVisualStyleBackColor = true;
            this.btnROFFSET.Click += new System.EventHandler(this.btnROFFSET_Click);
            // 
            // tbBOFFSET
            // 
            resources.ApplyResources(this.tbBOFFSET, "tbBOFFSET");
            this.tbBOFFSET.Name = "tbBOFFSET";
            this.tbBOFFSET.Validating += new System.ComponentModel.CancelEventHandler(this.tbBOFFSET_Validating);
            // 
            // tbGOFFSET
            // 
            resources.ApplyResources(this.tbGOFFSET, "tbGOFFSET");
            this.tbGOFFSET.Name = "tbGOFFSET";
            this.tbGOFFSET.Validating += new System.ComponentModel.CancelEventHandler(this.tbGOFFSET_Validating);
            // 
            // tbROFFSET
            // 
            resources.ApplyResources(this.tbROFFSET, "tbROFFSET");
            this.tbROFFSET.Name = "tbROFFSET";
            this.tbROFFSET.Validating += new System.ComponentModel.CancelEventHandler(this.tbROFFSET_Validating);
            // 
            // tBarBOFFSET
            // 
            resources.ApplyResources(this.tBarBOFFSET, "tBarBOFFSET");
            this.tBarBOFFSET.Maximum = 2047;
            this.tBarBOFFSET.Name = "tBarBOFFSET";
            this.tBarBOFFSET.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBarBOFFSET.Scroll += new System.EventHandler(this.tBarBOFFSET_Scroll);
            // 
            // tBarGOFFSET
            // 
            resources.ApplyResources(this.tBarGOFFSET, "tBarGOFFSET");
            this.tBarGOFFSET.Maximum = 2047;
            this.tBarGOFFSET.Name = "tBarGOFFSET";
            this.tBarGOFFSET.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBarGOFFSET.Scroll += new System.EventHandler(this.tBarGOFFSET_Scroll);
            // 
            // tBarROFFSET
            // 
            resources.ApplyResources(this.tBarROFFSET, "tBarROFFSET");
            this.tBarROFFSET.Maximum = 2047;
            this.tBarROFFSET.Name = "tBarROFFSET";
            this.tBarROFFSET.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBarROFFSET.Scroll += new System.EventHandler(this.tBarROFFSET_Scroll);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // btnBGAIN
            // 
            this.btnBGAIN.BackColor = System.Drawing.Color.Transparent;
            this.btnBGAIN.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnBGAIN, "btnBGAIN");
            this.btnBGAIN.Name = "btnBGAIN";
            this.btnBGAIN.UseVisualStyleBackColor = true;
            this.btnBGAIN.Click += new System.EventHandler(this.btnBGAIN_Click);
            // 
            // btnGGAIN
            // 
            this.btnGGAIN.BackColor = System.Drawing.Color.Transparent;
            this.btnGGAIN.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnGGAIN, "btnGGAIN");
            this.btnGGAIN.Name = "btnGGAIN";
            this.btnGGAIN.UseVisualStyleBackColor = true;
            this.btnGGAIN.Click += new System.EventHandler(this.btnGGAIN_Click);
            // 
            // btnRGAIN
            // 
            this.btnRGAIN.BackColor = System.Drawing.Color.Transparent;
            this.btnRGAIN.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnRGAIN, "btnRGAIN");
            this.btnRGAIN.Name = "btnRGAIN";
            this.btnRGAIN.UseVisualStyleBackColor = true;
            this.btnRGAIN.Click += new System.EventHandler(this.btnRGAIN_Click);
            // 
            // tbBGAIN
            // 
            resources.ApplyResources(this.tbBGAIN, "tbBGAIN");
            this.tbBGAIN.Name = "tbBGAIN";
            this.tbBGAIN.Validating += new System.ComponentModel.CancelEventHandler(this.tbBGAIN_Validating);
            // 
            // tbGGAIN
            // 
            resources.ApplyResources(this.tbGGAIN, "tbGGAIN");
            this.tbGGAIN.Name = "tbGGAIN";
            this.tbGGAIN.Validating += new System.ComponentModel.CancelEventHandler(this.tbGGAIN_Validating);
            // 
            // tbRGAIN
            // 
            resources.ApplyResources(this.tbRGAIN, "tbRGAIN");
            this.tbRGAIN.Name = "tbRGAIN";
            this.tbRGAIN.Validating += new System.ComponentModel.CancelEventHandler(this.tbRGAIN_Validating);
            // 
            // tBarBGAIN
            // 
            resources.ApplyResources(this.tBarBGAIN, "tBarBGAIN");
            this.tBarBGAIN.Maximum = 255;
            this.tBarBGAIN.Name = "tBarBGAIN";
            this.tBarBGAIN.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBarBGAIN.Scroll += new System.EventHandler(this.tBarBGAIN_Scroll);
            // 
            // tBarGGAIN
            // 
            resources.ApplyResources(this.tBarGGAIN, "tBarGGAIN");
            this.tBarGGAIN.Maximum = 255;
            this.tBarGGAIN.Name = "tBarGGAIN";
            this.tBarGGAIN.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBarGGAIN.Scroll += new System.EventHandler(this.tBarGGAIN_Scroll);
            // 
            // tBarRGAIN
            // 
            resources.ApplyResources(this.tBarRGAIN, "tBarRGAIN");
            this.tBarRGAIN.Maximum = 255;
            this.tBarRGAIN.Name = "tBarRGAIN";
            this.tBarRGAIN.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBarRGAIN.Scroll += new System.EventHandler(this.tBarRGAIN_Scroll);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // epRGAIN
            // 
            this.epRGAIN.ContainerControl = this;
            // 
            // epGGAIN
            // 
            this.epGGAIN.ContainerControl = this;
            // 
            // epBGAIN
            // 
            this.epBGAIN.ContainerControl = this;
            // 
            // epROFFSET
            // 
            this.epROFFSET.ContainerControl = this;
            // 
            // epGOFFSET
            // 
            this.epGOFFSET.ContainerControl = this;
            // 
            // epBOFFSET
            // 
            this.epBOFFSET.ContainerControl = this;
            // 
            // WhiteBalanceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.labelX1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WhiteBalanceForm";
            this.Load += new System.EventHandler(this.WhiteBalanceForm_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBarBOFFSET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarGOFFSET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarROFFSET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarBGAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarGGAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarRGAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRGAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epGGAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epBGAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epROFFSET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epGOFFSET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epBOFFSET)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
