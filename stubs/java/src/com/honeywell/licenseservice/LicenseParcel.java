/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in MIRAREN.Droid.Licensing (LicenseParcel.cs): one licence
 * as the licence service passes it, a Parcelable with a getter and setter per field and a
 * Bundle of keys. writeToParcel writes the fields in a fixed order; the Parcel constructor
 * (and CREATOR) reads them back in the same order.
 */
package com.honeywell.licenseservice;

import android.os.Bundle;
import android.os.Parcel;
import android.os.Parcelable;

public class LicenseParcel implements Parcelable {
    private String activation;
    private String activationCode;
    private String bundle;
    private String customerInfo;
    private String defaultValue;
    private String expiration;
    private String info;
    private String instance;
    private String notice;
    private String quantity;
    private String server;
    private String version;
    private byte byOptions;
    private byte byVersion;
    private Bundle keys = new Bundle();

    public static final Parcelable.Creator<LicenseParcel> CREATOR =
            new Parcelable.Creator<LicenseParcel>() {
                @Override
                public LicenseParcel createFromParcel(Parcel source) {
                    return new LicenseParcel(source);
                }

                @Override
                public LicenseParcel[] newArray(int size) {
                    return new LicenseParcel[size];
                }
            };

    public LicenseParcel() {
    }

    public LicenseParcel(Parcel in) {
        activation = in.readString();
        activationCode = in.readString();
        bundle = in.readString();
        customerInfo = in.readString();
        defaultValue = in.readString();
        expiration = in.readString();
        info = in.readString();
        instance = in.readString();
        notice = in.readString();
        quantity = in.readString();
        server = in.readString();
        version = in.readString();
        byOptions = in.readByte();
        byVersion = in.readByte();
        keys = in.readBundle();
    }

    public String getActivation() {
        return activation;
    }

    public void setActivation(String value) {
        activation = value;
    }

    public String getActivationCode() {
        return activationCode;
    }

    public void setActivationCode(String value) {
        activationCode = value;
    }

    public String getBundle() {
        return bundle;
    }

    public void setBundle(String value) {
        bundle = value;
    }

    public byte getByOptions() {
        return byOptions;
    }

    public void setByOptions(byte value) {
        byOptions = value;
    }

    public byte getByVersion() {
        return byVersion;
    }

    public void setByVersion(byte value) {
        byVersion = value;
    }

    public String getCustomerInfo() {
        return customerInfo;
    }

    public void setCustomerInfo(String value) {
        customerInfo = value;
    }

    public String getDefault() {
        return defaultValue;
    }

    public void setDefault(String value) {
        defaultValue = value;
    }

    public String getExpiration() {
        return expiration;
    }

    public void setExpiration(String value) {
        expiration = value;
    }

    public String getInfo() {
        return info;
    }

    public void setInfo(String value) {
        info = value;
    }

    public String getInstance() {
        return instance;
    }

    public void setInstance(String value) {
        instance = value;
    }

    public String getNotice() {
        return notice;
    }

    public void setNotice(String value) {
        notice = value;
    }

    public String getQuantity() {
        return quantity;
    }

    public void setQuantity(String value) {
        quantity = value;
    }

    public String getServer() {
        return server;
    }

    public void setServer(String value) {
        server = value;
    }

    public String getVersion() {
        return version;
    }

    public void setVersion(String value) {
        version = value;
    }

    public Bundle getKeys() {
        return keys;
    }

    public void setKeys(Bundle value) {
        keys = value;
    }

    /** Puts one key into the keys Bundle (a new Bundle when there is none). */
    public void setKey(String name, String value) {
        if (keys == null) {
            keys = new Bundle();
        }
        keys.putString(name, value);
    }

    @Override
    public int describeContents() {
        return 0;
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeString(activation);
        dest.writeString(activationCode);
        dest.writeString(bundle);
        dest.writeString(customerInfo);
        dest.writeString(defaultValue);
        dest.writeString(expiration);
        dest.writeString(info);
        dest.writeString(instance);
        dest.writeString(notice);
        dest.writeString(quantity);
        dest.writeString(server);
        dest.writeString(version);
        dest.writeByte(byOptions);
        dest.writeByte(byVersion);
        dest.writeBundle(keys);
    }
}
