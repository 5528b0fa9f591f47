namespace EZSplicer.UserInterfaceLayer
{
    partial class GammaForm
    {
        private System.Windows.Forms.DataGridView dgvGamma;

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
            this.dgvGamma = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGamma)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGamma
            // 
            this.dgvGamma.AllowUserToAddRows = false;
            this.dgvGamma.AllowUserToDeleteRows = false;
            this.dgvGamma.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGamma.BackgroundColor = System.Drawing.Color.White;
            this.dgvGamma.ColumnCount = 4;
            this.dgvGamma.Columns[0].HeaderText = "X";
            this.dgvGamma.Columns[1].HeaderText = "R";
            this.dgvGamma.Columns[2].HeaderText = "G";
            this.dgvGamma.Columns[3].HeaderText = "B";
            this.dgvGamma.Location = new System.Drawing.Point(10, 50);
            this.dgvGamma.Name = "dgvGamma";
            this.dgvGamma.ReadOnly = true;
            this.dgvGamma.RowHeadersVisible = false;
            this.dgvGamma.Size = new System.Drawing.Size(380, 400);
            this.dgvGamma.TabIndex = 0;
            // 
            // GammaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 460);
            this.Controls.Add(this.dgvGamma);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GammaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TitleText = "Gamma";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GammaForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGamma)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
