using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using SlikaLib;

namespace SkewDetection
{
    /// <summary>
    /// Reduces each 8-connected group of 0-valued pixels in the source to a single pixel at the
    /// middle of its bounding box's bottom row; the result has 1 at those points and 0 elsewhere.
    /// </summary>
    class Baird
    {
        private float objekat;
        private float pozadina;
        private float MARK;
        private int nr;
        private int nc;
        private int velicina;
        private int ulr;
        private int ulc;
        private int lrr;
        private int lrc;

        private Slika original;
        private float[,] dataOriginal;
        private Slika bairdImage;
        public Slika BairdImage
        {
            get { return bairdImage; }
        }

        public Baird(Slika sOriginal)
        {
            // Pixel values compared by exact equality: 0 is ink, 1 is background, and 2 and up
            // tag the pixels of one component each, so the source must hold exactly 0 and 1.
            objekat = 0;
            pozadina = 1;
            MARK = 2;

            // Half-size of the search window used by bbox; a component reaching more than 20
            // pixels from its first-found pixel has its box clipped to that window.
            velicina = 20;

            //keep a reference to sOriginal
            original = sOriginal;
            
            //read number of rows and number of columns
            nc = original.Width;
            nr = original.Height;

            //get the actual data in an array
            dataOriginal = new float[nc, nr];
            for (int i = 0; i < nc; ++i)
                for (int j = 0; j < nr; ++j)
                    dataOriginal[i, j] = original.getPixelAt(i, j);



            //baird image will be a black image with same width and height
            bairdImage = new Slika(nc, nr, original.ImageType);

            //initialize to zero
            for (int i = 0; i < nc; ++i)
                for (int j = 0; j < nr; ++j)
                    bairdImage.setPixelAt(i, j, 0);

            //call method to mark connected components
            markcc();

            //convert to white background and black objects
            for (int i = 0; i < nc; ++i)
                for (int j = 0; j < nr; ++j)
                    if (bairdImage.getPixelAt(i, j) > 0)
                        bairdImage.setPixelAt(i, j, 1);
        }

        /// <summary>
        /// Columns are scanned outer, rows inner, so the first pixel found of a component is its
        /// leftmost column, topmost row within that column.
        /// </summary>
        private void markcc()
        {

            for (int i = 0; i < nc; ++i)
                for (int j = 0; j < nr; ++j)
                {
                    //found an unmarked object pixel 
                    if (dataOriginal[i, j] == objekat)
                    {
                        //mark the connected component
                        mark(i, j);

                        //compute bounding box
                        bbox(i, j);

                        //mark the middle pixel at the bottom line of the bounding box
                        bairdImage.setPixelAt((lrc + ulc) / 2, lrr, 1);

                        //unmark the connected component
                        unmark(ulc, ulr, lrc, lrr);

                        //the next component gets its own mark, so pixels left marked outside
                        //this box are not counted in the next one's box
                        MARK++;
                    }
                }
        }

        /// <summary>
        /// Flood fill through a stack of pixels still to visit, so a very large blob needs no
        /// deeper call stack than a small one.
        /// </summary>
        private void mark(int col, int row)
        {
            Stack<Point> stek = new Stack<Point>();
            stek.Push(new Point(col, row));
            while (stek.Count > 0)
            {
                Point p = stek.Pop();
                col = p.X;
                row = p.Y;
                //a pixel can be pushed by more than one neighbour before it is reached
                if (dataOriginal[col, row] == MARK) continue;

                //mark (i.e. change pixel value) with 'MARK'
                dataOriginal[col, row] = MARK;

                //left diagonal
                if ((row - 1 >= 0) && (col - 1 >= 0) && (dataOriginal[col - 1, row - 1] == objekat))
                    stek.Push(new Point(col - 1, row - 1));

                //up
                if ((row - 1 >= 0) && (dataOriginal[col, row - 1] == objekat))
                    stek.Push(new Point(col, row - 1));

                //right diagonal
                if ((row - 1 >= 0) && (col + 1 < nc) && (dataOriginal[col + 1, row - 1] == objekat))
                    stek.Push(new Point(col + 1, row - 1));

                //left
                if ((col - 1 >= 0) && (dataOriginal[col - 1, row] == objekat))
                    stek.Push(new Point(col - 1, row));

                //right
                if ((col + 1 < nc) && (dataOriginal[col + 1, row] == objekat))
                    stek.Push(new Point(col + 1, row));

                //left down diagonal
                if ((row + 1 < nr) && (col - 1 >= 0) && (dataOriginal[col - 1, row + 1] == objekat))
                    stek.Push(new Point(col - 1, row + 1));

                //down
                if ((row + 1 < nr) && (dataOriginal[col, row + 1] == objekat))
                    stek.Push(new Point(col, row + 1));

                //right down diagonal
                if ((row + 1 < nr) && (col + 1 < nc) && (dataOriginal[col + 1, row + 1] == objekat))
                    stek.Push(new Point(col + 1, row + 1));
            }
        }

        /// <summary>
        /// Only pixels inside the bounding box are reset; any marked pixels outside the clipped
        /// window keep their component's mark, are never reprocessed, and are not counted as ink
        /// again.
        /// </summary>
        private void unmark(int nis, int js, int ie, int je)
        {
            //for each pixel belonging to the bounding box, set the pixel value to 'pozadina' if this pixel is marked ('MARK' value)

            //go through all columns of the block
            for (int i = nis; i <= ie; ++i)
                for (int j = js; j <= je; ++j)
                    if (dataOriginal[i, j] == MARK)
                        dataOriginal[i, j] = pozadina;
        }

        /// <summary>
        /// The box is searched only in the window around (I, J), from the limits 10000 and -1
        /// inward.
        /// </summary>
        private void bbox(int  I, int J)
        {
            int i, j;

            //define a stripe
            int nis = 10000;
            int njs = 10000;
            int ie = -1;
            int je = -1;


            int e, f, g, h;

            //the first pixels from the regionOfInterest are in a square defining a neighborhood of the current pixel
            //with dimensions 2*velicina x 2*velicina or (2*size+1) x (2*size+1)

            //set the left column - must not be lower than zero
            if (I - velicina < 0)
                e = 0;
            else
                e = I - velicina;

            //set the right column - must not be bigger than the image width
            if (I + velicina >= nc)
                f = nc - 1;
            else
                f = I + velicina;

            //set the top row
            if (J - velicina < 0)
                g = 0;
            else
                g = J - velicina;

            //set the bottom row
            if (J + velicina >= nr)
                h = nr - 1;
            else
                h = J + velicina;

            //go through all columns of the block
            for (i = e; i <= f; ++i)
            {
                //go through all rows of the block
                for (j = g; j <= h; ++j)
                {
                    // Pixels left marked by an earlier component hold an older mark, so only the
                    // current component matches here.
                    if (dataOriginal[i, j] == MARK)
                    {
                        //nis takes i if it is not smaller than i
                        if (i < nis) nis = i;
                        //ie takes i if it is not bigger than i
                        if (i > ie) ie = i;
                        //njs takes j if it is not smaller than j
                        if (j < njs) njs = j;
                        //je takes j if it is not bigger than j
                        if (j > je) je = j;
                    }
                }
            }

            //if no marked pixel was found, the bounding box stays unchanged
            if (ie < 0) return;

            //store the corners of the bounding box
            ulc = nis;
            ulr = njs;
            lrc = ie;
            lrr = je;
        }
    }
    
}
