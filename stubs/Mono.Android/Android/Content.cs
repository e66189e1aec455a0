// Stand-in for Mono.Android, written for this project: the application context and its package.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public virtual string PackageName {
			get { return "com.miraren.droid"; }
		}

		public virtual Android.Content.PM.PackageManager PackageManager {
			get { return new Android.Content.PM.PackageManager (this); }
		}
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		MetaData = 128,
	}

	public partial class ApplicationInfo : Java.Lang.Object
	{
		// The app's package file: here the app's main assembly.
		public string SourceDir;
	}

	public partial class PackageManager : Java.Lang.Object
	{
		readonly Context context;

		internal PackageManager (Context context)
		{
			this.context = context;
		}

		public ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags)
		{
			// Both arguments are ignored in this stub, so an unknown package throws no
			// NameNotFoundException, unlike Android. SourceDir is the entry assembly's path, not
			// an APK's.
			return new ApplicationInfo { SourceDir = System.Reflection.Assembly.GetEntryAssembly ()?.Location };
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "")]
	public interface IInterface : IJavaObject
	{
	}
}

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}
