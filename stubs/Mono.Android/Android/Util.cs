// Stand-in for Mono.Android, written for this project: logging, units, attributes, resources
// (read from the app's Resources folder by the ids that aapt gave them, listed in R.txt), uris.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.StandIn;

namespace Android.Util
{
	public static class Log
	{
		static int Write (char level, string tag, string msg)
		{
			Device.OnLog (level + "/" + tag + ": " + msg);
			// Always returns 0, where Android's Log methods return the number of bytes written.
			return 0;
		}

		public static int Debug (string tag, string msg) { return Write ('D', tag, msg); }
		public static int Info (string tag, string msg) { return Write ('I', tag, msg); }
		public static int Warn (string tag, string msg) { return Write ('W', tag, msg); }
		public static int Error (string tag, string msg) { return Write ('E', tag, msg); }
		public static int Verbose (string tag, string msg) { return Write ('V', tag, msg); }
		public static int WriteLine (LogPriority priority, string tag, string msg) { return Write (priority.ToString () [0], tag, msg); }
	}

	public enum LogPriority
	{
		Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6,
	}

	public enum ComplexUnitType
	{
		Px = 0, Dip = 1, Sp = 2,
	}

	public static class TypedValue
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Px ? value : value * metrics.Density;
		}
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get { return Device.ScreenWidth; } }
		public int HeightPixels { get { return Device.ScreenHeight; } }
		public float Density { get { return Device.Density; } }
		/// <summary>
		/// Always the same as Density, so sp and dip scale alike here; on Android ScaledDensity
		/// also includes the user's font scale.
		/// </summary>
		public float ScaledDensity { get { return Device.Density; } }
	}

	// The attributes of a view in a layout file.
	public interface IAttributeSet
	{
		int Id { get; }
		string GetAttributeValue (string ns, string name);
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		static Dictionary<int, (string type, string name)> s_ids;

		// The app's resources: MIRAREN_RESOURCES, else the Resources folder beside its assemblies.
		public static string ResourcesDirectory = System.Environment.GetEnvironmentVariable ("MIRAREN_RESOURCES") ?? Path.Combine (AppContext.BaseDirectory, "Resources");

		public Android.Util.DisplayMetrics DisplayMetrics {
			get { return new Android.Util.DisplayMetrics (); }
		}

		// R.txt lines: "int layout main 0x7f030000".
		internal static (string type, string name) Name (int id)
		{
			if (s_ids == null) {
				var ids = new Dictionary<int, (string, string)> ();
				string txt = Path.Combine (Path.GetDirectoryName (ResourcesDirectory), "R.txt");
				if (File.Exists (txt))
					foreach (string line in File.ReadAllLines (txt)) {
						string[] p = line.Split (' ');
						if (p.Length == 4 && p [0] == "int")
							ids [Convert.ToInt32 (p [3], 16)] = (p [1], p [2]);
					}
				s_ids = ids;
			}
			if (!s_ids.TryGetValue (id, out var n))
				throw new Android.Content.Res.NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return n;
		}

		internal static int Id (string type, string name)
		{
			try { Name (0); } catch (NotFoundException) { }
			foreach (var kv in s_ids)
				if (kv.Value.type == type && kv.Value.name == name)
					return kv.Key;
			return 0;
		}

		// The file of a resource: layout/main.xml, xml/keyboard.xml, drawable/icon.png ...
		internal static string File_ (int id)
		{
			var (type, name) = Name (id);
			string dir = Path.Combine (ResourcesDirectory, type);
			return Directory.Exists (dir) ? Directory.GetFiles (dir, name + ".*").FirstOrDefault () : null;
		}

		public string GetString (int id)
		{
			var (type, name) = Name (id);
			foreach (string f in Directory.GetFiles (Path.Combine (ResourcesDirectory, "values"), "*.xml"))
				foreach (XElement e in XDocument.Load (f).Root.Elements ("string"))
					if ((string) e.Attribute ("name") == name)
						return e.Value.Replace ("\\'", "'").Replace ("\\n", "\n");
			throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
		}

		public string GetText (int id)
		{
			return GetString (id);
		}
	}

	public class NotFoundException : Exception
	{
		public NotFoundException (string message) : base (message) { }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Android.Content.Res.Resources Resources {
			get { return new Android.Content.Res.Resources (); }
		}

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly System.Uri uri;
		readonly string text;

		Uri (string text)
		{
			this.text = text;
			System.Uri.TryCreate (text, UriKind.Absolute, out uri);
		}

		public static Uri Parse (string uriString) { return new Uri (uriString); }
		public static Uri FromFile (Java.IO.File file) { return new Uri ("file://" + file.AbsolutePath); }

		public string Path {
			get { return uri != null ? System.Uri.UnescapeDataString (uri.AbsolutePath) : text; }
		}

		public string Scheme {
			get { return uri?.Scheme; }
		}

		public override string ToString ()
		{
			return text;
		}
	}
}

namespace Android.OS
{
	public interface IBinder
	{
	}
}
