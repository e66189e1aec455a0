// Stand-in for Mono.Android, written for this project: Android graphics handed on to SkiaSharp.
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		readonly uint argb;

		public Color (int argb) { this.argb = (uint) argb; }
		public Color (byte r, byte g, byte b, byte a = 255) { argb = (uint) (a << 24 | r << 16 | g << 8 | b); }

		public byte A { get { return (byte) (argb >> 24); } }
		public byte R { get { return (byte) (argb >> 16); } }
		public byte G { get { return (byte) (argb >> 8); } }
		public byte B { get { return (byte) argb; } }

		public static Color Argb (int alpha, int red, int green, int blue) { return new Color ((byte) red, (byte) green, (byte) blue, (byte) alpha); }
		public static Color Rgb (int red, int green, int blue) { return Argb (255, red, green, blue); }

		public static Color Black { get { return Rgb (0, 0, 0); } }
		public static Color White { get { return Rgb (255, 255, 255); } }
		public static Color Red { get { return Rgb (255, 0, 0); } }
		public static Color Green { get { return Rgb (0, 255, 0); } }
		public static Color Blue { get { return Rgb (0, 0, 255); } }
		public static Color Yellow { get { return Rgb (255, 255, 0); } }
		public static Color Gray { get { return Rgb (136, 136, 136); } }
		public static Color Transparent { get { return new Color (0); } }

		public int ToArgb () { return (int) argb; }
		public static implicit operator int (Color c) { return (int) c.argb; }
		internal SKColor Sk { get { return new SKColor (R, G, B, A); } }
	}

	public class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;

		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }

		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Width () { return Right - Left; }
		public int Height () { return Bottom - Top; }
		public bool Contains (int x, int y) { return x >= Left && x < Right && y >= Top && y < Bottom; }
	}

	public class RectF : Java.Lang.Object
	{
		public float Left, Top, Right, Bottom;

		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	public class Typeface : Java.Lang.Object
	{
		// The font the device draws with: DejaVu from Debian's fonts-dejavu-core when it is there.
		const string Dir = "/usr/share/fonts/truetype/dejavu/";

		internal SKTypeface Sk { get; }

		Typeface (SKTypeface sk) { Sk = sk; }

		static Typeface Load (string file, string family)
		{
			return new Typeface (File.Exists (Dir + file) ? SKTypeface.FromFile (Dir + file) : SKTypeface.FromFamilyName (family));
		}

		public static readonly Typeface Default = Load ("DejaVuSans.ttf", "sans-serif");
		public static readonly Typeface Monospace = Load ("DejaVuSansMono.ttf", "monospace");
		public static readonly Typeface DefaultBold = Load ("DejaVuSans-Bold.ttf", "sans-serif");

		// A family by name: monospace, else (no other is installed) the default.
		public static Typeface Create (string familyName, TypefaceStyle style)
		{
			// Only "monospace" is recognised in this stub, and any other name, such as serif,
			// gives the default sans face. Android resolves the other standard family names too.
			return Create (familyName == "monospace" ? Monospace : Default, style);
		}

		public static Typeface Create (Typeface family, TypefaceStyle style)
		{
			// This stub ignores Italic, so only the bold bit changes the face. Android also gives
			// italic faces.
			if ((style & TypefaceStyle.Bold) == 0)
				return family ?? Default;
			return family == Monospace ? Load ("DejaVuSansMono-Bold.ttf", "monospace") : DefaultBold;
		}
	}

	public class Paint : Java.Lang.Object
	{
		public enum Style { Fill = 0, Stroke = 1, FillAndStroke = 2 }
		public enum Align { Left = 0, Center = 1, Right = 2 }

		internal readonly SKPaint Sk = new SKPaint { IsAntialias = true };
		internal readonly SKFont Font = new SKFont (Typeface.Default.Sk, 12);

		public Paint () { }
		/// <summary>
		/// This stub ignores the flags, and every paint is antialiased. On Android a paint made
		/// without AntiAlias draws without it.
		/// </summary>
		public Paint (PaintFlags flags) { }

		public Color Color {
			get { return new Color (Sk.Color.Alpha == 0 && Sk.Color.Red == 0 ? 0 : (int) (uint) Sk.Color); }
			set { Sk.Color = value.Sk; }
		}

		public float TextSize {
			get { return Font.Size; }
			set { Font.Size = value; }
		}

		public bool FakeBoldText {
			get { return Font.Embolden; }
			set { Font.Embolden = value; }
		}

		public bool UnderlineText { get; set; }
		public Align TextAlign { get; set; }

		public float StrokeWidth {
			get { return Sk.StrokeWidth; }
			set { Sk.StrokeWidth = value; }
		}

		public void SetStyle (Style style)
		{
			Sk.Style = style == Style.Stroke ? SKPaintStyle.Stroke : style == Style.Fill ? SKPaintStyle.Fill : SKPaintStyle.StrokeAndFill;
		}

		public Typeface SetTypeface (Typeface typeface)
		{
			Font.Typeface = (typeface ?? Typeface.Default).Sk;
			return typeface;
		}

		public float Ascent () { return Font.Metrics.Ascent; }
		public float Descent () { return Font.Metrics.Descent; }

		public float MeasureText (string text)
		{
			return Font.MeasureText (text ?? "");
		}

		public void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			Font.MeasureText (text.Substring (start, end - start), out SKRect r);
			bounds.Set ((int) Math.Floor (r.Left), (int) Math.Floor (r.Top), (int) Math.Ceiling (r.Right), (int) Math.Ceiling (r.Bottom));
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
	}

	public class Canvas : Java.Lang.Object
	{
		internal readonly SKCanvas Sk;
		readonly int width, height;

		public Canvas (Bitmap bitmap) : this (new SKCanvas (bitmap.Sk), bitmap.Width, bitmap.Height) { }

		internal Canvas (SKCanvas canvas, int width, int height)
		{
			Sk = canvas;
			this.width = width;
			this.height = height;
		}

		public int Width { get { return width; } }
		public int Height { get { return height; } }

		public int Save () { return Sk.Save (); }
		public void Restore () { Sk.Restore (); }
		public void Translate (float dx, float dy) { Sk.Translate (dx, dy); }
		public void Scale (float sx, float sy) { Sk.Scale (sx, sy); }
		public void Rotate (float degrees) { Sk.RotateDegrees (degrees); }
		/// <summary>
		/// This stub always returns true. Android returns false when the resulting clip is empty.
		/// </summary>
		public bool ClipRect (float left, float top, float right, float bottom) { Sk.ClipRect (new SKRect (left, top, right, bottom)); return true; }

		public void DrawColor (Color color) { Sk.DrawColor (color.Sk); }
		public void DrawRect (Rect r, Paint paint) { DrawRect (r.Left, r.Top, r.Right, r.Bottom, paint); }
		public void DrawRect (RectF r, Paint paint) { DrawRect (r.Left, r.Top, r.Right, r.Bottom, paint); }
		public void DrawRect (float left, float top, float right, float bottom, Paint paint) { Sk.DrawRect (new SKRect (left, top, right, bottom), paint.Sk); }
		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { Sk.DrawLine (startX, startY, stopX, stopY, paint.Sk); }

		public void DrawText (string text, float x, float y, Paint paint)
		{
			if (string.IsNullOrEmpty (text))
				return;
			var align = paint.TextAlign == Paint.Align.Center ? SKTextAlign.Center : paint.TextAlign == Paint.Align.Right ? SKTextAlign.Right : SKTextAlign.Left;
			Sk.DrawText (text, x, y, align, paint.Font, paint.Sk);
			if (paint.UnderlineText) {
				float w = paint.Font.MeasureText (text);
				float x0 = align == SKTextAlign.Center ? x - w / 2 : align == SKTextAlign.Right ? x - w : x;
				Sk.DrawLine (x0, y + 1, x0 + w, y + 1, paint.Sk);
			}
		}

		public void DrawText (string text, int start, int end, float x, float y, Paint paint)
		{
			DrawText (text.Substring (start, end - start), x, y, paint);
		}

		public void DrawText (char[] text, int index, int count, float x, float y, Paint paint)
		{
			DrawText (new string (text, index, count), x, y, paint);
		}

		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint)
		{
			Sk.DrawBitmap (bitmap.Sk, left, top, paint?.Sk);
		}

		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint)
		{
			Sk.DrawBitmap (bitmap.Sk, src == null ? new SKRect (0, 0, bitmap.Width, bitmap.Height) : new SKRect (src.Left, src.Top, src.Right, src.Bottom),
				new SKRect (dst.Left, dst.Top, dst.Right, dst.Bottom), paint?.Sk);
		}
	}

	// A bitmap in memory (SkiaSharp); one that crosses JNI brings its size from Java.
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal SKBitmap Sk;

		internal Bitmap (SKBitmap sk) { Sk = sk; }

		/// <summary>
		/// This stub reads only the Java bitmap's width and height and starts a new SkiaSharp
		/// bitmap of that size. The pixels are not brought over, unlike Mono.Android, whose Bitmap
		/// wraps the Java object.
		/// </summary>
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer)
		{
			IntPtr kls = JNIEnv.GetObjectClass (javaReference);
			int w = JNIEnv.CallIntMethod (javaReference, JNIEnv.GetMethodID (kls, "getWidth", "()I"));
			int h = JNIEnv.CallIntMethod (javaReference, JNIEnv.GetMethodID (kls, "getHeight", "()I"));
			JNIEnv.DeleteLocalRef (kls);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (javaReference);
			Sk = new SKBitmap (w, h);
		}

		public int Width { get { return Sk.Width; } }
		public int Height { get { return Sk.Height; } }

		public int GetPixel (int x, int y) { return (int) (uint) Sk.GetPixel (x, y); }

		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Argb8888 = new Config ();
			public static readonly Config Rgb565 = new Config ();
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			internal readonly SKEncodedImageFormat Format;
			CompressFormat (SKEncodedImageFormat f) { Format = f; }
			public static readonly CompressFormat Jpeg = new CompressFormat (SKEncodedImageFormat.Jpeg);
			public static readonly CompressFormat Png = new CompressFormat (SKEncodedImageFormat.Png);
		}

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			var b = new SKBitmap (width, height);
			// The config only picks the starting fill in this stub: Rgb565 starts black and the
			// others transparent. The pixel format is SkiaSharp's default in every case, unlike
			// Android, where the config sets it.
			b.Erase (config == Config.Rgb565 ? SKColors.Black : SKColors.Transparent);
			return new Bitmap (b);
		}

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var info = new SKImageInfo (width, height);
			var b = new SKBitmap (m != null && m.Rotation % 180 != 0 ? new SKImageInfo (height, width) : info);
			using (var c = new SKCanvas (b)) {
				// Of the matrix, this stub uses only the rotation it has summed, and it ignores
				// the filter. Android applies the whole matrix and filters when asked.
				if (m != null && m.Rotation != 0) {
					c.Translate (b.Width / 2f, b.Height / 2f);
					c.RotateDegrees (m.Rotation);
					c.Translate (-width / 2f, -height / 2f);
				}
				c.DrawBitmap (source.Sk, new SKRect (x, y, x + width, y + height), new SKRect (0, 0, width, height));
			}
			return new Bitmap (b);
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			return new Bitmap (src.Sk.Resize (new SKImageInfo (dstWidth, dstHeight), SKFilterQuality.Medium));
		}

		public Bitmap Copy (Config config, bool isMutable)
		{
			// This stub ignores both the config and isMutable and copies the pixels as they are.
			// Android converts the copy to the config it is given.
			return new Bitmap (Sk.Copy ());
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using (var data = Sk.Encode (format.Format, quality))
				data.SaveTo (stream);
			return true;
		}

		/// <summary>
		/// This stub does nothing here, so the bitmap stays usable. On Android a recycled bitmap's
		/// pixels are freed and drawing it fails.
		/// </summary>
		public void Recycle () { }
	}

	public class Matrix : Java.Lang.Object
	{
		internal float Rotation;

		public void PostRotate (float degrees) { Rotation += degrees; }
		public void SetRotate (float degrees) { Rotation = degrees; }
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeFile (string pathName)
		{
			var b = SKBitmap.Decode (pathName);
			return b == null ? null : new Bitmap (b);
		}

		public static Bitmap DecodeStream (Stream stream)
		{
			var b = SKBitmap.Decode (stream);
			return b == null ? null : new Bitmap (b);
		}
	}
}
