/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * Implemented by com.honeywell.licenseservice.LicenseParcel and
 * com.honeywell.aidc.BarcodeReaderInfo; their CREATOR fields are Parcelable.Creator.
 */
package android.os;

public interface Parcelable {
    int CONTENTS_FILE_DESCRIPTOR = 1;
    int PARCELABLE_WRITE_RETURN_VALUE = 1;

    int describeContents();

    void writeToParcel(Parcel dest, int flags);

    interface Creator<T> {
        T createFromParcel(Parcel source);

        T[] newArray(int size);
    }
}
