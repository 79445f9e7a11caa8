using System;
using SlikaLib;
using System.Drawing;

namespace Bellaren
{
    public class ProsteOperacije
    {
        public static Slika flip(Slika original, bool horizontalno)
        {
            // The result is a new image of the same size and type; the original is only read.
            Slika input = new Slika(original.Width, original.Height, original.ImageType);

            for (int i = 0; i < original.Width; i++)
            {
                for (int j = 0; j < original.Height; j++)
                {
                    if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                    {
                        float color = original.getPixelAt(i, j);
                        // The horizontal flag reverses the rows (upside down); without it the
                        // columns are reversed (left to right).
                        if (horizontalno)
                            input.setPixelAt(i, original.Height - j - 1, color);
                        else
                            input.setPixelAt(original.Width - i - 1, j, color);
                    }
                    else
                    {
                        Color color;
                        color = original.getPixelRGBAt(i, j);
                        if (horizontalno)
                            input.setPixelRGBAt(i, original.Height - j - 1, color);
                        else
                            input.setPixelRGBAt(original.Width - i - 1, j, color);
                    }
                }
            }
            return input;
        }

        public static Slika negativ(Slika original)
        {
            Slika input = new Slika(original.Width, original.Height, original.ImageType);

            for (int i = 0; i < original.Width; i++)
            {
                for (int j = 0; j < original.Height; j++)
                {
                    if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                    {
                        float color;
                        color = original.getPixelAt(i, j);
                        // Grey and monochrome values run from 0 to 1, so the negative is 1 minus
                        // the value.
                        input.setPixelAt(i, j, 1 - color);
                    }
                    else
                    {
                        Color color;
                        color = original.getPixelRGBAt(i, j);
                        // Only the colour channels are inverted; the new colour is built without
                        // the source alpha.
                        input.setPixelRGBAt(i, j, Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B));
                    }
                }
            }
            return input;
        }

        // desno/lijevo
        public static Slika rotate90(Slika original, bool uSmjeruKazaljke)
        {
            // A quarter turn swaps the dimensions, so the result is Height wide and Width tall.
            Slika input = new Slika(original.Height, original.Width, original.ImageType );

            if (uSmjeruKazaljke)
            {
                for (int i = 0; i < original.Width; i++)
                {
                    for (int j = 0; j < original.Height; j++)
                    {
                        if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                        {
                            float color = original.getPixelAt(i, j);
                            // Clockwise, source column i becomes target row i and source row j
                            // lands in column Width-1-j, so the top-left pixel moves to the
                            // top-right corner.
                            input.setPixelAt(input.Width - 1 - j, i, color);
                        }
                        else
                        {
                            Color color;
                            color = original.getPixelRGBAt(i, j);
                            input.setPixelRGBAt(input.Width - 1 - j, i, color);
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
                            // Counter-clockwise, source row j becomes target column j and column i
                            // lands in row Height-1-i, so the top-left pixel moves to the
                            // bottom-left corner.
                            input.setPixelAt(j, input.Height - 1 - i, color);
                        }
                        else
                        {
                            Color color;
                            color = original.getPixelRGBAt(i, j);
                            input.setPixelRGBAt(j, input.Height - 1 - i, color);
                        }
                    }
                }
            }

            return input;
        }

        //Crop
        public static Slika crop(Slika original, int ax, int ay, int sirina, int visina)
        {
            Slika input = new Slika(sirina, visina, original.ImageType);

            // Source index i and target index k advance together, so source pixel (ax, ay) lands
            // at (0, 0) of the result.
            for (int i = ax, k = 0; i < ax + sirina; i++, k++)
            {
                for (int j = ay, l = 0; j < ay + visina; j++, l++)
                {
                    // Only RGB images use colour access here; all other types go through the
                    // single-value grey access.
                    if (original.ImageType == imgType.rgb)
                    {
                        input.setPixelRGBAt(k, l, original.getPixelRGBAt(i, j));
                    }
                    else
                    {
                        input.setPixelAt(k, l, original.getPixelAt(i, j));
                    }
                }
            }
            return input;
        }


        //Delete
        public static Slika delete(Slika original, int ax, int ay, int sirina, int visina)
        {
            Slika input = new Slika(original.Width, original.Height, original.ImageType);
            
            for (int i = 0, k=0; i < original.Width; i++, k++)
            {
                for (int j = 0, l=0; j < original.Height; j++, l++)
                {
                    if (original.ImageType == imgType.binary || original.ImageType == imgType.grayScale)
                    {
                        // A pixel is blanked when it lies in columns ax..ax+sirina-1 and rows
                        // ay..ay+visina-1, the pixels crop keeps; every other pixel is copied
                        // unchanged.
                        if ((i >= ax) && (i < ax + sirina) && (j >= ay)   && (j < ay + visina))
                            input.setPixelAt(k, l, 1);
                        else
                            input.setPixelAt(k, l, original.getPixelAt(i, j));
                    }
                    else
                    {
                        if ((i >= ax) && (i < ax + sirina) && (j >= ay) && (j < ay + visina))
                            input.setPixelRGBAt(k, l, Color.White);
                        else
                            input.setPixelRGBAt(k,l, original.getPixelRGBAt(i, j));
                    }
                }
            }
            return input;
        }

        //Histogrammable tranformation
        public static Slika histTransform(Slika original, int plow, int phigh, double gamma)
        {
            Slika input = new Slika(original.Width, original.Height, original.ImageType);
            // The limits are taken on the 0..255 scale and divided by 255 to match the 0..1 grey
            // values read from the image.
            float p1 = (float)plow/255;
            float p2 = (float)phigh / 255;
            for (int x = 0; x < original.Width; x++)
                for (int y = 0; y < original.Height; y++)
                {
                    float color = original.getPixelAt(x, y);
                    // Anything at or below the low limit becomes black and anything at or above
                    // the high limit becomes white.
                    if (color <= p1)
                        color = 0;
                    else if (color >= p2)
                        color = 1;
                    else
                        color = (float)Math.Pow(Convert.ToDouble((color - p1) / (p2 - p1)), gamma);
                    input.setPixelAt(x, y, color);
                }
            return input;
        }
    }
}
