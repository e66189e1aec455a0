// Stand-in for Mono.Android, written for this project: the media store's images (the image files
// in the device's external storage folder, each given an id when first seen), queried through
// the content resolver into a cursor, and their thumbnails; the app's external cache folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Provider;

namespace Android.Provider
{
	public enum ThumbnailKind
	{
		MiniKind = 1,
		FullScreenKind = 2,
		MicroKind = 3,
	}

	public sealed class MediaStore
	{
		public static class Images
		{
			public static class Media
			{
				public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse ("content://media/external/images/media");

				public static class InterfaceConsts
				{
					public const string Id = "_id";
					public const string Data = "_data";
					public const string DateTaken = "datetaken";
				}
			}

			public static class Thumbnails
			{
				// The image scaled to fit 512x384 (micro: 96x96); null when there is no such image.
				// (Android's last parameter is a BitmapFactory.Options; here it is not read.)
				public static Bitmap GetThumbnail (ContentResolver cr, long origId, ThumbnailKind kind, Java.Lang.Object options)
				{
					string path = ImageStore.PathOf (origId);
					var image = path == null || !File.Exists (path) ? null : SkiaSharp.SKBitmap.Decode (path);
					if (image == null)
						return null;
					var (bw, bh) = kind == ThumbnailKind.MicroKind ? (96, 96) : (512, 384);
					float scale = Math.Min (1f, Math.Min ((float) bw / image.Width, (float) bh / image.Height));
					if (scale >= 1f)
						return new Bitmap (image);
					var small = image.Resize (new SkiaSharp.SKImageInfo (Math.Max (1, (int) (image.Width * scale)), Math.Max (1, (int) (image.Height * scale))), SkiaSharp.SKFilterQuality.Medium);
					image.Dispose ();
					return new Bitmap (small);
				}
			}
		}
	}

	// The images of external storage, with their ids.
	static class ImageStore
	{
		static readonly Dictionary<string, long> s_ids = new Dictionary<string, long> ();
		static readonly string[] s_extensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" };

		internal static string Root {
			get { return System.IO.Path.Combine (Android.App.Application.DeviceDirectory, "sdcard"); }
		}

		// Rows of _id, _data, datetaken (ms since 1970, from the file's time).
		internal static List<Dictionary<string, object>> Rows ()
		{
			var rows = new List<Dictionary<string, object>> ();
			if (!Directory.Exists (Root))
				return rows;
			foreach (string f in Directory.EnumerateFiles (Root, "*", SearchOption.AllDirectories).OrderBy (f => f, StringComparer.Ordinal)) {
				if (!s_extensions.Contains (System.IO.Path.GetExtension (f).ToLowerInvariant ()))
					continue;
				long id;
				lock (s_ids)
					if (!s_ids.TryGetValue (f, out id))
						s_ids [f] = id = s_ids.Count + 1;
				rows.Add (new Dictionary<string, object> {
					[MediaStore.Images.Media.InterfaceConsts.Id] = id,
					[MediaStore.Images.Media.InterfaceConsts.Data] = f,
					[MediaStore.Images.Media.InterfaceConsts.DateTaken] = new DateTimeOffset (File.GetLastWriteTimeUtc (f)).ToUnixTimeMilliseconds (),
				});
			}
			return rows;
		}

