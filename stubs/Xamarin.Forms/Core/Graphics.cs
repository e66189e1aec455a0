// Stand-in for Xamarin.Forms, written for this project: colours, fonts, rectangles and image sources.
namespace Xamarin.Forms
{
	/// <summary>
	/// This stub defines only Default, Black, White and Red, while Xamarin.Forms' Color also has
	/// many other named colours, such as Blue and Transparent.
	/// </summary>
	public struct Color
	{
		// Default (the platform's own colour) is the one colour outside 0..1.
		public static readonly Color Default = new Color(-1d, -1d, -1d, -1d, false);
		public static readonly Color Black = new Color(0, 0, 0);
		public static readonly Color White = new Color(1, 1, 1);
		public static readonly Color Red = new Color(1, 0, 0);

		readonly double m_r, m_g, m_b, m_a;

		Color(double r, double g, double b, double a, bool clamp)
		{
			m_r = clamp ? Clamp(r) : r;
			m_g = clamp ? Clamp(g) : g;
			m_b = clamp ? Clamp(b) : b;
			m_a = clamp ? Clamp(a) : a;
		}

		public Color(double r, double g, double b) : this(r, g, b, 1, true)
		{
		}

		public Color(double r, double g, double b, double a) : this(r, g, b, a, true)
		{
		}

		public double R { get { return m_r; } }
		public double G { get { return m_g; } }
		public double B { get { return m_b; } }
		public double A { get { return m_a; } }

		public bool IsDefault
		{
			get { return m_a < 0; }
		}

		public static Color FromRgb(int r, int g, int b)
		{
			return new Color(r / 255d, g / 255d, b / 255d);
		}

		static double Clamp(double value)
		{
			return value < 0 ? 0 : value > 1 ? 1 : value;
		}

		public static bool operator ==(Color left, Color right)
		{
			return left.m_r == right.m_r && left.m_g == right.m_g && left.m_b == right.m_b && left.m_a == right.m_a;
		}

		public static bool operator !=(Color left, Color right)
		{
			return !(left == right);
		}

		public override bool Equals(object obj)
		{
			return obj is Color && this == (Color)obj;
		}

		public override int GetHashCode()
		{
			return System.HashCode.Combine(m_r, m_g, m_b, m_a);
		}
	}

	public enum NamedSize
	{
		Default,
		Micro,
		Small,
		Medium,
		Large,
	}

	/// <summary>
	/// This stub's Font keeps only a NamedSize, while Xamarin.Forms' Font also carries a family, a
	/// size in points and attributes.
	/// </summary>
	public struct Font
	{
		public NamedSize NamedSize { get; private set; }

		public static Font SystemFontOfSize(NamedSize size)
		{
			Font font = new Font();
			font.NamedSize = size;
			return font;
		}
	}

	public struct Rectangle
	{
		public Rectangle(double x, double y, double width, double height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
	}

	public abstract class ImageSource : Element
	{
		public static ImageSource FromFile(string file)
		{
			return new FileImageSource { File = file };
		}
	}

	public sealed class FileImageSource : ImageSource
	{
		public string File { get; set; }

		public static implicit operator FileImageSource(string file)
		{
			return (FileImageSource)FromFile(file);
		}
	}
}
