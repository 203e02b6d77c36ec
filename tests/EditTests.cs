/*
 * Checks the Edit menu's pixel operations on tiny images, mostly one row built by Row and read
 * back by AssertRow, so each pixel's expected colour can be written out. Start makes a Ui holding
 * the image; any number prompt is answered before the handler is clicked, and shown messages are
 * read from ui.Seen. Comparisons use ToArgb so named and built colours with equal channels match.
 */
using System.Drawing;
using Xunit;

namespace HCW_Modify.Tests
{
    public class EditTests
    {
        /// <summary>
        /// A non-grey pixel shared by several tests to see what each operation does to colour.
        /// </summary>
        static readonly Color Brown = Color.FromArgb(200, 100, 50);

        static Ui Start(Color[,] pixels)
        {
            Ui ui = new Ui();
            ui.Image(pixels);
            return ui;
        }

        static Color[,] Row(params Color[] colors)
        {
            // Width is the number of colours and height 1, indexed [x, y] like the other pixel
            // arrays here.
            Color[,] pixels = new Color[colors.Length, 1];
            for (int x = 0; x < colors.Length; x++) pixels[x, 0] = colors[x];
            return pixels;
        }

        static void AssertRow(Ui ui, params Color[] colors)
        {
            for (int x = 0; x < colors.Length; x++)
                Assert.Equal(colors[x].ToArgb(), ui.Pixel(x, 0).ToArgb());
        }

        static Color Grey(int level)
        {
            return Color.FromArgb(level, level, level);
        }

        [Fact]
        public void ToggleBWSwapsBlackAndWhiteAndShowsCount()
        {
            using (Ui ui = Start(Row(Color.White, Color.Black, Brown)))
            {
                ui.Click("toggleBWMenuItem_Click");
                AssertRow(ui, Color.Black, Color.White, Brown);
                Assert.Contains("Pixels changed", ui.Seen[0]);
                // White and black swap while brown is left alone, so the count message ends in 2.
                Assert.EndsWith(" 2", ui.Seen[0]);
            }
        }

        [Fact]
        public void GIFConversionRoundsToWebSteps()
        {
            using (Ui ui = Start(Row(Grey(128), Color.FromArgb(30, 20, 240))))
            {
                ui.Click("gIFPaletteColorConversionMenuItem_Click");
                // Grey 128 becomes 153,128,153 and 30,20,240 becomes 51,0,255.
                AssertRow(ui, Color.FromArgb(153, 128, 153), Color.FromArgb(51, 0, 255));
            }
        }

        /// <summary>
        /// Each grayscale handler turns the same brown into its own grey level, given as the
        /// expected R, G and B.
        /// </summary>
        [Theory]
        [InlineData("chromaMenuItem_Click", 200, 200, 200)]
        [InlineData("whiteToChromaMenuItem_Click", 50, 50, 50)]
        [InlineData("overlappingMenuItem_Click", 124, 124, 124)]
        [InlineData("reversibleMenuItem_Click", 163, 163, 163)]
        public void GrayscaleMakesGrey(string handler, int r, int g, int b)
        {
            using (Ui ui = Start(Row(Brown)))
            {
                ui.Click(handler);
                AssertRow(ui, Color.FromArgb(r, g, b));
            }
        }

        [Fact]
        public void GrayscaleUndoRestoresReversibleAndRefusesColour()
        {
            using (Ui ui = Start(Row(Brown)))
            {
                ui.Click("reversibleMenuItem_Click");
                ui.Click("undoReverseMenuItem_Click");
                // Undoing the reversible grey gives 192,64,32, near the original 200,100,50 but
                // not equal to it.
                AssertRow(ui, Color.FromArgb(192, 64, 32));
                ui.Seen.Clear();
                // A second undo on an image that is already coloured is refused with a message and
                // leaves the pixel as it was.
                ui.Click("undoReverseMenuItem_Click");
                Assert.Contains("Not grayscale!", ui.Seen[0]);
                AssertRow(ui, Color.FromArgb(192, 64, 32));
            }
        }

