// Stand-in for Mono.Android, written for this project: layouts inflated from the app's layout
// files (Resources/layout/<name>.xml) into the stand-in views, each with its android:id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;
using Res = Android.Content.Res.Resources;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) { return new LayoutInflater (context); }

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			string file = Res.File_ (resource) ?? throw new Android.Content.Res.NotFoundException ("Layout #0x" + resource.ToString ("x"));
			View v = Make (XDocument.Load (file).Root);
			if (root != null && attachToRoot)
				root.AddView (v);
			// With root given and attachToRoot true this returns the inflated view, while Android
			// returns root there.
			return v;
		}

		View Make (XElement e)
		{
			var attrs = new Attrs (e);
			Type t = ViewType (e.Name.LocalName);
			var v = (View) Activator.CreateInstance (t, context, attrs);
			v.LayoutParameters = Params (attrs, v);
			string visibility = attrs.GetAttributeValue (null, "visibility");
			if (visibility != null)
				v.Visibility = Enum.Parse<ViewStates> (visibility, true);
			if (v is ViewGroup g)
				foreach (XElement c in e.Elements ())
					g.AddView (Make (c), Params (new Attrs (c), null));
			return v;
		}

		static ViewGroup.LayoutParams Params (Attrs a, View v)
		{
			int w = Size (a.GetAttributeValue (null, "layout_width")), h = Size (a.GetAttributeValue (null, "layout_height"));
			string weight = a.GetAttributeValue (null, "layout_weight");
			if (weight != null)
				return new LinearLayout.LayoutParams (w, h, float.Parse (weight, CultureInfo.InvariantCulture));
			return new ViewGroup.LayoutParams (w, h);
		}

		static int Size (string s)
		{
			switch (s) {
			case null:
			case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			case "match_parent":
			case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			}
			// Only the leading number is kept and the unit is dropped, so 16dp gives 16 pixels,
			// where Android scales dp and sp by the screen density.
			return (int) float.Parse (new string (s.TakeWhile (c => char.IsDigit (c) || c == '.').ToArray ()), CultureInfo.InvariantCulture);
		}

		// A short name is an Android view or widget; a dotted one a class of the app (any case).
		static Type ViewType (string name)
		{
			foreach (string ns in new [] { "Android.Widget.", "Android.Views.", "Android.InputMethodServices." }) {
				Type t = typeof (View).Assembly.GetType (ns + name);
				if (t != null && !name.Contains ('.'))
					return t;
			}
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)) {
				Type t = asm.GetType (name, false, true);
				if (t != null && typeof (View).IsAssignableFrom (t))
					return t;
			}
			throw new InflateException ("Binary XML file: error inflating class " + name);
		}

		sealed class Attrs : IAttributeSet
		{
			readonly XElement e;
			public Attrs (XElement e) { this.e = e; }

			public int Id {
				get {
					string id = GetAttributeValue (null, "id");
					return id == null ? View.NoId : Res.Id ("id", id.Substring (id.IndexOf ('/') + 1));
				}
			}

			// Values as written, with @string/x read from the strings.
			public string GetAttributeValue (string ns, string name)
			{
				// The ns argument is ignored, unlike Android, which matches the attribute's
				// namespace.
				string v = (string) e.Attribute (A + name) ?? (string) e.Attribute (name);
				if (v != null && v.StartsWith ("@string/"))
					return new Res ().GetString (Res.Id ("string", v.Substring (8)));
				return v;
			}
		}
	}

	public class InflateException : Exception
	{
		public InflateException (string message) : base (message) { }
	}
}
