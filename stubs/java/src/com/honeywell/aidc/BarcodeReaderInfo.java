/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib: the description of one barcode
 * reader, holding the values given to its constructor. The binding declares it Parcelable,
 * so it writes itself to a Parcel and CREATOR reads it back.
 */
package com.honeywell.aidc;

import android.os.Parcel;
import android.os.Parcelable;

public final class BarcodeReaderInfo implements Parcelable {
    private final String name;
    private final String friendlyName;
    private final String scannerId;
    private final String scannerSerialNumber;
    private final String scannerVersionNumber;
    private final String scannerFirmwareVersion;
    private final String controlLogicVersion;
    private final String fastDecodeVersion;
    private final String fullDecodeVersion;
    private final int frameWidth;
    private final int frameHeight;

    public BarcodeReaderInfo(String name, String friendlyName, String scannerId,
            String scannerSerialNumber, String scannerVersionNumber, String scannerFirmwareVersion,
            String controlLogicVersion, String fastDecodeVersion, String fullDecodeVersion,
            int frameWidth, int frameHeight) {
        this.name = name;
        this.friendlyName = friendlyName;
        this.scannerId = scannerId;
        this.scannerSerialNumber = scannerSerialNumber;
        this.scannerVersionNumber = scannerVersionNumber;
        this.scannerFirmwareVersion = scannerFirmwareVersion;
        this.controlLogicVersion = controlLogicVersion;
        this.fastDecodeVersion = fastDecodeVersion;
        this.fullDecodeVersion = fullDecodeVersion;
        this.frameWidth = frameWidth;
        this.frameHeight = frameHeight;
    }

    private BarcodeReaderInfo(Parcel in) {
        this(in.readString(), in.readString(), in.readString(), in.readString(), in.readString(),
                in.readString(), in.readString(), in.readString(), in.readString(),
                in.readInt(), in.readInt());
    }

    public static final Parcelable.Creator<BarcodeReaderInfo> CREATOR =
            new Parcelable.Creator<BarcodeReaderInfo>() {
                @Override
                public BarcodeReaderInfo createFromParcel(Parcel source) {
                    return new BarcodeReaderInfo(source);
                }

                @Override
                public BarcodeReaderInfo[] newArray(int size) {
                    return new BarcodeReaderInfo[size];
                }
            };

    public String getControlLogicVersion() {
        return controlLogicVersion;
    }

    public String getFastDecodeVersion() {
        return fastDecodeVersion;
    }

    public int getFrameHeight() {
        return frameHeight;
    }

    public int getFrameWidth() {
        return frameWidth;
    }

    public String getFriendlyName() {
        return friendlyName;
    }

    public String getFullDecodeVersion() {
        return fullDecodeVersion;
    }

    public String getName() {
        return name;
    }

    public String getScannerFirmwareVersion() {
        return scannerFirmwareVersion;
    }

    public String getScannerId() {
        return scannerId;
    }

    public String getScannerSerialNumber() {
        return scannerSerialNumber;
    }

    public String getScannerVersionNumber() {
        return scannerVersionNumber;
    }

    @Override
    public int describeContents() {
        return 0;
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeString(name);
        dest.writeString(friendlyName);
        dest.writeString(scannerId);
        dest.writeString(scannerSerialNumber);
        dest.writeString(scannerVersionNumber);
        dest.writeString(scannerFirmwareVersion);
        dest.writeString(controlLogicVersion);
        dest.writeString(fastDecodeVersion);
        dest.writeString(fullDecodeVersion);
        dest.writeInt(frameWidth);
        dest.writeInt(frameHeight);
    }
}
