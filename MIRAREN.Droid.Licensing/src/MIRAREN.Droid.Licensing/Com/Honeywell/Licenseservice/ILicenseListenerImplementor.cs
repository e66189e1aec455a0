/*
 * Declares the managed binding of a Java listener that receives one license parcel with a response
 * code. Register maps it to the Java interface, the onLicense signature and an invoker handler.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Com.Honeywell.Licenseservice
{
    [Register("com/honeywell/licenseservice/ILicenseListener", "", "Com.Honeywell.Licenseservice.ILicenseListenerInvoker")]
    public interface ILicenseListener : IInterface, IJavaObject, IDisposable
    {
        [Register("onLicense", "(ILcom/honeywell/licenseservice/LicenseParcel;)V", "GetOnLicense_ILcom_honeywell_licenseservice_LicenseParcel_Handler:Com.Honeywell.Licenseservice.ILicenseListenerInvoker, MIRAREN.Droid.Licensing")]
        void OnLicense(int responseCode, LicenseParcel license);
    }
}
