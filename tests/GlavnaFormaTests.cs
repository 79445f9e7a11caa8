/*
 * Opens two images as MDI children of one main window. Each must get its own window, image and
 * toolbar, closing one must leave the other open, and the survivor must still run its own
 * negative.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static SeminarskiSlika.Tests.Pomoc;

namespace SeminarskiSlika.Tests
{
    public class GlavnaFormaTests
    {
        [Fact]
        public void DvijeSlikeUSvojimProzorima_ZatvaranjeJedneOstavljaDrugu()
        {
            using (GlavnaForma glavna = Glavna())
            {
                SlikaForm prva = Otvori(glavna, 30, 20, (x, y) => Color.Red);
                SlikaForm druga = Otvori(glavna, 12, 8, (x, y) => Sivo(40));
                Assert.Equal(2, glavna.MdiChildren.Length);
                Assert.Same(glavna, prva.MdiParent);
                Assert.Equal(new Size(12, 8), Polje<PictureBox>(druga, "pictureBox1").Image.Size);
                Assert.NotNull(Polje<ToolStripButton>(druga, "toolStripButton1").Image);

                prva.Close();
                Assert.Equal(new[] { druga }, glavna.MdiChildren);
                Klik(druga, "tsiNegative");
                // The negative of grey 40 is 255 - 40 = 215.
                Assert.Equal(215, Nivo(druga, 5, 5));
            }
        }
    }
}
