// Stand-in for Android.Graphics of Mono.Android: PNG decoding (StbImageSharp), scaling, ARGB pixels.
using System.IO;
using StbImageSharp;

namespace Android.Graphics
{
	public class Point
	{
		public int X;
		public int Y;

		public Point () { }
		public Point (int x, int y) { X = x; Y = y; }
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		int[] argb;

		Bitmap (int width, int height, int[] argb)
		{
			Width = width;
			Height = height;
			this.argb = argb;
		}

		public int Width { get; }
		public int Height { get; }

		internal static Bitmap FromRgba (ImageResult image)
		{
			var argb = new int [image.Width * image.Height];
			for (int i = 0; i < argb.Length; i++) {
				var d = image.Data;
				argb [i] = d [i * 4 + 3] << 24 | d [i * 4] << 16 | d [i * 4 + 1] << 8 | d [i * 4 + 2];
			}
			return new Bitmap (image.Width, image.Height, argb);
		}

		/// <summary>Nearest-neighbour scaling; the same size gives back the source, as on Android.</summary>
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			// The filter argument is ignored; Android smooths the scaled pixels when it is true.
			if (dstWidth == src.Width && dstHeight == src.Height)
				return src;
			var argb = new int [dstWidth * dstHeight];
			for (int y = 0; y < dstHeight; y++)
				for (int x = 0; x < dstWidth; x++)
					argb [y * dstWidth + x] = src.argb [(y * src.Height / dstHeight) * src.Width + x * src.Width / dstWidth];
			return new Bitmap (dstWidth, dstHeight, argb);
		}

		public void GetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			// Android throws IllegalArgumentException when x or y lies outside the bitmap; this
			// stub makes no such check and fails only on an array index that runs out of range.
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					pixels [offset + row * stride + col] = argb [(y + row) * Width + x + col];
		}

		/// <summary>Frees the pixels; reading them afterwards fails.</summary>
		public void Recycle ()
		{
			argb = null;
		}
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeStream (Stream stream)
		{
			return Bitmap.FromRgba (ImageResult.FromStream (stream, ColorComponents.RedGreenBlueAlpha));
		}
	}
}
