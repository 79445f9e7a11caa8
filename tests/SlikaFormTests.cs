/*
 * Checks the image window's editing tools through its own toolbar and menu items: rotation,
 * mirroring, cropping and blanking a selection, Baird's one-point-per-component image and its
 * Hough space, skew correction, and recentring on resize. A selection is made by writing the
 * window's private start and end points. toolStripButton1 takes the image back to its earlier
 * state before the next tool runs.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SlikaLib;
using Xunit;
using static SeminarskiSlika.Tests.Pomoc;

namespace SeminarskiSlika.Tests
{
    public class SlikaFormTests
    {
        [Fact]
        public void Rotacija_Za90UdesnoIZaMinus90Ulijevo()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // Wide image whose top-left pixel alone is black.
                SlikaForm forma = Otvori(glavna, 6, 4, (x, y) => x == 0 && y == 0 ? Color.Black : Color.White);

                Klik(forma, "tsiClockwise");
                // Turning a 6x4 image a quarter swaps its sides to 4x6, and the top-left pixel
                // ends at the top-right, (3, 0).
                Assert.Equal(new Size(4, 6), forma.original.bmp.Size);
                Assert.Equal(0, Nivo(forma, 3, 0));

                Klik(forma, "toolStripButton1");
                Klik(forma, "tsiCounterclockwise");
                // From the restored 6x4 image, a quarter turn the other way sends the top-left
                // pixel to the bottom-left of the 4x6 result, (0, 5).
                Assert.Equal(0, Nivo(forma, 0, 5));
            }
        }

        [Fact]
        public void HoughTransformacija_PrikazujeCijeliHoughProstor()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // A row of small black blobs, the way text lines look to Baird.
                SlikaForm forma = Otvori(glavna, 60, 40, (x, y) => y >= 18 && y <= 20 && x % 8 < 3 ? Color.Black : Color.White);
                Klik(forma, "toBinaryToolStripMenuItem");
                Klik(forma, "bairdImageToolStripMenuItem");
                Klik(forma, "houghSpaceImageToolStripMenuItem");

                // 180 angles wide, and 2 * (half the 60x40 diagonal, 36) + 1 tall.
                Assert.Equal(new Size(180, 73), forma.original.bmp.Size);
                // The picture box is resized to the new image, not only given the new image.
                Assert.Equal(new Size(180, 73), Polje<PictureBox>(forma, "pictureBox1").Size);
            }
        }

        [Fact]
        public void BairdovaSlika_PoJednaTackaNaDnuSvakeKomponente()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // A 60 px rule on row 5 reaches past the 20 px window around its first pixel, and
                // a 3x3 blob lies at columns 30..32, rows 15..17.
                SlikaForm forma = Otvori(glavna, 80, 40, (x, y) => (y == 5 && x < 60) || (x >= 30 && x <= 32 && y >= 15 && y <= 17) ? Color.Black : Color.White);
                Klik(forma, "toBinaryToolStripMenuItem");
                Klik(forma, "bairdImageToolStripMenuItem");
                // The rule leaves its point at column 10 of its row; the blob leaves its point at
                // its middle column, 31, on its bottom row, 17.
                Assert.Equal(255, Nivo(forma, 10, 5));
                Assert.Equal(255, Nivo(forma, 31, 17));
                // Only these two pixels may be white, one per component, so the rule's 60 pixels
                // yield a single point.
                Assert.Equal(2, Tacke(forma));

                // One solid block of ink is one component, however many pixels it holds.
                SlikaForm blok = Otvori(glavna, 400, 400, (x, y) => Color.Black);
                // This image skips binarisation and is black throughout, so all 160000 pixels form
                // one component.
                Klik(blok, "bairdImageToolStripMenuItem");
                Assert.Equal(1, Tacke(blok));
            }
        }

        [Fact]
        public void IsijecanjeIBrisanje_RadeNaOznacenomPravougaoniku()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // Every pixel has its own colour, so each can be traced.
                SlikaForm forma = Otvori(glavna, 20, 15, (x, y) => Color.FromArgb(x * 10, y * 10, 100));
                Slika staro = forma.original;
                // Before anything is selected, crop leaves the image as it is.
                Klik(forma, "tsiCrop");
                // Assert.Same shows that a crop with no selection keeps the very same image
                // object.
                Assert.Same(staro, forma.original);
                Oznaci(forma, new Point(3, 2), new Point(10, 8));

                Klik(forma, "tsiCrop");
                // The end point is exclusive: columns 3..9 and rows 2..7 give 7 by 6.
                Assert.Equal(new Size(7, 6), forma.original.bmp.Size);
                // The corners map back through the selection's start: (0,0) is old (3,2) and (6,5)
                // is old (9,7).
                Assert.Equal(staro.getPixelRGBAt(3, 2), forma.original.getPixelRGBAt(0, 0));
                Assert.Equal(staro.getPixelRGBAt(9, 7), forma.original.getPixelRGBAt(6, 5));
                // The same selection no longer fits the cropped image, so a second crop keeps it.
                Klik(forma, "tsiCrop");
                Assert.Equal(new Size(7, 6), forma.original.bmp.Size);

                Klik(forma, "toolStripButton1");
                Klik(forma, "tsiDelete");
                Assert.Equal(new Size(20, 15), forma.original.bmp.Size);
                // Delete blanks the same columns 3..9 and rows 2..7 that crop keeps.
                foreach (Point p in new[] { new Point(3, 2), new Point(3, 5), new Point(6, 2), new Point(9, 7) })
                    Assert.Equal(Color.White.ToArgb(), forma.original.getPixelRGBAt(p.X, p.Y).ToArgb());
                // These lie one step left of, above, below or right of the block, plus the
                // exclusive end corner (10, 8) and the origin.
                foreach (Point p in new[] { new Point(2, 5), new Point(6, 1), new Point(10, 8), new Point(6, 8), new Point(10, 5), new Point(0, 0) })
                    Assert.Equal(staro.getPixelRGBAt(p.X, p.Y), forma.original.getPixelRGBAt(p.X, p.Y));

                Klik(forma, "toolStripButton1");
                Klik(forma, "toGrayToolStripMenuItem");
                Klik(forma, "tsiDelete");
                // On a grey image, delete also gives level 255, and the pixel just left of the
                // block keeps its level.
                Assert.Equal(255, Nivo(forma, 3, 2));
                Assert.NotEqual(255, Nivo(forma, 2, 2));
            }
        }

        [Fact]
        public void SlikaUOgledalu_VertikalnaPaHorizontalnaOsa()
        {
            using (GlavnaForma glavna = Glavna())
            {
                SlikaForm forma = Otvori(glavna, 6, 4, (x, y) => x == 0 && y == 0 ? Color.Black : Color.White);

                Klik(forma, "tsiVerticalFlip");
                // The vertical flip mirrors about the vertical axis, so x becomes 5 - x and (0,0)
                // goes to (5,0).
                Assert.Equal(0, Nivo(forma, 5, 0));
                Assert.Equal(255, Nivo(forma, 0, 0));

                Klik(forma, "tsiHorizontalFlip");
                // The horizontal flip then sends y to 3 - y, moving the black pixel from (5,0) to
                // (5,3).
                Assert.Equal(0, Nivo(forma, 5, 3));
                Assert.Equal(255, Nivo(forma, 5, 0));
            }
        }

        [Fact]
        public void Ispravljanje_IspravljaZakosenRedoveTeksta()
        {
            // Rows of short bars, like words on a page, turned by 5 degrees.
            using (Bitmap strana = new Bitmap(240, 200))
            using (GlavnaForma glavna = Glavna())
            {
                using (Graphics g = Graphics.FromImage(strana))
                {
                    g.Clear(Color.White);
                    g.TranslateTransform(120, 100);
                    g.RotateTransform(5);
                    g.TranslateTransform(-120, -100);
                    // Six rows at y = 40, 62, 84, 106, 128 and 150, each of ten 9x4 bars spaced 16
                    // apart from x = 40 to 184.
                    for (int y = 40; y <= 150; y += 22)
                        for (int x = 40; x < 200; x += 16)
                            g.FillRectangle(Brushes.Black, x, y, 9, 4);
                }

                // GetPixel serves as the colour function, so the file holds the drawn page pixel
                // for pixel.
                SlikaForm forma = Otvori(glavna, 240, 200, strana.GetPixel);
                Klik(forma, "toBinaryToolStripMenuItem");
                // Turned by 5 degrees, a 153 px wide row climbs about 153 × sin 5° ≈ 13 px, so
                // each of the six rows spreads over roughly 17 image rows.
                int prije = RedoviSaMastilom(forma);
                Klik(forma, "tsiSkew");

                // Straightening keeps the canvas at 240x200.
                Assert.Equal(new Size(240, 200), forma.original.bmp.Size);
                // Six level rows of 4 px bars hold ink in about 24 image rows.
                Assert.True(RedoviSaMastilom(forma) < prije / 2);
            }
        }

        [Fact]
        public void PromjenaVelicineProzora_SlikaSeOpetCentrira()
        {
            using (GlavnaForma glavna = Glavna())
            {
                SlikaForm forma = Otvori(glavna, 40, 30, (x, y) => Color.Red);
                PictureBox kutija = Polje<PictureBox>(forma, "pictureBox1");
                Point prije = kutija.Location;

                forma.Size = new Size(forma.Width + 200, forma.Height + 100);

                // The box sits in the middle of the enlarged client area, offset by integer halves
                // of the spare room.
                Assert.Equal(new Point((forma.ClientSize.Width - 40) / 2, (forma.ClientSize.Height - 30) / 2), kutija.Location);
                Assert.NotEqual(prije, kutija.Location);
            }
        }

        /// <summary>Stands in for a mouse drag from start to end over the picture.</summary>
        static void Oznaci(SlikaForm forma, Point pocetak, Point kraj)
        {
            // Crop and delete then work on these two points, as the crop test shows.
            BindingFlags b = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(SlikaForm).GetField("pStart", b).SetValue(forma, pocetak);
            typeof(SlikaForm).GetField("pEnd", b).SetValue(forma, kraj);
        }

        static int Tacke(SlikaForm forma)
        {
            // Counts pixels at level 255; in Baird's image these are the component points.
            int tacke = 0;
            for (int x = 0; x < forma.original.Width; x++)
                for (int y = 0; y < forma.original.Height; y++)
                    if (Nivo(forma, x, y) == 255) tacke++;
            return tacke;
        }

        static int RedoviSaMastilom(SlikaForm forma)
        {
            int redovi = 0;
            // A row counts once, at its first level-0 pixel; break skips the rest of that row.
            for (int y = 0; y < forma.original.Height; y++)
                for (int x = 0; x < forma.original.Width; x++)
                    if (Nivo(forma, x, y) == 0) { redovi++; break; }
            return redovi;
        }
    }
}
