// Stand-in for Xamarin.Forms, written for this project: Device, DependencyService and the assembly attributes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Xamarin.Forms
{
	public static class Device
	{
		// Set by the platform to run an action on its UI thread; while unset, actions run inline.
		public static Action<Action> MainThreadInvoker { get; set; }

		public static void BeginInvokeOnMainThread(Action action)
		{
			Action<Action> invoker = MainThreadInvoker;
			if (invoker != null)
			{
				invoker(action);
			}
			else
			{
				action();
			}
		}
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public class DependencyAttribute : Attribute
	{
		public DependencyAttribute(Type implementorType)
		{
			Implementor = implementorType;
		}

		internal Type Implementor { get; private set; }
	}

	// Resolves the classes named by [assembly: Dependency(typeof(X))] in the loaded assemblies:
	// the first one implementing T, made once (for each T) with its parameterless constructor.
	public static class DependencyService
	{
		static readonly object s_locker = new object();
		static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();
		static readonly List<Type> s_implementors = new List<Type>();
		static readonly Dictionary<Type, object> s_instances = new Dictionary<Type, object>();

		public static T Get<T>() where T : class
		{
			lock (s_locker)
			{
				object instance;
				if (s_instances.TryGetValue(typeof(T), out instance))
				{
					return (T)instance;
				}
				Type implementor = FindImplementor(typeof(T));
				if (implementor == null)
				{
					return null;
				}
				instance = Activator.CreateInstance(implementor, true);
				s_instances[typeof(T)] = instance;
				return (T)instance;
			}
		}

		static Type FindImplementor(Type target)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (!s_scanned.Add(assembly))
				{
					continue;
				}
				try
				{
					foreach (DependencyAttribute attribute in assembly.GetCustomAttributes<DependencyAttribute>())
					{
						s_implementors.Add(attribute.Implementor);
					}
				}
				catch (Exception)
				{
					// An assembly whose attributes cannot be read names no dependency.
				}
			}
			foreach (Type type in s_implementors)
			{
				if (target.IsAssignableFrom(type))
				{
					return type;
				}
			}
			return null;
		}
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public abstract class HandlerAttribute : Attribute
	{
		protected HandlerAttribute(Type handler, Type target)
		{
			HandlerType = handler;
			TargetType = target;
		}

		internal Type HandlerType { get; private set; }
		internal Type TargetType { get; private set; }
	}

	// [assembly: ExportRenderer(typeof(SomeView), typeof(SomeViewRenderer))]: as in Xamarin.Forms, HandlerType is
	// the view and TargetType the renderer. Read by Xamarin.Forms.Platform.Android.
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
		{
		}
	}
}
