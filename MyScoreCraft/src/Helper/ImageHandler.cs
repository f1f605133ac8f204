using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Helper
{
    /// <summary>
    /// Every method here works on 32bpp ARGB. Crop and AdjustBrightness always return that format,
    /// and Apply locks the bitmap as that format whatever it is stored as.
    /// </summary>
    public static class ImageHandler
    {
        /// <summary>
        /// Cuts the rectangle x, y, width, height out of the bitmap.
        /// </summary>
        public static void Crop(ref Bitmap bmp, int x, int y, int width, int height)
        {
            // The crop is always 32bpp ARGB, so it can go straight to AlphaForm.SetBitmap, which
            // refuses any other format.
            Bitmap cropped = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(cropped))
            {
                // SourceCopy writes the source alpha as it is instead of blending it onto the
                // empty, transparent target.
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                g.DrawImage(bmp, new Rectangle(0, 0, width, height), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
            }
            // The caller's bitmap is disposed and the reference is replaced, so no other reference
            // to the old bitmap may be used afterwards.
            bmp.Dispose();
            bmp = cropped;
        }

        /// <summary>
        /// Adds r, g and b to each pixel's channels and returns the new bitmap.
        /// </summary>
        public static Bitmap AdjustBrightness(Bitmap bmp, int r, int g, int b)
        {
            Bitmap result = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format32bppArgb);
            using (Graphics gr = Graphics.FromImage(result))
            {
                gr.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                gr.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel);
            }
            // With all offsets zero the result is still a fresh copy, so the caller owns and
            // disposes it either way.
            if (r != 0 || g != 0 || b != 0)
            {
                // Apply takes its channels in memory order B, G, R, so b goes first. Example: c =
                // 250 with r = +10 gives 260, clamped to 255.
                Apply(result, c => Clamp(c + b), c => Clamp(c + g), c => Clamp(c + r));
            }
            return result;
        }

        /// <summary>
        /// Stretches each channel about its middle by its factor, when change is set.
        /// </summary>
        public static void AdjustContrast(Bitmap bmp, float r, float g, float b, bool change)
        {
            if (!change) return;
            // A factor of 1 leaves a channel unchanged. Example: factor 0.5 and c = 255 give (0.5
            // * 0.5 + 0.5) * 255 = 191.25, stored as 191.
            Apply(bmp, c => Clamp(((c / 255.0 - 0.5) * b + 0.5) * 255.0),
                       c => Clamp(((c / 255.0 - 0.5) * g + 0.5) * 255.0),
                       c => Clamp(((c / 255.0 - 0.5) * r + 0.5) * 255.0));
        }

        /// <summary>
        /// Applies the gamma of each channel (above 1 brightens), when change is set.
        /// </summary>
        public static void ApplyGamma(Bitmap bmp, double r, double g, double b, bool change)
        {
            if (!change) return;
            // Example: gamma 2 and c = 64 give 255 * (64 / 255)^0.5 = 127.8, stored as 128. 0 and
            // 255 map to themselves for any positive gamma.
            Apply(bmp, c => Clamp(255.0 * Math.Pow(c / 255.0, 1.0 / b)),
                       c => Clamp(255.0 * Math.Pow(c / 255.0, 1.0 / g)),
                       c => Clamp(255.0 * Math.Pow(c / 255.0, 1.0 / r)));
        }

        /// <summary>
        /// Tints the bitmap with the colour r, g, b; the alpha stays.
        /// </summary>
        public static void Coloring(Bitmap bmp, int r, int g, int b)
        {
            // White becomes exactly the tint colour and black stays black. A channel of 0 removes
            // that channel entirely.
            Apply(bmp, c => Clamp(c * b / 255.0), c => Clamp(c * g / 255.0), c => Clamp(c * r / 255.0));
        }

        private static byte Clamp(double value)
        {
            // Rounding happens before clamping, so anything from 254.5 upward ends as 255 and
            // negative values end as 0.
            return (byte)Math.Max(0, Math.Min(255, (int)Math.Round(value)));
        }

        // Runs a lookup table per channel over every pixel (memory order B, G, R, A).
        private static void Apply(Bitmap bmp, Func<int, byte> blue, Func<int, byte> green, Func<int, byte> red)
        {
            // Each function is called only 256 times per channel, so each pixel costs three table
            // lookups.
            byte[][] table = new byte[3][];
            Func<int, byte>[] f = { blue, green, red };
            for (int ch = 0; ch < 3; ch++)
            {
                table[ch] = new byte[256];
                for (int i = 0; i < 256; i++) table[ch][i] = f[ch](i);
            }
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // Locking as 32bpp ARGB gives 4 bytes per pixel even when the bitmap is stored in
            // another format.
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int y = 0; y < data.Height; y++)
            {
                // Rows start at multiples of Stride, not Width * 4.
                int row = y * data.Stride;
                for (int x = 0; x < data.Width; x++)
                {
                    int p = row + x * 4;
                    pixels[p] = table[0][pixels[p]];
                    pixels[p + 1] = table[1][pixels[p + 1]];
                    // The alpha byte at p + 3 is never changed.
                    pixels[p + 2] = table[2][pixels[p + 2]];
                }
            }
            // The changed bytes must be copied back before UnlockBits, or the bitmap keeps its old
            // pixels.
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
        }
    }
}
