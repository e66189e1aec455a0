/*
 * Declares the managed binding of the Java callback that LicenseWrapper implements. It receives a
 * response code, the feature name and a License for each request.
 */
using System;
using Android.Runtime;

namespace Com.Honeywell.Licensing
{
    [Register("com/honeywell/licensing/LicenseCallback", "", "Com.Honeywell.Licensing.ILicenseCallbackInvoker")]
    public interface ILicenseCallback : IJavaObject, IDisposable
    {
        [Register("onLicense", "(ILjava/lang/String;Lcom/honeywell/licensing/License;)V", "GetOnLicense_ILjava_lang_String_Lcom_honeywell_licensing_License_Handler:Com.Honeywell.Licensing.ILicenseCallbackInvoker, MIRAREN.Droid.Licensing")]
        void OnLicense(int responseCode, string feature, License license);
    }
}
