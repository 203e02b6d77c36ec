/*
 * Unit tests for the colour class HCW and the image class XImage, run without any window: a
 * self-check of colour conversion, the rule tying white and chroma together, resizing a pixel
 * buffer, and whether edits to an XImage show through its Bitmap when drawn and when saved as PNG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using HCW_Class;
using XImage_Class;
using Xunit;

namespace HCW_Modify.Tests
{
    public class ClassTests
    {
        [Fact]
        public void HCWValidateRoundTripsEveryColor()
        {
            HCW.Validate();
        }

        [Fact]
        public void TWhiteScalesChromaAndTChromaScalesWhite()
        {
            HCW hcw = new HCW(Color.FromArgb(200, 100, 50));
            // Setting TWhite to 100 gives White 100 and moves Chroma to 214; setting TChroma to
            // 107, half of 214, then halves White back to 50.
            hcw.TWhite = 100;
            Assert.Equal(214, hcw.Chroma);
            Assert.Equal(100, hcw.White);
            hcw.TChroma = 107;
            Assert.Equal(50, hcw.White);
        }

        [Fact]
        public void XImageGrowsAndShrinksWithClearedPixels()
        {
            XImage image = new XImage(2, 2);
            image.SetPixel(1, 1, Color.Red);
            // Growing the image to 30 by 20 must leave the new corner at ARGB 0 (transparent
            // black), not carry over the red set earlier.
            image.AllocateBitmap(30, 20);
            Assert.Equal(new Size(30, 20), image.Bitmap.Size);
            Assert.Equal(0, image.GetPixel(29, 19).ToArgb());
            image.SetPixel(29, 19, Color.Red);
            // Shrinking to 3 by 4 also clears the kept corner (2,3); reading at x 3, just past the
            // new width of 3, gives Color.Black instead of throwing.
            image.AllocateBitmap(3, 4);
            Assert.Equal(new Size(3, 4), image.Bitmap.Size);
            Assert.Equal(3, image.Width);
            Assert.Equal(0, image.GetPixel(2, 3).ToArgb());
            Assert.Equal(Color.Black, image.GetPixel(3, 0));
        }

        [Fact]
        public void XImageEditsReachDrawnBitmapAndSavedFile()
        {
            XImage image = new XImage(4, 4);
            for (int i = 0; i < 16; i++) image.SetPixel(i, Color.White);
            // The Bitmap is drawn once before the edit, so the later SetPixel shows that edits
            // still reach the same Bitmap after it has been used for drawing.
            using (Bitmap screen = new Bitmap(4, 4))
            using (Graphics graphics = Graphics.FromImage(screen))
                graphics.DrawImage(image.Bitmap, 0, 0);
            image.SetPixel(1, 2, Color.Black);
            Assert.Equal(Color.Black.ToArgb(), image.Bitmap.GetPixel(1, 2).ToArgb());
            // A unique temp name keeps runs apart; reloading the saved PNG shows the edit is in
            // the encoded pixels too.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            image.Bitmap.Save(file, ImageFormat.Png);
            using (Bitmap saved = new Bitmap(file))
                Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(1, 2).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), image.GetPixel(1, 2).ToArgb());
        }
    }
}
