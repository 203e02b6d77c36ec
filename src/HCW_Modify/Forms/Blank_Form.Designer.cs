namespace HCW_Modify.Forms {
    partial class Blank_Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // Blank_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(632, 451);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Blank_Form";
            this.Text = "Original Image";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Blank_Form_Closing);
            this.Load += new System.EventHandler(this.Blank_Form_Load);
            this.Click += new System.EventHandler(this.Blank_Form_Click);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
