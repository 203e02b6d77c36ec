namespace HCW_Modify.Forms
{
    partial class Picker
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
            this.HueLabel = new System.Windows.Forms.Label();
            this.HueUpDown = new System.Windows.Forms.NumericUpDown();
            this.ChromaLabel = new System.Windows.Forms.Label();
            this.ChromaUpDown = new System.Windows.Forms.NumericUpDown();
            this.WhiteLabel = new System.Windows.Forms.Label();
            this.WhiteUpDown = new System.Windows.Forms.NumericUpDown();
            this.ColorLabel = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelPickButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.HueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChromaUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WhiteUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // HueLabel
            // 
            this.HueLabel.AutoSize = true;
            this.HueLabel.Location = new System.Drawing.Point(7, 10);
            this.HueLabel.Name = "HueLabel";
            this.HueLabel.Size = new System.Drawing.Size(40, 13);
            this.HueLabel.TabIndex = 0;
            this.HueLabel.Text = "Hue";
            // 
            // HueUpDown
            // 
            this.HueUpDown.Location = new System.Drawing.Point(71, 8);
            this.HueUpDown.Maximum = new decimal(new int[] { 3599, 0, 0, 0 });
            this.HueUpDown.Name = "HueUpDown";
            this.HueUpDown.Size = new System.Drawing.Size(80, 20);
            this.HueUpDown.TabIndex = 1;
            this.HueUpDown.ValueChanged += new System.EventHandler(this.Channel_ValueChanged);
            // 
            // ChromaLabel
            // 
            this.ChromaLabel.AutoSize = true;
            this.ChromaLabel.Location = new System.Drawing.Point(7, 34);
            this.ChromaLabel.Name = "ChromaLabel";
            this.ChromaLabel.Size = new System.Drawing.Size(40, 13);
            this.ChromaLabel.TabIndex = 2;
            this.ChromaLabel.Text = "Chroma";
            // 
            // ChromaUpDown
            // 
            this.ChromaUpDown.Location = new System.Drawing.Point(71, 32);
            this.ChromaUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ChromaUpDown.Name = "ChromaUpDown";
            this.ChromaUpDown.Size = new System.Drawing.Size(80, 20);
            this.ChromaUpDown.TabIndex = 3;
            this.ChromaUpDown.ValueChanged += new System.EventHandler(this.Channel_ValueChanged);
            // 
            // WhiteLabel
            // 
            this.WhiteLabel.AutoSize = true;
            this.WhiteLabel.Location = new System.Drawing.Point(7, 58);
            this.WhiteLabel.Name = "WhiteLabel";
            this.WhiteLabel.Size = new System.Drawing.Size(40, 13);
            this.WhiteLabel.TabIndex = 4;
            this.WhiteLabel.Text = "White";
            // 
            // WhiteUpDown
            // 
            this.WhiteUpDown.Location = new System.Drawing.Point(71, 56);
            this.WhiteUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.WhiteUpDown.Name = "WhiteUpDown";
            this.WhiteUpDown.Size = new System.Drawing.Size(80, 20);
            this.WhiteUpDown.TabIndex = 5;
            this.WhiteUpDown.ValueChanged += new System.EventHandler(this.Channel_ValueChanged);
            // 
            // ColorLabel
            // 
            this.ColorLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ColorLabel.Location = new System.Drawing.Point(7, 82);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(300, 20);
            this.ColorLabel.TabIndex = 6;
            this.ColorLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            this.ColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(137, 110);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(82, 28);
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelPickButton
            // 
            this.CancelPickButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelPickButton.Location = new System.Drawing.Point(225, 110);
            this.CancelPickButton.Name = "CancelPickButton";
            this.CancelPickButton.Size = new System.Drawing.Size(82, 28);
            this.CancelPickButton.TabIndex = 8;
            this.CancelPickButton.Text = "Cancel";
            this.CancelPickButton.UseVisualStyleBackColor = true;
            // 
            // Picker
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelPickButton;
            this.ClientSize = new System.Drawing.Size(317, 148);
            this.Controls.Add(this.CancelPickButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ColorLabel);
            this.Controls.Add(this.WhiteUpDown);
            this.Controls.Add(this.WhiteLabel);
            this.Controls.Add(this.ChromaUpDown);
            this.Controls.Add(this.ChromaLabel);
            this.Controls.Add(this.HueUpDown);
            this.Controls.Add(this.HueLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Picker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color Picker";
            this.Load += new System.EventHandler(this.Picker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChromaUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WhiteUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label HueLabel;
        private System.Windows.Forms.NumericUpDown HueUpDown;
        private System.Windows.Forms.Label ChromaLabel;
        private System.Windows.Forms.NumericUpDown ChromaUpDown;
        private System.Windows.Forms.Label WhiteLabel;
        private System.Windows.Forms.NumericUpDown WhiteUpDown;
        private System.Windows.Forms.Label ColorLabel;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelPickButton;
    }
}
