/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib: the constants carry the values
 * that the binding declares.
 */
package com.honeywell.aidc;

public final class BuildConfig {
    public static final String APPLICATION_ID = "com.honeywell.aidc";
    public static final String BUILD_TYPE = "release";
    public static final boolean DEBUG = false;
    public static final String FLAVOR = "";
    public static final int VERSION_CODE = 192000013;
    public static final String VERSION_NAME = "1.92.00.0013";

    public BuildConfig() {
    }
}
