/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * The device's system properties are the Java VM's System properties. Reached by
 * reflection from MIRAREN.Droid (ClientPortable/SessionManagement/Automation/PropertyAccess.cs:
 * Class.forName("android.os.SystemProperties"), getDeclaredMethod "get"(String) and
 * "set"(String, String)).
 */
package android.os;

public final class SystemProperties {
    private SystemProperties() {
    }

    /** The property's value, or "" when it is not set. */
    public static String get(String key) {
        return System.getProperty(key, "");
    }

    /** The property's value, or def when it is not set or empty. */
    public static String get(String key, String def) {
        String v = System.getProperty(key);
        return (v == null || v.isEmpty()) ? def : v;
    }

    /** Sets the property (null stands for ""). */
    public static void set(String key, String val) {
        System.setProperty(key, val == null ? "" : val);
    }
}
