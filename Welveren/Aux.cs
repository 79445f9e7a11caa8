/*
 * Small numeric helpers for the image code: colour distances, a Gaussian weight, rescaling a grey
 * matrix into 0..1, and printing a matrix to the console.
 */
using System;
using System.Windows.Forms;
using SlikaLib;

namespace Welveren
{
	public class Aux
	{
		/// <summary>
		/// City-block distance summed over the three channels; (1,0,0) against (0,0,0.5) gives 1 +
		/// 0 + 0.5 = 1.5.
		/// </summary>
		public static float L1(float r1, float g1, float b1, float r2, float g2, float b2)
		{
			return Math.Abs(r1 - r2) + Math.Abs(g1 - g2) + Math.Abs(b1 - b2);
		}
		
		/// <summary>
		/// Euclidean distance over the three channels; the same pair gives sqrt(1 + 0.25) ≈ 1.118.
		/// </summary>
		public static float L2(float r1, float g1, float b1, float r2, float g2, float b2)
		{
			return (float)Math.Sqrt((r1 - r2) * (r1 - r2) + (g1 - g2)*(g1 - g2) + (b1 - b2)*(b1 - b2));
		}

		/// <summary>
		/// Unnormalised Gaussian weight: 1 at x = 0, about 0.607 at x = sigma.
		/// </summary>
		public static float gauss(float x, float sigma) {			
			return (float)Math.Exp(-x * x / (2 * sigma * sigma));
		}
		
		/// <summary>
		/// Rescales in place so minValue maps to 0 and maxValue to 1; equal bounds give no range
		/// of their own, so they are widened to take in 0..1.
		/// </summary>
		public static float[,] mat2Gray(float[,] value, int sirina, int visina, float minValue, float maxValue) {
			if (maxValue == minValue) {
				minValue = Math.Min(minValue, 0);
				maxValue = Math.Max(maxValue, 1);
			}
			for (int x = 0; x < sirina; x++)
				for (int y = 0; y < visina; y++)
					value[x, y] = (value[x, y] - minValue) / (maxValue - minValue);
			return value;
		}

		/// <summary>
		/// Finds the extremes and rescales only when some value lies outside 0..1, so an already
		/// in-range matrix is returned untouched; with extremes -2 and 6, a value of 2 becomes 0.5.
		/// </summary>
		public static float[,] mat2Gray(float[,] value, int sirina, int visina) {
			float minValue = 10000, maxValue = 0;
			for (int x = 0; x < sirina; x++)
				for (int y = 0; y < visina; y++)	{
					if (value[x, y] < minValue) minValue = value[x, y];
					if (value[x, y] > maxValue) maxValue = value[x, y];
				}
			if (maxValue > 1 || minValue < 0) return mat2Gray(value, sirina, visina, minValue, maxValue);
			return value;
		}
		
		public static void printMatrix(float[,] f, int width, int height)
		{
			for (int x = 0; x < width; x++ ) {
				for (int y = 0; y < height; y++) {
					Console.Write(f[x, y] + "  ");
				}
				Console.WriteLine();
			}
		}
	}
}
