namespace HCW_Modify.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using HCW_Class;

    /// <summary>
    /// Edits one HCW colour. OK returns the edited colour in Value; Cancel or closing leaves the
    /// colour handed in.
    /// </summary>
    public partial class Picker : Form
    {
        public HCW Value;
        private HCW color;

        public Picker()
        {
            this.InitializeComponent();
            this.Font = SystemFonts.MessageBoxFont;
        }


        private void Picker_Load(object sender, EventArgs e)
        {
            MDIMain mdiMain = (MDIMain)(this.Owner);
            this.color = new HCW(this.Value);
            this.HueUpDown.Value = this.color.Hue;
            this.ChromaUpDown.Value = this.color.Chroma;
            this.WhiteUpDown.Value = this.color.White;

            // While Transform picks a target colour, the channel it pins is shown pinned and
            // cannot be edited: Chroma 255 in Hue/White mode, White 0 in Hue/Chroma mode.
            if (mdiMain.transform_flag == true)
            {
                if (mdiMain.transform_White == true)
                {
                    this.ChromaUpDown.Value = 255;
                    this.ChromaUpDown.Enabled = false;
                }
                else
                {
                    this.WhiteUpDown.Value = 0;
                    this.WhiteUpDown.Enabled = false;
                }
            }
            this.Channel_ValueChanged(null, e);
        }


        private void Channel_ValueChanged(object sender, EventArgs e)
        {
            if (sender == this.HueUpDown)
                this.color.Hue = (int)this.HueUpDown.Value;
            if (sender == this.ChromaUpDown)
                this.color.Chroma = (int)this.ChromaUpDown.Value;
            if (sender == this.WhiteUpDown)
                this.color.White = (int)this.WhiteUpDown.Value;

            // White is held to at most Chroma by HCW, and the held value is shown.
            this.WhiteUpDown.Value = this.color.White;
            this.ColorLabel.Text = this.color.ToString();
            this.ColorLabel.Image = this.color.ToImage();
        }


        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Value = this.color;
        }
    } // End of class Picker.
} // End of namespace HCW_Modify.Forms.
