/*
 * Static image operations that each build a new Slika of the same type and fill it pixel by pixel,
 * only reading from the original. Most methods branch per pixel on the image type. Binary and
 * grayscale pixels go through getPixelAt/setPixelAt as a single float, and other types go through
 * getPixelRGBAt/setPixelRGBAt as a Color. flip, rotate90 and crop move pixels; negativ, delete and
 * histTransform change values in place. The methods share no state, so their results can be
 * chained in any order.
 */
using System;
using SlikaLib;
using System.Drawing;

namespace Bellaren
{
    public class ProsteOperacije
    {
        /// <summary>
        /// Writes each source pixel to a mirrored position in a result of the same size. With
        /// horizontalno true the row index is reversed (j becomes Height-1-j, so in a 5-row image
        /// row 0 lands on row 4); otherwise the column index is reversed. Every destination is
        /// written exactly once.
        /// </summary>
        public static Slika flip(Slika original, bool horizontalno)
        {
            Slika rezultat = new Slika(original.Width, original.Height, original.ImageType);

            for (int i = 0; i < original.Width; i++)
            {
                for (int j = 0; j < original.Height; j++)
                {
                    if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                    {
                        float color = original.getPixelAt(i, j);
                        if (horizontalno)
                            rezultat.setPixelAt(i, original.Height - j - 1, color);
                        else
                            rezultat.setPixelAt(original.Width - i - 1, j, color);
                    }
                    else
                    {
                        Color color;
                        color = original.getPixelRGBAt(i, j);
                        if (horizontalno)
                            rezultat.setPixelRGBAt(i, original.Height - j - 1, color);
                        else
                            rezultat.setPixelRGBAt(original.Width - i - 1, j, color);
                    }
                }
            }
            return rezultat;
        }

        /// <summary>
        /// Inverts each pixel. Float values become 1 - value, so 0.25 becomes 0.75. RGB channels
        /// become 255 - channel, so (200, 10, 0) becomes (55, 245, 255). The three-argument
        /// Color.FromArgb makes the result fully opaque, so the original alpha is not carried over.
        /// </summary>
        public static Slika negativ(Slika original)
        {
            Slika rezultat = new Slika(original.Width, original.Height, original.ImageType);

            for (int i = 0; i < original.Width; i++)
            {
                for (int j = 0; j < original.Height; j++)
                {
                    if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                    {
                        float color;
                        color = original.getPixelAt(i, j);
                        rezultat.setPixelAt(i, j, 1 - color);
                    }
                    else
                    {
                        Color color;
                        color = original.getPixelRGBAt(i, j);
                        rezultat.setPixelRGBAt(i, j, Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B));
                    }
                }
            }
            return rezultat;
        }