		internal static string PathOf (long id)
		{
			lock (s_ids)
				return s_ids.FirstOrDefault (kv => kv.Value == id).Key;
		}
	}
}

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		internal ContentResolver ()
		{
		}

		// Only the media store's images can be queried; a selection is "column like ?" or
		// "column = ?" (or none), the order "column [ASC|DESC]" (or none). Another uri gives null.
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			if (uri?.ToString () != MediaStore.Images.Media.ExternalContentUri.ToString ())
				return null;
			IEnumerable<Dictionary<string, object>> rows = ImageStore.Rows ();
			string[] columns = projection ?? new [] { MediaStore.Images.Media.InterfaceConsts.Id, MediaStore.Images.Media.InterfaceConsts.Data, MediaStore.Images.Media.InterfaceConsts.DateTaken };
			foreach (string c in columns)
				Column (c);
			if (!string.IsNullOrWhiteSpace (selection)) {
				Match m = Regex.Match (selection, @"^\s*(\w+)\s+(like|=)\s+\?\s*$", RegexOptions.IgnoreCase);
				if (!m.Success || selectionArgs == null || selectionArgs.Length != 1)
					throw new ArgumentException ("The media store stand-in cannot read the selection: " + selection);
				string column = Column (m.Groups [1].Value), arg = selectionArgs [0];
				Func<string, bool> test = m.Groups [2].Value == "="
					? (v => v == arg)
					: (Func<string, bool>) new Regex ("^" + Regex.Escape (arg).Replace ("%", ".*").Replace ("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline).IsMatch;
				rows = rows.Where (r => test (Convert.ToString (r [column], CultureInfo.InvariantCulture)));
			}
			if (!string.IsNullOrWhiteSpace (sortOrder)) {
				Match m = Regex.Match (sortOrder, @"^\s*(\w+)(\s+(asc|desc))?\s*$", RegexOptions.IgnoreCase);
				if (!m.Success)
					throw new ArgumentException ("The media store stand-in cannot read the order: " + sortOrder);
				string column = Column (m.Groups [1].Value);
				rows = m.Groups [3].Value.ToLowerInvariant () == "desc" ? rows.OrderByDescending (r => r [column]) : rows.OrderBy (r => r [column]);
			}
			return new RowCursor (columns, rows.Select (r => columns.Select (c => r [c]).ToArray ()).ToList ());
		}

		static string Column (string name)
		{
			switch (name) {
			case MediaStore.Images.Media.InterfaceConsts.Id:
			case MediaStore.Images.Media.InterfaceConsts.Data:
			case MediaStore.Images.Media.InterfaceConsts.DateTaken:
				return name;
			}
			throw new ArgumentException ("no such column: " + name);
		}
	}

	public abstract partial class Context
	{
		public ContentResolver ContentResolver {
			get { return new ContentResolver (); }
		}

		// <external storage>/Android/data/<package>/cache.
		public Java.IO.File ExternalCacheDir {
			get {
				string dir = System.IO.Path.Combine (ImageStore.Root, "Android", "data", PackageName, "cache");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}
	}
}

namespace Android.Database
{
	public interface ICursor
	{
		int Count { get; }
		int GetColumnIndex (string columnName);
		bool MoveToPosition (int position);
		int GetInt (int columnIndex);
		string GetString (int columnIndex);
		void Close ();
	}

	// Rows held in memory.
	sealed class RowCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columns;
		readonly List<object[]> rows;
		int position = -1;

		public RowCursor (string[] columns, List<object[]> rows)
		{
			this.columns = columns;
			this.rows = rows;
		}

		public int Count { get { return rows.Count; } }

		public int GetColumnIndex (string columnName) { return Array.IndexOf (columns, columnName); }

		public bool MoveToPosition (int position)
		{
			this.position = Math.Max (-1, Math.Min (position, rows.Count));
			return this.position >= 0 && this.position < rows.Count;
		}

		object Value (int column)
		{
			if (position < 0 || position >= rows.Count)
				throw new IndexOutOfRangeException ("Index " + position + " requested, with a size of " + rows.Count);
			return rows [position] [column];
		}

		/// <summary>
		/// datetaken is milliseconds since 1970, beyond the int range, so GetInt on it throws
		/// OverflowException in this stub, and text that is not a number throws FormatException.
		/// Android's cursor instead narrows the long to an int, and reads such text as 0.
		/// </summary>
		public int GetInt (int columnIndex) { return Convert.ToInt32 (Value (columnIndex), CultureInfo.InvariantCulture); }
		public string GetString (int columnIndex) { return Convert.ToString (Value (columnIndex), CultureInfo.InvariantCulture); }
		/// <summary>
		/// Close does nothing in this stub, so the rows stay readable after it. On Android a closed
		/// cursor is invalid and must not be read.
		/// </summary>
		public void Close () { }
	}
}

namespace Android.App
{
	public partial class Application
	{
		// Android code in an activity reads Application.ExternalCacheDir through the activity's
		// Application property; that property is left out here, since in an activity it would hide
		// Xamarin.Forms.Application for FormsApplicationActivity. So the name is the type's, and
		// this is the application's folder.
		public static new Java.IO.File ExternalCacheDir {
			get { return Context.ExternalCacheDir; }
		}
	}
}

namespace Android.Graphics
{
	public sealed partial class Bitmap
	{
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height)
		{
			return CreateBitmap (source, x, y, width, height, null, false);
		}
	}
}
