using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace XImage_Class
{
    /// <summary>
    /// The pixel array is pinned so the Bitmap can point straight at it, and writes through
    /// SetPixel show in Bitmap with no copy.
    /// </summary>
    public class XImage
    {
        private GCHandle _handle;   // pins _pixels
        private Bitmap _bitmap;            // bitmap sharing the pixel buffer
        private int[] _pixels;            // 32bpp ARGB pixels, opaque

        private int _width;     // width
        private int _height;    // height
        private int _length;    // total size of allocated buffer

        // Bitmap
        public Bitmap Bitmap
        {
            get { return _bitmap; }
            set { AllocateBitmap(value); }
        }
        public int Width
        {
            get { return _width; }
        }
        public int Height
        {
            get { return _height; }
        }
        public int Length
        {
            get { return (_width * _height); }
        }
        public int[] Array
        {
            get { return _pixels; }
        }

        public unsafe XImage(int x, int y)
        {
            // The constructors reset the pointer before allocating, so a failed first allocation
            // never leaves a stale address.
            _pointer = IntPtr.Zero;
            AllocateBitmap(x, y);
        }
        // In c# nint is native int, and native int is considered a unmanaged type
        private nint _pointer;

        public unsafe XImage(Bitmap bitmap)
        {
            _pointer = IntPtr.Zero;
            AllocateBitmap(bitmap);
        }

        // Copy pixels of a bitmap into the pinned buffer
        public void AllocateBitmap(Bitmap bitmap)
        {
            // Pixels are copied one at a time with GetPixel, so load time grows with the pixel
            // count.
            RawAllocateBitmap(bitmap.Width, bitmap.Height);
            for (var x = 0; x < _width; x++)
            {
                for (var y = 0; y < _height; y++)
                {
                    SetPixel(x, y, bitmap.GetPixel(x, y));
                }
            }
        }
        // Allocate an empty bitmap of the given size
        public void AllocateBitmap(int width, int height)
        {
            RawAllocateBitmap(width, height);
            // A reused larger buffer may still hold old pixels, so the used part is cleared.
            for (var i = 0; i < _width * _height; i++) _pixels[i] = 0;
        }
        //  Prepare bitmap and bitmap buffer before any use
        private void RawAllocateBitmap(int width, int height)
        {
            // A zero or negative size turns into an empty image, and the buffer is released.
            if ((0 >= width) || (0 >= height))
            {
                width = height = 0;
            }

            // The same size keeps the current buffer and Bitmap unchanged.
            if ((_width == width) && (_height == height))
            {
                return;
            }

            if (width == 0)
            {
                Dispose();
                return;
            }

            // The buffer only grows. A smaller image reuses it, so _length can be larger than
            // Width * Height.
            if (_length < (width * height))
            {
                // The old pin has to be freed before a new array is pinned, or the handle would
                // leak.
                Dispose();
                _length = width * height;
                _pixels = new int[_length];
                _handle = GCHandle.Alloc(_pixels, GCHandleType.Pinned);
                _pointer = Marshal.UnsafeAddrOfPinnedArrayElement(_pixels, 0);
            }
            // Set after the grow, since Dispose clears the size.
            _width = width;
            _height = height;
            // A reused buffer still has the old size's Bitmap, which is released first.
            if (_bitmap != null) _bitmap.Dispose();
            // Bitmap shares the pinned pixel buffer. It is premultiplied ARGB, which Mono draws
            // straight from the array; every pixel is opaque, where both formats hold the same
            // bytes.
            _bitmap = new Bitmap(width, height, Width * 4, PixelFormat.Format32bppPArgb, _pointer);
        }

        // Release bitmap and pinned buffer
        public void Dispose()
        {
            if (_bitmap != null)
            {
                // The handle is freed before the Bitmap is disposed, and only when a Bitmap
                // exists. This holds because every pin is followed by creating a Bitmap.
                _handle.Free();
                _bitmap.Dispose();
                _pointer = IntPtr.Zero;
                _bitmap = null;
                _pixels = null;
                _width = 0;
                _height = 0;
                _length = 0;
            }
        }
        /// <summary>
        /// An out-of-range index returns Black instead of throwing.
        /// </summary>
        public Color GetPixel(int i)
        {
            if ((i < 0) || (i >= (_width * _height)))
            {
                return Color.Black;
            }
            return Color.FromArgb(_pixels[i]);
        }

        public Color GetPixel(int x, int y)
        {
            if ((x < 0) || (y < 0) || (x >= _width) || (y >= _height))
            {
                return Color.Black;
            }
            // The array is row-major. For example, in a 100-wide image, (3, 2) maps to index 3 + 2
            // * 100 = 203.
            return Color.FromArgb(_pixels[x + (y * _width)]);
        }
        /// <summary>
        /// An out-of-range write is ignored without an error.
        /// </summary>
        public void SetPixel(int i, Color argb)
        {
            if ((i < 0) || (i >= (_width * _height)))
            {
                return;
            }
            _pixels[i] = argb.ToArgb();
        }
        public void SetPixel(int x, int y, Color argb)
        {
            if ((x < 0) || (y < 0) || (x >= _width) || (y >= _height))
            {
                return;
            }
            _pixels[x + (y * _width)] = argb.ToArgb();
        }
    }
}
