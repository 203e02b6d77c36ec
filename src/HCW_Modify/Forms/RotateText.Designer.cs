namespace HCW_Modify.Forms
{
    partial class RotateText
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
            this.TextLabel = new System.Windows.Forms.Label();
            this.WriteTextBox = new System.Windows.Forms.TextBox();
            this.AngleLabel = new System.Windows.Forms.Label();
            this.AngleUpDown = new System.Windows.Forms.NumericUpDown();
            this.SizeLabel = new System.Windows.Forms.Label();
            this.SizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelTextButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AngleUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SizeUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(7, 10);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(40, 13);
            this.TextLabel.TabIndex = 0;
            this.TextLabel.Text = "Text";
            // 
            // WriteTextBox
            // 
            this.WriteTextBox.Location = new System.Drawing.Point(71, 8);
            this.WriteTextBox.Name = "WriteTextBox";
            this.WriteTextBox.Size = new System.Drawing.Size(236, 20);
            this.WriteTextBox.TabIndex = 1;
            // 
            // AngleLabel
            // 
            this.AngleLabel.AutoSize = true;
            this.AngleLabel.Location = new System.Drawing.Point(7, 36);
            this.AngleLabel.Name = "AngleLabel";
            this.AngleLabel.Size = new System.Drawing.Size(40, 13);
            this.AngleLabel.TabIndex = 2;
            this.AngleLabel.Text = "Angle";
            // 
            // AngleUpDown
            // 
            this.AngleUpDown.Location = new System.Drawing.Point(71, 34);
            this.AngleUpDown.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.AngleUpDown.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.AngleUpDown.Name = "AngleUpDown";
            this.AngleUpDown.Size = new System.Drawing.Size(80, 20);
            this.AngleUpDown.TabIndex = 3;
            // 
            // SizeLabel
            // 
            this.SizeLabel.AutoSize = true;
            this.SizeLabel.Location = new System.Drawing.Point(7, 62);
            this.SizeLabel.Name = "SizeLabel";
            this.SizeLabel.Size = new System.Drawing.Size(40, 13);
            this.SizeLabel.TabIndex = 4;
            this.SizeLabel.Text = "Size";
            // 
            // SizeUpDown
            // 
            this.SizeUpDown.Location = new System.Drawing.Point(71, 60);
            this.SizeUpDown.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.SizeUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SizeUpDown.Name = "SizeUpDown";
            this.SizeUpDown.Size = new System.Drawing.Size(80, 20);
            this.SizeUpDown.TabIndex = 5;
            this.SizeUpDown.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(137, 90);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(82, 28);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelTextButton
            // 
            this.CancelTextButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelTextButton.Location = new System.Drawing.Point(225, 90);
            this.CancelTextButton.Name = "CancelTextButton";
            this.CancelTextButton.Size = new System.Drawing.Size(82, 28);
            this.CancelTextButton.TabIndex = 7;
            this.CancelTextButton.Text = "Cancel";
            this.CancelTextButton.UseVisualStyleBackColor = true;
            // 
            // RotateText
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelTextButton;
            this.ClientSize = new System.Drawing.Size(317, 128);
            this.Controls.Add(this.CancelTextButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SizeUpDown);
            this.Controls.Add(this.SizeLabel);
            this.Controls.Add(this.AngleUpDown);
            this.Controls.Add(this.AngleLabel);
            this.Controls.Add(this.WriteTextBox);
            this.Controls.Add(this.TextLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RotateText";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text";
            this.Load += new System.EventHandler(this.RotateText_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AngleUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SizeUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.TextBox WriteTextBox;
        private System.Windows.Forms.Label AngleLabel;
        private System.Windows.Forms.NumericUpDown AngleUpDown;
        private System.Windows.Forms.Label SizeLabel;
        private System.Windows.Forms.NumericUpDown SizeUpDown;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelTextButton;
    }
}
