/*
 * Runs as an MDI child of MDIMain and passes image clicks to the parent. On load it caches the
 * parent. A click reads the pixel under the mouse and then either starts the parent's gradient,
 * sets the text color and prints text, or sets the current color. Closing either the original or
 * the modified form makes the parent close its forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HCW_Class;

namespace HCW_Modify.Forms {
    public partial class Blank_Form : Form {
        MDIMain mdiMain;

        public Blank_Form() {
            InitializeComponent();
            Font = SystemFonts.MessageBoxFont;
        }

        private void Blank_Form_Load(object sender, EventArgs e) {
            // The parent is read here rather than in the constructor, because MdiParent is
            // assigned after the form is built.
            mdiMain = (MDIMain)MdiParent;
        }

        // Select current color
        private void Blank_Form_Click(object sender, EventArgs e) {
            // Only the instance the parent holds as modified_form reacts; clicks on any other
            // instance are ignored.
            if (mdiMain.modified_form != sender) return;
            Bitmap bitmap = (Bitmap)BackgroundImage;
            // The coordinates are stored on the parent before the bounds check, so they update
            // even when the click falls outside the image.
            mdiMain.current_x = ((MouseEventArgs)e).X;
            mdiMain.current_y = ((MouseEventArgs)e).Y;
            // The form can be larger than its bitmap, for example a 632-wide client with a
            // 400-wide image; a click at x = 500 stops here before GetPixel.
            if (bitmap.Width <= mdiMain.current_x) return;
            if (bitmap.Height <= mdiMain.current_y) return;
            if (mdiMain.gradient_flag) {
                mdiMain.Gradient();
                return;
            }
            HCW top_color = new HCW(bitmap.GetPixel(mdiMain.current_x, mdiMain.current_y));
            if (mdiMain.text_flag) {
                mdiMain.current_color = mdiMain.ColorPicker("Text Color", top_color);
                mdiMain.TextPrint();
                return;
            }
            mdiMain.current_color = mdiMain.ColorPicker("Current", top_color);
        }

        private void Blank_Form_Closing(object sender, EventArgs e) {
            if (mdiMain.original_form == sender) mdiMain.CloseForms();
            if (mdiMain.modified_form == sender) mdiMain.CloseForms();
        }
    }
}
