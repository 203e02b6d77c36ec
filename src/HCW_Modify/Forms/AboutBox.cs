using System;
using System.Drawing;
using System.Windows.Forms;

namespace HCW_Modify.Forms {
    public partial class AboutBox : Form {
        public AboutBox() {
            InitializeComponent();
            Font = SystemFonts.MessageBoxFont;
            // Product name and version come from the build's assembly attributes.
            productLabel.Text = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}
