/*
 * Counts how many pixels fall on each of 256 grey levels and draws the counts as a 256 by 150 bar
 * chart, stretched over the window's picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SlikaLib;

namespace Bellaren
{
    public partial class Histogram : Form
    {
        public Histogram(Slika slika)
        {
            InitializeComponent();

            // Number of pixels at each of the 256 grey levels.
            int[] histogram = new int[256];
            // A 0..1 value scales to 0..255; for example, 0.5 gives 127.5, which Math.Round takes
            // to the even 128.
            for (int x = 0; x < slika.Width; x++)
                for (int y = 0; y < slika.Height; y++)
                    histogram[(int)Math.Round(slika.getPixelAt(x, y) * 255)]++;

            // One column per grey level; the tallest bar fills the whole height.
            int max = 0;
            foreach (int n in histogram) max = Math.Max(max, n);
            Bitmap bmp = new Bitmap(256, 150);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < 256; i++)
                {
                    int visina = (int)Math.Round((double)histogram[i] * bmp.Height / max);
                    // Screen y grows downward, so each bar starts visina pixels above the bottom
                    // edge.
                    g.FillRectangle(Brushes.Black, i, bmp.Height - visina, 1, visina);
                }
            }
            pictureBox1.Image = bmp;
        }
    }
}
