// Stand-in for Xamarin.Forms.Platform.Android, written for this project: renderers (a renderer is
// an Android ViewGroup that shows one Forms element, hosting its native control) and the registry
// that finds them: those named by [assembly: ExportRenderer] in the loaded assemblies first, else
// the built-in ones of this assembly. Property changes made off the UI thread reach the renderer
// on the UI thread.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; private set; }
		public TElement NewElement { get; private set; }
	}

	public interface IVisualElementRenderer
	{
		VisualElement Element { get; }
		AView View { get; }
		void SetElement(VisualElement element);
	}

	public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context) : base(context)
		{
		}

		protected VisualElementRenderer() : this(Forms.Context)
		{
		}

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element
		{
			get { return Element; }
		}

		public AView View
		{
			get { return this; }
		}

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement(VisualElement element)
		{
			SetElement((TElement)element);
		}

		public void SetElement(TElement element)
		{
			TElement old = Element;
			if (old != null)
			{
				old.PropertyChanged -= OnPropertyChangedAnyThread;
			}
			Element = element;
			if (element != null)
			{
				element.PropertyChanged += OnPropertyChangedAnyThread;
			}
			var e = new ElementChangedEventArgs<TElement>(old, element);
			OnElementChanged(e);
			ElementChanged?.Invoke(this, e);
			if (element != null)
			{
				UpdateVisibility();
				UpdateBackgroundColor();
			}
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
		}

		void OnPropertyChangedAnyThread(object sender, PropertyChangedEventArgs e)
		{
			if (Looper.MyLooper() == Looper.MainLooper)
			{
				OnElementPropertyChanged(sender, e);
			}
			else
			{
				new Handler(Looper.MainLooper).Post(() => OnElementPropertyChanged(sender, e));
			}
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only IsVisible and BackgroundColor are followed in this stub, while the
			// Xamarin.Forms renderer also applies changes such as Opacity, IsEnabled, scale,
			// rotation and translation.
			if (e.PropertyName == "IsVisible")
			{
				UpdateVisibility();
			}
			else if (e.PropertyName == "BackgroundColor")
			{
				UpdateBackgroundColor();
			}
		}

		void UpdateVisibility()
		{
			ViewStates state = Element.IsVisible ? ViewStates.Visible : ViewStates.Gone;
			if (Visibility != state)
			{
				Visibility = state;
			}
		}

		void UpdateBackgroundColor()
		{
			if (!Element.BackgroundColor.IsDefault)
			{
				SetBackgroundColor(Element.BackgroundColor.ToAndroid());
			}
		}

		// Pixels per Forms unit.
		protected float Density
		{
			get { return Context.Resources.DisplayMetrics.Density; }
		}

		// Lays a child renderer out and tells its element its bounds (in Forms units, within this view).
		protected void LayoutChild(IVisualElementRenderer child, int left, int top, int right, int bottom)
		{
			child.View.Layout(left, top, right, bottom);
			float d = Density;
			child.Element?.Layout(new Rectangle(left / d, top / d, (right - left) / d, (bottom - top) / d));
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer(Context context) : base(context)
		{
		}

		protected ViewRenderer()
		{
		}

		public TNativeView Control { get; private set; }

		protected void SetNativeControl(TNativeView control)
		{
			if (Control != null)
			{
				RemoveView(Control);
			}
			Control = control;
			if (control != null)
			{
				AddView(control);
			}
		}

		// The renderer is as big as its control wants to be.
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (Control == null)
			{
				base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
				return;
			}
			Control.Measure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(Control.MeasuredWidth, Control.MeasuredHeight);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (Control != null)
			{
				Control.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
				Control.Layout(0, 0, r - l, b - t);
			}
		}
	}

	// An element this platform does not draw: an empty view.
	internal sealed class DefaultRenderer : VisualElementRenderer<VisualElement>
	{
		public DefaultRenderer(Context context) : base(context)
		{
		}
	}

	public static class Platform
	{
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> s_renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();
		static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();
		static readonly Dictionary<Type, Type> s_exported = new Dictionary<Type, Type>();
		static readonly Dictionary<Type, Type> s_builtIn = new Dictionary<Type, Type>
		{
			{ typeof(Button), typeof(ButtonRenderer) },
			{ typeof(Label), typeof(LabelRenderer) },
			{ typeof(Image), typeof(ImageRenderer) },
			{ typeof(Grid), typeof(GridRenderer) },
			{ typeof(ContentPage), typeof(PageRenderer) },
			{ typeof(NavigationPage), typeof(NavigationPageRenderer) },
		};

		// The renderer made for an element, if any.
		public static IVisualElementRenderer GetRenderer(VisualElement element)
		{
			IVisualElementRenderer renderer;
			return element != null && s_renderers.TryGetValue(element, out renderer) ? renderer : null;
		}

		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			Type type = RendererType(element.GetType());
			ConstructorInfo withContext = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Context) }, null);
			var renderer = (IVisualElementRenderer)(withContext != null ? withContext.Invoke(new object[] { context }) : Activator.CreateInstance(type, true));
			s_renderers.AddOrUpdate(element, renderer);
			renderer.SetElement(element);
			return renderer;
		}

		static Type RendererType(Type elementType)
		{
			lock (s_scanned)
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
				{
					if (!s_scanned.Add(assembly))
					{
						continue;
					}
					try
					{
						foreach (ExportRendererAttribute a in assembly.GetCustomAttributes<ExportRendererAttribute>())
						{
							s_exported[a.HandlerType] = a.TargetType;
						}
					}
					catch (Exception)
					{
						// An assembly whose attributes cannot be read exports no renderer.
					}
				}
				for (Type t = elementType; t != null; t = t.BaseType)
				{
					Type renderer;
					if (s_exported.TryGetValue(t, out renderer) || s_builtIn.TryGetValue(t, out renderer))
					{
						return renderer;
					}
				}
				// An element with no renderer for its own type or any base type gets an empty
				// view. For example, a StackLayout (no entry for it or its bases) shows none of
				// its children here. In Xamarin.Forms, the default renderer still adds renderers
				// for an element's children.
				return typeof(DefaultRenderer);
			}
		}
	}

	public static class ViewExtensions
	{
		public static void RemoveFromParent(this AView view)
		{
			(view?.Parent as ViewGroup)?.RemoveView(view);
		}
	}

	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid(this Color color)
		{
			return global::Android.Graphics.Color.Argb((int)(color.A * 255), (int)(color.R * 255), (int)(color.G * 255), (int)(color.B * 255));
		}
	}
}
