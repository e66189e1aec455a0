// Stand-in for Xamarin.Forms.Platform.Android, written for this project: the built-in renderers of
// the elements the app shows. Button -> Android Button, Label -> TextView, Image -> ImageView (a
// file from the app's Assets, else Resources/drawable), Grid -> a ViewGroup placing its children
// by Row/Column(Span) and the row and column definitions, pages -> their content.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AButton = Android.Widget.Button;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class ButtonRenderer : ViewRenderer<Button, AButton>
	{
		public ButtonRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null)
			{
				return;
			}
			if (Control == null)
			{
				var button = new AButton(Context);
				button.Click += (s, a) => Element?.SendClicked();
				SetNativeControl(button);
			}
			Control.Text = Element.Text;
			UpdateTextColor();
			UpdateFont();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Only Text, TextColor and Font are followed. Xamarin.Forms also applies other Button
			// properties, such as its image, border and IsEnabled.
			switch (e.PropertyName)
			{
				case "Text":
					Control.Text = Element.Text;
					break;
				case "TextColor":
					UpdateTextColor();
					break;
				case "Font":
					UpdateFont();
					break;
			}
		}

		void UpdateTextColor()
		{
			// A default TextColor gives black here, while Xamarin.Forms goes back to the button's
			// own theme text colour.
			Control.SetTextColor(Element.TextColor.IsDefault ? AColor.Black : Element.TextColor.ToAndroid());
		}

		// Named sizes in sp, as Xamarin.Forms gives them on Android; Default keeps the widget's size.
		void UpdateFont()
		{
			float sp;
			switch (Element.Font.NamedSize)
			{
				case NamedSize.Micro: sp = 10; break;
				case NamedSize.Small: sp = 14; break;
				case NamedSize.Medium: sp = 17; break;
				case NamedSize.Large: sp = 22; break;
				default: sp = 16; break;
			}
			Control.TextSize = sp * Density;
		}
	}

	public class LabelRenderer : ViewRenderer<Label, TextView>
	{
		public LabelRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null)
			{
				return;
			}
			if (Control == null)
			{
				SetNativeControl(new TextView(Context));
			}
			Control.Text = Element.Text;
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Only Text is shown and followed in this stub. Xamarin.Forms also applies TextColor,
			// Font, FormattedText, alignment and LineBreakMode to the TextView.
			if (e.PropertyName == "Text")
			{
				Control.Text = Element.Text;
			}
		}
	}

	// The image at its own size (scaled down to fit, never up), centred in the space it is given.
	public class ImageRenderer : ViewRenderer<Image, ImageView>
	{
		Bitmap m_bitmap;

		public ImageRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null)
			{
				return;
			}
			if (Control == null)
			{
				SetNativeControl(new ImageView(Context));
			}
			UpdateSource();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == "Source")
			{
				UpdateSource();
			}
		}

		void UpdateSource()
		{
			// Only a FileImageSource gives a picture here. A UriImageSource or StreamImageSource
			// leaves the view empty, while Xamarin.Forms loads them too.
			var source = Element.Source as FileImageSource;
			string path = source == null ? null : FindFile(source.File);
			m_bitmap = path == null ? null : BitmapFactory.DecodeFile(path);
			Control.SetImageBitmap(m_bitmap);
			RequestLayout();
		}

		// A file name: in the app's Assets, else a drawable of that name (without extension, any case).
		internal static string FindFile(string file)
		{
			if (string.IsNullOrEmpty(file))
			{
				return null;
			}
			string asset = System.IO.Path.Combine(global::Android.Content.Res.AssetManager.AssetsDirectory, file);
			if (File.Exists(asset))
			{
				return asset;
			}
			string name = System.IO.Path.GetFileNameWithoutExtension(file).ToLowerInvariant();
			string res = global::Android.Content.Res.Resources.ResourcesDirectory;
			if (!Directory.Exists(res))
			{
				return null;
			}
			return Directory.GetDirectories(res, "drawable*").SelectMany(Directory.GetFiles)
				.FirstOrDefault(f => System.IO.Path.GetFileNameWithoutExtension(f).ToLowerInvariant() == name);
		}

		(int w, int h) Fit(int maxW, int maxH)
		{
			if (m_bitmap == null)
			{
				return (0, 0);
			}
			// Image.Aspect is never read: the bitmap is always fitted and never enlarged. In
			// Xamarin.Forms, Aspect chooses between fit, fill and fill-with-cropping. Example: a
			// 200x100 bitmap offered 100x100 gives scale 0.5 and a 100x50 image.
			float scale = Math.Min(1f, Math.Min(maxW / (float)m_bitmap.Width, maxH / (float)m_bitmap.Height));
			return ((int)(m_bitmap.Width * scale), (int)(m_bitmap.Height * scale));
		}

		static int Limit(int spec)
		{
			return MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? int.MaxValue : MeasureSpec.GetSize(spec);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			var (w, h) = Fit(Limit(widthMeasureSpec), Limit(heightMeasureSpec));
			SetMeasuredDimension(Resolve(w, widthMeasureSpec), Resolve(h, heightMeasureSpec));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			var (w, h) = Fit(r - l, b - t);
			int x = (r - l - w) / 2, y = (b - t - h) / 2;
			Control.Layout(x, y, x + w, y + h);
		}
	}

	// Rows and columns: absolute lengths (Forms units), Auto (the largest child of one row or
	// column), Star (a share of what is left; as Auto when this grid is not given an exact size).
	// Rows and columns beyond the definitions are Star; children are 6 units apart, as in Forms.
	public class GridRenderer : VisualElementRenderer<Grid>
	{
		/// <summary>
		/// Grid.RowSpacing and Grid.ColumnSpacing are not read, so the gap between children is
		/// always 6 units. In Xamarin.Forms these two properties set the gap, and 6 is only their
		/// default.
		/// </summary>
		const int SPACING = 6;
		readonly Dictionary<View, IVisualElementRenderer> m_children = new Dictionary<View, IVisualElementRenderer>();
		int[] m_colX, m_rowY, m_colW, m_rowH;

		public GridRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Grid> e)
		{
			base.OnElementChanged(e);
			if (e.OldElement != null)
			{
				((INotifyCollectionChanged)e.OldElement.Children).CollectionChanged -= OnChildrenChanged;
			}
			if (e.NewElement != null)
			{
				((INotifyCollectionChanged)e.NewElement.Children).CollectionChanged += OnChildrenChanged;
			}
			SyncChildren();
		}

		void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			global::Android.OS.Looper main = global::Android.OS.Looper.MainLooper;
			if (global::Android.OS.Looper.MyLooper() == main)
			{
				SyncChildren();
			}
			else
			{
				new global::Android.OS.Handler(main).Post(SyncChildren);
			}
		}

		void SyncChildren()
		{
			List<View> children = Element == null ? new List<View>() : Element.Children.ToList();
			foreach (View gone in m_children.Keys.Except(children).ToList())
			{
				m_children.Remove(gone);
			}
			RemoveAllViews();
			foreach (View child in children)
			{
				IVisualElementRenderer renderer;
				if (!m_children.TryGetValue(child, out renderer))
				{
					m_children[child] = renderer = Platform.CreateRendererWithContext(child, Context);
				}
				AddView(renderer.View);
			}
		}

		IEnumerable<KeyValuePair<View, IVisualElementRenderer>> Shown
		{
			get { return m_children.Where(c => c.Value.View.Visibility != ViewStates.Gone); }
		}

		static int Spec(int size, MeasureSpecMode mode)
		{
			return MeasureSpec.MakeMeasureSpec(Math.Max(0, size), mode);
		}

		// The sizes of the rows or columns; natural(child, offered) measures a child in that direction.
		int[] Sizes(IList<GridLength> lengths, int spec, Func<View, int> start, Func<View, int> span, Func<AView, int, int> natural, out int total)
		{
			float d = Density;
			int n = Math.Max(1, Math.Max(lengths.Count, Shown.Select(c => start(c.Key) + span(c.Key)).DefaultIfEmpty(0).Max()));
			GridLength[] len = Enumerable.Range(0, n).Select(i => i < lengths.Count ? lengths[i] : GridLength.Star).ToArray();
			bool exact = MeasureSpec.GetMode(spec) == MeasureSpecMode.Exactly;
			int offered = MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? int.MaxValue / 2 : MeasureSpec.GetSize(spec);
			int gaps = (int)(SPACING * d) * (n - 1);
			var sizes = new int[n];
			for (int i = 0; i < n; i++)
			{
				if (len[i].GridUnitType == GridUnitType.Absolute)
				{
					sizes[i] = (int)(len[i].Value * d);
				}
				else if (len[i].GridUnitType == GridUnitType.Auto || !exact)
				{
					int track = i;
					// Only children spanning a single row or column count towards an Auto size
					// here. Xamarin.Forms also widens the last Auto row or column that a spanning
					// child needs.
					sizes[i] = Shown.Where(c => start(c.Key) == track && span(c.Key) == 1).Select(c => natural(c.Value.View, offered)).DefaultIfEmpty(0).Max();
				}
			}
			double stars = len.Where(l => l.GridUnitType == GridUnitType.Star).Sum(l => l.Value);
			if (exact && stars > 0)
			{
				int left = Math.Max(0, offered - gaps - Enumerable.Range(0, n).Where(i => len[i].GridUnitType != GridUnitType.Star).Sum(i => sizes[i]));
				for (int i = 0; i < n; i++)
				{
					if (len[i].GridUnitType == GridUnitType.Star)
					{
						sizes[i] = (int)(left * len[i].Value / stars);
					}
				}
			}
			total = exact ? offered : Math.Min(offered, sizes.Sum() + gaps);
			return sizes;
		}

		static int[] Starts(int[] sizes, int gap)
		{
			var starts = new int[sizes.Length];
			for (int i = 1; i < sizes.Length; i++)
			{
				starts[i] = starts[i - 1] + sizes[i - 1] + gap;
			}
			return starts;
		}

		(int x, int y, int w, int h) Cell(View child)
		{
			int c = Math.Min(Grid.GetColumn(child), m_colW.Length - 1), r = Math.Min(Grid.GetRow(child), m_rowH.Length - 1);
			int c2 = Math.Min(c + Math.Max(1, Grid.GetColumnSpan(child)), m_colW.Length) - 1, r2 = Math.Min(r + Math.Max(1, Grid.GetRowSpan(child)), m_rowH.Length) - 1;
			return (m_colX[c], m_rowY[r], m_colX[c2] + m_colW[c2] - m_colX[c], m_rowY[r2] + m_rowH[r2] - m_rowY[r]);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int gap = (int)(SPACING * Density), width, height;
			int heightLimit = MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Unspecified ? int.MaxValue / 2 : MeasureSpec.GetSize(heightMeasureSpec);
			m_colW = Sizes(Element.ColumnDefinitions.Select(c => c.Width).ToList(), widthMeasureSpec, Grid.GetColumn, Grid.GetColumnSpan,
				(v, offered) => { v.Measure(Spec(offered, MeasureSpecMode.AtMost), Spec(heightLimit, MeasureSpecMode.AtMost)); return v.MeasuredWidth; }, out width);
			m_colX = Starts(m_colW, gap);
			m_rowH = Sizes(Element.RowDefinitions.Select(r => r.Height).ToList(), heightMeasureSpec, Grid.GetRow, Grid.GetRowSpan,
				(v, offered) => { v.Measure(Spec(SpanWidth(v), MeasureSpecMode.Exactly), Spec(offered, MeasureSpecMode.AtMost)); return v.MeasuredHeight; }, out height);
			m_rowY = Starts(m_rowH, gap);
			foreach (var c in Shown)
			{
				var cell = Cell(c.Key);
				// Each child is stretched over its whole cell. The child's HorizontalOptions,
				// VerticalOptions and Margin, and the grid's Padding, are not read, while
				// Xamarin.Forms places children by them.
				c.Value.View.Measure(Spec(cell.w, MeasureSpecMode.Exactly), Spec(cell.h, MeasureSpecMode.Exactly));
			}
			SetMeasuredDimension(width, height);
		}

		int SpanWidth(AView view)
		{
			View child = m_children.First(c => c.Value.View == view).Key;
			int c1 = Math.Min(Grid.GetColumn(child), m_colW.Length - 1), c2 = Math.Min(c1 + Math.Max(1, Grid.GetColumnSpan(child)), m_colW.Length) - 1;
			return m_colX[c2] + m_colW[c2] - m_colX[c1];
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (m_colW == null)
			{
				return;
			}
			foreach (var c in Shown)
			{
				var cell = Cell(c.Key);
				LayoutChild(c.Value, cell.x, cell.y, cell.x + cell.w, cell.y + cell.h);
			}
		}
	}

	// A content page: its content over the whole page.
	public class PageRenderer : VisualElementRenderer<Page>
	{
		IVisualElementRenderer m_content;

		public PageRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged(e);
			UpdateContent();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == "Content")
			{
				UpdateContent();
			}
		}

		void UpdateContent()
		{
			RemoveAllViews();
			View content = (Element as ContentPage)?.Content;
			m_content = content == null ? null : Platform.CreateRendererWithContext(content, Context);
			if (m_content != null)
			{
				AddView(m_content.View);
			}
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			float d = Density;
			Element.Layout(new Rectangle(l / d, t / d, (r - l) / d, (b - t) / d));
			if (m_content != null)
			{
				// The content always fills the whole page here. ContentPage.Padding is not read,
				// while in Xamarin.Forms the content is inset by it.
				LayoutChild(m_content, 0, 0, r - l, b - t);
			}
		}
	}

	// A navigation page: the action bar (title, the primary toolbar items, a mark when more are in
	// the menu) over its current page. A tap on a primary item in the bar activates it.
	public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
	{
		readonly ActionBarView m_bar;
		IVisualElementRenderer m_page;

		public NavigationPageRenderer(Context context) : base(context)
		{
			m_bar = new ActionBarView(context, this);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged(e);
			RemoveAllViews();
			AddView(m_bar);
			// The page is chosen only when the element is set. A later push or pop changes
			// CurrentPage, but this renderer does not follow it, while Xamarin.Forms shows the new
			// page.
			Page page = Element?.CurrentPage;
			m_page = page == null ? null : Platform.CreateRendererWithContext(page, Context);
			if (m_page != null)
			{
				AddView(m_page.View);
			}
		}

		internal IEnumerable<ToolbarItem> ToolbarItems
		{
			get
			{
				IEnumerable<ToolbarItem> items = Element.ToolbarItems;
				if (Element.CurrentPage != null)
				{
					items = items.Concat(Element.CurrentPage.ToolbarItems);
				}
				return items.OrderBy(i => i.Priority).ToList();
			}
		}

		internal bool BarShown
		{
			get
			{
				var activity = Context as global::Android.App.Activity;
				return Element.CurrentPage != null && NavigationPage.GetHasNavigationBar(Element.CurrentPage) && (activity == null || activity.ActionBar.IsShowing);
			}
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int w = MeasureSpec.GetSize(widthMeasureSpec), h = MeasureSpec.GetSize(heightMeasureSpec);
			int bar = BarShown ? (int)(48 * Density) : 0;
			m_bar.Measure(MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(bar, MeasureSpecMode.Exactly));
			m_page?.View.Measure(MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(Math.Max(0, h - bar), MeasureSpecMode.Exactly));
			SetMeasuredDimension(w, h);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			float d = Density;
			Element.Layout(new Rectangle(l / d, t / d, (r - l) / d, (b - t) / d));
			m_bar.Layout(0, 0, r - l, m_bar.MeasuredHeight);
			if (m_page != null)
			{
				LayoutChild(m_page, 0, m_bar.MeasuredHeight, r - l, b - t);
			}
		}

		sealed class ActionBarView : AView
		{
			readonly NavigationPageRenderer m_owner;

			public ActionBarView(Context context, NavigationPageRenderer owner) : base(context)
			{
				m_owner = owner;
				SetBackgroundColor(AColor.Rgb(48, 48, 48));
			}

			// The primary items from the right, each with its place: an icon (from its file) or its text.
			List<(ToolbarItem item, Bitmap icon, float left, float right)> Actions(Paint paint, out bool overflow)
			{
				float d = Context.Resources.DisplayMetrics.Density;
				List<ToolbarItem> items = m_owner.ToolbarItems.ToList();
				overflow = items.Any(i => i.Order == ToolbarItemOrder.Secondary);
				float right = Width - (overflow ? 32 : 8) * d;
				var actions = new List<(ToolbarItem, Bitmap, float, float)>();
				foreach (ToolbarItem item in items.Where(i => i.Order != ToolbarItemOrder.Secondary).Reverse())
				{
					string file = ImageRenderer.FindFile(item.Icon?.File);
					Bitmap icon = file == null ? null : BitmapFactory.DecodeFile(file);
					float w = icon != null ? 24 * d : paint.MeasureText(item.Text ?? "");
					actions.Add((item, icon, right - w, right));
					right -= w + 16 * d;
				}
				return actions;
			}

			Paint ItemPaint()
			{
				return new Paint { Color = AColor.White, TextSize = 14 * Context.Resources.DisplayMetrics.Density };
			}

			protected override void OnDraw(Canvas canvas)
			{
				float d = Context.Resources.DisplayMetrics.Density;
				var paint = new Paint { Color = AColor.White, TextSize = 18 * d };
				float baseline = (Height - paint.Ascent() - paint.Descent()) / 2;
				string title = m_owner.Element.CurrentPage?.Title;
				canvas.DrawText(string.IsNullOrEmpty(title) ? (Context as global::Android.App.Activity)?.ActionBar.Title : title, 16 * d, baseline, paint);
				Paint itemPaint = ItemPaint();
				bool overflow;
				foreach (var a in Actions(itemPaint, out overflow))
				{
					if (a.icon != null)
					{
						int top = (int)((Height - (a.right - a.left)) / 2);
						canvas.DrawBitmap(a.icon, null, new Rect((int)a.left, top, (int)a.right, top + (int)(a.right - a.left)), null);
					}
					else
					{
						canvas.DrawText(a.item.Text, a.left, baseline, itemPaint);
					}
				}
				if (overflow)
				{
					canvas.DrawText("\u22ee", Width - 20 * d, baseline, paint);
				}
			}

			public override bool OnTouchEvent(MotionEvent e)
			{
				if (e.Action == MotionEventActions.Up)
				{
					bool overflow;
					// Only primary items can be tapped. The overflow mark opens nothing, so
					// secondary items cannot be reached, while Xamarin.Forms lists them in the
					// overflow menu.
					Actions(ItemPaint(), out overflow).FirstOrDefault(a => e.GetX() >= a.left && e.GetX() < a.right).item?.Activate();
				}
				return true;
			}
		}
	}
}
