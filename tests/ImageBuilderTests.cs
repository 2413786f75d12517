/*
 * Tests conversion between bitmaps and the .bin image format. One test writes a 2x1 red-and-white
 * bitmap and checks the exact bytes. Another reads that file back and checks the size and the
 * colours after RGB565 precision loss. A third checks that a missing or short file gives null. The
 * last checks that CreateBMPFile replaces a one-image .bin with a .bmp and leaves a file with more
 * images untouched.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace LCDInTouch43.Common.Tests
{
    public class ImageBuilderTests : TempFolder
    {
        private static Bitmap RedAndWhite()
        {
            Bitmap bitmap = new Bitmap(2, 1);
            bitmap.SetPixel(0, 0, Color.FromArgb(255, 0, 0));
            bitmap.SetPixel(1, 0, Color.FromArgb(255, 255, 255));
            return bitmap;
        }

        [Fact]
        public void CreateBINFileWritesBigEndianHeaderAndRgb565Pixels()
        {
            String file = PathOf("image.bin");
            ImageBuilder.CreateBINFile(file, new[] { RedAndWhite() });

            // An empty bitmap array writes no file at all.
            Assert.Equal(new byte[] { 0, 2, 0, 1, 0, 1, 0x1F, 0x00, 0xFF, 0xFF }, File.ReadAllBytes(file));

            ImageBuilder.CreateBINFile(PathOf("empty.bin"), new Bitmap[0]);
            Assert.False(File.Exists(PathOf("empty.bin")));
        }

        [Fact]
        public void CreateBMPArrayReadsBackSizeAndColours()
        {
            String file = PathOf("image.bin");
            ImageBuilder.CreateBINFile(file, new[] { RedAndWhite() });

            Bitmap bitmap = Assert.Single(ImageBuilder.CreateBMPArray(file));
            Assert.Equal(new Size(2, 1), bitmap.Size);
            // RGB565 keeps 5 bits of red and blue and 6 bits of green. A channel of 255 therefore
            // reads back as 31 << 3 = 248 for red and blue, and as 63 << 2 = 252 for green.
            Assert.Equal(Color.FromArgb(248, 0, 0).ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(248, 252, 248).ToArgb(), bitmap.GetPixel(1, 0).ToArgb());
        }

        [Fact]
        public void CreateBMPArrayGivesNullForMissingOrTruncatedFile()
        {
            Assert.Null(ImageBuilder.CreateBMPArray(PathOf("missing.bin")));

            String file = PathOf("truncated.bin");
            // These are the bytes of the valid file with the last two dropped, so the pixel data
            // ends early.
            File.WriteAllBytes(file, new byte[] { 0, 2, 0, 1, 0, 1, 0x1F, 0x00 });
            Assert.Null(ImageBuilder.CreateBMPArray(file));
        }

        [Fact]
        public void CreateBMPFileConvertsOnlyASingleImage()
        {
            String single = PathOf("single.bin");
            ImageBuilder.CreateBINFile(single, new[] { RedAndWhite() });
            ImageBuilder.CreateBMPFile(single);
            // After the conversion the source .bin is deleted and a .bmp of the same size exists.
            Assert.False(File.Exists(single));
            using (Bitmap bitmap = new Bitmap(PathOf("single.bmp")))
            {
                Assert.Equal(new Size(2, 1), bitmap.Size);
            }

            String upper = PathOf("UPPER.BIN");
            ImageBuilder.CreateBINFile(upper, new[] { RedAndWhite() });
            ImageBuilder.CreateBMPFile(upper);
            Assert.False(File.Exists(upper));
            // Only the extension changes, to lowercase ".bmp", so "UPPER.BIN" becomes "UPPER.bmp".
            Assert.True(File.Exists(PathOf("UPPER.bmp")));

            String pair = PathOf("pair.bin");
            ImageBuilder.CreateBINFile(pair, new[] { RedAndWhite(), RedAndWhite() });
            // A file holding two images is not converted: the .bin stays and no .bmp appears.
            ImageBuilder.CreateBMPFile(pair);
            Assert.True(File.Exists(pair));
            Assert.False(File.Exists(PathOf("pair.bmp")));
        }
    }
}
