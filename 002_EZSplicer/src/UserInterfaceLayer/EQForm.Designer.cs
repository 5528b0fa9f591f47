namespace EZSplicer.UserInterfaceLayer
{
    partial class EQForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudEQ;
        private GarmeMex.ButtonEx btnSet;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
            this.nudEQ = new System.Windows.Forms.NumericUpDown();
            this.btnSet = new GarmeMex.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.nudEQ)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 62);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "EQ:";
            // 
            // nudEQ
            // 
            this.nudEQ.Location = new System.Drawing.Point(60, 58);
            this.nudEQ.Maximum = new decimal(127);
            this.nudEQ.Minimum = new decimal(-128);
            this.nudEQ.Name = "nudEQ";
            this.nudEQ.Size = new System.Drawing.Size(100, 21);
            this.nudEQ.TabIndex = 1;
            // 
            // btnSet
            // 
            this.btnSet.ForeColor = System.Drawing.Color.Black;
            this.btnSet.Location = new System.Drawing.Point(180, 57);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 2;
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // EQForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudEQ);
            this.Controls.Add(this.btnSet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EQForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TitleText = "EQ";
            ((System.ComponentModel.ISupportInitialize)(this.nudEQ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
