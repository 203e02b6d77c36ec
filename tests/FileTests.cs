/*
 * Checks the File menu: generated palettes with their window sizes, opening a PNG into an original
 * and a working window, reverting, closing with the save prompt, Save As in a chosen format, and
 * closing both image windows together. Images are written with Ui.Png and loaded through FileOpen
 * by name with Call, and fields such as current_directory and modified_flag are read by name with
 * Get.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HCW_Modify.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Each row gives a palette handler, its window title, its size and one pixel with its
        /// expected colour.
        /// </summary>
        [Theory]
        [InlineData("HCW_PaletteMenuItem_Click", "HCW-Palette", 1530, 1021, 0, 255, 255, 0, 0)]
        [InlineData("HW_PaletteMenuItem_Click", "HW-Palette", 513, 616, 256, 1, 255, 0, 0)]
        [InlineData("HC_PaletteMenuItem_Click", "HC Palette", 513, 616, 256, 307, 1, 0, 0)]
        [InlineData("hexSunburstMenuItem_Click", "Hex Sunburst", 1022, 511, 1020, 255, 0, 0, 255)]
        [InlineData("roundSunburstMenuItem_Click", "Round Sunburst", 1001, 1001, 500, 300, 64, 64, 255)]
        public void NewPaletteFillsItsWindow(string handler, string title, int width, int height, int x, int y, int r, int g, int b)
        {
            using (Ui ui = new Ui())
            {
                ui.Click(handler);
                Assert.Equal(new Size(width, height), new Size(ui.Main.current_image.Width, ui.Main.current_image.Height));
                Assert.Equal(title, ui.Main.modified_form.Text);
                Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), ui.Pixel(x, y).ToArgb());
                // The same pixel is checked in the window's background bitmap, so the shown image
                // matches current_image.
                Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), ((Bitmap)ui.Main.modified_form.BackgroundImage).GetPixel(x, y).ToArgb());
                // Having an image must enable the Edit menu.
                Assert.True(ui.Get<MenuItem>("editMenu").Enabled);
            }
        }

        [Fact]
        public void PalettesKnownPixels()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("HCW_PaletteMenuItem_Click");
                Assert.Equal(Color.Black.ToArgb(), ui.Pixel(700, 0).ToArgb());                 // chroma 0
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), ui.Pixel(765, 255).ToArgb()); // hue 180 degrees
                Assert.Equal(Color.White.ToArgb(), ui.Pixel(0, 510).ToArgb());
                ui.Click("HW_PaletteMenuItem_Click");
                Assert.Equal(Color.FromArgb(255, 254, 254).ToArgb(), ui.Pixel(256, 307).ToArgb()); // near-white centre
                ui.Click("hexSunburstMenuItem_Click");
                Assert.Equal(Color.FromArgb(255, 255, 0).ToArgb(), ui.Pixel(0, 255).ToArgb());
                ui.Click("roundSunburstMenuItem_Click");
                Assert.Equal(Color.FromArgb(255, 16, 135).ToArgb(), ui.Pixel(1000, 500).ToArgb()); // 5 degree line
            }
        }

        /// <summary>
        /// An 8 by 6 white image with black at (2,3) and (3,3) and brown at (5,1), so toggling
        /// black and white visibly changes it.
        /// </summary>
        static Color[,] Square()
        {
            Color[,] pixels = Ui.Fill(8, 6, Color.White);
            pixels[2, 3] = pixels[3, 3] = Color.Black;
            pixels[5, 1] = Color.FromArgb(200, 100, 50);
            return pixels;
        }

        [Fact]
        public void OpenShowsOriginalAndWorkingImage()
        {
            using (Ui ui = new Ui())
            {
                string file = Ui.Png(Square());
                // Opening must give two MDI children, title the working one, enable Edit and store
                // the file's folder as current_directory.
                ui.Call("FileOpen", file);
                Assert.NotNull(ui.Main.original_form);
                Assert.Equal("Unmodified Working Image", ui.Main.modified_form.Text);
                Assert.Equal(2, ui.Main.MdiChildren.Length);
                Assert.True(ui.Get<MenuItem>("editMenu").Enabled);
                Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), ui.Pixel(5, 1).ToArgb());
                Assert.Equal(Path.GetDirectoryName(file), ui.Get<string>("current_directory"));

                // After closing, opening a file that does not exist shows no window and turns Edit
                // off again.
                ui.Main.CloseForms();
                ui.Call("FileOpen", Path.Combine(Path.GetTempPath(), "missing-image.png"));
                Assert.Empty(ui.Main.MdiChildren);
                Assert.False(ui.Get<MenuItem>("editMenu").Enabled);
            }
        }

        [Fact]
        public void RevertToOriginalUndoesEdits()
        {
            using (Ui ui = new Ui())
            {
                ui.Call("FileOpen", Ui.Png(Square()));
                ui.Click("toggleBWMenuItem_Click");
                // The toggle turns the white corner black; revert brings back white, resets the
                // title and clears modified_flag.
                Assert.Equal(Color.Black.ToArgb(), ui.Pixel(0, 0).ToArgb());
                ui.Click("revertToOriginalMenuItem_Click");
                Assert.Equal(Color.White.ToArgb(), ui.Pixel(0, 0).ToArgb());
                Assert.Equal("Unmodified Working Image", ui.Main.modified_form.Text);
                Assert.False(ui.Get<bool>("modified_flag"));
            }
        }

        [Theory]
        [InlineData("closeMenuItem_Click")]
        [InlineData("CloseAllMenuItem_Click")]
        [InlineData("ExitToolsStripMenuItem_Click")]
        public void CloseModifiedImageAsksToSave(string handler)
        {
            using (Ui ui = new Ui())
            {
                ui.Call("FileOpen", Ui.Png(Square()));
                ui.Click("toggleBWMenuItem_Click");
                ui.Seen.Clear();
                // Answering No must be the only message and still close every window; only the
                // Exit handler also hides the main form.
                ui.Answer(form => Ui.Press(form, "No"));
                ui.Click(handler);
                Assert.Single(ui.Seen);
                Assert.Contains("Save modified image?", ui.Seen[0]);
                Assert.Empty(ui.Main.MdiChildren);
                Assert.False(ui.Get<MenuItem>("closeMenuItem").Enabled);
                Assert.Equal(handler.StartsWith("Exit"), !ui.Main.Visible);
            }
        }

        [Fact]
        public void SaveAsWritesWorkingPixelsInChosenFormat()
        {
            using (Ui ui = new Ui())
            {
                ui.Call("FileOpen", Ui.Png(Square()));
                ui.Click("toggleBWMenuItem_Click");
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
                // The index of the BMP encoder in GetImageEncoders, which is selected in the
                // dialog's first combo box, so that box lists encoders in the same order.
                int bmp = Array.FindIndex(ImageCodecInfo.GetImageEncoders(), codec => codec.FormatID == ImageFormat.Bmp.Guid);
                ui.Answer(form =>
                {
                    ComboBox[] boxes = Ui.All(form).OfType<ComboBox>().ToArray();
                    boxes[0].SelectedIndex = bmp;
                    // The second combo box takes the path to save to.
                    boxes[1].Text = file;
                    Ui.Press(form, "Save");
                });
                ui.Click("SaveAsMenuItem_Click");
                using (Bitmap saved = new Bitmap(file))
                {
                    // The file must really be a BMP and hold the toggled pixels: (0,0) black, and
                    // (2,3), black in Square, now white.
                    Assert.Equal(ImageFormat.Bmp.Guid, saved.RawFormat.Guid);
                    Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), saved.GetPixel(2, 3).ToArgb());
                }
                // Saving clears modified_flag.
                Assert.False(ui.Get<bool>("modified_flag"));
            }
        }

        [Fact]
        public void ClosingOneImageWindowClosesBoth()
        {
            using (Ui ui = new Ui())
            {
                ui.Call("FileOpen", Ui.Png(Square()));
                ui.Main.original_form.Close();
                // DoEvents lets the pending close messages run before the asserts.
                Application.DoEvents();
                Assert.Empty(ui.Main.MdiChildren);
                Assert.Null(ui.Main.modified_form);
            }
        }
    }
}
