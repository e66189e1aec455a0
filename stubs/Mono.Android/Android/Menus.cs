// Stand-in for Mono.Android, written for this project: options menus (IMenu, IMenuItem, and the
// MenuInflater that reads the app's Resources/menu/<name>.xml), the activity's options menu and
// action bar, and Android.StandIn.Menus, through which the device program and tests open an
// activity's menu and pick an item by its title.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Res = Android.Content.Res.Resources;

namespace Android.Views
{
	[Flags]
	public enum ShowAsAction
	{
		Never = 0,
		IfRoom = 1,
		Always = 2,
		WithText = 4,
	}

	public interface IMenuItemOnMenuItemClickListener
	{
		bool OnMenuItemClick (IMenuItem item);
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		string Title { get; }
		int IconId { get; }
		bool IsEnabled { get; }
		bool IsVisible { get; }
		IMenuItem SetTitle (string title);
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetVisible (bool visible);
		void SetShowAsAction (ShowAsAction actionEnum);
		IMenuItem SetOnMenuItemClickListener (IMenuItemOnMenuItemClickListener menuItemClickListener);
	}

	public interface IMenu
	{
		IMenuItem Add (string title);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		void RemoveItem (int id);
		void Clear ();
		IMenuItem FindItem (int id);
		IMenuItem GetItem (int index);
		int Size ();
		bool HasVisibleItems { get; }
	}

	// The items in their order (as added, among equal orders).
	sealed class MenuBuilder : Java.Lang.Object, IMenu
	{
		readonly List<MenuItemImpl> items = new List<MenuItemImpl> ();

		public IMenuItem Add (string title) { return Add (0, 0, 0, title); }

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItemImpl (groupId, itemId, order, title);
			int at = items.FindLastIndex (i => i.Order <= order) + 1;
			items.Insert (at, item);
			return item;
		}

		public void RemoveItem (int id) { items.RemoveAll (i => i.ItemId == id); }
		public void Clear () { items.Clear (); }
		public IMenuItem FindItem (int id) { return items.FirstOrDefault (i => i.ItemId == id); }
		public IMenuItem GetItem (int index) { return items [index]; }
		public int Size () { return items.Count; }
		public bool HasVisibleItems { get { return items.Any (i => i.IsVisible); } }
		internal IEnumerable<MenuItemImpl> Items { get { return items; } }
	}

	sealed class MenuItemImpl : Java.Lang.Object, IMenuItem
	{
		internal IMenuItemOnMenuItemClickListener Listener;

		public MenuItemImpl (int groupId, int itemId, int order, string title)
		{
			GroupId = groupId;
			ItemId = itemId;
			Order = order;
			Title = title;
		}

		public int ItemId { get; }
		public int GroupId { get; }
		public int Order { get; }
		public string Title { get; private set; }
		public int IconId { get; private set; }
		public bool IsEnabled { get; private set; } = true;
		public bool IsVisible { get; private set; } = true;
		public ShowAsAction ShowAsAction { get; private set; }

		public IMenuItem SetTitle (string title) { Title = title; return this; }
		public IMenuItem SetIcon (int iconRes) { IconId = iconRes; return this; }
		public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public void SetShowAsAction (ShowAsAction actionEnum) { ShowAsAction = actionEnum; }
		public IMenuItem SetOnMenuItemClickListener (IMenuItemOnMenuItemClickListener l) { Listener = l; return this; }
	}

	// Reads a menu resource: its <item>s with android:id, title, icon, orderInCategory, showAsAction, visible, enabled.
	public class MenuInflater : Java.Lang.Object
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public MenuInflater (Context context) { this.context = context; }

		public void Inflate (int menuRes, IMenu menu)
		{
			string file = Res.File_ (menuRes) ?? throw new Android.Content.Res.NotFoundException ("Menu #0x" + menuRes.ToString ("x"));
			foreach (XElement e in XDocument.Load (file).Root.Descendants ("item")) {
				string V (string name) { return (string) e.Attribute (A + name); }
				int Ref (string value, string type) { return value == null ? 0 : Res.Id (type, value.Substring (value.IndexOf ('/') + 1)); }
				string title = V ("title");
				if (title != null && title.StartsWith ("@string/"))
					title = context.Resources.GetString (Ref (title, "string"));
				IMenuItem item = menu.Add (0, Ref (V ("id"), "id"), int.TryParse (V ("orderInCategory"), out int order) ? order : 0, title);
				if (V ("icon") != null)
					item.SetIcon (Ref (V ("icon"), "drawable"));
				string show = V ("showAsAction") ?? "";
				item.SetShowAsAction ((show.Contains ("always") ? ShowAsAction.Always : show.Contains ("ifRoom") ? ShowAsAction.IfRoom : 0) | (show.Contains ("withText") ? ShowAsAction.WithText : 0));
				item.SetVisible (V ("visible") != "false");
				item.SetEnabled (V ("enabled") != "false");
			}
		}
	}
}

