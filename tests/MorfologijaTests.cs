/*
 * Sets the structuring element through its dialog, opens small binary images and runs dilation,
 * erosion, opening and closing from each window's menu, then checks every pixel against the
 * expected black set. The element sits in a static field, so Postavi must run before the images
 * are processed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Zaldelio;
using static SeminarskiSlika.Tests.Pomoc;

namespace SeminarskiSlika.Tests
{
    public class MorfologijaTests
    {
        /// <summary>Sets the element through its dialog; boxes go row by row, 4 is the centre.</summary>
        static void Postavi(params int[] polja)
        {
            using (StrukturniElementForm se = new StrukturniElementForm())
            {
                se.Show();
                // Index i ticks checkBox(i + 1), so 0 is the top-left box and 8 the bottom-right.
                foreach (int i in polja) Polje<CheckBox>(se, "checkBox" + (i + 1)).Checked = true;
                Klik(se, "btnOK");
                Assert.Equal(DialogResult.OK, se.DialogResult);
            }
        }

        /// <summary>Opens a binary image of the given width and height; cells of crne are black.</summary>
        static SlikaForm Binarna(GlavnaForma glavna, int sirina, int visina, Func<int, int, bool> crne)
        {
            SlikaForm forma = Otvori(glavna, sirina, visina, (x, y) => crne(x, y) ? Color.Black : Color.White);
            Klik(forma, "toBinaryToolStripMenuItem");
            return forma;
        }

        static void Crne(SlikaForm forma, Func<int, int, bool> crne)
        {
            // Black in the binary image is the value 0, so every pixel must be 0 exactly where
            // crne holds.
            for (int x = 0; x < forma.original.Width; x++)
                for (int y = 0; y < forma.original.Height; y++)
                    Assert.True(crne(x, y) == (forma.original.getPixelAt(x, y) == 0), "piksel " + x + "," + y);
        }

        [Fact]
        public void Krst_DilatacijaSiriTackuIErozijaJeVraca()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // Boxes 1, 3, 4, 5 and 7 give the offsets (0,-1), (-1,0), (0,0), (1,0) and (0,1):
                // a plus sign.
                Postavi(1, 3, 4, 5, 7);
                SlikaForm forma = Binarna(glavna, 7, 7, (x, y) => x == 3 && y == 3);

                Klik(forma, "dilatacijaToolStripMenuItem");
                // Dilating one dot by the plus gives the dot and its four neighbours, the cells at
                // city-block distance at most 1.
                Crne(forma, (x, y) => Math.Abs(x - 3) + Math.Abs(y - 3) <= 1);

                Klik(forma, "erozijaToolStripMenuItem");
                Crne(forma, (x, y) => x == 3 && y == 3);
            }
        }

        [Fact]
        public void HorizontalnaLinija_OtvaranjeBriseTackuIZatvaranjePopunjavaProcjep()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // Boxes 3, 4 and 5 give the offsets (-1,0), (0,0) and (1,0): a three-pixel
                // horizontal line.
                Postavi(3, 4, 5);
                // A bar of five at row 2 and a lone dot at row 5.
                SlikaForm forma = Binarna(glavna, 9, 8, (x, y) => (y == 2 && x >= 2 && x <= 6) || (y == 5 && x == 4));
                Klik(forma, "otvaranjeToolStripMenuItem");
                // The lone dot has no black neighbour to its left or right, so erosion removes it;
                // the bar of five keeps a core that dilation grows back.
                Crne(forma, (x, y) => y == 2 && x >= 2 && x <= 6);

                // A bar with a one-pixel gap at x = 4.
                forma = Binarna(glavna, 9, 8, (x, y) => y == 2 && x >= 2 && x <= 6 && x != 4);
                Klik(forma, "zatvaranjeToolStripMenuItem");
                // Dilation spreads the bar to 1..7, filling x = 4, and erosion trims it back to
                // 2..6.
                Crne(forma, (x, y) => y == 2 && x >= 2 && x <= 6);
            }
        }

        [Fact]
        public void BezOznacenihPolja_ElementJePrazan()
        {
            // With no index, the dialog is confirmed with every box clear.
            Postavi();
            Assert.False(Morfologija.strElement.hasElement());
        }
    }
}
