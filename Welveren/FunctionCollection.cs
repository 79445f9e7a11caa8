/*
 * Grey-level image operations: padded window extraction, median filtering, noise addition, linear
 * filtering and kernel construction. getImgBoundary is the shared step. medfilt2 and imFilter call
 * makeBuffer and getImgCopy, pull a sirina×visina window around each pixel from the getImgCopy
 * result, and write each result back into the slika they were given. fSpecial builds kernels
 * suited to imFilter; its shorter overloads supply default sizes, sigma and alpha.
 */
using System;
using SlikaLib;


namespace Welveren
{
	public class FunctionCollection
	{
		/// <summary>
		/// red indexes the first (Width) axis. Cells outside the image are filled by ivicniTip:
		/// "zeros", mirrored, nearest edge pixel, or wrapped; any other string leaves them 0.
		/// </summary>
		public static float[,] getImgBoundary(Slika slika, int sirina, int visina, int red, int kolona, string ivicniTip) {
			float[,] temp = new float[sirina, visina];
			// The window is centred on the pixel: with sirina 3 and red 5, i runs 4..6 while x
			// runs 0..2.
			for (int i = red - (sirina / 2), x = 0; x < sirina; i++, x++) {
				for (int j = kolona - (visina / 2), y = 0; y < visina; j++, y++) {
					if (i < 0 || i >= slika.Width || j < 0 || j >= slika.Height)
					{
						if (ivicniTip.Equals("zeros"))
							temp[x, y] = 0;
						else if (ivicniTip.Equals("symmetric"))
						{
							if (i < 0)
							{
								// Mirroring repeats the edge pixel: i = -1 reads 0 and i = -2
								// reads 1; at the far side j = Height reads Height - 1.
								if (j < 0) temp[x, y] = slika.grayBuffer[-i - 1, -j - 1];
								else if (j >= slika.Height) temp[x, y] = slika.grayBuffer[-i - 1, 2 * slika.Height - j - 1];
								else temp[x, y] = slika.grayBuffer[-i - 1, j];
							}
							else if (i >= slika.Width)
							{
								if (j < 0) temp[x, y] = slika.grayBuffer[2 * slika.Width - i - 1, -j - 1];
								else if (j >= slika.Height) temp[x, y] = slika.grayBuffer[2 * slika.Width - i - 1, 2 * slika.Height - j - 1];
								else temp[x, y] = slika.grayBuffer[2 * slika.Width - i - 1, j];
							}
							else
							{
								// i is inside the image here, so j must be out; if it isn't
								// negative it is at least Height.
								if (j < 0) temp[x, y] = slika.grayBuffer[i, -j - 1];
								else temp[x, y] = slika.grayBuffer[i, 2 * slika.Height - j - 1];
							}
						}
						else if (ivicniTip.Equals("replicate"))
						{
							if (i < 0)
							{
								if (j < 0) temp[x, y] = slika.grayBuffer[0, 0];
								else if (j >= slika.Height) temp[x, y] = slika.grayBuffer[0, slika.Height - 1];
								else temp[x, y] = slika.grayBuffer[0, j];
							}
							else if (i >= slika.Width)
							{
								if (j < 0) temp[x, y] = slika.grayBuffer[slika.Width - 1, 0];
								else if (j >= slika.Height) temp[x, y] = slika.grayBuffer[slika.Width - 1, slika.Height - 1];
								else temp[x, y] = slika.grayBuffer[slika.Width - 1, j];
							}
							else
							{
								if (j < 0) temp[x, y] = slika.grayBuffer[i, 0];
								else temp[x, y] = slika.grayBuffer[i, slika.Height - 1];
							}
						}
						else if (ivicniTip.Equals("circular"))	{
							// Adding Width before % keeps the index non-negative; with Width 10, i
							// = -1 reads 9 and i = 10 reads 0.
							temp[x, y] = slika.grayBuffer[(i + slika.Width) % slika.Width, (j + slika.Height) % slika.Height];
						}
					}
					else temp[x, y] = slika.grayBuffer[i, j];
				}
			}
			return temp;
		}
		
		public static Slika medfilt2(Slika slika, int sirina, int visina, string boundaryType) {
			slika.makeBuffer();
			Slika temp = slika.getImgCopy();
			for (int x = 0; x < temp.Width; x++) {
				for (int y = 0; y < temp.Height; y++) {
					float[,] t = getImgBoundary(temp, sirina, visina, x, y, boundaryType);
					// Flat index k maps to t[k / visina, k % visina]. After pass i, position i
					// holds the smallest remaining value, so the window ends fully sorted.
					for (int i = 0; i < sirina * visina - 1; i++)
						for (int j = i; j < sirina * visina; j++)
							if (t[i / visina, i % visina] > t[j / visina, j % visina])	{
								float tmp = t[i / visina, i % visina];
								t[i / visina, i % visina] = t[j / visina, j % visina];
								t[j / visina, j % visina] = tmp;
							}
					// This cell is flat position (sirina/2)*visina + visina/2; for 3×3 that is 4,
					// the middle of the 9 sorted values.
					slika.setPixelAt(x, y,t[sirina / 2, visina / 2]);
				}
			}
			return slika;
		}
		
