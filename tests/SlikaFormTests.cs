using System.Drawing;
using System.Windows.Forms;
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
                Assert.Equal(new Size(4, 6), forma.original.bmp.Size);
                Assert.Equal(0, Nivo(forma, 3, 0));

                Klik(forma, "toolStripButton1");
                Klik(forma, "tsiCounterclockwise");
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
                Assert.Equal(new Size(180, 73), Polje<PictureBox>(forma, "pictureBox1").Size);
            }
        }
    }
}
