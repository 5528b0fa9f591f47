namespace EZSplicer.UserInterfaceLayer
{
    partial class MatrixForm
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxVga = new System.Windows.Forms.CheckBox();
            this.comboBoxVga = new System.Windows.Forms.ComboBox();
            this.numericUpDownVgaIn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVgaOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxVideo = new System.Windows.Forms.CheckBox();
            this.comboBoxVideo = new System.Windows.Forms.ComboBox();
            this.numericUpDownVideoIn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVideoOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDvi = new System.Windows.Forms.CheckBox();
            this.comboBoxDvi = new System.Windows.Forms.ComboBox();
            this.numericUpDownDviIn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDviOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHdmi = new System.Windows.Forms.CheckBox();
            this.comboBoxHdmi = new System.Windows.Forms.ComboBox();
            this.numericUpDownHdmiIn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHdmiOut = new System.Windows.Forms.NumericUpDown();
            this.btnAdvanced = new GarmeMex.ButtonEx();
            this.btnSave = new GarmeMex.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVgaIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVgaOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDviIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDviOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHdmiIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHdmiOut)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(12, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(200, 23);
            this.labelX1.Text = global::EZSplicer.Properties.Resources.MATRIX;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(110, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(140, 23);
            this.labelX2.Text = global::EZSplicer.Properties.Resources.PROTOCOL_NAME;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(270, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.Text = "IN";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(350, 40);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.Text = "OUT";
            // 
            // checkBoxVga
            // 
            this.checkBoxVga.Location = new System.Drawing.Point(20, 65);
            this.checkBoxVga.Name = "checkBoxVga";
            this.checkBoxVga.Size = new System.Drawing.Size(80, 24);
            this.checkBoxVga.Text = "VGA";
            this.checkBoxVga.UseVisualStyleBackColor = true;
            // 
            // comboBoxVga
            // 
            this.comboBoxVga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVga.FormattingEnabled = true;
            this.comboBoxVga.Location = new System.Drawing.Point(110, 65);
            this.comboBoxVga.Name = "comboBoxVga";
            this.comboBoxVga.Size = new System.Drawing.Size(140, 22);
            // 
            // numericUpDownVgaIn
            // 
            this.numericUpDownVgaIn.Location = new System.Drawing.Point(270, 65);
            this.numericUpDownVgaIn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVgaIn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVgaIn.Name = "numericUpDownVgaIn";
            this.numericUpDownVgaIn.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownVgaIn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownVgaOut
            // 
            this.numericUpDownVgaOut.Location = new System.Drawing.Point(350, 65);
            this.numericUpDownVgaOut.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVgaOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVgaOut.Name = "numericUpDownVgaOut";
            this.numericUpDownVgaOut.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownVgaOut.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBoxVideo
            // 
            this.checkBoxVideo.Location = new System.Drawing.Point(20, 100);
            this.checkBoxVideo.Name = "checkBoxVideo";
            this.checkBoxVideo.Size = new System.Drawing.Size(80, 24);
            this.checkBoxVideo.Text = "VIDEO";
            this.checkBoxVideo.UseVisualStyleBackColor = true;
            // 
            // comboBoxVideo
            // 
            this.comboBoxVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideo.FormattingEnabled = true;
            this.comboBoxVideo.Location = new System.Drawing.Point(110, 100);
            this.comboBoxVideo.Name = "comboBoxVideo";
            this.comboBoxVideo.Size = new System.Drawing.Size(140, 22);
            // 
            // numericUpDownVideoIn
            // 
            this.numericUpDownVideoIn.Location = new System.Drawing.Point(270, 100);
            this.numericUpDownVideoIn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVideoIn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVideoIn.Name = "numericUpDownVideoIn";
            this.numericUpDownVideoIn.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownVideoIn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownVideoOut
            // 
            this.numericUpDownVideoOut.Location = new System.Drawing.Point(350, 100);
            this.numericUpDownVideoOut.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVideoOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVideoOut.Name = "numericUpDownVideoOut";
            this.numericUpDownVideoOut.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownVideoOut.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBoxDvi
            // 
            this.checkBoxDvi.Location = new System.Drawing.Point(20, 135);
            this.checkBoxDvi.Name = "checkBoxDvi";
            this.checkBoxDvi.Size = new System.Drawing.Size(80, 24);
            this.checkBoxDvi.Text = "DVI";
            this.checkBoxDvi.UseVisualStyleBackColor = true;
            // 
            // comboBoxDvi
            // 
            this.comboBoxDvi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDvi.FormattingEnabled = true;
            this.comboBoxDvi.Location = new System.Drawing.Point(110, 135);
            this.comboBoxDvi.Name = "comboBoxDvi";
            this.comboBoxDvi.Size = new System.Drawing.Size(140, 22);
            // 
            // numericUpDownDviIn
            // 
            this.numericUpDownDviIn.Location = new System.Drawing.Point(270, 135);
            this.numericUpDownDviIn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownDviIn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDviIn.Name = "numericUpDownDviIn";
            this.numericUpDownDviIn.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownDviIn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownDviOut
            // 
            this.numericUpDownDviOut.Location = new System.Drawing.Point(350, 135);
            this.numericUpDownDviOut.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownDviOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDviOut.Name = "numericUpDownDviOut";
            this.numericUpDownDviOut.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownDviOut.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBoxHdmi
            // 
            this.checkBoxHdmi.Location = new System.Drawing.Point(20, 170);
            this.checkBoxHdmi.Name = "checkBoxHdmi";
            this.checkBoxHdmi.Size = new System.Drawing.Size(80, 24);
            this.checkBoxHdmi.Text = "HDMI";
            this.checkBoxHdmi.UseVisualStyleBackColor = true;
            // 
            // comboBoxHdmi
            // 
            this.comboBoxHdmi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHdmi.FormattingEnabled = true;
            this.comboBoxHdmi.Location = new System.Drawing.Point(110, 170);
            this.comboBoxHdmi.Name = "comboBoxHdmi";
            this.comboBoxHdmi.Size = new System.Drawing.Size(140, 22);
            // 
            // numericUpDownHdmiIn
            // 
            this.numericUpDownHdmiIn.Location = new System.Drawing.Point(270, 170);
            this.numericUpDownHdmiIn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownHdmiIn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHdmiIn.Name = "numericUpDownHdmiIn";
            this.numericUpDownHdmiIn.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownHdmiIn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownHdmiOut
            // 
            this.numericUpDownHdmiOut.Location = new System.Drawing.Point(350, 170);
            this.numericUpDownHdmiOut.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownHdmiOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHdmiOut.Name = "numericUpDownHdmiOut";
            this.numericUpDownHdmiOut.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownHdmiOut.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.btnAdvanced.Location = new System.Drawing.Point(250, 210);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(80, 28);
            this.btnAdvanced.Text = global::EZSplicer.Properties.Resources.ADVANCED;
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(350, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = global::EZSplicer.Properties.Resources.SAVE;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // MatrixForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 250);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.checkBoxVga);
            this.Controls.Add(this.comboBoxVga);
            this.Controls.Add(this.numericUpDownVgaIn);
            this.Controls.Add(this.numericUpDownVgaOut);
            this.Controls.Add(this.checkBoxVideo);
            this.Controls.Add(this.comboBoxVideo);
            this.Controls.Add(this.numericUpDownVideoIn);
            this.Controls.Add(this.numericUpDownVideoOut);
            this.Controls.Add(this.checkBoxDvi);
            this.Controls.Add(this.comboBoxDvi);
            this.Controls.Add(this.numericUpDownDviIn);
            this.Controls.Add(this.numericUpDownDviOut);
            this.Controls.Add(this.checkBoxHdmi);
            this.Controls.Add(this.comboBoxHdmi);
            this.Controls.Add(this.numericUpDownHdmiIn);
            this.Controls.Add(this.numericUpDownHdmiOut);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MatrixForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::EZSplicer.Properties.Resources.MATRIX;
            this.Load += new System.EventHandler(this.MatrixForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVgaIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVgaOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDviIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDviOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHdmiIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHdmiOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.CheckBox checkBoxVga;
        private System.Windows.Forms.ComboBox comboBoxVga;
        private System.Windows.Forms.NumericUpDown numericUpDownVgaIn;
        private System.Windows.Forms.NumericUpDown numericUpDownVgaOut;
        private System.Windows.Forms.CheckBox checkBoxVideo;
        private System.Windows.Forms.ComboBox comboBoxVideo;
        private System.Windows.Forms.NumericUpDown numericUpDownVideoIn;
        private System.Windows.Forms.NumericUpDown numericUpDownVideoOut;
        private System.Windows.Forms.CheckBox checkBoxDvi;
        private System.Windows.Forms.ComboBox comboBoxDvi;
        private System.Windows.Forms.NumericUpDown numericUpDownDviIn;
        private System.Windows.Forms.NumericUpDown numericUpDownDviOut;
        private System.Windows.Forms.CheckBox checkBoxHdmi;
        private System.Windows.Forms.ComboBox comboBoxHdmi;
        private System.Windows.Forms.NumericUpDown numericUpDownHdmiIn;
        private System.Windows.Forms.NumericUpDown numericUpDownHdmiOut;
        private GarmeMex.ButtonEx btnAdvanced;
        private GarmeMex.ButtonEx btnSave;
    }
}
