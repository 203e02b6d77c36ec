/*
 * Checks Tools and View menu handlers: histogram windows for hue, chroma and white, over the whole
 * image or only pixels near the current hue, the memory message layout, the colour picker, picking
 * a colour by clicking the working image, and two menu toggles. TwoHues supplies a 4 by 3 image
 * with known counts, and Bar reads a bar's height back out of a histogram window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HCW_Class;
using Xunit;

namespace HCW_Modify.Tests
{
    public class ToolsTests
    {
        // 8 pixels of hue 0, chroma 200, white 50 and 4 of hue 120 degrees, chroma 100, white 50.
        static Color[,] TwoHues()
        {
            Color[,] pixels = Ui.Fill(4, 3, new HCW(0, 200, 50).RGB());
            for (int y = 0; y < 3; y++)
                pixels[3, y] = pixels[2, y] = y < 2 ? new HCW(1200, 100, 50).RGB() : pixels[0, 0];
            return pixels;
        }

        static int Bar(Ui ui, string title, int bin, Color color)
        {
            // Finds the single window with that title and counts pixels of the colour in column
            // 2*bin over rows 0..255, so bins are two pixels apart.
            Bitmap chart = (Bitmap)ui.Main.MdiChildren.Single(form => form.Text == title).BackgroundImage;
            return Enumerable.Range(0, 256).Count(y => chart.GetPixel(2 * bin, y).ToArgb() == color.ToArgb());
        }

        [Fact]
        public void AnalyzeHCWDistributionDrawsThreeHistograms()
        {
            using (Ui ui = new Ui())
            {
                ui.Image(TwoHues());
                ui.Click("analyzeHCWDistributionMenuItem_Click");
                // The 8-pixel bin reaches 255 and the 4-pixel bin 127, half of 255 rounded down,
                // so bars scale to the tallest; the hue-1200 bar sits in bin 120 and is drawn in
                // Lime.
                Assert.Equal(255, Bar(ui, "Hue Distribution", 0, Color.Red));
                Assert.Equal(127, Bar(ui, "Hue Distribution", 120, Color.Lime));
                Assert.Equal(255, Bar(ui, "Chroma Distribution", 200, Color.Red));
                Assert.Equal(127, Bar(ui, "Chroma Distribution", 100, Color.Red));
                Assert.Equal(255, Bar(ui, "White Distribution", 50, Color.Red));
                // Bin 51 is empty, so all 12 pixels have white exactly 50.
                Assert.Equal(0, Bar(ui, "White Distribution", 51, Color.Red));
            }
        }

        [Fact]
        public void AnalyzeSelectHueCountsHuesNearCurrentColor()
        {
            using (Ui ui = new Ui())
            {
                ui.Image(TwoHues());
                // With the current colour at hue 0, only the 8 pixels of hue 0 count: chroma 200
                // fills its bar and chroma 100 has none.
                ui.Main.current_color = new HCW(0, 255, 0);
                ui.Click("analyzeSelectHueMenuItem_Click");
                Assert.Equal(255, Bar(ui, "Selected Hue Distribution", 180, Color.Red));
                Assert.Equal(255, Bar(ui, "Selected Chroma Distribution", 200, Color.Red));
                Assert.Equal(0, Bar(ui, "Selected Chroma Distribution", 100, Color.Red));
                Assert.Equal(255, Bar(ui, "Selected White Distribution", 50, Color.Red));
            }
        }

        [Fact]
        public void AnalyzeWithoutImageSaysSo()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("analyzeHCWDistributionMenuItem_Click");
                Assert.Contains("No image!", ui.Seen.Single());
                Assert.Empty(ui.Main.MdiChildren);
            }
        }

        [Fact]
        public void MemoryUsedShowsBytes()
        {
            using (Ui ui = new Ui())
            {
                // shown starts below needed, so the first assert fails if the message box never
                // appears.
                float shown = 0, needed = 1, gap = 0;
                ui.Answer(form =>
                {
                    TextBox text = Ui.Find<TextBox>(form, "textMessage");
                    shown = text.Height;
                    // The gap is negative if the button's top lies above the text box's bottom.
                    gap = Ui.Find<Button>(form, "button1").Top - text.Bottom;
                    using (Graphics graphics = text.CreateGraphics())
                        needed = graphics.MeasureString(text.Text, text.Font, text.Width).Height;
                    form.Close();
                });
                ui.Click("memoryUsedMenuItem_Click");
                Assert.Contains("Memory used", ui.Seen.Single());
                Assert.Contains(" bytes", ui.Seen.Single());
                Assert.Contains(" change", ui.Seen.Single());
                Assert.True(shown >= needed, shown + " < " + needed);
                Assert.True(gap >= 0, "text runs under the button by " + -gap);
            }
        }

        [Fact]
        public void ColorPickerSetsCurrentColorOnOKOnly()
        {
            using (Ui ui = new Ui())
            {
                // The picker is answered with hue 1200, chroma 100, white 200, and the stored
                // colour reads W: 100.
                ui.Answer(Ui.Color(1200, 100, 200));
                ui.Click("colorPickerMenuItem_Click");
                Assert.Equal("A: 255 H: 1200 C: 100 W: 100", ui.Main.current_color.ToString());
                Assert.Contains("Color Picker - Current", ui.Seen[0]);

                HCW before = ui.Main.current_color;
                // Cancel must keep the same HCW object, even after the hue field was changed to
                // 600.
                ui.Answer(form => { Ui.Find<NumericUpDown>(form, "HueUpDown").Value = 600; Ui.Press(form, "Cancel"); });
                ui.Click("colorPickerMenuItem_Click");
                Assert.Same(before, ui.Main.current_color);
                Assert.Equal(1200, before.Hue);
            }
        }

        [Fact]
        public void ClickOnWorkingImagePicksPixelColor()
        {
            using (Ui ui = new Ui())
            {
                // Opening through FileOpen also creates the original window, and the OK answer
                // closes the message the first click shows.
                ui.Call("FileOpen", Ui.Png(TwoHues()));
                ui.Answer(form => Ui.Press(form, "OK"));
                Ui.ClickImage(ui.Main.modified_form, 3, 0);
                Assert.Equal("A: 255 H: 1200 C: 100 W: 050", ui.Main.current_color.ToString());

                HCW before = ui.Main.current_color;
                // (4,0) lies past the 4-wide image and the original window does not pick, so
                // neither click shows a message or changes current_color.
                Ui.ClickImage(ui.Main.modified_form, 4, 0);
                Ui.ClickImage(ui.Main.original_form, 0, 0);
                Assert.Single(ui.Seen);
                Assert.Same(before, ui.Main.current_color);
            }
        }

        [Fact]
        public void StatusBarToggles()
        {
            using (Ui ui = new Ui())
            {
                StatusStrip strip = ui.Get<StatusStrip>("statusStrip");
                // Each click flips the strip's visibility and the menu item's check mark.
                ui.Click("StatusBarMenuItem_Click");
                Assert.False(strip.Visible);
                Assert.False(ui.Get<MenuItem>("statusBarMenuItem").Checked);
                ui.Click("StatusBarMenuItem_Click");
                Assert.True(strip.Visible);
            }
        }

        [Fact]
        public void DisplayPixelsChangedToggles()
        {
            using (Ui ui = new Ui())
            {
                ui.Image(Ui.Fill(2, 2, Color.White));
                // The first click turns the pixel count off, so toggling shows nothing; the second
                // turns it back on.
                ui.Click("displayPixelsChangedMenuItem_Click");
                ui.Click("toggleBWMenuItem_Click");
                Assert.Empty(ui.Seen);
                ui.Click("displayPixelsChangedMenuItem_Click");
                ui.Click("toggleBWMenuItem_Click");
                Assert.Contains("Pixels changed", ui.Seen.Single());
            }
        }
    }
}
