// Stand-in for Mono.Android, written for this project: the application, its device folder,
// shared preferences (kept as XML files under the device folder, so they survive a restart)
// and assets (read from the app's Assets folder beside its assemblies).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.App
{
	public partial class Application : Android.Content.Context
	{
		static Android.Content.Context s_context;

		// Where the device keeps its data: preferences, external storage. Set by the device,
		// else MIRAREN_DEVICE, else ./device.
		public static string DeviceDirectory = System.Environment.GetEnvironmentVariable ("MIRAREN_DEVICE") ?? Path.Combine (Directory.GetCurrentDirectory (), "device");

		public static Android.Content.Context Context {
			get { return s_context ?? (s_context = new Application ()); }
			set { s_context = value; }
		}
	}
}

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
	}

	public interface ISharedPreferences
	{
		IDictionary<string, object> All { get; }
		bool Contains (string key);
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		float GetFloat (string key, float defValue);
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	public abstract partial class Context
	{
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return SharedPreferences.Open (Path.Combine (Android.App.Application.DeviceDirectory, "shared_prefs", name + ".xml"));
		}

		public virtual Android.Content.Res.AssetManager Assets {
			get { return new Android.Content.Res.AssetManager (); }
		}
	}

	// Preferences in a file, in Android's XML form: <map><string name="k">v</string>...</map>.
	sealed class SharedPreferences : ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> s_open = new Dictionary<string, SharedPreferences> ();
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static SharedPreferences Open (string path)
		{
			lock (s_open) {
				path = Path.GetFullPath (path);
				if (!s_open.TryGetValue (path, out var p))
					s_open [path] = p = new SharedPreferences (path);
				return p;
			}
		}

		SharedPreferences (string path)
		{
			this.path = path;
			if (!File.Exists (path))
				return;
			// Element kinds other than string, int, long, float and boolean are skipped, so string
			// sets that Android would read are not loaded.
			foreach (XElement e in XDocument.Load (path).Root.Elements ()) {
				string name = (string) e.Attribute ("name");
				string v = (string) e.Attribute ("value");
				switch (e.Name.LocalName) {
				case "string": values [name] = e.Value; break;
				case "int": values [name] = int.Parse (v); break;
				case "long": values [name] = long.Parse (v); break;
				case "float": values [name] = float.Parse (v, System.Globalization.CultureInfo.InvariantCulture); break;
				case "boolean": values [name] = bool.Parse (v); break;
				}
			}
		}

		public IDictionary<string, object> All {
			get { lock (values) return new Dictionary<string, object> (values); }
		}

		public bool Contains (string key)
		{
			lock (values) return values.ContainsKey (key);
		}

		T Get<T> (string key, T defValue)
		{
			lock (values) {
				if (!values.TryGetValue (key, out object v))
					return defValue;
				if (v is T t)
					return t;
				throw new InvalidCastException (key + " is " + v.GetType ().Name);
			}
		}

		public string GetString (string key, string defValue) { return Get (key, defValue); }
		public int GetInt (string key, int defValue) { return Get (key, defValue); }
		public long GetLong (string key, long defValue) { return Get (key, defValue); }
		public float GetFloat (string key, float defValue) { return Get (key, defValue); }
		public bool GetBoolean (string key, bool defValue) { return Get (key, defValue); }

		public ISharedPreferencesEditor Edit ()
		{
			return new Editor (this);
		}

		void Save ()
		{
			var root = new XElement ("map");
			lock (values) {
				foreach (var kv in values) {
					var e = new XElement (kv.Value switch {
						int _ => "int", long _ => "long", float _ => "float", bool _ => "boolean", _ => "string" }, new XAttribute ("name", kv.Key));
					if (kv.Value is string s)
						e.Value = s;
					else
						e.SetAttributeValue ("value", kv.Value is bool b ? (b ? "true" : "false") : Convert.ToString (kv.Value, System.Globalization.CultureInfo.InvariantCulture));
					root.Add (e);
				}
			}
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			new XDocument (root).Save (path);
		}

		sealed class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly List<string> removed = new List<string> ();
			bool clear;

			public Editor (SharedPreferences prefs) { this.prefs = prefs; }

			ISharedPreferencesEditor Put (string key, object value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutString (string key, string value) { return value == null ? Remove (key) : Put (key, value); }
			public ISharedPreferencesEditor PutInt (string key, int value) { return Put (key, value); }
			public ISharedPreferencesEditor PutLong (string key, long value) { return Put (key, value); }
			public ISharedPreferencesEditor PutFloat (string key, float value) { return Put (key, value); }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) { return Put (key, value); }
			public ISharedPreferencesEditor Remove (string key) { removed.Add (key); return this; }
			public ISharedPreferencesEditor Clear () { clear = true; return this; }

			public bool Commit ()
			{
				// Clear, then removals, then puts are applied here, so a key both removed and put
				// in one edit keeps the put value in either call order, whereas Android keeps
				// whichever call came last.
				lock (prefs.values) {
					if (clear)
						prefs.values.Clear ();
					foreach (string k in removed)
						prefs.values.Remove (k);
					foreach (var kv in changes)
						prefs.values [kv.Key] = kv.Value;
				}
				prefs.Save ();
				return true;
			}

			public void Apply ()
			{
				// Apply writes the file before returning here, whereas Android's apply writes to
				// disk in the background.
				Commit ();
			}
		}
	}
}

namespace Android.Content.Res
{
	public partial class AssetManager
	{
		// The app's assets: MIRAREN_ASSETS, else the Assets folder beside the app's assemblies.
		public static string AssetsDirectory = System.Environment.GetEnvironmentVariable ("MIRAREN_ASSETS") ?? Path.Combine (AppContext.BaseDirectory, "Assets");

		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (AssetsDirectory, fileName));
		}

		public string[] List (string path)
		{
			string dir = Path.Combine (AssetsDirectory, path);
			return Directory.Exists (dir) ? Directory.GetFileSystemEntries (dir).Select (Path.GetFileName).ToArray () : new string [0];
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static Android.Content.ISharedPreferences GetDefaultSharedPreferences (Android.Content.Context context)
		{
			return context.GetSharedPreferences (context.PackageName + "_preferences", Android.Content.FileCreationMode.Private);
		}
	}
}
