/*
 * Checks the Java bindings three ways. A licence request goes through LicenseWrapper against a
 * service that refuses it. A LicenseParcel is written to a Parcel and read back two ways. Scanner
 * event, reader info, JSON-RPC message and exception objects are built in Java through JNI and
 * read through their .NET wrappers. Each test builds its own objects, so the tests share no state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.OS;
using Android.Runtime;
using Com.Honeywell.Aidc;
using Com.Honeywell.Licenseservice;
using MIRAREN.Droid.Licensing;
using MIRAREN.Types;
using Xunit;

namespace MIRAREN.Tests
{
	// DataCollectionLib and MIRAREN.Droid.Licensing: the Honeywell bindings against the Java stand-ins, and the licence chain.
	public class BindingTests
	{
		/// <summary>
		/// An empty Context subclass, enough to construct LicenseWrapper.
		/// </summary>
		class TestContext : Android.Content.Context
		{
		}

		/// <summary>
		/// Records every licence answer and signals Done on the first, so the test can wait and
		/// then count the answers.
		/// </summary>
		class LicenseCallback : IETELicenseCallback
		{
			public readonly List<LicenseDetails> Answers = new List<LicenseDetails> ();
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
			public void OnLicenseCallback (LicenseDetails details)
			{
				Answers.Add (details);
				Done.Set ();
			}
		}

		[Fact]
		public void RefusingLicenceServiceEndsTheChainExpired ()
		{
			var callback = new LicenseCallback ();
			// GetLicense returning true only means the request was made; the answer arrives later
			// through the callback.
			Assert.True (new LicenseWrapper (new TestContext ()).GetLicense (callback));
			Assert.True (callback.Done.Wait (10000));
			// The pause gives a second answer time to arrive, so Single would catch the chain
			// calling back twice.
			Thread.Sleep (200);
			var details = Assert.Single (callback.Answers);
			Assert.True (details.IsExpired);
		}

		[Fact]
		public void LicenseParcelRoundTripsThroughParcel ()
		{
			var keys = new Bundle ();
			keys.PutString ("site", "dock-4");
			var parcel = new LicenseParcel { Activation = "A-1", Expiration = "2027-01-31", Version = "1.0", ByOptions = 5, Keys = keys };
			parcel.SetKey ("seat", "12");
			Parcel p = Parcel.Obtain ();
			// Writing leaves the position at the end. It is set back to 0 before each read,
			// because both readers start from the beginning.
			parcel.WriteToParcel (p, ParcelableWriteFlags.None);

			p.SetDataPosition (0);
			var viaCreator = (LicenseParcel) LicenseParcel.Creator.CreateFromParcel (p);
			p.SetDataPosition (0);
			var viaConstructor = new LicenseParcel (p);
			foreach (var back in new [] { viaCreator, viaConstructor }) {
				Assert.Equal ("A-1", back.Activation);
				Assert.Equal ("2027-01-31", back.Expiration);
				Assert.Equal ("1.0", back.Version);
				Assert.Equal (5, back.ByOptions);
				// Notice was never set, so it comes back null.
				Assert.Null (back.Notice);
				Assert.Equal ("dock-4", back.Keys.GetString ("site"));
				// The key added with SetKey travels in the same bundle as the one put in before
				// it.
				Assert.Equal ("12", back.Keys.GetString ("seat"));
			}
		}

		/// <summary>
		/// Makes a Java object from a class name and a JNI constructor signature by calling its
		/// &lt;init&gt; method. The result is a local reference.
		/// </summary>
		static IntPtr NewJava (string cls, string sig, params JValue[] args)
		{
			IntPtr kls = JNIEnv.FindClass (cls);
			return JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", sig), args);
		}

		static IntPtr S (string s) => JNIEnv.NewString (s);

		[Fact]
		public void AidcObjectsMadeInJavaReadThroughTheBindings ()
		{
			IntPtr charset = JNIEnv.CallStaticObjectMethod (JNIEnv.FindClass ("java/nio/charset/Charset"),
				JNIEnv.GetStaticMethodID (JNIEnv.FindClass ("java/nio/charset/Charset"), "forName", "(Ljava/lang/String;)Ljava/nio/charset/Charset;"), new JValue (S ("UTF-8")));
			IntPtr bounds = NewJava ("java/util/ArrayList", "()V");
			JNIEnv.CallBooleanMethod (bounds, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/ArrayList"), "add", "(Ljava/lang/Object;)Z"), new JValue (NewJava ("android/graphics/Point", "(II)V", new JValue (3), new JValue (9))));
			IntPtr read = NewJava ("com/honeywell/aidc/BarcodeReadEvent", "(Ljava/lang/Object;Ljava/lang/String;Ljava/nio/charset/Charset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V",
				new JValue (S ("scanner")), new JValue (S ("4006381333931")), new JValue (charset), new JValue (S ("d")), new JValue (S ("]E0")), new JValue (S ("2026-12-10T10:00:00")), new JValue (bounds));
			// TransferLocalRef hands the local reference over to the wrapper.
			var e = Java.Lang.Object.GetObject<BarcodeReadEvent> (read, JniHandleOwnership.TransferLocalRef);
			Assert.Equal ("4006381333931", e.BarcodeData);
			Assert.Equal ("d", e.CodeId);
			Assert.Equal ("]E0", e.AimId);
			Assert.Equal ("2026-12-10T10:00:00", e.Timestamp);
			Assert.Equal ("UTF-8", e.Charset.Name ());
			var point = Assert.Single (e.BarcodeBounds);
			// The Point added to the Java list comes back with coordinates 3 and 9.
			Assert.Equal ((3, 9), (point.X, point.Y));

			IntPtr info = NewJava ("com/honeywell/aidc/BarcodeReaderInfo", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;II)V",
				new JValue (S ("dcs.scanner.imager")), new JValue (S ("Internal")), new JValue (S ("1")), new JValue (S ("SN42")), new JValue (S ("v2")),
				new JValue (S ("fw7")), new JValue (S ("cl1")), new JValue (S ("fd3")), new JValue (S ("full4")), new JValue (832), new JValue (640));
			var r = Java.Lang.Object.GetObject<BarcodeReaderInfo> (info, JniHandleOwnership.TransferLocalRef);
			// Only five of the nine strings are checked. The two ints come back as frame width and
			// height.
			Assert.Equal (("dcs.scanner.imager", "Internal", "SN42", "fw7", "full4"), (r.Name, r.FriendlyName, r.ScannerSerialNumber, r.ScannerFirmwareVersion, r.FullDecodeVersion));
			Assert.Equal ((832, 640), (r.FrameWidth, r.FrameHeight));

			// The message text must contain the method and the named parameter as JSON members.
			Com.Honeywell.Message m = DcsJsonRpcHelper.Build ("scanner.claim", "name", new Java.Lang.Object (S ("dcs.scanner.imager"), JniHandleOwnership.TransferLocalRef));
			Assert.Contains ("\"method\":\"scanner.claim\"", m.ToString ());
			Assert.Contains ("\"name\":\"dcs.scanner.imager\"", m.ToString ());

			IntPtr ex = NewJava ("com/honeywell/aidc/ScannerUnavailableException", "(Ljava/lang/String;)V", new JValue (S ("scanner gone")));
			// Asked for a Throwable, the bindings return the more specific
			// ScannerUnavailableException wrapper, which carries the Java message.
			var thrown = Java.Lang.Object.GetObject (ex, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			var sue = Assert.IsType<ScannerUnavailableException> (thrown);
			Assert.Contains ("scanner gone", sue.Message);
		}
	}
}