        // desno/lijevo
        public static Slika rotate90(Slika original, bool uSmjeruKazaljke)
        {
            // Width and height are swapped because a quarter turn exchanges the axes; the result's
            // Width is the original's Height.
            Slika rezultat = new Slika(original.Height, original.Width, original.ImageType );

            if (uSmjeruKazaljke)
            {
                for (int i = 0; i < original.Width; i++)
                {
                    for (int j = 0; j < original.Height; j++)
                    {
                        if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                        {
                            float color = original.getPixelAt(i, j);
                            // Source column i becomes result row i, and source row j becomes
                            // result column Width-1-j. For a 4x3 original the result is 3x4: pixel
                            // (0,0) lands at (2,0) and (3,2) lands at (0,3).
                            rezultat.setPixelAt(rezultat.Width - 1 - j, i, color);
                        }
                        else
                        {
                            Color color;
                            color = original.getPixelRGBAt(i, j);
                            rezultat.setPixelRGBAt(rezultat.Width - 1 - j, i, color);
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < original.Width; i++)
                {
                    for (int j = 0; j < original.Height; j++)
                    {
                        if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                        {
                            float color = original.getPixelAt(i, j);
                            // The opposite mapping: source row j becomes result column j, and
                            // source column i becomes result row Height-1-i. In the same 4x3
                            // example, (0,0) lands at (0,3) and (3,2) at (2,0).
                            rezultat.setPixelAt(j, rezultat.Height - 1 - i, color);
                        }
                        else
                        {
                            Color color;
                            color = original.getPixelRGBAt(i, j);
                            rezultat.setPixelRGBAt(j, rezultat.Height - 1 - i, color);
                        }
                    }
                }
            }

            return rezultat;
        }

        //Crop
        public static Slika crop(Slika original, int ax, int ay, int sirina, int visina)
        {
            // The result is sirina by visina. i and j walk the source rectangle while k and l
            // count from 0 in the result, so with ax=10 and ay=5 the source pixel (10,5) becomes
            // (0,0). Source coordinates are not clamped, so the rectangle is expected to lie
            // inside the original.
            Slika rezultat = new Slika(sirina, visina, original.ImageType);

            for (int i = ax, k = 0; i < ax + sirina; i++, k++)
            {
                for (int j = ay, l = 0; j < ay + visina; j++, l++)
                {
                    // Only imgType.rgb takes the Color path here; every other type is copied as a
                    // float.
                    if (original.ImageType == imgType.rgb)
                    {
                        rezultat.setPixelRGBAt(k, l, original.getPixelRGBAt(i, j));
                    }
                    else
                    {
                        rezultat.setPixelAt(k, l, original.getPixelAt(i, j));
                    }
                }
            }
            return rezultat;
        }


        //Delete
        public static Slika delete(Slika original, int ax, int ay, int sirina, int visina)
        {
            // The result keeps the original size. Because the loops cover only the original's
            // coordinates, any part of the rectangle outside the image is simply never matched,
            // and sirina or visina of 0 blanks nothing.
            Slika rezultat = new Slika(original.Width, original.Height, original.ImageType);
            
            for (int i = 0; i < original.Width; i++)
            {
                for (int j = 0; j < original.Height; j++)
                {
                    if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                    {
                        // A pixel is blanked when it lies in columns ax..ax+sirina-1 and rows
                        // ay..ay+visina-1, the pixels crop keeps; every other pixel is copied
                        // unchanged.
                        if ((i >= ax) && (i < ax + sirina) && (j >= ay)   && (j < ay + visina))
                            rezultat.setPixelAt(i, j, 1);
                        else
                            rezultat.setPixelAt(i, j, original.getPixelAt(i, j));
                    }
                    else
                    {
                        // Same rectangle test for colour images, but blanked pixels become
                        // Color.White instead of the float value 1.
                        if ((i >= ax) && (i < ax + sirina) && (j >= ay) && (j < ay + visina))
                            rezultat.setPixelRGBAt(i, j, Color.White);
                        else
                            rezultat.setPixelRGBAt(i, j, original.getPixelRGBAt(i, j));
                    }
                }
            }
            return rezultat;
        }

        //Histogrammable tranformation
        public static Slika histTransform(Slika original, int plow, int phigh, double gamma)
        {
            Slika rezultat = new Slika(original.Width, original.Height, original.ImageType);
            // plow and phigh are given on a 0-255 scale and divided by 255 to compare with float
            // pixels; plow=51 and phigh=204 give p1=0.2 and p2=0.8.
            float p1 = (float)plow/255;
            float p2 = (float)phigh / 255;
            for (int x = 0; x < original.Width; x++)
                for (int y = 0; y < original.Height; y++)
                {
                    float color = original.getPixelAt(x, y);
                    // Values at or below p1 clip to 0 and values at or above p2 clip to 1. Values
                    // between are stretched to 0..1 and raised to gamma: with the numbers above,
                    // 0.5 maps to 0.5 for gamma 1 and 0.25 for gamma 2. The middle branch runs
                    // only when p1 < color < p2, so plow >= phigh never divides by a zero or
                    // negative range.
                    if (color <= p1)
                        color = 0;
                    else if (color >= p2)
                        color = 1;
                    else
                        color = (float)Math.Pow((color - p1) / (p2 - p1), gamma);
                    rezultat.setPixelAt(x, y, color);
                }
            return rezultat;
        }
    }
}
