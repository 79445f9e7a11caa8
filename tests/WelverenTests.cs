/*
 * Runs the noise and filter dialogs and imNoise against grey images and checks the pixel
 * statistics they leave. Gaussian noise must have the requested mean and variance, salt and pepper
 * the requested density, and an unknown noise type must throw. Average, Gaussian, median and
 * Laplacian filters run under different edge modes, and the window's step back restores the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SlikaLib;
using Welveren;
using Xunit;
using static SeminarskiSlika.Tests.Pomoc;

namespace SeminarskiSlika.Tests
{
    public class WelverenTests
    {
        static SlikaForm SivaSlika(GlavnaForma glavna, int sirina, int visina, Func<int, int, Color> boja)
        {
            SlikaForm forma = Otvori(glavna, sirina, visina, boja);
            // Nivo reads only the red channel, which after grey conversion is the pixel's level.
            Klik(forma, "toGrayToolStripMenuItem");
            return forma;
        }

        [Fact]
        public void DodajGausovSum_MijenjaSlikuAKorakUnazadJeVraca()
        {
            using (GlavnaForma glavna = Glavna())
            {
                SlikaForm forma = SivaSlika(glavna, 100, 100, (x, y) => Sivo(128));
                int prije = Nivo(forma, 0, 0);
                using (noiseForm sum = new noiseForm(forma))
                {
                    sum.Show();
                    Polje<ComboBox>(sum, "cbTip").SelectedItem = "gaussian";
                    Polje<NumericUpDown>(sum, "nudFreq").Value = 0.01m;
                    Klik(sum, "btnOK");
                    Assert.Equal(DialogResult.OK, sum.DialogResult);
                }

                // Zero mean and variance 0.01 around the old grey value.
                double zbir = 0, kvadrati = 0;
                for (int x = 0; x < 100; x++)
                    for (int y = 0; y < 100; y++)
                    {
                        // Each deviation is on the 0..1 scale; level 128 sits near 0.5, so with a
                        // spread of 0.1, clamping at 0 or 1 barely touches the sums.
                        double d = (Nivo(forma, x, y) - prije) / 255.0;
                        zbir += d;
                        kvadrati += d * d;
                    }
                // Over 10000 pixels, the mean must lie within 0.01 of zero and the mean square
                // within a fifth of 0.01.
                Assert.InRange(zbir / 10000, -0.01, 0.01);
                Assert.InRange(kvadrati / 10000, 0.008, 0.012);

                Klik(forma, "toolStripButton1");
                // The step back restores the flat 128 under the noise.
                Assert.Equal(prije, Nivo(forma, 50, 50));
            }
        }

        [Fact]
        public void ImNoise_GausovSumOstajeU0Do1_SoIBiberPoGustini_NepoznatTipBaca()
        {
            Slika slika = new Slika(100, 100, imgType.grayScale);
            for (int x = 0; x < 100; x++)
                for (int y = 0; y < 100; y++)
                    slika.setPixelAt(x, y, 0.5f);
            // Variance 1 pushes most values past 0..1; they are clamped, so setPixelAt accepts them.
            Slika gaus = FunctionCollection.imNoise(slika.getImgCopy(), "gaussian", 1f);
            // With variance 1, a value leaves 0..1 when it lies more than half a standard
            // deviation from 0.5 on either side: about 2 × 0.31 ≈ 62%, some 6200 pixels.
            int krajnji = 0;
            for (int x = 0; x < 100; x++)
                for (int y = 0; y < 100; y++)
                    if (gaus.getPixelAt(x, y) == 0 || gaus.getPixelAt(x, y) == 1) krajnji++;
            Assert.InRange(krajnji, 5000, 7000);

            // Density 0.2: a tenth of the pixels turn black and a tenth white.
            Slika so = FunctionCollection.imNoise(slika.getImgCopy(), "salt & pepper", 0.2f);
            int crni = 0, bijeli = 0;
            for (int x = 0; x < 100; x++)
                for (int y = 0; y < 100; y++)
                {
                    if (so.getPixelAt(x, y) == 0) crni++;
                    if (so.getPixelAt(x, y) == 1) bijeli++;
                }
            // A tenth of 10000 is 1000 for each colour, with 200 allowed either way.
            Assert.InRange(crni, 800, 1200);
            Assert.InRange(bijeli, 800, 1200);

            // Assert.Throws needs exactly Exception, not a subclass of it, for an unknown noise
            // type.
            Assert.Throws<Exception>(() => FunctionCollection.imNoise(slika, "poisson", 0.1f));
        }

        /// <summary>Runs the filter dialog on a grey 0.4 image of 5x5 with a white centre.</summary>
        static SlikaForm Filtriraj(GlavnaForma glavna, string filter, int velicina, string ivica, decimal sigma = 0.5m)
        {
            // 102 is 0.4 of 255.
            SlikaForm forma = SivaSlika(glavna, 5, 5, (x, y) => Sivo(x == 2 && y == 2 ? 255 : 102));
            using (FilterForm f = new FilterForm(forma))
            {
                f.Show();
                Polje<ComboBox>(f, "cbFilter").SelectedItem = filter;
                Polje<ComboBox>(f, "cbIvica").SelectedItem = ivica;
                Polje<NumericUpDown>(f, "nudVelicina").Value = velicina;
                Polje<NumericUpDown>(f, "nudSigma").Value = sigma;
                Klik(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            return forma;
        }

        [Fact]
        public void Filteri_UsrednjavanjeSaNulamaNaIvici()
        {
            using (GlavnaForma glavna = Glavna())
            {
                SlikaForm forma = Filtriraj(glavna, "average", 3, "zeros");
                // Centre (8 * 0.4 + 1) / 9; a corner sees 4 image pixels and 5 zeros.
                Assert.InRange(Nivo(forma, 2, 2), 118, 119);
                // Centre (3.2 + 1) / 9 × 255 ≈ 119; corner 4 × 0.4 / 9 × 255 ≈ 45.
                Assert.InRange(Nivo(forma, 0, 0), 44, 45);
                Klik(forma, "toolStripButton1");
                // Stepping back brings the white centre back.
                Assert.Equal(255, Nivo(forma, 2, 2));
            }
        }

        [Fact]
        public void Filteri_GausovMedijanILaplasov()
        {
            using (GlavnaForma glavna = Glavna())
            {
                // Sigma 1: weights 1, e^-0.5 and e^-1, so the centre is (1 + 0.4 * 3.898) / 4.898.
                SlikaForm forma = Filtriraj(glavna, "gaussian", 3, "replicate", 1m);
                // (1 + 1.559) / 4.898 ≈ 0.522, and 0.522 × 255 ≈ 133.
                Assert.InRange(Nivo(forma, 2, 2), 132, 133);
                // The corner's window misses the white centre, and the replicated edges are 0.4
                // too, so the corner stays about 102.
                Assert.InRange(Nivo(forma, 0, 0), 101, 102);

                forma = Filtriraj(glavna, "median", 3, "symmetric");
                // Eight of the nine values around the centre are 0.4, so the median wipes out the
                // white dot.
                Assert.InRange(Nivo(forma, 2, 2), 101, 102);

                // Laplacian runs with its 3x3 kernel whatever the window; the white dot gives the
                // lowest response, stretched to black, and flat grey the response 0.
                forma = Filtriraj(glavna, "laplacian", 5, "circular");
                Assert.Equal(0, Nivo(forma, 2, 2));
                Assert.InRange(Nivo(forma, 0, 0), 211, 213);
            }
        }
    }
}
