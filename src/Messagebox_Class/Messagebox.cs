/*
 * Shows a modal message dialog built from a nested Form subclass; every static Show overload
 * funnels into Messageboxform.Show. That method fills up to three right-aligned buttons according
 * to the button set, and narrows the form to fit the measured text without going below the
 * buttons' span. It then sets the height from the text, capped at the screen working area, and
 * returns the result of ShowDialog. When the dialog appears, the mouse cursor jumps to the default
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Messagebox_Class {
    public static class Messagebox {
        // Overloaded method for fast calling
        public static DialogResult Show(string text) => Messageboxform.Show(text, null, MessageBoxButtons.OK);

        // Overloaded method for fast calling
        public static DialogResult Show(string text, string caption) {
            return Messageboxform.Show(text, caption, MessageBoxButtons.OK);
        }

        // Overloaded method for custom buttons
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) {
            return Messageboxform.Show(text, caption, buttons);
        }

        /// <summary>
        /// form class
        /// </summary>
        class Messageboxform : Form {
            private System.ComponentModel.IContainer components;
            public TextBox textMessage;
            public Button button1;
            public Button button2;
            public Button button3;

            /// <summary>
            /// The button the Shown handler centers the cursor on; Show sets it for every button
            /// set.
            /// </summary>
            private Button defaultbutton;

            /// <summary>
            /// Clean up any resources being used
            /// </summary>
            protected override void Dispose(bool disposing) {
                if (disposing && components != null) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Create and lay out the controls
            /// </summary>
            private void InitializeComponent() {
                textMessage = new TextBox();
                button1 = new Button();
                button2 = new Button();
                button3 = new Button();
                SuspendLayout();
                // 
                // textMessage
                // 
                textMessage.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                textMessage.BackColor = System.Drawing.SystemColors.Control;
                textMessage.BorderStyle = BorderStyle.None;
                textMessage.Cursor = Cursors.Default;
                textMessage.Location = new System.Drawing.Point(12, 14);
                textMessage.Margin = new Padding(3);
                textMessage.Multiline = true;
                textMessage.Name = "textMessage";
                textMessage.ReadOnly = true;
                textMessage.Size = new System.Drawing.Size(570, 18);
                textMessage.TabIndex = 3;
                textMessage.Text = "Message";
                // 
                // button1
                // 
                button1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                button1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                button1.Location = new System.Drawing.Point(500, 35);
                button1.Name = "button1";
                button1.Size = new System.Drawing.Size(82, 28);
                button1.TabIndex = 2;
                button1.Text = "button1";
                button1.UseVisualStyleBackColor = true;
                button1.Click += new EventHandler(button1_Click);
                // 
                // button2
                // 
                button2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                button2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                button2.Location = new System.Drawing.Point(412, 35);
                button2.Name = "button2";
                button2.Size = new System.Drawing.Size(82, 28);
                button2.TabIndex = 1;
                button2.Text = "button2";
                button2.UseVisualStyleBackColor = true;
                button2.Click += new EventHandler(button2_Click);
                button2.Visible = false;
                // 
                // button3
                // 
                button3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                button3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                button3.Location = new System.Drawing.Point(324, 35);
                button3.Name = "button3";
                button3.Size = new System.Drawing.Size(82, 28);
                button3.TabIndex = 0;
                button3.Text = "button3";
                button3.UseVisualStyleBackColor = true;
                button3.Click += new EventHandler(button3_Click);
                button3.Visible = false;
                // 
                // Messagebox
                // 
                AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
                AutoScaleMode = AutoScaleMode.Font;
                CancelButton = button1;
                ClientSize = new System.Drawing.Size(594, 75);
                Controls.Add(button3);
                Controls.Add(button2);
                Controls.Add(button1);
                Controls.Add(textMessage);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                Margin = new Padding(5, 4, 5, 4);
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "Messagebox";
                ShowIcon = false;
                ShowInTaskbar = false;
                SizeGripStyle = SizeGripStyle.Hide;
                StartPosition = FormStartPosition.CenterParent;
                Shown += new EventHandler(Messagebox_Shown);
                ResumeLayout(false);
                PerformLayout();

            }

            /// <summary>
            /// show messagebox
            /// </summary>
            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) {
                Messageboxform form = new Messageboxform();
                int buttons_width;

                // prepare buttons
                switch (buttons) {
                    // Any value not matched below, AbortRetryIgnore included, gets a single OK
                    // button.
                    default:
                    case MessageBoxButtons.OK:
                    case MessageBoxButtons.AbortRetryIgnore:
                        form.button1.Text = "OK";
                        form.button1.DialogResult = DialogResult.OK;
                        // TabIndex 0 puts the accept button first in tab order, ahead of the
                        // designer's values.
                        form.button1.TabIndex = 0;
                        form.defaultbutton = form.button1;
                        form.AcceptButton = form.button1;
                        // buttons_width is the span from the leftmost visible button to button1's
                        // right edge, which is the narrowest the text box may become: one button
                        // 582 - 500 = 82, two 582 - 412 = 170, three 582 - 324 = 258.
                        buttons_width = form.button1.Right - form.button1.Left;
                        break;

                    // button1 is always the rightmost button and holds the negative choice; the
                    // designer makes it CancelButton, so Esc returns its DialogResult.
                    case MessageBoxButtons.OKCancel:
                        form.button1.Text = "Cancel";
                        form.button1.DialogResult = DialogResult.Cancel;
                        form.button2.Text = "OK";
                        form.button2.DialogResult = DialogResult.OK;
                        form.button2.TabIndex = 0;
                        form.button2.Visible = true;
                        form.defaultbutton = form.button2;
                        form.AcceptButton = form.button2;
                        buttons_width = form.button1.Right - form.button2.Left;
                        break;

                    case MessageBoxButtons.YesNo:
                        form.button1.Text = "No";
                        form.button1.DialogResult = DialogResult.No;
                        form.button2.Text = "Yes";
                        form.button2.DialogResult = DialogResult.Yes;
                        form.button2.TabIndex = 0;
                        form.button2.Visible = true;
                        form.defaultbutton = form.button2;
                        form.AcceptButton = form.button2;
                        buttons_width = form.button1.Right - form.button2.Left;
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        form.button1.Text = "Cancel";
                        form.button1.DialogResult = DialogResult.Cancel;
                        form.button2.Text = "No";
                        form.button2.DialogResult = DialogResult.No;
                        form.button2.Visible = true;
                        form.button3.Text = "Yes";
                        form.button3.DialogResult = DialogResult.Yes;
                        form.button3.TabIndex = 0;
                        form.button3.Visible = true;
                        form.defaultbutton = form.button3;
                        form.AcceptButton = form.button3;
                        buttons_width = form.button1.Right - form.button3.Left;
                        break;
                }

                // graphics to cauculate text size. Making the text box's handle here, before the
                // sizing, keeps Mono from resetting the box to its last set height when the form
                // is shown. The box starts one line tall, as designed; Mono's autoscaling leaves
                // it taller.
                Graphics graphics = form.textMessage.CreateGraphics();
                // Resets the box to one line so the height arithmetic below starts from a
                // single-line box.
                form.textMessage.Height = form.textMessage.PreferredHeight;
                // Measuring at the box width wraps long text, so strsize.Height covers every
                // wrapped line.
                System.Drawing.SizeF strsize = graphics.MeasureString(text, form.textMessage.Font, form.textMessage.Width);
                graphics.Dispose();

                // calcurate new width of the form 
                int width = (int)strsize.Width + 10;
                // The form only shrinks. For example, text 200 wide gives width 210 and an excess
                // of 360. With three buttons, 570 - 360 = 210 is below 258, so the excess becomes
                // 312, and the anchored box ends up 258 wide.
                if (form.textMessage.Width > width) {
                    width = form.textMessage.Width - width;
                    if (form.textMessage.Width - width < buttons_width) {
                        width = form.textMessage.Width - buttons_width;
                    }
                    form.Width -= width;
                }

                // calculate new height of the form.
                int height = form.Height + (int)strsize.Height - form.textMessage.Height;

                // Limit height to the working area.
                System.Drawing.Rectangle screen = Screen.GetWorkingArea(form);
                // Text taller than the working area gets scroll bars instead of growing the form
                // past the screen.
                if (screen.Height < height) {
                    form.textMessage.ScrollBars = ScrollBars.Both;
                    height = screen.Height - form.textMessage.Height;
                }
                form.Height = height;

                // In this context add text to textbox
                form.textMessage.Text = text;
                // The title is the application's product name, with " - caption" appended when a
                // caption is given.
                form.Text = Application.ProductName;

                // Concatenate title
                if (caption != null) {
                    form.Text += " - " + caption;
                }

                // Show messagebox
                using (form) return form.ShowDialog();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public Messageboxform() {
                // The message-box font is set after the layout, so the controls use it when the
                // form is shown.
                InitializeComponent();

                // Assign shared font
                Font = SystemFonts.MessageBoxFont;
            }

            /// <summary>
            /// Move the cursor to the default button
            /// </summary>
            private void Messagebox_Shown(object sender, EventArgs e) {
                // Show always sets defaultbutton, so this guard only matters if the form is shown
                // some other way.
                if (defaultbutton == null) return;
                // The button's center in its own client coordinates, converted to screen
                // coordinates because Cursor.Position is in screen space.
                System.Drawing.Point point = new System.Drawing.Point(defaultbutton.Width / 2, defaultbutton.Height / 2);
                point = defaultbutton.PointToScreen(point);
                Cursor.Position = point;
            }
            /// <summary>
            /// Each button carries a DialogResult, so ShowDialog returns that value; Close ends the
            /// modal loop.
            /// </summary>
            private void button1_Click(object sender, EventArgs e) => Close();
            private void button2_Click(object sender, EventArgs e) => Close();
            private void button3_Click(object sender, EventArgs e) => Close();
        }
    }
}
