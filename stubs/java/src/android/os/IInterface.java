/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * The base of the licence service interfaces that the MIRAREN.Droid.Licensing binding
 * names (ILicenseManager, ILicenseListener, ILicenseListListener).
 */
package android.os;

public interface IInterface {
    IBinder asBinder();
}
