using System;
using System.Linq;
using SlikaLib;

namespace SkewDetection
{
    /// <summary>
    /// Votes each foreground pixel into a (angle, distance) accumulator with the origin at the
    /// image centre and records the angle holding the largest single cell.
    /// </summary>
    class Hough
    {
        private int omega;
        private int rmax;
        private int tmax;
        private float tmval;

        private float[,] data;

        public int Omega
        {
            get { return omega; }
            set { omega = value; }
        }

        public int RMax
        {
            get { return rmax; }
            set { rmax = value; }
        }

        public int TMax
        {
            get { return tmax; }
            set { tmax = value; }
        }

        public float TMVal
        {
            get { return tmval; }
            set { tmval = value; }
        }

        public float[,] Data
        {
            get { return data; }
            set { data = value; }
        }

        public void Transform(Slika original)
        {
            int i, j, r, t, Xc, Yc;
            int width, height;
            long width2, height2;

            double DEG2RAD = 0.017453292519943295;

            width = original.Width;
            height = original.Height;

            Xc = width / 2;
            Yc = height / 2;

            // Product is computed in int before widening to long, so it can overflow for very
            // large images.
            width2 = width * width;
            height2 = height * height;

            // Half the diagonal bounds |r| for any pixel, so index rmax + r fits in 2*rmax+1
            // cells; e.g. 300x400 gives rmax 250 and 501 columns.
            rmax = (int)(Math.Sqrt((width2) + (height2)) / 2);

            //hough space is initialised with zeros
            data = new float[omega, 2 * RMax + 1];

            for (r = 0; r < 2 * rmax + 1; r++)
                for (t = 0; t < omega; t++)
                    data[t, r] = 0;

            //A(n)
            tmax = 0;
            //M(n)
            tmval = 0;


            //search through to original image
            for (j = 0; j < width; j++)
                for (i = 0; i < height; i++)
                {
                    //found an object pixel
                    float pix = original.getPixelAt(j, i);
                    // Foreground here is any value above zero, matching the 1-valued points
                    // produced by Baird.
                    if (pix > 0)
                    {
                        //for every possible orientation (in degrees)
                        for (t = 0; t < omega; t++)
                        {
                            //compute radius
                            r = (int)((j - Xc) * Math.Cos(t * DEG2RAD) + (i - Yc) * Math.Sin(t * DEG2RAD));

                            //add that point into the rho table
                            data[t, rmax + r]++;
                        }
                    }
                }

            //find the maximum in hough space
            for (t = 0; t < omega; t++)
                for (r = 0; r < 2 * rmax + 1; r++)
                {
                    // Strict comparison keeps the first angle reaching the maximum; ties at later
                    // angles are ignored.
                    if (data[t, r] > tmval)
                    {
                        tmval = data[t, r];
                        tmax = t;
                    } // if a higher value is found, it is set as the maximum value
                } 
        }

        public Hough(Slika original)
        {
            //by default the transformation is on angles 0-179
            omega = 180;

            Transform(original);
        }
    }
     
    public class HoughTransform
    {
        public static Slika HoughSpaceImage(Slika original)
        {
            //a class with hough data and transformation methods
            Hough h = new Hough(original);
            
            // Cells are scaled by the peak count into 0..1; with no foreground pixels TMVal is 0
            // and every cell stays 0.
            Slika houghSpace = new Slika(h.Omega, 2 * h.RMax + 1, original.ImageType);
            for (int i = 0; i < h.Omega; i++)
                for (int j = 0; j < 2 * h.RMax + 1; j++)
                    houghSpace.setPixelAt(i, j, h.TMVal > 0 ? h.Data[i, j] / h.TMVal : 0);

            return houghSpace;
        }

        public static Slika BairdImage(Slika original)
        {
            //a class with baird data and transformation methods
            Baird b = new Baird(original);
            return b.BairdImage;
        }

        //rotira iskošenu sliku nazad
        public static Slika rotateSkewedImage(Slika sOriginal)
        {
            //get copy of ideal image 
            Slika ideal = sOriginal.getImgCopy();

            //create baird image
            Baird b = new Baird(ideal);

            //create class with Hough space
            Hough h = new Hough(b.BairdImage);

            //angle between horisontal and document headline, turned right
            float angle = -(h.TMax - 90);

            return rotateImage(sOriginal, angle);
        }

        //okreće sliku da bi dobila pravi ugao stranice
        public static Slika rotateImage(Slika original, float angle)
        {

            //to bitmap    
            original.ImageType = imgType.grayScale;
            System.Drawing.Bitmap bmp = Slika.Slika2Bitmap(original);
            
            //new bitmap - rotation not possbile on the bmp which we call for the drawimage method
            System.Drawing.Bitmap nb = new System.Drawing.Bitmap(bmp.Width, bmp.Height);
            
            //create graphics
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(nb);

            //clear to white
            g.Clear(System.Drawing.Color.White);

            //set at the cernter of image
            g.TranslateTransform(original.Width / 2.0f, original.Height / 2.0f);

            //rotate
            g.RotateTransform(angle);

            //move back to the original position
            g.TranslateTransform(-original.Width / 2.0f, -original.Height / 2.0f);

            //write the original bitmap into new one
            g.DrawImage(bmp, new System.Drawing.Point(0, 0));
            
            //create a slika from the bitmap
            original = Slika.Bitmap2Slika(nb);
            g.Dispose();
            nb.Dispose();
            bmp.Dispose();

            //convert to binary
            original.convertToBinary(0.5f);

            //return the rotated image
            return original;
        }
    }
}
