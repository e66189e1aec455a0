/*
 * Android license check behind ILicenseInterface: one LicenseWrapper is built from the application
 * context at construction, and GetLicense hands the callback to it and returns its result
 * unchanged.
 */
using System.Resources;

using MIRAREN.Droid.Licensing;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Provider;

using Xamarin.Media;
using MIRAREN.Types;

namespace MIRAREN.Droid
{
	public class LicenseImplementation: ILicenseInterface
	{
		LicenseWrapper m_objLicense = null;

		public LicenseImplementation()
		{
			m_objLicense = new LicenseWrapper(global::Android.App.Application.Context);
		}
		public bool GetLicense(IETELicenseCallback objCallback)
		{
			return m_objLicense.GetLicense(objCallback);
		}

	}
}
