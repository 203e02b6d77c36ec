namespace HCW_Modify.Forms
{
    partial class Transform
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
            this.PerformTransformButton = new System.Windows.Forms.Button();
            this.CurrentButton = new System.Windows.Forms.Button();
            this.SelectLowerButton = new System.Windows.Forms.Button();
            this.SelectUpperButton = new System.Windows.Forms.Button();
            this.TargetLowerButton = new System.Windows.Forms.Button();
            this.TargetUpperButton = new System.Windows.Forms.Button();
            this.SelectLowerCurrentButton = new System.Windows.Forms.Button();
            this.SelectLowerDefaultButton = new System.Windows.Forms.Button();
            this.SelectUpperCurrentButton = new System.Windows.Forms.Button();
            this.SelectUpperDefaultButton = new System.Windows.Forms.Button();
            this.TargetLowerCurrentButton = new System.Windows.Forms.Button();
            this.TargetLowerDefaultButton = new System.Windows.Forms.Button();
            this.CurrentLabel = new System.Windows.Forms.Label();
            this.SelectLowerLabel = new System.Windows.Forms.Label();
            this.SelectUpperLabel = new System.Windows.Forms.Label();
            this.TargetLowerLabel = new System.Windows.Forms.Label();
            this.TargetUpperLabel = new System.Windows.Forms.Label();
            this.TargetUpperDefaultButton = new System.Windows.Forms.Button();
            this.TargetUpperCurrentButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonC = new System.Windows.Forms.RadioButton();
            this.radioButtonW = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // PerformTransformButton
            // 
            this.PerformTransformButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PerformTransformButton.Location = new System.Drawing.Point(71, 8);
            this.PerformTransformButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PerformTransformButton.Name = "PerformTransformButton";
            this.PerformTransformButton.Size = new System.Drawing.Size(123, 16);
            this.PerformTransformButton.TabIndex = 0;
            this.PerformTransformButton.Text = "Perform Transform";
            this.PerformTransformButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PerformTransformButton.UseVisualStyleBackColor = true;
            this.PerformTransformButton.Click += new System.EventHandler(this.PerformTransformButton_Click);
            // 
            // CurrentButton
            // 
            this.CurrentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CurrentButton.Location = new System.Drawing.Point(7, 28);
            this.CurrentButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CurrentButton.Name = "CurrentButton";
            this.CurrentButton.Size = new System.Drawing.Size(123, 16);
            this.CurrentButton.TabIndex = 1;
            this.CurrentButton.Text = "Current";
            this.CurrentButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CurrentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CurrentButton.UseVisualStyleBackColor = true;
            this.CurrentButton.Click += new System.EventHandler(this.CurrentButton_Click);
            // 
            // SelectLowerButton
            // 
            this.SelectLowerButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectLowerButton.Location = new System.Drawing.Point(7, 47);
            this.SelectLowerButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SelectLowerButton.Name = "SelectLowerButton";
            this.SelectLowerButton.Size = new System.Drawing.Size(123, 16);
            this.SelectLowerButton.TabIndex = 2;
            this.SelectLowerButton.Text = "Select Lower";
            this.SelectLowerButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectLowerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectLowerButton.UseVisualStyleBackColor = true;
            this.SelectLowerButton.Click += new System.EventHandler(this.SelectLowerButton_Click);
            // 
            // SelectUpperButton
            // 
            this.SelectUpperButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectUpperButton.Location = new System.Drawing.Point(7, 67);
            this.SelectUpperButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SelectUpperButton.Name = "SelectUpperButton";
            this.SelectUpperButton.Size = new System.Drawing.Size(123, 16);
            this.SelectUpperButton.TabIndex = 3;
            this.SelectUpperButton.Text = "Select Upper";
            this.SelectUpperButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectUpperButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectUpperButton.UseVisualStyleBackColor = true;
            this.SelectUpperButton.Click += new System.EventHandler(this.SelectUpperButton_Click);
            // 
            // TargetLowerButton
            // 
            this.TargetLowerButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetLowerButton.Location = new System.Drawing.Point(7, 87);
            this.TargetLowerButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TargetLowerButton.Name = "TargetLowerButton";
            this.TargetLowerButton.Size = new System.Drawing.Size(123, 16);
            this.TargetLowerButton.TabIndex = 4;
            this.TargetLowerButton.Text = "Target Lower";
            this.TargetLowerButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetLowerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TargetLowerButton.UseVisualStyleBackColor = true;
            this.TargetLowerButton.Click += new System.EventHandler(this.TargetLowerButton_Click);
            // 
            // TargetUpperButton
            // 
            this.TargetUpperButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetUpperButton.Location = new System.Drawing.Point(7, 107);
            this.TargetUpperButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TargetUpperButton.Name = "TargetUpperButton";
            this.TargetUpperButton.Size = new System.Drawing.Size(123, 16);
            this.TargetUpperButton.TabIndex = 5;
            this.TargetUpperButton.Text = "Target Upper";
            this.TargetUpperButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetUpperButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TargetUpperButton.UseVisualStyleBackColor = true;
            this.TargetUpperButton.Click += new System.EventHandler(this.TargetUpperButton_Click);
            // 
            // SelectLowerCurrentButton
            // 
            this.SelectLowerCurrentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectLowerCurrentButton.Location = new System.Drawing.Point(7, 143);
            this.SelectLowerCurrentButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SelectLowerCurrentButton.Name = "SelectLowerCurrentButton";
            this.SelectLowerCurrentButton.Size = new System.Drawing.Size(123, 16);
            this.SelectLowerCurrentButton.TabIndex = 6;
            this.SelectLowerCurrentButton.Text = "Select Lower";
            this.SelectLowerCurrentButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectLowerCurrentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectLowerCurrentButton.UseVisualStyleBackColor = true;
            this.SelectLowerCurrentButton.Click += new System.EventHandler(this.SelectLowerCurrentButton_Click);
            // 
            // SelectLowerDefaultButton
            // 
            this.SelectLowerDefaultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectLowerDefaultButton.Location = new System.Drawing.Point(134, 143);
            this.SelectLowerDefaultButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SelectLowerDefaultButton.Name = "SelectLowerDefaultButton";
            this.SelectLowerDefaultButton.Size = new System.Drawing.Size(123, 16);
            this.SelectLowerDefaultButton.TabIndex = 7;
            this.SelectLowerDefaultButton.Text = "Select Lower";
            this.SelectLowerDefaultButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectLowerDefaultButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectLowerDefaultButton.UseVisualStyleBackColor = true;
            this.SelectLowerDefaultButton.Click += new System.EventHandler(this.SelectLowerDefaultButton_Click);
            // 
            // SelectUpperCurrentButton
            // 
            this.SelectUpperCurrentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectUpperCurrentButton.Location = new System.Drawing.Point(7, 163);
            this.SelectUpperCurrentButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SelectUpperCurrentButton.Name = "SelectUpperCurrentButton";
            this.SelectUpperCurrentButton.Size = new System.Drawing.Size(123, 16);
            this.SelectUpperCurrentButton.TabIndex = 8;
            this.SelectUpperCurrentButton.Text = "Select Upper";
            this.SelectUpperCurrentButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectUpperCurrentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectUpperCurrentButton.UseVisualStyleBackColor = true;
            this.SelectUpperCurrentButton.Click += new System.EventHandler(this.SelectUpperCurrentButton_Click);
            // 
            // SelectUpperDefaultButton
            // 
            this.SelectUpperDefaultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectUpperDefaultButton.Location = new System.Drawing.Point(134, 163);
            this.SelectUpperDefaultButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SelectUpperDefaultButton.Name = "SelectUpperDefaultButton";
            this.SelectUpperDefaultButton.Size = new System.Drawing.Size(123, 16);
            this.SelectUpperDefaultButton.TabIndex = 9;
            this.SelectUpperDefaultButton.Text = "Select Upper";
            this.SelectUpperDefaultButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectUpperDefaultButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectUpperDefaultButton.UseVisualStyleBackColor = true;
            this.SelectUpperDefaultButton.Click += new System.EventHandler(this.SelectUpperDefaultButton_Click);
            // 
            // TargetLowerCurrentButton
            // 
            this.TargetLowerCurrentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetLowerCurrentButton.Location = new System.Drawing.Point(7, 182);
            this.TargetLowerCurrentButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TargetLowerCurrentButton.Name = "TargetLowerCurrentButton";
            this.TargetLowerCurrentButton.Size = new System.Drawing.Size(123, 16);
            this.TargetLowerCurrentButton.TabIndex = 10;
            this.TargetLowerCurrentButton.Text = "Target Lower";
            this.TargetLowerCurrentButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetLowerCurrentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TargetLowerCurrentButton.UseVisualStyleBackColor = true;
            this.TargetLowerCurrentButton.Click += new System.EventHandler(this.TargetLowerCurrentButton_Click);
            // 
            // TargetLowerDefaultButton
            // 
            this.TargetLowerDefaultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetLowerDefaultButton.Location = new System.Drawing.Point(134, 182);
            this.TargetLowerDefaultButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TargetLowerDefaultButton.Name = "TargetLowerDefaultButton";
            this.TargetLowerDefaultButton.Size = new System.Drawing.Size(123, 16);
            this.TargetLowerDefaultButton.TabIndex = 11;
            this.TargetLowerDefaultButton.Text = "Target Lower";
            this.TargetLowerDefaultButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetLowerDefaultButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TargetLowerDefaultButton.UseVisualStyleBackColor = true;
            this.TargetLowerDefaultButton.Click += new System.EventHandler(this.TargetLowerDefaultButton_Click);
            // 
            // CurrentLabel
            // 
            this.CurrentLabel.AutoSize = true;
            this.CurrentLabel.Location = new System.Drawing.Point(134, 30);
            this.CurrentLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CurrentLabel.Name = "CurrentLabel";
            this.CurrentLabel.Size = new System.Drawing.Size(329, 25);
            this.CurrentLabel.TabIndex = 12;
            this.CurrentLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // SelectLowerLabel
            // 
            this.SelectLowerLabel.AutoSize = true;
            this.SelectLowerLabel.Location = new System.Drawing.Point(134, 50);
            this.SelectLowerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SelectLowerLabel.Name = "SelectLowerLabel";
            this.SelectLowerLabel.Size = new System.Drawing.Size(329, 25);
            this.SelectLowerLabel.TabIndex = 13;
            this.SelectLowerLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // SelectUpperLabel
            // 
            this.SelectUpperLabel.AutoSize = true;
            this.SelectUpperLabel.Location = new System.Drawing.Point(134, 70);
            this.SelectUpperLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SelectUpperLabel.Name = "SelectUpperLabel";
            this.SelectUpperLabel.Size = new System.Drawing.Size(329, 25);
            this.SelectUpperLabel.TabIndex = 14;
            this.SelectUpperLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // TargetLowerLabel
            // 
            this.TargetLowerLabel.AutoSize = true;
            this.TargetLowerLabel.Location = new System.Drawing.Point(134, 90);
            this.TargetLowerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TargetLowerLabel.Name = "TargetLowerLabel";
            this.TargetLowerLabel.Size = new System.Drawing.Size(329, 25);
            this.TargetLowerLabel.TabIndex = 15;
            this.TargetLowerLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // TargetUpperLabel
            // 
            this.TargetUpperLabel.AutoSize = true;
            this.TargetUpperLabel.Location = new System.Drawing.Point(134, 109);
            this.TargetUpperLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TargetUpperLabel.Name = "TargetUpperLabel";
            this.TargetUpperLabel.Size = new System.Drawing.Size(329, 25);
            this.TargetUpperLabel.TabIndex = 16;
            this.TargetUpperLabel.Text = "A: 255 H: 3599 C: 255 W: 255";
            // 
            // TargetUpperDefaultButton
            // 
            this.TargetUpperDefaultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetUpperDefaultButton.Location = new System.Drawing.Point(134, 202);
            this.TargetUpperDefaultButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TargetUpperDefaultButton.Name = "TargetUpperDefaultButton";
            this.TargetUpperDefaultButton.Size = new System.Drawing.Size(123, 16);
            this.TargetUpperDefaultButton.TabIndex = 17;
            this.TargetUpperDefaultButton.Text = "Target Upper";
            this.TargetUpperDefaultButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetUpperDefaultButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TargetUpperDefaultButton.UseVisualStyleBackColor = true;
            this.TargetUpperDefaultButton.Click += new System.EventHandler(this.TargetUpperDefaultButton_Click);
            // 
            // TargetUpperCurrentButton
            // 
            this.TargetUpperCurrentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetUpperCurrentButton.Location = new System.Drawing.Point(7, 202);
            this.TargetUpperCurrentButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TargetUpperCurrentButton.Name = "TargetUpperCurrentButton";
            this.TargetUpperCurrentButton.Size = new System.Drawing.Size(123, 16);
            this.TargetUpperCurrentButton.TabIndex = 18;
            this.TargetUpperCurrentButton.Text = "Target Upper";
            this.TargetUpperCurrentButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetUpperCurrentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TargetUpperCurrentButton.UseVisualStyleBackColor = true;
            this.TargetUpperCurrentButton.Click += new System.EventHandler(this.TargetUpperCurrentButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 130);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 25);
            this.label1.TabIndex = 19;
            this.label1.Text = "Set to Current:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(134, 130);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 25);
            this.label2.TabIndex = 20;
            this.label2.Text = "Set to Default:";
            // 
            // radioButtonC
            // 
            this.radioButtonC.AutoSize = true;
            this.radioButtonC.Checked = true;
            this.radioButtonC.Location = new System.Drawing.Point(7, 222);
            this.radioButtonC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButtonC.Name = "radioButtonC";
            this.radioButtonC.Size = new System.Drawing.Size(108, 21);
            this.radioButtonC.TabIndex = 21;
            this.radioButtonC.TabStop = true;
            this.radioButtonC.Text = "Hue/Chroma";
            this.radioButtonC.UseVisualStyleBackColor = true;
            this.radioButtonC.CheckedChanged += new System.EventHandler(this.radioButtonC_CheckedChanged);
            // 
            // radioButtonW
            // 
            this.radioButtonW.AutoSize = true;
            this.radioButtonW.Location = new System.Drawing.Point(134, 222);
            this.radioButtonW.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButtonW.Name = "radioButtonW";
            this.radioButtonW.Size = new System.Drawing.Size(95, 21);
            this.radioButtonW.TabIndex = 22;
            this.radioButtonW.Text = "Hue/White";
            this.radioButtonW.UseVisualStyleBackColor = true;
            this.radioButtonW.CheckedChanged += new System.EventHandler(this.radioButtonW_CheckedChanged);
            // 
            // Transform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(297, 249);
            this.Controls.Add(this.radioButtonW);
            this.Controls.Add(this.radioButtonC);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TargetUpperCurrentButton);
            this.Controls.Add(this.TargetUpperDefaultButton);
            this.Controls.Add(this.TargetUpperLabel);
            this.Controls.Add(this.TargetLowerLabel);
            this.Controls.Add(this.SelectUpperLabel);
            this.Controls.Add(this.SelectLowerLabel);
            this.Controls.Add(this.CurrentLabel);
            this.Controls.Add(this.TargetLowerDefaultButton);
            this.Controls.Add(this.TargetLowerCurrentButton);
            this.Controls.Add(this.SelectUpperDefaultButton);
            this.Controls.Add(this.SelectUpperCurrentButton);
            this.Controls.Add(this.SelectLowerDefaultButton);
            this.Controls.Add(this.SelectLowerCurrentButton);
            this.Controls.Add(this.TargetUpperButton);
            this.Controls.Add(this.TargetLowerButton);
            this.Controls.Add(this.SelectUpperButton);
            this.Controls.Add(this.SelectLowerButton);
            this.Controls.Add(this.CurrentButton);
            this.Controls.Add(this.PerformTransformButton);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Transform";
            this.Text = "HCW Transform";
            this.Load += new System.EventHandler(this.Transform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button PerformTransformButton;
        private System.Windows.Forms.Button CurrentButton;
        private System.Windows.Forms.Button SelectLowerButton;
        private System.Windows.Forms.Button SelectUpperButton;
        private System.Windows.Forms.Button TargetLowerButton;
        private System.Windows.Forms.Button TargetUpperButton;
        private System.Windows.Forms.Button SelectLowerCurrentButton;
        private System.Windows.Forms.Button SelectLowerDefaultButton;
        private System.Windows.Forms.Button SelectUpperCurrentButton;
        private System.Windows.Forms.Button SelectUpperDefaultButton;
        private System.Windows.Forms.Button TargetLowerCurrentButton;
        private System.Windows.Forms.Button TargetLowerDefaultButton;
        private System.Windows.Forms.Label CurrentLabel;
        private System.Windows.Forms.Label SelectLowerLabel;
        private System.Windows.Forms.Label SelectUpperLabel;
        private System.Windows.Forms.Label TargetLowerLabel;
        private System.Windows.Forms.Label TargetUpperLabel;
        private System.Windows.Forms.Button TargetUpperDefaultButton;
        private System.Windows.Forms.Button TargetUpperCurrentButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonC;
        private System.Windows.Forms.RadioButton radioButtonW;
    }
}
