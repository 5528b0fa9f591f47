namespace EZSplicer.UserInterfaceLayer
{
    partial class SplicingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplicingForm));
            this.lbRow = new System.Windows.Forms.Label();
            this.lbColumn = new System.Windows.Forms.Label();
            this.cbMain = new System.Windows.Forms.CheckBox();
            this.nudMainRow = new System.Windows.Forms.NumericUpDown();
            this.nudMainColumn = new System.Windows.Forms.NumericUpDown();
            this.cbLeft = new System.Windows.Forms.CheckBox();
            this.nudLeftRow = new System.Windows.Forms.NumericUpDown();
            this.nudLeftColumn = new System.Windows.Forms.NumericUpDown();
            this.cbRight = new System.Windows.Forms.CheckBox();
            this.nudRightRow = new System.Windows.Forms.NumericUpDown();
            this.nudRightColumn = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new GarmeMex.ButtonEx();
            this.btnCancel = new GarmeMex.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeftRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeftColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRow
            // 
            this.lbRow.Location = new System.Drawing.Point(120, 52);
            this.lbRow.Name = "lbRow";
            this.lbRow.Size = new System.Drawing.Size(90, 21);
            // 
            // lbColumn
            // 
            this.lbColumn.Location = new System.Drawing.Point(220, 52);
            this.lbColumn.Name = "lbColumn";
            this.lbColumn.Size = new System.Drawing.Size(90, 21);
            // 
            // cbMain
            // 
            this.cbMain.Location = new System.Drawing.Point(20, 80);
            this.cbMain.Name = "cbMain";
            this.cbMain.Size = new System.Drawing.Size(90, 21);
            // 
            // nudMainRow
            // 
            this.nudMainRow.Location = new System.Drawing.Point(120, 80);
            this.nudMainRow.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMainRow.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudMainRow.Name = "nudMainRow";
            this.nudMainRow.Size = new System.Drawing.Size(80, 21);
            this.nudMainRow.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // nudMainColumn
            // 
            this.nudMainColumn.Location = new System.Drawing.Point(220, 80);
            this.nudMainColumn.Maximum = new decimal(new int[] { 85, 0, 0, 0});
            this.nudMainColumn.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudMainColumn.Name = "nudMainColumn";
            this.nudMainColumn.Size = new System.Drawing.Size(80, 21);
            this.nudMainColumn.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // cbLeft
            // 
            this.cbLeft.Location = new System.Drawing.Point(20, 115);
            this.cbLeft.Name = "cbLeft";
            this.cbLeft.Size = new System.Drawing.Size(90, 21);
            // 
            // nudLeftRow
            // 
            this.nudLeftRow.Location = new System.Drawing.Point(120, 115);
            this.nudLeftRow.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudLeftRow.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudLeftRow.Name = "nudLeftRow";
            this.nudLeftRow.Size = new System.Drawing.Size(80, 21);
            this.nudLeftRow.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // nudLeftColumn
            // 
            this.nudLeftColumn.Location = new System.Drawing.Point(220, 115);
            this.nudLeftColumn.Maximum = new decimal(new int[] { 85, 0, 0, 0});
            this.nudLeftColumn.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudLeftColumn.Name = "nudLeftColumn";
            this.nudLeftColumn.Size = new System.Drawing.Size(80, 21);
            this.nudLeftColumn.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // cbRight
            // 
            this.cbRight.Location = new System.Drawing.Point(20, 150);
            this.cbRight.Name = "cbRight";
            this.cbRight.Size = new System.Drawing.Size(90, 21);
            // 
            // nudRightRow
            // 
            this.nudRightRow.Location = new System.Drawing.Point(120, 150);
            this.nudRightRow.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudRightRow.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudRightRow.Name = "nudRightRow";
            this.nudRightRow.Size = new System.Drawing.Size(80, 21);
            this.nudRightRow.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // nudRightColumn
            // 
            this.nudRightColumn.Location = new System.Drawing.Point(220, 150);
            this.nudRightColumn.Maximum = new decimal(new int[] { 85, 0, 0, 0});
            this.nudRightColumn.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudRightColumn.Name = "nudRightColumn";
            this.nudRightColumn.Size = new System.Drawing.Size(80, 21);
            this.nudRightColumn.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 195);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 195);
            this.btnCancel.Name = "btnCancel";
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // SplicingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 235);
            this.Controls.Add(this.lbRow);
            this.Controls.Add(this.lbColumn);
            this.Controls.Add(this.cbMain);
            this.Controls.Add(this.nudMainRow);
            this.Controls.Add(this.nudMainColumn);
            this.Controls.Add(this.cbLeft);
            this.Controls.Add(this.nudLeftRow);
            this.Controls.Add(this.nudLeftColumn);
            this.Controls.Add(this.cbRight);
            this.Controls.Add(this.nudRightRow);
            this.Controls.Add(this.nudRightColumn);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplicingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nudMainRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeftRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeftColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightColumn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbRow;
        private System.Windows.Forms.Label lbColumn;
        private System.Windows.Forms.CheckBox cbMain;
        private System.Windows.Forms.NumericUpDown nudMainRow;
        private System.Windows.Forms.NumericUpDown nudMainColumn;
        private System.Windows.Forms.CheckBox cbLeft;
        private System.Windows.Forms.NumericUpDown nudLeftRow;
        private System.Windows.Forms.NumericUpDown nudLeftColumn;
        private System.Windows.Forms.CheckBox cbRight;
        private System.Windows.Forms.NumericUpDown nudRightRow;
        private System.Windows.Forms.NumericUpDown nudRightColumn;
        private GarmeMex.ButtonEx btnOK;
        private GarmeMex.ButtonEx btnCancel;
    }
}
