/*
 * Wraps a GDI+ Bitmap as an image that is either colour or grayscale and converts it between
 * colour, gray and black-and-white pixel by pixel. For numeric work, makeBuffer copies the pixels
 * into grayBuffer as floats in 0..1. The caller edits that buffer and sets minValue and maxValue.
 * destroyGrayBuffer then writes the buffer back into bmp and drops it. The per-pixel accessors and
 * converters work on bmp directly and ignore grayBuffer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace SlikaLib
{
    public enum imgType
    {
        binary=0, 
        grayScale=1, 
        rgb=2
    }
    public class Slika
    {
        private imgType imageType;
        public float minValue, maxValue;
        public Bitmap bmp;
        public float[,] grayBuffer = null;
        public Slika(int width, int height, imgType iType)
        {
            bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            imageType = iType;
        }
        public Slika(string path)
        {
            // The Bitmap is copied so the one opened from the file can be disposed.
            Bitmap ucitana = new Bitmap(path);
            bmp=new Bitmap(ucitana);

            // The type is read from the loaded Bitmap before it is disposed, since its flags
            // describe the file's colour space.
            imageType = solveImgType(ucitana);
            ucitana.Dispose();
        }

        public Slika(Bitmap bmp)
        {
            this.bmp = new Bitmap(bmp);
            imageType = solveImgType(bmp);
        }
        public imgType ImageType
        {
            get{
                return imageType; }
            set{ }
        }
        public int Height
        {
            get
            {
                return bmp.Height;
            }
            set { }
        }
        public int Width
        {
            get
            {
                return bmp.Width;
            }
            set { }
        }

        public Slika(Slika reff)
        {
            bmp = new Bitmap(reff.bmp);
            imageType = reff.ImageType;
            // The buffer is cloned so edits to the copy's buffer leave this instance's buffer
            // unchanged.
            if (reff.grayBuffer != null)
                grayBuffer = (float[,])(reff.grayBuffer.Clone());
            minValue = reff.minValue;
            maxValue = reff.maxValue;
        }
        public Slika getImgCopy()
        {
            return new Slika(this);
        }
        public void makeBuffer()
        {
            // Indexed [x, y] with values 0..1. Only the blue channel is read, which equals the
            // gray level when R, G and B match. minValue and maxValue are not set here.
            this.grayBuffer = new float[Width , Height ];
            for(int x=0;x<this.Width;x++)
                for (int y = 0; y < this.Height; y++)
                    grayBuffer[x, y] = this.bmp.GetPixel(x,y).B/255f; 
        }
        public void destroyGrayBuffer()
        {
            // Values outside 0..1 are stretched linearly so minValue maps to 0 and maxValue to
            // 255; e.g. min -2, max 6, value 2 gives 127. A constant buffer has no range of its
            // own, so it is stretched against 0..1: above 1 it turns white, below 0 black.
            if (this.maxValue == this.minValue)
            {
                this.minValue = Math.Min(this.minValue, 0);
                this.maxValue = Math.Max(this.maxValue, 1);
            }
            if ((this.maxValue > 1) || (this.minValue < 0))
                for (int x = 0; x < this.Width; x++)
                    for (int y = 0; y < this.Height; y++)
                        bmp.SetPixel(x, y, Color.FromArgb((int)(((grayBuffer[x, y] - minValue) / (maxValue - minValue))*255),
                            (int)(((grayBuffer[x, y] - minValue) / (maxValue - minValue)) * 255),
                            (int)(((grayBuffer[x, y] - minValue) / (maxValue - minValue)) * 255)));
            else
                for (int x = 0; x < this.Width; x++)
                    for (int y = 0; y < this.Height; y++)
                        bmp.SetPixel(x, y, Color.FromArgb((int)((grayBuffer[x, y]) * 255),
                            (int)((grayBuffer[x, y]) * 255),
                            (int)((grayBuffer[x, y]) * 255)));
            // After this, grayBuffer is null and makeBuffer must be called again before buffer
            // work.
            grayBuffer = null;
            System.GC.Collect();
        }
        public void convertToBinary(float value)
        {
            float vred;
                // RGB pixels are compared by weighted luminance in 0..1: strictly above the
                // threshold becomes white, otherwise black. A binary image is left untouched.
                if((ImageType==imgType.rgb))
                {
                for (int i = 0; i < Width; i++)
                    for (int j = 0; j < Height; j++)
                    {
                        if ((0.299f * (bmp.GetPixel(i, j).R / 255f) + 0.587f * (bmp.GetPixel(i, j).G / 255f) +
                            0.114f * (bmp.GetPixel(i, j).B / 255f)) > value)
                            vred = 1;
                        else
                            vred = 0;
                        bmp.SetPixel(i, j, Color.FromArgb((int)(vred * 255), (int)(vred * 255), (int)(vred * 255)));
                    }
                }
                    else if(ImageType==imgType.grayScale)
                {
                    // The threshold is scaled to the 0..255 byte range. For example, value 0.5
                    // gives 127: blue 127 turns black and 128 turns white.
                    int vrednost = (int)(value * 255);
                    for (int i = 0; i < Width; i++)
                        for (int j = 0; j < Height; j++)
                        {
                            if (bmp.GetPixel(i, j).B <=vrednost)
                                vred = 0;
                            else
                                vred = 255;
                            bmp.SetPixel(i, j, Color.FromArgb((int)(vred), (int)(vred), (int)(vred)));
                        }
                }
        }
        public void convertToGray()
        {
            float temp;
                // Only RGB images are converted, using the same luminance weights as
                // convertToBinary. Grayscale and binary images keep their pixels and type.
                if ((ImageType == imgType.rgb))
                {
                    for (int i = 0; i < Width; i++)
                        for (int j = 0; j < Height; j++)
                        {
                            temp = 0.299f * (bmp.GetPixel(i, j).R / 255f) + 0.587f * (bmp.GetPixel(i, j).G / 255f) +
                            0.114f * (bmp.GetPixel(i, j).B / 255f);
                            bmp.SetPixel(i, j, Color.FromArgb((int)(temp * 255), (int)(temp * 255), (int)(temp * 255)));
                        }
                    imageType = imgType.grayScale;
                }
        }
        public Color getPixelRGBAt(int x,int y)
        {
            return bmp.GetPixel(x, y);
        }

        public void setPixelRGBAt(int x,int y,Color value)
        {
            bmp.SetPixel(x, y, value);
        }

        public float getPixelAt(int x, int y)
        {
            // This reads the red channel, while makeBuffer reads blue; both match on gray pixels.
            return (float)(bmp.GetPixel(x, y).R) / 255;
        }
        public void setPixelAt(int x,int y, float value)
        {
            // The value is expected in 0..1. Color.FromArgb throws for a channel outside 0..255,
            // so a value above 1 or below 0 fails.
            bmp.SetPixel(x, y, Color.FromArgb((int)(value * 255), (int)(value * 255), (int)(value * 255)));
        }
       
        public static imgType solveImgType(Bitmap slika)
        {
            // Only the ColorSpaceGray flag is tested, so every other bitmap is reported as rgb and
            // binary is never returned.
            if ((slika.Flags & (int)ImageFlags.ColorSpaceGray) == (int)ImageFlags.ColorSpaceGray)
                return imgType.grayScale;
            return imgType.rgb;
        }
        public static Slika readImage(string filePath)
        {
            return new Slika(filePath);
        }
        public static Slika Bitmap2Slika(Bitmap bitmap)
        {
            return new Slika(bitmap);
        }
        public static Bitmap Slika2Bitmap(Slika original)
        {
            // This returns an independent copy, so the caller may dispose or change it without
            // touching this Slika.
            return new Bitmap(original.bmp);
        }
    }
}
