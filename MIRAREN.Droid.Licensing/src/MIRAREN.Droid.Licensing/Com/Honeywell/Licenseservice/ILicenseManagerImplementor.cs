/*
 * Declares the managed binding of a Java service interface that replies through listeners rather
 * than return values. GetLicenseList answers through an ILicenseListListener and ObtainLicense
 * through an ILicenseListener. Each is mapped by Register to its Java name, signature and invoker
 * handler.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Com.Honeywell.Licenseservice
{
    [Register("com/honeywell/licenseservice/ILicenseManager", "", "Com.Honeywell.Licenseservice.ILicenseManagerInvoker")]
    public interface ILicenseManager : IInterface, IJavaObject, IDisposable
    {
        [Register("getLicenseList", "(Lcom/honeywell/licenseservice/ILicenseListListener;)V", "GetGetLicenseList_Lcom_honeywell_licenseservice_ILicenseListListener_Handler:Com.Honeywell.Licenseservice.ILicenseManagerInvoker, MIRAREN.Droid.Licensing")]
        void GetLicenseList(ILicenseListListener listener);

        /// <summary>
        /// The JNI signature fixes the argument order as two strings, a boolean, then the listener,
        /// with a void result.
        /// </summary>
        [Register("obtainLicense", "(Ljava/lang/String;Ljava/lang/String;ZLcom/honeywell/licenseservice/ILicenseListener;)V", "GetObtainLicense_Ljava_lang_String_Ljava_lang_String_ZLcom_honeywell_licenseservice_ILicenseListener_Handler:Com.Honeywell.Licenseservice.ILicenseManagerInvoker, MIRAREN.Droid.Licensing")]
        void ObtainLicense(string feature, string version, bool requestDemo, ILicenseListener listener);
    }
}
