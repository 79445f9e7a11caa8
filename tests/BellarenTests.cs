/*
 * Drives the image windows through their own menu items to check three things: the histogram
 * window draws one bar per grey level, scaled to the tallest; the HistOps dialog hands back limits
 * and gamma on OK and sets no Flag on Cancel; and histTransform writes a stretched,
 * gamma-corrected copy of a grey image while leaving its source as it was.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bellaren;
using SlikaLib;
using Xunit;
using static SeminarskiSlika.Tests.Pomoc;

namespace SeminarskiSlika.Tests
{
    public class BellarenTests
    {
        [Fact]
        public void PrikaziHistogram_StubciPratiSiveNivoe()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // 50 pixels at level 40, 30 at 150 and 20 at 255.
                SlikaForm forma = Otvori(glavna, 10, 10, (x, y) => Sivo(y < 5 ? 40 : y < 8 ? 150 : 255));
                Klik(forma, "toGrayToolStripMenuItem");
                Klik(forma, "prikažiHistogramToolStripMenuItem");

                Histogram hist = glavna.MdiChildren.OfType<Histogram>().Single();
                Bitmap bmp = (Bitmap)Polje<PictureBox>(hist, "pictureBox1").Image;
                int[] visine = new int[bmp.Width];
                // A bar's height is its count of black pixels down column i, so each of the 256
                // columns stands for one grey level.
                for (int i = 0; i < bmp.Width; i++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(i, y).R == 0) visine[i]++;

                Assert.Equal(256, bmp.Width);
                Assert.Equal(3, visine.Count(v => v > 0));
                // Levels are read back from the converted image rather than taken as 40, 150 and
                // 255; the 50-pixel level fills the full height.
                Assert.Equal(bmp.Height, visine[Nivo(forma, 0, 0)]);
                // 30 pixels against the tallest 50 give three fifths of the height; 20 pixels give
                // two fifths below.
                Assert.Equal(bmp.Height * 3 / 5, visine[Nivo(forma, 0, 6)]);
                Assert.Equal(bmp.Height * 2 / 5, visine[Nivo(forma, 0, 9)]);
            }
        }

        [Fact]
        public void HistOps_OKDajeGraniceIGamu_OdustaniNista()
        {
            using (HistOps op = new HistOps())
            {
                op.Show();
                // Before any input, the dialog reports the full range 0..255 and gamma 1.
                Assert.Equal(0, op.PLow);
                Assert.Equal(255, op.PHigh);
                Assert.Equal(1.0, op.Gamma);
                Polje<NumericUpDown>(op, "nudLow").Value = 50;
                Polje<NumericUpDown>(op, "nudHigh").Value = 200;
                Polje<NumericUpDown>(op, "nudGamma").Value = 2.5m;
                Klik(op, "btnOK");
                Assert.True(op.Flag);
                Assert.Equal(50, op.PLow);
                Assert.Equal(200, op.PHigh);
                Assert.Equal(2.5, op.Gamma);
            }
            using (HistOps op = new HistOps())
            {
                op.Show();
                // Cancel leaves Flag false, unlike OK above.
                Klik(op, "btnCancel");
                Assert.False(op.Flag);
            }
        }

        [Fact]
        public void RazvlacenjeHistograma_GraniceIGama()
        {
            // The values that HistOps hands to the handler: limits 40 and 220, gamma 2.
            Slika siva = new Slika(3, 1, imgType.grayScale);
            siva.setPixelRGBAt(0, 0, Sivo(40));
            siva.setPixelRGBAt(1, 0, Sivo(150));
            siva.setPixelRGBAt(2, 0, Sivo(220));

            Slika nova = ProsteOperacije.histTransform(siva, 40, 220, 2.0);

            // 40 is the low limit, so it maps to 0; 220, the high limit, maps to 255.
            Assert.Equal(0, nova.getPixelRGBAt(0, 0).R);
            // ((150 - 40) / 180)^2 * 255 = 95.2
            Assert.InRange(nova.getPixelRGBAt(1, 0).R, 94, 96);
            Assert.Equal(255, nova.getPixelRGBAt(2, 0).R);
            // The source pixel still holds 150, so the transform puts its result in the returned
            // image.
            Assert.Equal(150, siva.getPixelRGBAt(1, 0).R);
        }
    }
}
