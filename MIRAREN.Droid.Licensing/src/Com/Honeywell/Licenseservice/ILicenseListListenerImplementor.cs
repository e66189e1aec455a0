/*
 * Declares the managed binding of a Java listener that receives a response code and a list of
 * license parcels. The Register attributes map the type and onLicenseList to their Java names and
 * to invoker handlers.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Com.Honeywell.Licenseservice
{
    [Register("com/honeywell/licenseservice/ILicenseListListener", "", "Com.Honeywell.Licenseservice.ILicenseListListenerInvoker")]
    public interface ILicenseListListener : IInterface, IJavaObject, IDisposable
    {
        [Register("onLicenseList", "(ILjava/util/List;)V", "GetOnLicenseList_ILjava_util_List_Handler:Com.Honeywell.Licenseservice.ILicenseListListenerInvoker, MIRAREN.Droid.Licensing")]
        void OnLicenseList(int responseCode, IList<LicenseParcel> licenses);
    }
}
