/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in MIRAREN.Droid.Licensing (ILicenseListenerImplementor.cs):
 * the answer to ILicenseManager.obtainLicense.
 */
package com.honeywell.licenseservice;

import android.os.IInterface;

public interface ILicenseListener extends IInterface {
    void onLicense(int responseCode, LicenseParcel license);
}
