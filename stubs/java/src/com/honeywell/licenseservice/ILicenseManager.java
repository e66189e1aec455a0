/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in MIRAREN.Droid.Licensing (ILicenseManagerImplementor.cs):
 * the licence service's interface.
 */
package com.honeywell.licenseservice;

import android.os.IInterface;

public interface ILicenseManager extends IInterface {
    void getLicenseList(ILicenseListListener listener);

    void obtainLicense(String feature, String version, boolean requestDemo, ILicenseListener listener);
}
