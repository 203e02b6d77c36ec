namespace HCW_Modify.Forms
{
    partial class Gradient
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
            this.GenerateButton = new System.Windows.Forms.Button();
            this.UpperLeftButton = new System.Windows.Forms.Button();
            this.UpperLeftLabel = new System.Windows.Forms.Label();
            this.LowerLeftButton = new System.Windows.Forms.Button();
            this.LowerLeftLabel = new System.Windows.Forms.Label();
            this.UpperRightButton = new System.Windows.Forms.Button();
            this.UpperRightLabel = new System.Windows.Forms.Label();
            this.LowerRightButton = new System.Windows.Forms.Button();
            this.LowerRightLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // GenerateButton
            // 
            this.GenerateButton.Location = new System.Drawing.Point(71, 8);
            this.GenerateButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.GenerateButton.Name = "GenerateButton";
            this.GenerateButton.Size = new System.Drawing.Size(153, 24);
            this.GenerateButton.TabIndex = 0;
            this.GenerateButton.Text = "Generate Gradient";
            this.GenerateButton.UseVisualStyleBackColor = true;
            this.GenerateButton.Click += new System.EventHandler(this.GenerateButton_Click);
            // 
            // UpperLeftButton
            // 
            this.UpperLeftButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UpperLeftButton.Location = new System.Drawing.Point(7, 36);
            this.UpperLeftButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.UpperLeftButton.Name = "UpperLeftButton";
            this.UpperLeftButton.Size = new System.Drawing.Size(153, 24);
            this.UpperLeftButton.TabIndex = 1;
            this.UpperLeftButton.Text = "Upper Left";
            this.UpperLeftButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UpperLeftButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.UpperLeftButton.UseVisualStyleBackColor = true;
            this.UpperLeftButton.Click += new System.EventHandler(this.UpperLeftButton_Click);
            // 
            // UpperLeftLabel
            // 
            this.UpperLeftLabel.AutoSize = true;
            this.UpperLeftLabel.Location = new System.Drawing.Point(164, 40);
            this.UpperLeftLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.UpperLeftLabel.Name = "UpperLeftLabel";
            this.UpperLeftLabel.Size = new System.Drawing.Size(160, 13);
            this.UpperLeftLabel.TabIndex = 2;
            this.UpperLeftLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // LowerLeftButton
            // 
            this.LowerLeftButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LowerLeftButton.Location = new System.Drawing.Point(7, 64);
            this.LowerLeftButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.LowerLeftButton.Name = "LowerLeftButton";
            this.LowerLeftButton.Size = new System.Drawing.Size(153, 24);
            this.LowerLeftButton.TabIndex = 3;
            this.LowerLeftButton.Text = "Lower Left";
            this.LowerLeftButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LowerLeftButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LowerLeftButton.UseVisualStyleBackColor = true;
            this.LowerLeftButton.Click += new System.EventHandler(this.LowerLeftButton_Click);
            // 
            // LowerLeftLabel
            // 
            this.LowerLeftLabel.AutoSize = true;
            this.LowerLeftLabel.Location = new System.Drawing.Point(164, 68);
            this.LowerLeftLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LowerLeftLabel.Name = "LowerLeftLabel";
            this.LowerLeftLabel.Size = new System.Drawing.Size(160, 13);
            this.LowerLeftLabel.TabIndex = 4;
            this.LowerLeftLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // UpperRightButton
            // 
            this.UpperRightButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UpperRightButton.Location = new System.Drawing.Point(7, 92);
            this.UpperRightButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.UpperRightButton.Name = "UpperRightButton";
            this.UpperRightButton.Size = new System.Drawing.Size(153, 24);
            this.UpperRightButton.TabIndex = 5;
            this.UpperRightButton.Text = "Upper Right";
            this.UpperRightButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UpperRightButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.UpperRightButton.UseVisualStyleBackColor = true;
            this.UpperRightButton.Click += new System.EventHandler(this.UpperRightButton_Click);
            // 
            // UpperRightLabel
            // 
            this.UpperRightLabel.AutoSize = true;
            this.UpperRightLabel.Location = new System.Drawing.Point(164, 96);
            this.UpperRightLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.UpperRightLabel.Name = "UpperRightLabel";
            this.UpperRightLabel.Size = new System.Drawing.Size(160, 13);
            this.UpperRightLabel.TabIndex = 6;
            this.UpperRightLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // LowerRightButton
            // 
            this.LowerRightButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LowerRightButton.Location = new System.Drawing.Point(7, 120);
            this.LowerRightButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.LowerRightButton.Name = "LowerRightButton";
            this.LowerRightButton.Size = new System.Drawing.Size(153, 24);
            this.LowerRightButton.TabIndex = 7;
            this.LowerRightButton.Text = "Lower Right";
            this.LowerRightButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LowerRightButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LowerRightButton.UseVisualStyleBackColor = true;
            this.LowerRightButton.Click += new System.EventHandler(this.LowerRightButton_Click);
            // 
            // LowerRightLabel
            // 
            this.LowerRightLabel.AutoSize = true;
            this.LowerRightLabel.Location = new System.Drawing.Point(164, 124);
            this.LowerRightLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LowerRightLabel.Name = "LowerRightLabel";
            this.LowerRightLabel.Size = new System.Drawing.Size(160, 13);
            this.LowerRightLabel.TabIndex = 8;
            this.LowerRightLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // Gradient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.UpperLeftLabel);
            this.Controls.Add(this.UpperLeftButton);
            this.Controls.Add(this.LowerLeftLabel);
            this.Controls.Add(this.LowerLeftButton);
            this.Controls.Add(this.UpperRightLabel);
            this.Controls.Add(this.UpperRightButton);
            this.Controls.Add(this.LowerRightLabel);
            this.Controls.Add(this.LowerRightButton);
            this.Controls.Add(this.GenerateButton);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Gradient";
            this.Text = "Generate Gradient";
            this.Load += new System.EventHandler(this.Gradient_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button GenerateButton;
        private System.Windows.Forms.Button UpperLeftButton;
        private System.Windows.Forms.Label UpperLeftLabel;
        private System.Windows.Forms.Button LowerLeftButton;
        private System.Windows.Forms.Label LowerLeftLabel;
        private System.Windows.Forms.Button UpperRightButton;
        private System.Windows.Forms.Label UpperRightLabel;
        private System.Windows.Forms.Button LowerRightButton;
        private System.Windows.Forms.Label LowerRightLabel;
    }
}
