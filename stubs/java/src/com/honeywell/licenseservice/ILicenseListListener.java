/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in MIRAREN.Droid.Licensing
 * (ILicenseListListenerImplementor.cs): the answer to ILicenseManager.getLicenseList.
 */
package com.honeywell.licenseservice;

import android.os.IInterface;
import java.util.List;

public interface ILicenseListListener extends IInterface {
    void onLicenseList(int responseCode, List<LicenseParcel> licenses);
}