namespace Android.App
{
	// The bar at the top of an activity: its title (the activity's label) and whether it shows.
	public class ActionBar : Java.Lang.Object
	{
		internal ActionBar (Activity activity)
		{
			Title = activity.GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label;
		}

		public string Title { get; set; }
		public bool IsShowing { get; private set; } = true;

		public void Hide () { IsShowing = false; Android.Views.Window.Dirty = true; }
		public void Show () { IsShowing = true; Android.Views.Window.Dirty = true; }
	}

	public partial class Activity
	{
		MenuBuilder mOptionsMenu;
		bool mMenuCreated, mMenuShows;
		ActionBar mActionBar;

		public MenuInflater MenuInflater {
			get { return new MenuInflater (this); }
		}

		public ActionBar ActionBar {
			get { return mActionBar ?? (mActionBar = new ActionBar (this)); }
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnPrepareOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual void OnOptionsMenuClosed (IMenu menu) { }

		// The menu is made again (OnCreateOptionsMenu) the next time it opens.
		public void InvalidateOptionsMenu ()
		{
			mMenuCreated = false;
		}

		// Opening the menu: made once (and after InvalidateOptionsMenu), prepared each time; null when none shows.
		internal MenuBuilder OpenOptionsMenu_ ()
		{
			if (!mMenuCreated) {
				mOptionsMenu = new MenuBuilder ();
				mMenuShows = OnCreateOptionsMenu (mOptionsMenu);
				mMenuCreated = true;
			}
			if (!mMenuShows || !OnPrepareOptionsMenu (mOptionsMenu) || !mOptionsMenu.HasVisibleItems)
				return null;
			return mOptionsMenu;
		}

		// An item picked: its click listener, else OnOptionsItemSelected; then the menu closes.
		internal bool PerformOptionsItem_ (MenuItemImpl item)
		{
			bool handled = item.Listener != null && item.Listener.OnMenuItemClick (item) || OnOptionsItemSelected (item);
			OnOptionsMenuClosed (mOptionsMenu);
			return handled;
		}
	}
}

namespace Android.StandIn
{
	// The options menu as the device opens it (for the device program and tests).
	public static class Menus
	{
		// The titles of the items shown when the menu of the activity (default: the top one) opens.
		public static IList<string> Open (Activity activity = null)
		{
			return Device.OnUiThread (() => {
				MenuBuilder m = (activity ?? Device.TopActivity)?.OpenOptionsMenu_ ();
				return m == null ? new List<string> () : m.Items.Where (i => i.IsVisible).Select (i => i.Title).ToList ();
			});
		}

		// Opens the menu and picks the shown, enabled item with this title; false when there is none.
		public static bool Select (Activity activity, string title)
		{
			return Device.OnUiThread (() => {
				Activity a = activity ?? Device.TopActivity;
				MenuItemImpl item = a?.OpenOptionsMenu_ ()?.Items.FirstOrDefault (i => i.IsVisible && i.IsEnabled && i.Title == title);
				if (item == null)
					return false;
				a.PerformOptionsItem_ (item);
				return true;
			});
		}

		public static bool Select (string title)
		{
			return Select (null, title);
		}
	}
}
