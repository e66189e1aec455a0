/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * Only the type: android.os.IInterface.asBinder() returns one.
 */
package android.os;

public interface IBinder {
}
