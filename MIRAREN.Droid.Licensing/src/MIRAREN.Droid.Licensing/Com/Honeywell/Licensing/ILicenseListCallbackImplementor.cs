/*
 * Declares the managed binding of a Java callback that receives a response code and a list of
 * License objects, mapped by Register to its Java name and signature.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Honeywell.Licensing
{
    [Register("com/honeywell/licensing/LicenseListCallback", "", "Com.Honeywell.Licensing.ILicenseListCallbackInvoker")]
    public interface ILicenseListCallback : IJavaObject, IDisposable
    {
        [Register("onLicenseList", "(ILjava/util/List;)V", "GetOnLicenseList_ILjava_util_List_Handler:Com.Honeywell.Licensing.ILicenseListCallbackInvoker, MIRAREN.Droid.Licensing")]
        void OnLicenseList(int responseCode, IList<License> licenses);
    }
}
