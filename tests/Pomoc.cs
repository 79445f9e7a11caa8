using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SeminarskiSlika;
using Xunit;

// The forms share one X display and Morfologija keeps its element in a static field.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeminarskiSlika.Tests
{
    /// <summary>
    /// Opens images the way the main window does and clicks the forms' own menu items and buttons.
    /// </summary>
    static class Pomoc
    {
        public static string Datoteka(int sirina, int visina, Func<int, int, Color> boja)
        {
            string putanja = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bmp = new Bitmap(sirina, visina))
            {
                for (int x = 0; x < sirina; x++)
                    for (int y = 0; y < visina; y++)
                        bmp.SetPixel(x, y, boja(x, y));
                bmp.Save(putanja, ImageFormat.Png);
            }
            return putanja;
        }

        public static SlikaForm Otvori(GlavnaForma glavna, string putanja)
        {
            glavna.otvoriSliku(putanja);
            // Each image window is titled with its file's path.
            foreach (Form f in glavna.MdiChildren)
                if (f.Text == putanja) return (SlikaForm)f;
            return null;
        }

        public static SlikaForm Otvori(GlavnaForma glavna, int sirina, int visina, Func<int, int, Color> boja)
        {
            return Otvori(glavna, Datoteka(sirina, visina, boja));
        }

        public static GlavnaForma Glavna()
        {
            GlavnaForma glavna = new GlavnaForma();
            glavna.Show();
            return glavna;
        }

        public static T Polje<T>(object forma, string ime)
        {
            return (T)forma.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        public static void Klik(Form forma, string ime)
        {
            object o = Polje<object>(forma, ime);
            if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
            else ((Button)o).PerformClick();
        }

        public static Color Sivo(int v)
        {
            return Color.FromArgb(v, v, v);
        }

        /// <summary>Grey level 0..255 of a pixel of the window's image.</summary>
        public static int Nivo(SlikaForm forma, int x, int y)
        {
            return forma.original.getPixelRGBAt(x, y).R;
        }
    }
}
