// Stand-in for Xamarin.Forms, written for this project: the application and its pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
	public class Application : Element
	{
		internal static readonly BindableProperty MainPageProperty = new BindableProperty("MainPage", typeof(Page), typeof(Application), null);

		public Application()
		{
			Current = this;
		}

		public static Application Current { get; set; }

		public Page MainPage
		{
			get { return (Page)GetValue(MainPageProperty); }
			set { SetValue(MainPageProperty, value); }
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnSleep()
		{
		}

		protected virtual void OnResume()
		{
		}

		// Called by the platform (FormsApplicationActivity) as the activity starts, stops and resumes.
		internal void SendStart()
		{
			OnStart();
		}

		internal void SendSleep()
		{
			OnSleep();
		}

		internal void SendResume()
		{
			OnResume();
		}
	}

	public class Page : VisualElement
	{
		internal static readonly BindableProperty TitleProperty = new BindableProperty("Title", typeof(string), typeof(Page), null);

		// An ObservableCollection, so the platform can follow the menu's items.
		readonly ObservableCollection<ToolbarItem> m_toolbarItems = new ObservableCollection<ToolbarItem>();

		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public IList<ToolbarItem> ToolbarItems
		{
			get { return m_toolbarItems; }
		}

		// Set by the platform to show an alert for a page: (page, title, message, accept, cancel), accept null for
		// a one-button alert; its task ends with the answer (true for accept). While unset, no alert shows and the
		// task of DisplayAlert never ends.
		public static Func<Page, string, string, string, string, Task<bool>> AlertPresenter { get; set; }

		public Task DisplayAlert(string title, string message, string cancel)
		{
			return DisplayAlert(title, message, null, cancel);
		}

		public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
		{
			Func<Page, string, string, string, string, Task<bool>> presenter = AlertPresenter;
			if (presenter == null)
			{
				return new TaskCompletionSource<bool>().Task;
			}
			return presenter(this, title, message, accept, cancel);
		}
	}

	public class ContentPage : Page
	{
		internal static readonly BindableProperty ContentProperty = new BindableProperty("Content", typeof(View), typeof(ContentPage), null);

		public View Content
		{
			get { return (View)GetValue(ContentProperty); }
			set { SetValue(ContentProperty, value); }
		}
	}

	public class NavigationPage : Page
	{
		internal static readonly BindableProperty HasNavigationBarProperty = new BindableProperty("HasNavigationBar", typeof(bool), typeof(Page), true);

		public NavigationPage(Page root)
		{
			CurrentPage = root;
		}

		// Only the root page is ever shown: the app pushes no other page.
		public Page CurrentPage { get; private set; }

		public static void SetHasNavigationBar(BindableObject page, bool value)
		{
			page.SetValue(HasNavigationBarProperty, value);
		}

		public static bool GetHasNavigationBar(BindableObject page)
		{
			return (bool)page.GetValue(HasNavigationBarProperty);
		}
	}
}
