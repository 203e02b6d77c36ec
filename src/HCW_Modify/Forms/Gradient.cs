/*
 * Lets the user set four corner colours that live as fields on the owning MDIMain, not on this
 * dialog. Each corner button passes that corner's current colour to the parent's ColorPicker and
 * writes the returned colour straight back into the parent's field. UpdateCornerFields then
 * redraws all four label texts and button swatches from those fields. theParent must be assigned
 * before the form loads, since Load already reads it.
 */
namespace HCW_Modify.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Picks the four corner colours of the hue gradient that the MDIMain paints once the dialog
    /// is closed.
    /// </summary>
    public partial class Gradient : Form
    {
        /// <summary>
        /// Must be set by the caller before showing; every handler dereferences it.
        /// </summary>
        public MDIMain theParent;

        public Gradient()
        {
            this.InitializeComponent();
            this.Font = SystemFonts.MessageBoxFont;
        }


        private void Gradient_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder texts with the parent's current colours.
            this.UpdateCornerFields();
        }


        private void UpperLeftButton_Click(object sender, EventArgs e)
        {
            // The s-prefixed fields feed the left corners and the t-prefixed fields the right,
            // matching the button captions.
            this.theParent.sUpper_color = this.theParent.ColorPicker("Upper Left",
                this.theParent.sUpper_color);
            this.UpdateCornerFields();
        }


        private void LowerLeftButton_Click(object sender, EventArgs e)
        {
            this.theParent.sLower_color = this.theParent.ColorPicker("Lower Left",
                this.theParent.sLower_color);
            this.UpdateCornerFields();
        }


        private void UpperRightButton_Click(object sender, EventArgs e)
        {
            this.theParent.tUpper_color = this.theParent.ColorPicker("Upper Right",
                this.theParent.tUpper_color);
            this.UpdateCornerFields();
        }


        private void LowerRightButton_Click(object sender, EventArgs e)
        {
            this.theParent.tLower_color = this.theParent.ColorPicker("Lower Right",
                this.theParent.tLower_color);
            this.UpdateCornerFields();
        }


        private void GenerateButton_Click(object sender, EventArgs e)
        {
            // Nothing to copy back here, because each pick was already stored on the parent when
            // it was made.
            this.Close();
        }


        private void UpdateCornerFields()
        {
            this.UpperLeftLabel.Text = this.theParent.sUpper_color.ToString();
            this.UpperLeftButton.Image = this.theParent.sUpper_color.ToImage();
            this.LowerLeftLabel.Text = this.theParent.sLower_color.ToString();
            this.LowerLeftButton.Image = this.theParent.sLower_color.ToImage();
            this.UpperRightLabel.Text = this.theParent.tUpper_color.ToString();
            this.UpperRightButton.Image = this.theParent.tUpper_color.ToImage();
            this.LowerRightLabel.Text = this.theParent.tLower_color.ToString();
            this.LowerRightButton.Image = this.theParent.tLower_color.ToImage();
        }
    } // End of class Gradient.
} // End of namespace HCW_Modify.Forms.
