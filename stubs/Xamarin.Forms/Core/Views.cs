// Stand-in for Xamarin.Forms, written for this project: the views and the toolbar item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms
{
	public class Button : View
	{
		internal static readonly BindableProperty TextProperty = new BindableProperty("Text", typeof(string), typeof(Button), null);
		internal static readonly BindableProperty TextColorProperty = new BindableProperty("TextColor", typeof(Color), typeof(Button), Color.Default);
		internal static readonly BindableProperty FontProperty = new BindableProperty("Font", typeof(Font), typeof(Button), default(Font));

		public event EventHandler Clicked;

		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		public Color TextColor
		{
			get { return (Color)GetValue(TextColorProperty); }
			set { SetValue(TextColorProperty, value); }
		}

		public Font Font
		{
			get { return (Font)GetValue(FontProperty); }
			set { SetValue(FontProperty, value); }
		}

		// The platform (or a test) presses the button.
		public void SendClicked()
		{
			// Only the Clicked handlers run here; this stub has no Command, which Xamarin.Forms
			// executes when the button is clicked.
			EventHandler handler = Clicked;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}

	public class Label : View
	{
		internal static readonly BindableProperty TextProperty = new BindableProperty("Text", typeof(string), typeof(Label), null);

		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
	}

	public class Image : View
	{
		internal static readonly BindableProperty SourceProperty = new BindableProperty("Source", typeof(ImageSource), typeof(Image), null);

		public ImageSource Source
		{
			get { return (ImageSource)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}
	}

	public class ScrollView : View
	{
		internal static readonly BindableProperty ContentProperty = new BindableProperty("Content", typeof(View), typeof(ScrollView), null);

		public View Content
		{
			get { return (View)GetValue(ContentProperty); }
			set { SetValue(ContentProperty, value); }
		}
	}

	public abstract class Layout<T> : View where T : View
	{
		readonly ObservableCollection<T> m_children;

		protected Layout() : this(new ObservableCollection<T>())
		{
		}

		internal Layout(ObservableCollection<T> children)
		{
			m_children = children;
		}

		// An ObservableCollection, so the platform can follow the children.
		public IList<T> Children
		{
			get { return m_children; }
		}
	}

	public class Grid : Layout<View>
	{
		internal static readonly BindableProperty RowProperty = new BindableProperty("Row", typeof(int), typeof(Grid), 0);
		internal static readonly BindableProperty ColumnProperty = new BindableProperty("Column", typeof(int), typeof(Grid), 0);
		internal static readonly BindableProperty RowSpanProperty = new BindableProperty("RowSpan", typeof(int), typeof(Grid), 1);
		internal static readonly BindableProperty ColumnSpanProperty = new BindableProperty("ColumnSpan", typeof(int), typeof(Grid), 1);

		public interface IGridList<TView> : IList<TView> where TView : View
		{
			void Add(View view, int left, int top);
			void Add(View view, int left, int right, int top, int bottom);
		}

		sealed class GridChildren : ObservableCollection<View>, IGridList<View>
		{
			public void Add(View view, int left, int top)
			{
				Add(view, left, left + 1, top, top + 1);
			}

			/// <summary>
			/// No bounds are checked here, unlike Xamarin.Forms, which throws
			/// ArgumentOutOfRangeException for a negative left or top, or when right is not above
			/// left or bottom is not above top; so a span here can be zero or negative.
			/// </summary>
			public void Add(View view, int left, int right, int top, int bottom)
			{
				view.SetValue(ColumnProperty, left);
				view.SetValue(RowProperty, top);
				view.SetValue(ColumnSpanProperty, right - left);
				view.SetValue(RowSpanProperty, bottom - top);
				Add(view);
			}
		}

		public Grid() : base(new GridChildren())
		{
			RowDefinitions = new RowDefinitionCollection();
			ColumnDefinitions = new ColumnDefinitionCollection();
		}

		public new IGridList<View> Children
		{
			get { return (IGridList<View>)base.Children; }
		}

		public RowDefinitionCollection RowDefinitions { get; set; }
		public ColumnDefinitionCollection ColumnDefinitions { get; set; }

		public static int GetRow(BindableObject bindable)
		{
			return (int)bindable.GetValue(RowProperty);
		}

		public static int GetColumn(BindableObject bindable)
		{
			return (int)bindable.GetValue(ColumnProperty);
		}

		public static int GetRowSpan(BindableObject bindable)
		{
			return (int)bindable.GetValue(RowSpanProperty);
		}

		public static int GetColumnSpan(BindableObject bindable)
		{
			return (int)bindable.GetValue(ColumnSpanProperty);
		}
	}

	public enum GridUnitType
	{
		Absolute,
		Star,
		Auto,
	}

	public struct GridLength
	{
		public static readonly GridLength Auto = new GridLength(1, GridUnitType.Auto);
		public static readonly GridLength Star = new GridLength(1, GridUnitType.Star);

		public GridLength(double value) : this(value, GridUnitType.Absolute)
		{
		}

		/// <summary>
		/// Any value is kept, unlike Xamarin.Forms, which throws ArgumentException for a negative
		/// or NaN value.
		/// </summary>
		public GridLength(double value, GridUnitType type)
		{
			Value = value;
			GridUnitType = type;
		}

		public double Value { get; private set; }
		public GridUnitType GridUnitType { get; private set; }

		public static implicit operator GridLength(double absoluteValue)
		{
			return new GridLength(absoluteValue);
		}
	}

	public sealed class RowDefinition
	{
		public GridLength Height { get; set; } = GridLength.Star;
	}

	public sealed class ColumnDefinition
	{
		public GridLength Width { get; set; } = GridLength.Star;
	}

	public sealed class RowDefinitionCollection : List<RowDefinition>
	{
	}

	public sealed class ColumnDefinitionCollection : List<ColumnDefinition>
	{
	}

	public enum ToolbarItemOrder
	{
		Default,
		Primary,
		Secondary,
	}

	public class ToolbarItem : Element
	{
		internal static readonly BindableProperty TextProperty = new BindableProperty("Text", typeof(string), typeof(ToolbarItem), null);
		internal static readonly BindableProperty IconProperty = new BindableProperty("Icon", typeof(FileImageSource), typeof(ToolbarItem), null);

		public event EventHandler Clicked;

		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		public FileImageSource Icon
		{
			get { return (FileImageSource)GetValue(IconProperty); }
			set { SetValue(IconProperty, value); }
		}

		public ToolbarItemOrder Order { get; set; }
		public int Priority { get; set; }

		// The platform (or a test) picks the item from the menu.
		public void Activate()
		{
			EventHandler handler = Clicked;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
