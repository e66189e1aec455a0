// Stand-in for Honeywell's licence service client (Com.Honeywell.Licensing), written for this
// project from its callers. It is compiled into MIRAREN.Droid.Licensing beside the interfaces
// it answers through. The service always refuses: every request is answered NOT_GRANTED,
// never with a licence.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Honeywell.Licensing
{
	[Register ("com/honeywell/licensing/LicenseManager", DoNotGenerateAcw = true)]
	public class LicenseManager : Java.Lang.Object
	{
		public const int NotGranted = -1;

		public LicenseManager (Context context)
		{
		}

		public void ObtainLicense (string feature, string version, bool requestDemo, ILicenseCallback callback)
		{
			callback.OnLicense (NotGranted, feature, null);
		}
	}

	[Register ("com/honeywell/licensing/License", DoNotGenerateAcw = true)]
	public class License : Java.Lang.Object
	{
		public string Feature { get; }
		public string Status { get; }
		public string Type { get; }
		public string Version { get; }
		public string ExpirationString { get; }
		public bool IsDemo { get; }
		public bool IsExpired { get; }
		public int DaysUntilExpiration { get; }
	}
}
