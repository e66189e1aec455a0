// Stand-in for Xamarin.Forms, written for this project: bindable objects, elements and visual elements.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Xamarin.Forms.Platform.Android")]

namespace Xamarin.Forms
{
	public enum BindingMode
	{
		Default,
		TwoWay,
		OneWay,
		OneWayToSource,
		OneTime,
	}

	public sealed class BindableProperty
	{
		internal BindableProperty(string propertyName, Type returnType, Type declaringType, object defaultValue, BindingMode defaultBindingMode = BindingMode.OneWay)
		{
			PropertyName = propertyName;
			ReturnType = returnType;
			DeclaringType = declaringType;
			DefaultValue = defaultValue;
			DefaultBindingMode = defaultBindingMode;
		}

		public string PropertyName { get; private set; }
		public Type ReturnType { get; private set; }
		public Type DeclaringType { get; private set; }
		public object DefaultValue { get; private set; }
		public BindingMode DefaultBindingMode { get; private set; }

		// The old generic form: the property is named by the getter's member.
		public static BindableProperty Create<TDeclarer, TPropertyType>(Expression<Func<TDeclarer, TPropertyType>> getter, TPropertyType defaultValue, BindingMode defaultBindingMode = BindingMode.OneWay) where TDeclarer : BindableObject
		{
			Expression body = getter.Body;
			if (body is UnaryExpression)
			{
				body = ((UnaryExpression)body).Operand;
			}
			MemberExpression member = body as MemberExpression;
			if (member == null)
			{
				throw new ArgumentException("getter must be a member access", "getter");
			}
			return new BindableProperty(member.Member.Name, typeof(TPropertyType), typeof(TDeclarer), defaultValue, defaultBindingMode);
		}
	}

	public abstract class BindableObject : INotifyPropertyChanged
	{
		readonly Dictionary<BindableProperty, object> m_values = new Dictionary<BindableProperty, object>();

		public event PropertyChangedEventHandler PropertyChanged;

		public object GetValue(BindableProperty property)
		{
			if (property == null)
			{
				throw new ArgumentNullException("property");
			}
			lock (m_values)
			{
				object value;
				return m_values.TryGetValue(property, out value) ? value : property.DefaultValue;
			}
		}

		/// <summary>
		/// Stores any value without checking it against ReturnType and raises no PropertyChanging,
		/// unlike Xamarin.Forms, which rejects a value of the wrong type with an ArgumentException.
		/// </summary>
		public void SetValue(BindableProperty property, object value)
		{
			if (property == null)
			{
				throw new ArgumentNullException("property");
			}
			bool changed;
			lock (m_values)
			{
				object old;
				if (!m_values.TryGetValue(property, out old))
				{
					old = property.DefaultValue;
				}
				changed = !Equals(old, value);
				m_values[property] = value;
			}
			if (changed)
			{
				OnPropertyChanged(property.PropertyName);
			}
		}

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	public abstract class Element : BindableObject
	{
		readonly Guid m_id = Guid.NewGuid();

		public Guid Id
		{
			get { return m_id; }
		}
	}

	public class VisualElement : Element
	{
		internal static readonly BindableProperty XProperty = new BindableProperty("X", typeof(double), typeof(VisualElement), 0d);
		internal static readonly BindableProperty YProperty = new BindableProperty("Y", typeof(double), typeof(VisualElement), 0d);
		internal static readonly BindableProperty WidthProperty = new BindableProperty("Width", typeof(double), typeof(VisualElement), -1d);
		internal static readonly BindableProperty HeightProperty = new BindableProperty("Height", typeof(double), typeof(VisualElement), -1d);
		internal static readonly BindableProperty IsVisibleProperty = new BindableProperty("IsVisible", typeof(bool), typeof(VisualElement), true);
		internal static readonly BindableProperty BackgroundColorProperty = new BindableProperty("BackgroundColor", typeof(Color), typeof(VisualElement), Color.Default);

		public double X
		{
			get { return (double)GetValue(XProperty); }
		}

		public double Y
		{
			get { return (double)GetValue(YProperty); }
		}

		public double Width
		{
			get { return (double)GetValue(WidthProperty); }
		}

		public double Height
		{
			get { return (double)GetValue(HeightProperty); }
		}

		public Rectangle Bounds
		{
			get { return new Rectangle(X, Y, Width, Height); }
		}

		public bool IsVisible
		{
			get { return (bool)GetValue(IsVisibleProperty); }
			set { SetValue(IsVisibleProperty, value); }
		}

		public Color BackgroundColor
		{
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}

		// The platform gives the element its place and size (in device-independent units).
		public void Layout(Rectangle bounds)
		{
			// Only the four stored values change here; Xamarin.Forms also raises SizeChanged when
			// the width or height changes, and this stub has no such event.
			SetValue(XProperty, bounds.X);
			SetValue(YProperty, bounds.Y);
			SetValue(WidthProperty, bounds.Width);
			SetValue(HeightProperty, bounds.Height);
		}
	}

	public class View : VisualElement
	{
	}
}
