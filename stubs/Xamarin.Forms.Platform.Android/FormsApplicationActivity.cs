// Stand-in for Xamarin.Forms.Platform.Android, written for this project: FormsApplicationActivity.
// LoadApplication shows the application's main page as the activity's content; the toolbar items
// of the page (and, under a NavigationPage, of its current page) are the activity's options menu,
// by priority; the application hears start, sleep and resume with the activity's lifecycle, as
// Xamarin.Forms tells them; a page's DisplayAlert shows an AlertDialog.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsApplicationActivity : Activity
	{
		const int FIRST_ITEM_ID = 0x00ff0000;

		enum State
		{
			None,
			OnCreate,
			OnStart,
			OnRestart,
			OnResume,
			OnPause,
			OnStop,
			OnDestroy,
		}

		Application m_application;
		State m_previous, m_current;
		IMenu m_menu;
		readonly List<int> m_menuIds = new List<int>();
		readonly List<Page> m_trackedPages = new List<Page>();
		readonly List<ToolbarItem> m_trackedItems = new List<ToolbarItem>();

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetState(State.OnCreate);
		}

		protected void LoadApplication(Application application)
		{
			if (application == null)
			{
				throw new ArgumentNullException("application");
			}
			if (m_application != null)
			{
				m_application.PropertyChanged -= OnApplicationPropertyChanged;
			}
			m_application = application;
			Application.Current = application;
			application.PropertyChanged += OnApplicationPropertyChanged;
			Page.AlertPresenter = ShowAlert;
			SetMainPage();
		}

		// A page's DisplayAlert: an AlertDialog with the accept (positive) and cancel (negative) buttons;
		// accept answers true, cancel or Back false. A page this activity does not show shows nothing here.
		Task<bool> ShowAlert(Page page, string title, string message, string accept, string cancel)
		{
			var answer = new TaskCompletionSource<bool>();
			if (!MenuPages(m_application.MainPage).Contains(page))
			{
				return answer.Task;
			}
			RunOnUiThread(() =>
			{
				var builder = new AlertDialog.Builder(this);
				builder.SetTitle(title);
				builder.SetMessage(message);
				if (accept != null)
				{
					builder.SetPositiveButton(accept, (s, e) => answer.TrySetResult(true));
				}
				builder.SetNegativeButton(cancel, (s, e) => answer.TrySetResult(false));
				AlertDialog dialog = builder.Create();
				dialog.CancelEvent += (s, e) => answer.TrySetResult(false);
				dialog.Show();
			});
			return answer.Task;
		}

		void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "MainPage")
			{
				RunOnUiThread(SetMainPage);
			}
		}

		// The page's views as the content, laid out at once as a device does after it shows them.
		void SetMainPage()
		{
			Page page = m_application.MainPage;
			TrackToolbarItems(page);
			InvalidateOptionsMenu();
			if (page == null)
			{
				SetContentView((global::Android.Views.View)null);
				return;
			}
			SetContentView(Platform.CreateRendererWithContext(page, this).View);
			new Handler(Looper.MainLooper).Post(() =>
			{
				global::Android.Views.View decor = Window.DecorView;
				decor.Measure(MeasureSpec.MakeMeasureSpec(global::Android.StandIn.Device.ScreenWidth, MeasureSpecMode.Exactly),
					MeasureSpec.MakeMeasureSpec(global::Android.StandIn.Device.ScreenHeight, MeasureSpecMode.Exactly));
				decor.Layout(0, 0, global::Android.StandIn.Device.ScreenWidth, global::Android.StandIn.Device.ScreenHeight);
			});
		}

		// Lifecycle as Xamarin.Forms reads it: create then start is the app's start, restart then
		// start its resume, pause then stop its sleep.
		void SetState(State state)
		{
			m_previous = m_current;
			m_current = state;
			if (m_application == null)
			{
				return;
			}
			if (m_previous == State.OnCreate && m_current == State.OnStart)
			{
				m_application.SendStart();
			}
			else if (m_previous == State.OnRestart && m_current == State.OnStart)
			{
				m_application.SendResume();
			}
			else if (m_previous == State.OnPause && m_current == State.OnStop)
			{
				m_application.SendSleep();
			}
		}

		protected override void OnStart()
		{
			base.OnStart();
			SetState(State.OnStart);
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			SetState(State.OnRestart);
		}

		protected override void OnResume()
		{
			base.OnResume();
			SetState(State.OnResume);
		}

		protected override void OnPause()
		{
			base.OnPause();
			SetState(State.OnPause);
		}

		protected override void OnStop()
		{
			base.OnStop();
			SetState(State.OnStop);
		}

		// As Xamarin.Forms does, the page's native views are disposed with the activity.
		protected override void OnDestroy()
		{
			base.OnDestroy();
			SetState(State.OnDestroy);
			DisposeViews(Window.DecorView);
		}

		static void DisposeViews(global::Android.Views.View view)
		{
			if (view is ViewGroup group)
			{
				for (int i = 0; i < group.ChildCount; i++)
				{
					DisposeViews(group.GetChildAt(i));
				}
			}
			view.Dispose();
		}

		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			m_menu = menu;
			UpdateMenu();
			return base.OnPrepareOptionsMenu(menu);
		}

		// The pages the activity shows, whose toolbar items make the menu: the main page and, under a NavigationPage, its current page.
		IEnumerable<Page> MenuPages(Page page)
		{
			if (page != null)
			{
				yield return page;
			}
			NavigationPage navigation = page as NavigationPage;
			if (navigation != null && navigation.CurrentPage != null)
			{
				yield return navigation.CurrentPage;
			}
		}

		void TrackToolbarItems(Page page)
		{
			foreach (Page old in m_trackedPages)
			{
				((INotifyCollectionChanged)old.ToolbarItems).CollectionChanged -= OnToolbarChanged;
			}
			m_trackedPages.Clear();
			m_trackedPages.AddRange(MenuPages(page));
			foreach (Page p in m_trackedPages)
			{
				((INotifyCollectionChanged)p.ToolbarItems).CollectionChanged += OnToolbarChanged;
			}
		}

		void OnToolbarChanged(object sender, EventArgs e)
		{
			RunOnUiThread(UpdateMenu);
		}

		// The menu follows the toolbar items: each one an item with its text, activated when picked.
		void UpdateMenu()
		{
			foreach (ToolbarItem old in m_trackedItems)
			{
				old.PropertyChanged -= OnToolbarChanged;
			}
			m_trackedItems.Clear();
			m_trackedItems.AddRange(m_trackedPages.SelectMany(p => p.ToolbarItems).OrderBy(i => i.Priority));
			foreach (ToolbarItem item in m_trackedItems)
			{
				item.PropertyChanged += OnToolbarChanged;
			}
			Window.DecorView.Invalidate();
			if (m_menu == null)
			{
				return;
			}
			foreach (int id in m_menuIds)
			{
				m_menu.RemoveItem(id);
			}
			m_menuIds.Clear();
			foreach (ToolbarItem item in m_trackedItems)
			{
				int id = FIRST_ITEM_ID + m_menuIds.Count;
				m_menuIds.Add(id);
				// Only the text is set here, while Xamarin.Forms also gives the menu item the
				// toolbar item's icon and enables it only while the toolbar item is enabled.
				IMenuItem menuItem = m_menu.Add(0, id, 0, item.Text);
				menuItem.SetShowAsAction(item.Order == ToolbarItemOrder.Secondary ? ShowAsAction.Never : ShowAsAction.Always);
				menuItem.SetOnMenuItemClickListener(new ActivateListener(item));
			}
		}

		sealed class ActivateListener : Java.Lang.Object, IMenuItemOnMenuItemClickListener
		{
			readonly ToolbarItem m_item;

			public ActivateListener(ToolbarItem item)
			{
				m_item = item;
			}

			public bool OnMenuItemClick(IMenuItem item)
			{
				m_item.Activate();
				return true;
			}
		}
	}
}
