/*
 * Drives the main form's menu handlers through the Ui helper and checks what their dialogs leave
 * behind: the gradient fill, the Transform dialog's colour buttons and its two modes, the corner
 * gradient, the turned-text tool and the About box. Each test makes a Ui, usually gives it an
 * image, registers answers for the dialogs and then clicks a handler by name. Answers that are
 * lambdas copy control values into locals, because the asserts can only run once the click has
 * returned. Results are read back as pixels, window titles or fields of Main.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HCW_Class;
using HCW_Modify.Forms;
using Xunit;

namespace HCW_Modify.Tests
{
    public class DialogTests
    {
        [Fact]
        public void FillGradientFillsClickedArea()
        {
            // A 20 by 10 white image with a red 10 by 6 block at x 5..14, y 2..7, which is the
            // area the fill is expected to cover.
            Color[,] pixels = Ui.Fill(20, 10, Color.White);
            for (int x = 5; x < 15; x++)
                for (int y = 2; y < 8; y++)
                    pixels[x, y] = Color.Red;
            using (Ui ui = new Ui())
            {
                ui.Image(pixels);
                ui.Click("fillGradientMenuItem_Click");
                // The answers are a colour of hue 1200, chroma 200, white 50 and the numbers 200
                // and 100, which end the test stored as end_White and end_Chroma.
                ui.Answer(Ui.Color(1200, 200, 50), Ui.Number(200), Ui.Number(100));
                // The click at (8,4) falls inside the red block.
                Ui.ClickImage(ui.Main.modified_form, 8, 4);
                // Pixel (5,4), the block's left edge, must carry exactly the picked colour.
                Assert.Equal(new HCW(1200, 200, 50).RGB().ToArgb(), ui.Pixel(5, 4).ToArgb());
                for (int x = 0; x < 20; x++)
                    for (int y = 0; y < 10; y++)
                    {
                        HCW hcw = new HCW(ui.Pixel(x, y));
                        // Inside the block every pixel keeps hue 1200 with white between the
                        // answered 50 and 200; outside it everything stays white, so the fill does
                        // not leak past the red area.
                        if (5 <= x && x < 15 && 2 <= y && y < 8)
                            Assert.True(1200 == hcw.Hue && 50 <= hcw.White && hcw.White <= 200, x + "," + y + " " + hcw);
                        else
                            Assert.Equal(Color.White.ToArgb(), ui.Pixel(x, y).ToArgb());
                    }
                Assert.Equal(200, ui.Main.end_White);
                Assert.Equal(100, ui.Main.end_Chroma);
            }
        }

        [Fact]
        public void TransformButtonsSetColorsAndTargetPickPinsChannel()
        {
            using (Ui ui = new Ui())
            {
                ui.Image(Ui.Fill(2, 2, Color.White));
                // Filled in by the answer lambdas; whiteEnabled starts true so the assert only
                // passes if the picker really showed White disabled.
                string current = null, target = null;
                bool whiteEnabled = true;
                ui.Answer(form =>
                {
                    // Current opens a picker answered with hue 600, chroma 200, white 100;
                    // TargetLowerButton then opens a second picker answered by the next lambda.
                    Ui.Press(form, "Current");
                    current = Ui.Find<Label>(form, "CurrentLabel").Text;
                    Ui.Find<Button>(form, "TargetLowerButton").PerformClick();
                    target = Ui.Find<Label>(form, "TargetLowerLabel").Text;
                    form.Close();
                },
                Ui.Color(600, 200, 100),
                picker =>
                {
                    // The target picker opens with White disabled and at 0, and is answered with
                    // hue 900, chroma 150, white 0, which the label then shows as W: 000.
                    whiteEnabled = Ui.Find<NumericUpDown>(picker, "WhiteUpDown").Enabled;
                    Assert.Equal(0, Ui.Find<NumericUpDown>(picker, "WhiteUpDown").Value);
                    Ui.Color(900, 150, 0)(picker);
                });
                ui.Click("TransformMenuItem_Click");
                Assert.Equal("A: 255 H: 0600 C: 200 W: 100", current);
                Assert.Equal("A: 255 H: 0900 C: 150 W: 000", target);
                Assert.False(whiteEnabled);
                // Closing the dialog through its own close, not Perform Transform, must leave
                // transform_flag clear.
                Assert.False(ui.Main.transform_flag);
            }
        }

        // Select hue 0..599 over all chroma and white; pixels: red, brown, blue. Hue/White mode
        // is chosen by clicking White, Chroma, then White again.
        static void Transform(Ui ui, bool white)
        {
            ui.Image(new Color[,] { { Color.Red }, { Color.FromArgb(200, 100, 50) }, { Color.Blue } });
            // Chroma starts at 1 so greys fall outside the selection; blue, with a hue of 2400,
            // lies outside hue 0..599 and must come through unchanged.
            ui.Main.sLower_color.iHCW(0, 1, 0);
            ui.Main.sUpper_color.iHCW(599, 255, 254);
            ui.Answer(form =>
            {
                RadioButton c = Ui.Find<RadioButton>(form, "radioButtonC"), w = Ui.Find<RadioButton>(form, "radioButtonW");
                // The loop runs only in white mode: after each click exactly one button is checked
                // and transform_White follows it, ending true after the third click on White.
                for (int i = 0; white && i < 3; i++)
                {
                    (i == 1 ? c : w).PerformClick();
                    Assert.True(c.Checked == (i == 1) && w.Checked == (i != 1) && ui.Main.transform_White == (i != 1), "click " + i);
                }
                // Targets: white mode maps into hue 0..599, chroma 255, white 0..127; chroma mode
                // maps into hue 1200..1799, chroma 1..128, white 0.
                ui.Main.tLower_color.iHCW(white ? 0 : 1200, white ? 255 : 1, 0);
                ui.Main.tUpper_color.iHCW(white ? 599 : 1799, white ? 255 : 128, white ? 127 : 0);
                Ui.Press(form, "Perform Transform");
            });
            ui.Click("TransformMenuItem_Click");
        }

        [Fact]
        public void TransformHueChromaScalesChromaAndMovesHue()
        {
            using (Ui ui = new Ui())
            {
                Transform(ui, false);
                // Red, at the top of the source chroma range, lands at hue 1200 with the target's
                // top chroma 128, giving 0,128,0.
                Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), ui.Pixel(0, 0).ToArgb());
                // Brown 200,100,50 becomes 25,100,50, and blue stays as it was since its hue is
                // not selected.
                Assert.Equal(Color.FromArgb(25, 100, 50).ToArgb(), ui.Pixel(1, 0).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ui.Pixel(2, 0).ToArgb());
                Assert.Equal("HCW Transform", ui.Main.modified_form.Text);
            }
        }

        [Fact]
        public void TransformHueWhiteScalesWhiteAndChroma()
        {
            using (Ui ui = new Ui())
            {
                Transform(ui, true);
                // In white mode red stays red, brown becomes 194,81,25 and blue is untouched.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ui.Pixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(194, 81, 25).ToArgb(), ui.Pixel(1, 0).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ui.Pixel(2, 0).ToArgb());
            }
        }

        [Fact]
        public void TransformReopensInHeldMode()
        {
            using (Ui ui = new Ui())
            {
                Transform(ui, true);
                // A new one-pixel brown image with a dialog that only reads the mode and presses
                // Perform Transform: White comes back checked and brown gets the same 194,81,25 as
                // before, so mode and targets carry over in Main.
                ui.Image(new Color[,] { { Color.FromArgb(200, 100, 50) } });
                bool whiteChecked = false;
                ui.Answer(form =>
                {
                    whiteChecked = Ui.Find<RadioButton>(form, "radioButtonW").Checked;
                    Ui.Press(form, "Perform Transform");
                });
                ui.Click("TransformMenuItem_Click");
                Assert.True(whiteChecked);
                Assert.Equal(Color.FromArgb(194, 81, 25).ToArgb(), ui.Pixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void GenerateGradientPaintsBetweenCornerColors()
        {
            using (Ui ui = new Ui())
            {
                // Each corner button opens a picker answered in button order; only the Upper Right
                // answer has hue 1200, which tUpper_color must hold at the end.
                ui.Answer(form =>
                {
                    foreach (string corner in new[] { "Upper Left", "Lower Left", "Upper Right", "Lower Right" })
                        Ui.Press(form, corner);
                    Ui.Press(form, "Generate Gradient");
                },
                Ui.Color(0, 255, 0), Ui.Color(0, 100, 0), Ui.Color(1200, 255, 100), Ui.Color(600, 200, 200));
                ui.Click("hueGradientMenuItem_Click");
                // The generated image is 256 wide, so the corner pixels are at 0 and 255.
                Assert.Equal(256, ui.Main.current_image.Width);
                Assert.Equal("Hue Gradient", ui.Main.modified_form.Text);
                // Columns run from the lower to the upper colours, rows from the left to the right.
                Near(ui.Main.sLower_color, ui.Pixel(0, 0));
                Near(ui.Main.sUpper_color, ui.Pixel(255, 0));
                Near(ui.Main.tLower_color, ui.Pixel(0, 255));
                Near(ui.Main.tUpper_color, ui.Pixel(255, 255));
                Assert.Equal(1200, ui.Main.tUpper_color.Hue);
            }
        }

        /// <summary>
        /// Allows up to 3 of difference in each of R, G and B between a stored colour and a drawn
        /// corner pixel.
        /// </summary>
        static void Near(HCW expected, Color actual)
        {
            Color rgb = expected.RGB();
            Assert.True(Math.Abs(rgb.R - actual.R) <= 3 && Math.Abs(rgb.G - actual.G) <= 3 && Math.Abs(rgb.B - actual.B) <= 3, rgb + " " + actual);
        }

        static void Text(Ui ui, Action<Form> answer)
        {
            // A 200 by 200 white canvas; the colour answer is hue 2400, chroma 255, white 0, which
            // the other test reads back as pure blue, and the click at (50,120) is the point the
            // text is placed at.
            ui.Image(Ui.Fill(200, 200, Color.White));
            ui.Click("textMenuItem_Click");
            ui.Answer(Ui.Color(2400, 255, 0), answer);
            Ui.ClickImage(ui.Main.modified_form, 50, 120);
        }

        [Fact]
        public void TextWritesTurnedTextAtClickedPoint()
        {
            using (Ui ui = new Ui())
            {
                Text(ui, form =>
                {
                    // Writes "HCW" turned by 30 degrees.
                    Ui.Find<TextBox>(form, "WriteTextBox").Text = "HCW";
                    Ui.Find<NumericUpDown>(form, "AngleUpDown").Value = 30;
                    Ui.Press(form, "OK");
                });
                int near = 0;
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 200; y++)
                        if (ui.Pixel(x, y).ToArgb() == Color.Blue.ToArgb())
                        {
                            // Every blue pixel must lie within a city-block distance of 110 from
                            // (50,120), and more than 20 must be found, so the text is drawn near
                            // the click and nowhere else.
                            Assert.True(Math.Abs(x - 50) + Math.Abs(y - 120) < 110, x + "," + y);
                            near++;
                        }
                Assert.True(near > 20, near.ToString());
                // Pressing OK must also clear text_flag.
                Assert.False(ui.Main.text_flag);
            }
        }

        [Fact]
        public void TextCancelLeavesImage()
        {
            using (Ui ui = new Ui())
            {
                // Cancel must leave all 40000 pixels white.
                Text(ui, form => Ui.Press(form, "Cancel"));
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 200; y++)
                        Assert.Equal(Color.White.ToArgb(), ui.Pixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void AboutShowsProductName()
        {
            using (Ui ui = new Ui())
            {
                // Seen holds a single text with the product name and the description, and once OK
                // is pressed no AboutBox stays open.
                ui.Answer(form => Ui.Press(form, "OK"));
                ui.Click("aboutMenuItem_Click");
                Assert.Contains(Application.ProductName, ui.Seen.Single());
                Assert.Contains("hue, chroma and white", ui.Seen.Single());
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is AboutBox);
            }
        }
    }
}
