/*
 * Checks the static bitmap filters of Helper.ImageHandler on small single-colour 32bpp ARGB
 * bitmaps built by Plain, comparing pixels through ToArgb. AdjustBrightness hands back its result,
 * while AdjustContrast, ApplyGamma and Coloring are checked on the bitmap passed in, and Crop
 * swaps it through ref.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Helper;
using Xunit;

namespace MyScoreCraft.Tests
{
    public class ImageHandlerTests
    {
        static Bitmap Plain(Color c, int w = 4, int h = 4)
        {
            var bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            for (int x = 0; x < w; x++) for (int y = 0; y < h; y++) bmp.SetPixel(x, y, c);
            return bmp;
        }

        [Fact]
        public void Brightness_AddsPerChannelClampsAndKeepsAlpha()
        {
            // Each channel gets its own offset and is clamped: 100 + 20 = 120, 250 + 20 clamps to
            // 255, 10 - 20 clamps to 0, and alpha 255 stays. The second call shows that an alpha
            // of 128 is kept too.
            Bitmap result = ImageHandler.AdjustBrightness(Plain(Color.FromArgb(255, 100, 250, 10)), 20, 20, -20);
            Assert.Equal(PixelFormat.Format32bppArgb, result.PixelFormat);
            Assert.Equal(Color.FromArgb(255, 120, 255, 0).ToArgb(), result.GetPixel(1, 1).ToArgb());
            Assert.Equal(128, ImageHandler.AdjustBrightness(Plain(Color.FromArgb(128, 100, 100, 100)), 50, 50, 50).GetPixel(0, 0).A);
        }

        [Fact]
        public void ContrastAndGamma_ApplyOnlyWhenAsked()
        {
            Bitmap bmp = Plain(Color.FromArgb(255, 64, 128, 192));
            // With the last argument false, neither filter touches the pixel, even with factors of
            // 2.
            ImageHandler.AdjustContrast(bmp, 2f, 2f, 2f, false);
            ImageHandler.ApplyGamma(bmp, 2, 2, 2, false);
            Assert.Equal(Color.FromArgb(255, 64, 128, 192).ToArgb(), bmp.GetPixel(0, 0).ToArgb());

            // A contrast of 2 on red and blue pushes 64 down to 0 and 192 up to the 255 limit,
            // while a factor of 1 leaves green at 128.
            ImageHandler.AdjustContrast(bmp, 2f, 1f, 2f, true);
            Assert.Equal(Color.FromArgb(255, 0, 128, 255).ToArgb(), bmp.GetPixel(0, 0).ToArgb());

            bmp = Plain(Color.FromArgb(255, 64, 64, 64));
            // Gamma 2 raises red above 64, 1 leaves green at 64, and 0.5 lowers blue below 64.
            ImageHandler.ApplyGamma(bmp, 2, 1, 0.5, true);
            Color c = bmp.GetPixel(0, 0);
            Assert.True(c.R > 64 && c.G == 64 && c.B < 64);
        }

        [Fact]
        public void Coloring_TintsWithTheColourAndKeepsAlpha()
        {
            Bitmap bmp = Plain(Color.FromArgb(100, 255, 255, 128));
            // The expected pixel fits each channel being scaled by colour / 255: 255 stays 255,
            // 255 with 0 gives 0, and 128 × 128 / 255 gives 64, while alpha 100 is kept.
            ImageHandler.Coloring(bmp, 255, 0, 128);
            Assert.Equal(Color.FromArgb(100, 255, 0, 64).ToArgb(), bmp.GetPixel(2, 2).ToArgb());
        }

        [Fact]
        public void Crop_KeepsTheRectangle()
        {
            Bitmap bmp = Plain(Color.Red, 10, 10);
            bmp.SetPixel(6, 3, Color.Blue);
            // Crop takes x 5, y 2, width 3 and height 4. The blue pixel at (6, 3) therefore lands
            // at (6 - 5, 3 - 2) = (1, 1) of the 3×4 result.
            ImageHandler.Crop(ref bmp, 5, 2, 3, 4);
            Assert.Equal(new Size(3, 4), bmp.Size);
            Assert.Equal(PixelFormat.Format32bppArgb, bmp.PixelFormat);
            Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(1, 1).ToArgb());
        }
    }
}
