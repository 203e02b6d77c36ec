namespace HCW_Modify.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Writes text into the working image at the clicked point, in the current colour, turned by
    /// an angle. The image's Bitmap shares its pixel buffer, so the text lands in the pixels.
    /// </summary>
    public partial class RotateText : Form
    {
        private MDIMain mdiMain;

        public RotateText()
        {
            this.InitializeComponent();
            this.Font = SystemFonts.MessageBoxFont;
        }


        private void RotateText_Load(object sender, EventArgs e)
        {
            // Shown with the MDIMain as owner, as Transform is.
            this.mdiMain = (MDIMain)(this.Owner);
        }


        private void OkButton_Click(object sender, EventArgs e)
        {
            using (Graphics graphics = Graphics.FromImage(this.mdiMain.current_image.Bitmap))
            using (Font font = new Font(this.Font.FontFamily, (float)this.SizeUpDown.Value))
            using (SolidBrush brush = new SolidBrush(this.mdiMain.current_color.RGB()))
            {
                // The text starts at the clicked point and turns counterclockwise by the angle.
                graphics.TranslateTransform(this.mdiMain.current_x, this.mdiMain.current_y);
                graphics.RotateTransform(-(float)this.AngleUpDown.Value);
                graphics.DrawString(this.WriteTextBox.Text, font, brush, 0, 0);
            }
            this.mdiMain.UpdateImage();
        }
    } // End of class RotateText.
} // End of namespace HCW_Modify.Forms.
