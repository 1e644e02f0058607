using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace EmbroideryTests
{
    /// <summary>
    /// The thumbnail handler, driven as Explorer drives it: thumbnailhost.exe hands it the file's
    /// stream and saves the bitmap it gives back.
    /// </summary>
    public class ThumbnailTests
    {
        static readonly Color Red = Color.FromArgb(255, 0, 0), Green = Color.FromArgb(0, 255, 0);
        readonly string folder = Programs.NewTemporaryFolder();

        /// <summary>A Tajima DST record: the move in balanced ternary, the flags in the third byte.</summary>
        static byte[] Dst(int dx, int dy, byte flags = 0x03)
        {
            var record = new byte[] { 0, 0, flags };
            var places = new[] { (0, 0), (1, 0), (0, 2), (1, 2), (2, 2) };
            foreach (var (place, bit) in places)
            {
                int digitX = ((dx % 3) + 4) % 3 - 1, digitY = ((dy % 3) + 4) % 3 - 1;
                if (digitX != 0) record[place] |= (byte)(1 << (digitX > 0 ? bit : bit + 1));
                if (digitY != 0) record[place] |= (byte)(0x80 >> (digitY > 0 ? bit : bit + 1));
                dx = (dx - digitX) / 3;
                dy = (dy - digitY) / 3;
            }
            return record;
        }

        static IEnumerable<byte> Repeat(byte[] record, int count)
        {
            return Enumerable.Repeat(record, count).SelectMany(r => r);
        }

        Bitmap Thumbnail(string extension, IEnumerable<byte> content)
        {
            var file = Path.Combine(folder, "design" + extension);
            File.WriteAllBytes(file, content.ToArray());
            var temporary = Path.Combine(folder, "temp");
            Directory.CreateDirectory(temporary);
            Programs.Run("thumbnailhost.exe", "\"" + file + "\" \"" + file + ".png\"", environment: "TMPDIR=" + temporary);
            Assert.Empty(Directory.GetFiles(temporary));
            using (var stream = new MemoryStream(File.ReadAllBytes(file + ".png")))
                return new Bitmap(stream);
        }

        static int Count(Bitmap bitmap, Color color)
        {
            int count = 0;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) count++;
            return count;
        }

        static void AssertErrorThumbnail(Bitmap thumbnail)
        {
            Assert.Equal(0, thumbnail.GetPixel(5, 5).A);
            Assert.Equal(255, thumbnail.GetPixel(300, 300).A);
        }

        [Fact]
        public void DstStitchesAreDrawnInTheTableColoursOnWhite()
        {
            var design = new byte[512].Concat(Repeat(Dst(20, 0), 10)).Concat(Dst(0, 0, 0xC3))
                .Concat(Repeat(Dst(0, 20), 10)).Concat(Dst(0, 0, 0xF3));

            using (var thumbnail = Thumbnail(".dst", design))
            {
                Assert.Equal(new Size(600, 600), thumbnail.Size);
                Assert.Equal(Color.White.ToArgb(), thumbnail.GetPixel(5, 5).ToArgb());
                Assert.True(Count(thumbnail, Red) > 100);
                Assert.True(Count(thumbnail, Green) > 100);
            }
        }

        [Fact]
        public void ExpThroughTheFileCallDrawsNoJumpTrimOrColourChangeAsThread()
        {
            // a row at the bottom, a trim and a jump to the top, a row back, then a colour change
            // that moves down again and a row in the second colour over the first
            var row = new byte[] { 20, 0 };
            var design = Repeat(row, 10).Concat(new byte[] { 0x80, 0x80, 0, 0, 0x80, 0x04, 0, 100 })
                .Concat(Repeat(new byte[] { unchecked((byte)-20), 0 }, 10))
                .Concat(new byte[] { 0x80, 0x01, 0, unchecked((byte)-100) }).Concat(Repeat(row, 10));

            using (var thumbnail = Thumbnail(".exp", design))
            {
                Assert.True(Count(thumbnail, Red) > 100);
                Assert.True(Count(thumbnail, Green) > 100);
                // nothing crosses the band between the rows
                for (int y = 250; y < 350; y++)
                    for (int x = 0; x < 600; x++)
                        Assert.Equal(Color.White.ToArgb(), thumbnail.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void AnUndecodedFormatAndADstWithoutStitchesGiveTheErrorThumbnail()
        {
            using (var thumbnail = Thumbnail(".pes", new byte[64]))
                AssertErrorThumbnail(thumbnail);
            using (var thumbnail = Thumbnail(".dst", new byte[512].Concat(Dst(0, 0, 0xF3))))
                AssertErrorThumbnail(thumbnail);
        }
    }
}
