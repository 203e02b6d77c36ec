using System;
using System.Drawing;
using System.Windows.Forms;

namespace HCW_Modify.Forms {
    /// <summary>
    /// Asks for one whole number held to Minimum..Maximum; OK returns it in Start, Cancel leaves
    /// Start as it was.
    /// </summary>
    public partial class InputInt : Form {
        public int Start;

        public InputInt() {
            InitializeComponent();
            Font = SystemFonts.MessageBoxFont;
        }

        public string Prompt {
            set { promptLabel.Text = value; }
        }

        public int Minimum {
            set { valueUpDown.Minimum = value; }
        }

        public int Maximum {
            set { valueUpDown.Maximum = value; }
        }

        private void InputInt_Load(object sender, EventArgs e) {
            valueUpDown.Value = Start;
        }

        private void okButton_Click(object sender, EventArgs e) {
            Start = (int)valueUpDown.Value;
        }
    }
}
