/*
 * Represents a colour as alpha, hue, chroma and white, where chroma is the largest of the red,
 * green and blue channels, white is the smallest, and hue runs from 0 to 3599 with 600 units per
 * sextant. The plain setters clamp every value into range and keep white no larger than chroma,
 * while TChroma and TWhite instead rescale the partner value. The RGB overloads turn a red, green
 * and blue triple into these fields, and iRGB turns them back. iHCW and IHCW pack and unpack the
 * values as integers, ToImage draws swatches from them, and Validate runs round-trip checks on the
 * conversions.
 */
using System;
using System.Drawing;

namespace HCW_Class
{
    public class HCW
    {
        /// <summary>
        /// Starts opaque. A and Alpha are byte and int views of the same field, and both clamp
        /// through Restrict, so Alpha = 300 stores 255 and Alpha = -5 stores 0.
        /// </summary>
        private byte _alpha = 255;
        public byte A
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = Restrict(value);
            }
        }
        public int Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = Restrict(value);
            }
        }
        /// <summary>
        /// Hue on a 3600-unit circle. H and Hue both pass writes through HRestrict, so 3700 is
        /// stored as 100 and -100 as 3500.
        /// </summary>
        private short _hue;
        public short H
        {
            get
            {
                return _hue;
            }
            set
            {
                _hue = HRestrict(value);
            }
        }
        public int Hue
        {
            get
            {
                return _hue;
            }
            set
            {
                _hue = HRestrict(value);
            }
        }
        /// <summary>
        /// Largest colour channel. Every chroma setter except TChroma runs WRestrict afterwards, so
        /// lowering chroma below white pulls white down with it: setting chroma 100 while white is
        /// 150 leaves white at 100.
        /// </summary>
        private byte _chroma;
        public byte C
        {
            get
            {
                return _chroma;
            }
            set
            {
                Chroma = Restrict(value);
                WRestrict();
            }
        }
        public int Chroma
        {
            get
            {
                return _chroma;
            }
            set
            {
                _chroma = Restrict(value);
                WRestrict();
            }
        }
        /// <summary>
        /// Changes chroma while keeping white in the same proportion to it, using integer division:
        /// chroma 200 with white 100, set to 100, gives white 100 * 100 / 200 = 50.
        /// </summary>
        public int TChroma
        {
            get
            {
                return _chroma;
            }
            set
            {
                int OldChroma = _chroma;
                _chroma = Restrict(value);
                if (_chroma != OldChroma)
                {
                    // With no old chroma to divide by, white is set equal to the new chroma, and
                    // equal largest and smallest channels make a grey.
                    if (OldChroma == 0)
                    {
                        _white = _chroma;
                    }
                    else
                        _white = (byte)(_white * _chroma / OldChroma);
                }
            }
        }
        /// <summary>
        /// Smallest colour channel. W and White keep it at or below chroma through WRestrict.
        /// </summary>
        private byte _white;
        public byte W
        {
            get
            {
                return _white;
            }
            set
            {
                _white = Restrict(value);
                WRestrict();
            }
        }
        public int White
        {
            get
            {
                return _white;
            }
            set
            {
                _white = Restrict(value);
                WRestrict();
            }
        }
        /// <summary>
        /// Works on the distances from 255 rather than from 0: chroma 200 with white 100, set to
        /// white 150, gives chroma 255 - (55 * 105) / 155 = 255 - 37 = 218.
        /// </summary>
        public int TWhite
        {
            get
            {
                return _white;
            }
            set
            {
                int oldWhite = _white;
                _white = Restrict(value);
                // Scales chroma by the same factor as white, turned round towards 255, whenever the
                // stored white changes. When the old white is 255, chroma takes the new white.
                if (_white != oldWhite)
                {
                    if (255 == oldWhite)
                    {
                        _chroma = _white;
                    }
                    else
                        _chroma = (byte)(255 - ((255 - _chroma) * (255 - _white)) / (255 - oldWhite));
                }

            }
        }
        /// <summary>
        /// Every constructor assigns Chroma before White, because White is clamped to whatever
        /// chroma is stored at that moment. For new HCW(0, 200, 100) this keeps white at 100,
        /// whereas the reverse order would clamp it against a chroma of 0.
        /// </summary>
        public HCW()
        {
            Alpha = 255;
            Hue = 0;
            Chroma = 0;
            White = 0;
        }
        /// <summary>
        /// Copies through the setters, so the copy is clamped in the same way as any other
        /// assignment.
        /// </summary>
        public HCW(HCW hcw)
        {
            Alpha = hcw.Alpha;
            Hue = hcw.Hue;
            Chroma = hcw.Chroma;
            White = hcw.White;
        }
        public HCW(int hue, int chroma, int white)
        {
            Alpha = 255;
            Hue = hue;
            Chroma = chroma;
            White = white;
        }
        public HCW(int alpha, int hue, int chroma, int white)
        {
            Alpha = alpha;
            Hue = hue;
            Chroma = chroma;
            White = white;
        }
        /// <summary>
        /// Unpacks the layout made by IHCW(hue, chroma, white), with alpha set to 255.
        /// </summary>
        public HCW(int ihcw)
        {
            iHCW(ihcw);
        }
        /// <summary>
        /// Unpacks the layout made by the long IHCW overload, which keeps alpha in bits 32 to 39.
        /// </summary>
        public HCW(long ihcw)
        {
            iHCW(ihcw);
        }
        /// <summary>
        /// Takes all four channels from the Color, alpha included.
        /// </summary>
        public HCW(Color rgb)
        {
            RGB(rgb);
        }
        /// <summary>
        /// Clamps to 0..255 before the cast, so the cast never wraps.
        /// </summary>
        private static byte Restrict(int value)

        {
            return (byte)(value > 255 ? 255 : value < 0 ? 0 : value);
        }
        /// <summary>
        /// Adds one full turn before taking the remainder, so inputs from -3600 upward land in
        /// 0..3599.
        /// </summary>
        private static short HRestrict(int value)
        {
            return (short)((value + 3600) % 3600);
        }
        /// <summary>
        /// Keeps white no larger than chroma, which iRGB depends on when it uses chroma - white as
        /// the spread between the smallest and largest channels.
        /// </summary>
        private void WRestrict()
        {
            _white = _white > _chroma ? _chroma : _white;
        }
        public void iHCW(HCW hcw)
        {
            Alpha = hcw.Alpha;
            Hue = hcw.Hue;
            Chroma = hcw.Chroma;
            White = hcw.White;
        }
        public void iHCW(int hue, int chroma, int white)
        {
            Alpha = 255;
            Hue = hue;
            Chroma = chroma;
            White = white;
        }
        public void iHCW(int alpha, int hue, int chroma, int white)
        {
            Alpha = alpha;
            Hue = hue;
            Chroma = chroma;
            White = white;
        }
        /// <summary>
        /// Packs hue, chroma and white into one int without alpha: hue 1200, chroma 255 and white 0
        /// give 1200 * 65536 + 255 * 256 = 78708480.
        /// </summary>
        public int iHCW()
        {
            return IHCW(_hue, _chroma, _white);
        }
        /// <summary>
        /// Same layout as iHCW() with alpha added from bit 32 upward, so the result needs a long.
        /// </summary>
        public long lHCW()
        {
            return IHCW(_alpha, _hue, _chroma, _white);
        }
        /// <summary>
        /// Hue comes from bit 16 upward, chroma from bits 8 to 15 and white from bits 0 to 7.
        /// Chroma is assigned before white so that white is clamped against the unpacked chroma.
        /// </summary>
        public void iHCW(int value)
        {
            Alpha = 255;
            Hue = (short)(value >> 16);
            Chroma = (byte)((value >> 8) & 0xFF);
            White = (byte)(value & 0xFF);
        }
        public void iHCW(long value)
        {
            Alpha = (byte)((value >> 32) & 0xFFL);
            Hue = (short)((value >> 16) & 0xFFFFL);
            Chroma = (byte)((value >> 8) & 0xFFL);
            White = (byte)(value & 0xFFL);
        }

        /// <summary>
        /// Converts the stored values back to a Color that carries the stored alpha.
        /// </summary>
        public Color RGB()
        {
            return iRGB(_alpha, _hue, _chroma, _white);
        }
        /// <summary>
        /// rgb.A and the channels are bytes, so this resolves to the four-byte overload and keeps
        /// the colour's alpha.
        /// </summary>
        public void RGB(Color rgb)
        {
            RGB(rgb.A,rgb.R, rgb.G, rgb.B);
        }
        /// <summary>
        /// Casts its arguments rather than clamping them as the setters do. Alpha is left
        /// unchanged.
        /// </summary>
        public void RGB(int red, int green, int blue)
        {
            RGB((byte)red,(byte)green, (byte)blue);
        }
        public void RGB(int alpha, int red, int green, int blue)
        {
            RGB((byte)alpha,(byte)red, (byte)green, (byte)blue);
        }
        /// <summary>
        /// Chroma becomes the largest channel and white the smallest. Hue is the sextant start plus
        /// the middle channel's share of the spread, (middle - min) / (max - min), scaled to 600
        /// units. Fields are written directly, so alpha stays as it was.
        /// </summary>
        public void RGB(byte red, byte green, byte blue)
        {
            // Picks the sextant, numbered in hue order, from the order of the channels. Ties go to
            // whichever case the comparisons reach first, so red = green > blue lands in case 0.
            switch (red >= green ? (green >= blue ? 0 : (red >= blue ? 5 : 4)) : (red >= blue ? 1 : (green >= blue ? 2 : 3)))
                {
                case 0:
                    {   // Red >= Green >= Blue
                        int r = red - blue;
                        // Only an all-equal grey gives r = 0, and it gets hue 0. Rising sides
                        // round up with + (r - 1) and falling sides round down, so iRGB's rounding
                        // gives back the exact channel. For 255, 128, 0 the hue is (76800 + 254) /
                        // 255 = 302, and iRGB recovers green as (302 * 255 + 300) / 600 = 128.
                        _hue = (r <= 0) ? (short)0 : ((short)(((green - blue) * 600 + (r - 1)) / r));
                        _chroma = red;
                        _white = blue;
                        break;
                    }
                case 1:
                    {   // Green > Red >= Blue
                        int r = green - blue;
                        // Hue counts down from 1200 as red rises toward green. r is positive
                        // because green is strictly greater than blue in this case.
                        _hue = (short)(1200 - ((red - blue) * 600 / r));
                        _chroma = green;
                        _white = blue;
                        break;
                    }
                case 2:
                    {   // Green >= Blue >= Red
                        int r = green - red;
                        // r is positive because blue is strictly greater than red in this case.
                        _hue = (short)(1200 + ((blue - red) * 600 + (r - 1)) / r);
                        _chroma = green;
                        _white = red;
                        break;
                    }
                case 3:
                    {   // Blue > Green >= Red
                        int r = (blue - red);
                        _hue = (short)(2400 - ((green - red) * 600 / r));
                        _chroma = blue;
                        _white = red;
                        break;
                    }
                case 4:
                    {   // Blue >= Red >= Green
                        int r = blue - green;
                        _hue = (short)(2400 + ((red - green) * 600 + (r - 1)) / r);
                        _chroma = blue;
                        _white = green;
                        break;
                    }
                default:                                // red >= blue > green
                    {
                        int r = red - green;
                        // Blue exceeds green here, so the subtracted term is at least 600 / 255
                        // rounded down, which is 2. This keeps hue at or below 3598, so it never
                        // reaches 3600.
                        _hue = (short)(3600 - ((blue - green) * 600 / r));
                        _chroma = red;
                        _white = green;
                        break;
                    }
            }
        }

        public void RGB(byte alpha,byte red, byte green, byte blue)
        {
            RGB(red, green, blue);
            _alpha = alpha;
        }

        /// <summary>
        /// Pads each value with zeros to a fixed width, e.g. A: 255 H: 0302 C: 255 W: 000.
        /// </summary>
        public override string ToString()
        {
            return string.Format("A: {0:D3} H: {1:D4} C: {2:D3} W: {3:D3}", Alpha, Hue, Chroma, White);
        }
        /// <summary>
        /// Draws three 16-pixel swatches on a 52 by 16 bitmap: the hue at full chroma, then the hue
        /// at the stored chroma with no white, then the full colour. Columns 16, 33, 50 and 51 are
        /// left unset. Every swatch is opaque whatever this colour's alpha, because the three-value
        /// iHCW resets alpha to 255.
        /// </summary>
        public Bitmap ToImage()
        {
            Bitmap image;
            HCW hcw = new HCW();
            image = new Bitmap(52, 16);
            hcw.iHCW(Hue, 255, 0);
            Color rgb = hcw.RGB();
            for (int x = 0; x < 16; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    image.SetPixel(x, y, rgb);
                }
            }
            hcw.iHCW(Hue, Chroma, 0);
            rgb = hcw.RGB();
            for (int x = 17; x < 33; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    image.SetPixel(x, y, rgb);
                }
            }
            hcw.iHCW(Hue, Chroma, White);
            rgb = hcw.RGB();
            for (int x = 34; x <50; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    image.SetPixel(x, y, rgb);
                }
            }
            return image;
        }
        public static int IHCW(int hue, int chroma, int white)
        {
            return (hue << 16) + (chroma << 8) + white;
        }
        public static long IHCW(int alpha, int hue, int chroma, int white)
        {
            return ((long)alpha << 32) + ((long)hue << 16) + (chroma << 8) + white;
        }
        /// <summary>
        /// Reverses the byte RGB overload. The sextant decides which channel takes chroma and which
        /// takes white, and the remainder maps the hue offset within the sextant onto the chroma -
        /// white spread, rounded to nearest by the + 300. The returned Color is opaque.
        /// </summary>
        public static Color iRGB(int hue, int chroma, int white)
        {
            byte red;
            byte green;
            byte blue;

            int section   = hue / 600;
            int remainder = (hue % 600 * (chroma - white) + 300) / 600; // round
            switch (section)
            {
                case 0:     // Red >= Green >= Blue red green blue
                    red   = (byte)chroma;  
                    green = chroma == white ? (byte)white : (byte)(remainder + white);
                    blue  = (byte)white;
                    break;
                case 1:    // Green > Red >= Blue 
                    // Falling sides subtract the remainder from chroma, matching the round-down
                    // that RGB uses for them.
                    red   = (byte)(chroma - remainder);
                    green = (byte)chroma; 
                    blue  = (byte)white;
                    break;
                case 2:    // Green >= Blue >= Red
                    red   = (byte)white;  
                    green = (byte)chroma;  
                    blue  = (byte)(remainder + white);
                    break;
                case 3:     // Blue > Green >= Red
                    red   = (byte)white;  
                    green = (byte)(chroma - remainder); 
                    blue  = (byte)chroma;  
                    break;
                case 4:     // Blue >= Red >= Green 
                    red   = (byte)(remainder + white); 
                    green = (byte)white;  
                    blue  = (byte)chroma; 
                    break;
                default:    // red >= blue > green
                    red   = (byte)chroma;
                    green = (byte)white; 
                    blue  = (byte)(chroma - remainder);
                    break;
            }
            return Color.FromArgb(red, green, blue);
        }
        /// <summary>
        /// Reuses the three-value conversion and replaces its alpha.
        /// </summary>
        public static Color iRGB(int alpha, int hue, int chroma, int white)
        {
            Color rgb = iRGB(hue,chroma,white);
            return Color.FromArgb(alpha, rgb.R, rgb.G, rgb.B);
        }
        /// <summary>
        /// Checks every one of the 16,777,216 red, green and blue triples for an exact round trip
        /// through RGB and back, and throws on the first mismatch.
        /// </summary>
        public static void Validate()
        {
            HCW hw = new HCW();
            for (int i = 0; i < 256; i++)
            {
                for(int j = 0; j < 256; j++)
                {
                    for (int k = 0; k < 256; k++)
                    {
                        hw.RGB(i, j, k);
                        Color rgb = hw.RGB();
                        if (i != rgb.R) throw new Exception("R Mismatch " + i + " != " + rgb.R);
                        if (j != rgb.G) throw new Exception("G Mismatch " + j + " != " + rgb.G);
                        if (k != rgb.B) throw new Exception("B Mismatch " + k + " != " + rgb.B);
                    }
                }
            }
            // Starts from pure red (hue 0, chroma 255, white 0), then steps hue through 1530 = 6 *
            // 255 positions. In each sextant one channel should move by exactly one per step: i =
            // 300 gives hue 705 in sextant 1 and red 255 - 45 = 210.
            hw.RGB(Color.Red);
            for (int i = 0; i < 1530; i++)
            {
                hw.Hue = 3600 * i / 1530;
                Color rgb = hw.RGB();
                switch(i / 255)
                {
                    case 0:
                        if (255 != rgb.R) throw new Exception("R Mismatch 255 != " + rgb.R);
                        if (i % 255 != rgb.G) throw new Exception("G Mismatch " + i % 255 + " != " + rgb.G);
                        if (0 != rgb.B) throw new Exception("B Mismatch 0 != " + rgb.B);
                        break;
                    case 1:
                        if (255 - i % 255 != rgb.R) throw new Exception("R Mismatch " + (255 - i % 255) + " != " + rgb.R);
                        if (255 != rgb.G) throw new Exception("G Mismatch 255 != " + rgb.G);
                        if (0 != rgb.B) throw new Exception("B Mismatch 0 != " + rgb.B);
                        break;
                    case 2:
                        if (0 != rgb.R) throw new Exception("R Mismatch 0 != " + rgb.R);
                        if (255 != rgb.G) throw new Exception("G Mismatch 255 != " + rgb.G);
                        if (i % 255 != rgb.B) throw new Exception("B Mismatch " + i % 255 + " != " + rgb.B);
                        break;
                    case 3:
                        if (0 != rgb.R) throw new Exception("R Mismatch 0 != " + rgb.R);
                        if (255 - i % 255 != rgb.G) throw new Exception("G Mismatch " + (255 - i % 255) + " != " + rgb.G);
                        if (255 != rgb.B) throw new Exception("B Mismatch 255 != " + rgb.B);
                        break;
                    case 4:
                        if (i % 255 != rgb.R) throw new Exception("R Mismatch " + i % 255 + " != " + rgb.R);
                        if (0 != rgb.G) throw new Exception("G Mismatch 0 != " + rgb.G);
                        if (255 != rgb.B) throw new Exception("B Mismatch 255 != " + rgb.B);
                        break;
                    case 5:
                        if (255 != rgb.R) throw new Exception("R Mismatch 255 != " + rgb.R);
                        if (0 != rgb.G) throw new Exception("G Mismatch 0 != " + rgb.G);
                        if (255 - i % 255 != rgb.B) throw new Exception("B Mismatch " + (255 - i % 255) + " != " + rgb.B);
                        break;
                }
            }
        }
    }
}