		public static Slika imNoise(Slika s, string noiseType, float freq) {
			if (noiseType.Equals("salt & pepper")) {
				// freq 0.1 gives percent 10: draws 0..4 set 0 and draws 95..99 set 1. With odd
				// percents the integer halving drops one point, so 0.05 gives 2 + 2.
				int percent = (int)(freq * 100);
				Random r = new Random();
				for (int x = 0; x < s.Width; x++) {
					for (int y = 0; y < s.Height; y++) {
						int ran = r.Next(0, 100);
						if (ran < percent / 2) s.setPixelAt(x, y, 0);
						else if (ran >= 100 - (percent / 2)) s.setPixelAt(x, y, 1);
					}
				}
				return s;
			}
			else if (noiseType.Equals("gaussian")) {
				// Zero-mean noise of variance freq is added to each grey value, then clamped to 0..1.
				Random r = new Random();
				for (int x = 0; x < s.Width; x++) {
					for (int y = 0; y < s.Height; y++) {
						// Box-Muller: two uniform numbers give one standard normal number.
						double n = Math.Sqrt(-2 * Math.Log(1 - r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
						double v = s.getPixelAt(x, y) + Math.Sqrt(freq) * n;
						s.setPixelAt(x, y, (float)Math.Max(0, Math.Min(1, v)));
					}
				}
				return s;
			}
			else throw new Exception("Nije dobar parametar");
		}
		
		/// <summary>
		/// Each output is the window weighted cell by cell with kernel[i, j], without flipping the
		/// kernel. The running extremes of the results are stored in slika.minValue and
		/// slika.maxValue.
		/// </summary>
		public static Slika imFilter(Slika slika, float[,] kernel, int sirina, int visina, string ivicniTip) {
			slika.makeBuffer();
			Slika temp = slika.getImgCopy();
			// Sentinels are reset so the extremes reflect only this pass.
			slika.minValue = 10000; slika.maxValue = 0;
			for (int x = 0; x < temp.Width; x++) {
				for (int y = 0; y < temp.Height; y++) {
					float[,] t = getImgBoundary(temp, sirina, visina, x, y, ivicniTip);
					float pom = 0;
					for (int i = 0; i < sirina; i++)
						for (int j = 0; j < visina; j++)
							pom += t[i, j] * kernel[i, j];
					if (pom < slika.minValue) slika.minValue = pom;
					if (pom > slika.maxValue) slika.maxValue = pom;
					slika.grayBuffer[x, y] = pom;
				}
			}
			slika.destroyGrayBuffer();
			return slika;
		}
		
		public static float[,] fSpecial(string type, int width, int height, float sigma, float alpha) {
			float[,] temp = new float[width, height];
			if (type.Equals("average")) {
				for (int x = 0; x < width; x++)
					for (int y = 0; y < height; y++)
						temp[x, y] = 1.0f / (width * height);
			}
			else if (type.Equals("laplacian")) {
				// alpha 0.2 gives corners 0.2/1.2 ≈ 0.167, edges 0.8/1.2 ≈ 0.667 and a centre of
				// -4/1.2 ≈ -3.333. The weights sum to 0, so a flat area filters to 0.
				alpha = Math.Max(0, Math.Min(alpha, 1));
				temp[2, 0] = temp[0, 2] = temp[2, 2] = temp[0, 0] = alpha / (alpha + 1);
				temp[1, 0] = temp[0, 1] = temp[2, 1] = temp[1, 2] = (1 - alpha) / (alpha + 1);
				temp[1, 1] = -4.0f / (alpha + 1);
			}
			else if (type.Equals("gaussian")) {
				float[,] mat2 = new float[width, height];
				for (int i = 0; i < width; i++) {
					for (int j = 0; j < height; j++) {
						// temp and mat2 hold offsets from the centre; width 3 gives -1, 0, 1.
						temp[i, j] = -width / 2 + i;
						mat2[i, j] = -height / 2 + j;
					}
				}
				// sigma 0.5 in a 3×3 kernel gives a centre of 1, edges exp(-2) ≈ 0.135 and corners
				// exp(-4) ≈ 0.018.
				if (sigma > 0) {
					for (int x = 0; x < width; x++)
						for (int y = 0; y < height; y++)
							temp[x, y] = (float)Math.Exp(-((temp[x, y] * temp[x, y]) + (mat2[x, y] * mat2[x, y])) / (2 * sigma * sigma));
				}
				float sum = 0;
				for (int i = 0; i < width; i++)
					for (int j = 0; j < height; j++)
						sum += temp[i, j];
				// Dividing by the sum makes the weights total 1, so a flat area keeps its
				// brightness. For the 3×3 example the sum is about 1.614 and the centre becomes
				// about 0.62.
				if (sum > 0) {
					for (int x = 0; x < width; x++)
						for (int y = 0; y < height; y++)
							temp[x, y] /= sum;
				}
			}
			Aux.printMatrix(temp, width, height);
			return temp;
		}
		
		/// <summary>
		/// Only "average" and "gaussian" use dimension; "laplacian" is always 3×3 with alpha 0.2,
		/// and "gaussian" uses sigma 0.5.
		/// </summary>
		public static float[,] fSpecial(string type, int dimension) {
			if (type.Equals("average"))
				return fSpecial(type, dimension, dimension, 0f, 0f);
			else if (type.Equals("laplacian")) 
				return fSpecial(type, 3, 3, 0f, 0.2f);
			else if (type.Equals("gaussian"))
				return fSpecial(type, dimension, dimension, 0.5f, 0f);
			else throw new Exception("fSpecial: Wrong function call!");
		}
		
		public static float[,] fSpecial(string type) {
			if (type.Equals("average")) 
				return fSpecial(type, 3, 3, 0f, 0f);
			else if (type.Equals("laplacian")) 
				return fSpecial(type, 3, 3, 0f, 0.2f);
			else if (type.Equals("gaussian")) 
				return fSpecial(type, 3, 3, 0.5f, 0f);
			else throw new Exception("fSpecial: Wrong function call!");
		}
	}
}