        [Fact]
        public void WhitenGrowsWhiteOverNearWhite()
        {
            // With level 244, white spreads from the white pixel over the adjoining 250 and 249,
            // stops at grey 100, and so never reaches the last 250 behind it.
            using (Ui ui = Start(Row(Color.White, Grey(250), Grey(249), Grey(100), Grey(250))))
            {
                ui.Answer(Ui.Number(244));
                ui.Click("whitenMenuItem_Click");
                AssertRow(ui, Color.White, Color.White, Color.White, Grey(100), Grey(250));
                Assert.Equal("Whiten level 244", ui.Main.modified_form.Text);
            }
        }

        [Fact]
        public void BlackenGrowsBlackOverLowChroma()
        {
            // With level 32, black spreads over greys 20 and 10 and stops at brown, so the grey 20
            // beyond it stays.
            using (Ui ui = Start(Row(Color.Black, Grey(20), Grey(10), Brown, Grey(20))))
            {
                ui.Answer(Ui.Number(32));
                ui.Click("blackenMenuItem_Click");
                AssertRow(ui, Color.Black, Color.Black, Color.Black, Brown, Grey(20));
            }
        }

        [Fact]
        public void EdgeDrawsGreyOutlines()
        {
            // One red pixel in a 7 by 7 white field; with answer 2 the outline puts grey 253 on
            // the diagonal neighbour (2,2) and 254 at (1,3), two to the left, while the far corner
            // and the red pixel itself keep their colours.
            Color[,] pixels = Ui.Fill(7, 7, Color.White);
            pixels[3, 3] = Color.Red;
            using (Ui ui = Start(pixels))
            {
                ui.Answer(Ui.Number(2));
                ui.Click("edgeMenuItem_Click");
                Assert.Equal(Grey(253).ToArgb(), ui.Pixel(2, 2).ToArgb());
                Assert.Equal(Grey(254).ToArgb(), ui.Pixel(1, 3).ToArgb());
                Assert.Equal(Color.White.ToArgb(), ui.Pixel(0, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), ui.Pixel(3, 3).ToArgb());
            }
        }

        [Fact]
        public void CompressRoundsChannelsToMaskAndCancelKeepsStart()
        {
            using (Ui ui = Start(Row(Color.FromArgb(250, 100, 33))))
            {
                // With 64, the channels 250,100,33 become 192,128,64, each a multiple of 64.
                ui.Answer(Ui.Number(64));
                ui.Click("compressMenuItem_Click");
                AssertRow(ui, Color.FromArgb(192, 128, 64));

                // A null answer cancels the prompt, and the window title still reads Compress 4,
                // the starting value.
                ui.Answer(Ui.Number(null));
                ui.Click("compressMenuItem_Click");
                Assert.Equal("Compress 4", ui.Main.modified_form.Text);
            }
        }

        [Fact]
        public void GradientSmoothTiltsPeaks()
        {
            // A 3 by 3 field of grey 100 with a centre whose red is 120; with answers 16 and one
            // pass the centre red drops to 112 and the top row gains 1 in red.
            Color[,] pixels = Ui.Fill(3, 3, Grey(100));
            pixels[1, 1] = Color.FromArgb(120, 100, 100);
            using (Ui ui = Start(pixels))
            {
                ui.Answer(Ui.Number(16), Ui.Number(1));
                ui.Click("gradientSmoothMenuItem_Click");
                Assert.Equal(Color.FromArgb(112, 100, 100).ToArgb(), ui.Pixel(1, 1).ToArgb());
                Assert.Equal(Color.FromArgb(101, 100, 100).ToArgb(), ui.Pixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(101, 100, 100).ToArgb(), ui.Pixel(1, 0).ToArgb());
                Assert.Equal(Color.FromArgb(101, 100, 100).ToArgb(), ui.Pixel(2, 0).ToArgb());
                Assert.Equal("Gradient smooth passes 1", ui.Main.modified_form.Text);
            }
        }

        [Fact]
        public void MonochromeSplitsAtWhiteLevel()
        {
            using (Ui ui = Start(Row(Brown, Color.FromArgb(220, 200, 150), Color.Black, Color.White)))
            {
                // Level 128 sends brown and black to black, and the pale 220,200,150 and white to
                // white.
                ui.Answer(Ui.Number(128));
                ui.Click("blackWhiteMenuItem_Click");
                AssertRow(ui, Color.Black, Color.White, Color.Black, Color.White);
            }
        }
    }
}
