/*
 * Binary morphology on black-and-white images, where 0 is black and 1 is white. Both basic
 * operations read from a copy of the input and write into a new grayscale image that starts all
 * white. They walk the shared static structuring element: getFirst, then hasNext/getNext. Opening
 * and closing chain the two operations.
 */
using SlikaLib;

namespace Zaldelio
{
    /// <summary>
    /// Element koji se koristi za strukturni element
    /// </summary>
    public class element
    {
        /// <summary>
        /// Offset of this structuring-element point relative to the pixel being processed; it may
        /// be negative.
        /// </summary>
        public int x;
        public int y;

        public element(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Morfologija
    {
        /// <summary>
        /// Shared by every call; it must be set before use, or each operation only shows a message
        /// and returns its input.
        /// </summary>
        public static stukturniElement strElement=null;

        /// <summary>
        /// Each black pixel stamps the structuring element, painting black at every offset that
        /// lands inside the image. For example, with offsets {(0,0),(1,0)}, a black pixel at (3,5)
        /// blackens (3,5) and (4,5).
        /// </summary>
        public static Slika dilatacija(Slika slika)
        {
            if (strElement != null && strElement.hasElement())
            {
                Slika tmp = slika.getImgCopy();
                Slika newslika = new Slika(tmp.Width, tmp.Height, imgType.grayScale);
                //Postavi sve na bijelu boju
                for (int j = 0; j < newslika.Width; j++)
                {
                    for (int i = 0; i < newslika.Height; i++)
                    {
                        newslika.setPixelAt(j, i, 1f);
                    }
                }

                for (int j = 0; j < tmp.Width; j++)
                {
                    for (int i = 0; i < tmp.Height; i++)
                    {
                        // Only exact 0 counts as black; white pixels contribute nothing to the
                        // result.
                        if (tmp.getPixelAt(j, i) == 0)
                        {
                            element e = strElement.getFirst();
                            // Offsets that fall outside the image are skipped rather than clipped.
                            if (e.x + j >= 0 && e.x + j < tmp.Width && e.y + i >= 0 && e.y + i < tmp.Height)
                                newslika.setPixelAt(e.x + j, e.y + i, 0f);
                            
                            while (strElement.hasNext())
                            {
                                e = strElement.getNext();
                                if (e.x + j >= 0 && e.x + j < tmp.Width && e.y + i >= 0 && e.y + i < tmp.Height)
                                    newslika.setPixelAt(e.x + j, e.y + i, 0f);
                            }



                        }

                    }
                }
                // The new image replaces the reference, so the input object itself is left
                // unchanged.
                slika = newslika;

            }else
            {
                System.Windows.Forms.MessageBox.Show("Strukturni element je prazan skup! Postavite strukturni element.", "Greška");
            }
            return slika;
        }

        /// <summary>
        /// A black pixel stays black only if no in-bounds offset of the structuring element hits a
        /// white (exactly 1) pixel in the copy.
        /// </summary>
        public static Slika erozija(Slika slika)
        {
            if (strElement != null && strElement.hasElement())
            {
                Slika tmp = slika.getImgCopy();
                Slika newslika = new Slika(tmp.Width, tmp.Height, imgType.grayScale);
                //Postavi sve na bijelu boju
                for (int j = 0; j < newslika.Width; j++)
                {
                    for (int i = 0; i < newslika.Height; i++)
                    {
                        newslika.setPixelAt(j, i, 1f);
                    }
                }

                for (int j = 0; j < tmp.Width; j++)
                {
                    for (int i = 0; i < tmp.Height; i++)
                    {
                        if (tmp.getPixelAt(j, i) == 0)
                        {
                            // Offsets outside the image do not veto the pixel. For example, at x =
                            // Width-1 the offset (1,0) is ignored, so that edge pixel can survive.
                            bool sve = true;
                            element e = strElement.getFirst();
                            if (e.x + j >= 0 && e.x + j < tmp.Width && e.y + i >= 0 && e.y + i < tmp.Height)
                            {
                                if (tmp.getPixelAt(e.x + j, e.y + i) == 1)
                                    sve = false;
                            }
                                
                            while (strElement.hasNext())
                            {
                                e = strElement.getNext();
                                if (e.x + j >= 0 && e.x + j < tmp.Width && e.y + i >= 0 && e.y + i < tmp.Height)
                                {
                                    if (tmp.getPixelAt(e.x + j, e.y + i) == 1)
                                    {
                                        // One white hit is enough to drop the pixel, so the
                                        // remaining offsets are not checked.
                                        sve = false;
                                        break;
                                    }
                                        
                                }
                                    

                            }
                            if (sve) newslika.setPixelAt(j, i, 0f);


                        }

                    }
                }
                slika = newslika;

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Strukturni element je prazan skup! Postavite strukturni element.", "Greška");
            }
            return slika;
        }

        /// <summary>
        /// Opening, which is erosion followed by dilation.
        /// </summary>
        public static Slika otvaranje(Slika s)
        {
            return dilatacija(erozija(s));
        }

        /// <summary>
        /// Closing, which is dilation followed by erosion.
        /// </summary>
        public static Slika zatvaranje(Slika s)
        {
            return erozija(dilatacija(s));
        }

    }
}
