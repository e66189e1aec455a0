// Stand-in for the Xamarin.Android runtime, written for this project: the Java VM.
// A real JVM is created in-process from the JDK's libjvm.so on first use (with -Xrs) and
// every thread that calls into it is attached. The JDK and the class path come from the
// settings MIRAREN_JAVA_HOME and MIRAREN_JAVA_CLASSPATH (defaults: the installed JDK 17,
// /usr/share/java/jcifs.jar and the stubs.jar built beside this assembly).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Android.Runtime
{
	internal static unsafe class JniNative
	{
		static IntPtr s_vm;
		static readonly object s_lock = new object ();
		[ThreadStatic] static IntPtr t_env;

		public static string JavaHome {
			get {
				string home = System.Environment.GetEnvironmentVariable ("MIRAREN_JAVA_HOME");
				if (!string.IsNullOrEmpty (home))
					return home;
				string javac = "/usr/bin/javac";
				if (File.Exists (javac))
					return Path.GetDirectoryName (Path.GetDirectoryName (new FileInfo (javac).ResolveLinkTarget (true)?.FullName ?? javac));
				return "/usr/lib/jvm/default-java";
			}
		}

		public static string ClassPath {
			get {
				string cp = System.Environment.GetEnvironmentVariable ("MIRAREN_JAVA_CLASSPATH");
				if (!string.IsNullOrEmpty (cp))
					return cp;
				return "/usr/share/java/jcifs.jar:" + Path.Combine (AppContext.BaseDirectory, "stubs.jar");
			}
		}

		public static IntPtr Env {
			get {
				IntPtr env = t_env;
				if (env != IntPtr.Zero)
					return env;
				IntPtr vm = Vm;
				IntPtr* fns = *(IntPtr**) vm;
				IntPtr e;
				// AttachCurrentThreadAsDaemon
				int r = ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) fns [7]) (vm, &e, IntPtr.Zero);
				if (r != 0)
					throw new InvalidOperationException ("AttachCurrentThread failed: " + r);
				t_env = e;
				return e;
			}
		}

		static IntPtr Vm {
			get {
				lock (s_lock) {
					if (s_vm == IntPtr.Zero) {
						// The VM is created on a thread of its own, with a large stack, then that thread detaches.
						Exception error = null;
						var t = new Thread (() => {
							try { Create (); } catch (Exception e) { error = e; }
						}, 16 * 1024 * 1024);
						t.Start ();
						t.Join ();
						if (error != null)
							throw error;
					}
					return s_vm;
				}
			}
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		/// <summary>
		/// Unlike Xamarin.Android, which runs on the Android app's existing VM and never creates
		/// one, this stub starts its own JVM here.
		/// </summary>
		static void Create ()
		{
			string lib = Path.Combine (JavaHome, "lib", "server", "libjvm.so");
			IntPtr h = NativeLibrary.Load (lib);
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (h, "JNI_CreateJavaVM");
			string[] opts = { "-Xrs", "-Djava.class.path=" + ClassPath, "-Djava.awt.headless=true" };
			var options = stackalloc JavaVMOption [opts.Length];
			for (int i = 0; i < opts.Length; i++)
				options [i].optionString = Marshal.StringToHGlobalAnsi (opts [i]);
			JavaVMInitArgs args;
			args.version = 0x00010008;
			args.nOptions = opts.Length;
			args.options = options;
			args.ignoreUnrecognized = 1;
			IntPtr vm, env;
			int r = create (&vm, &env, &args);
			if (r != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + r + " (" + lib + ")");
			s_vm = vm;
			IntPtr* fns = *(IntPtr**) vm;
			((delegate* unmanaged<IntPtr, int>) fns [5]) (vm); // DetachCurrentThread
		}

		public static IntPtr* Fns (out IntPtr env)
		{
			env = Env;
			return *(IntPtr**) env;
		}
	}
}
