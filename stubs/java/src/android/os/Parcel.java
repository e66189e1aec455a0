/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * An in-memory parcel: values are written at the data position into a growing byte buffer
 * (little-endian, each value padded to 4 bytes) and read back in the same order after
 * setDataPosition(0). Reading past the end gives 0 (null for a String or Bundle).
 * Carries LicenseParcel and BarcodeReaderInfo (writeToParcel / CREATOR / Parcel constructor).
 */
package android.os;

public final class Parcel {
    private static final int VAL_NULL = -1;
    private static final int VAL_STRING = 0;
    private static final int VAL_INTEGER = 1;
    private static final int VAL_LONG = 6;
    private static final int VAL_BUNDLE = 3;
    private static final int VAL_BOOLEAN = 9;

    private byte[] data = new byte[64];
    private int size;
    private int position;

    private Parcel() {
    }

    public static Parcel obtain() {
        return new Parcel();
    }

    /** Empties the parcel. */
    public void recycle() {
        data = new byte[64];
        size = 0;
        position = 0;
    }

    public int dataSize() {
        return size;
    }

    public int dataPosition() {
        return position;
    }

    public void setDataPosition(int pos) {
        if (pos < 0) {
            throw new IllegalArgumentException("position < 0: " + pos);
        }
        position = pos;
    }

    public void writeInt(int val) {
        ensure(4);
        data[position] = (byte) val;
        data[position + 1] = (byte) (val >>> 8);
        data[position + 2] = (byte) (val >>> 16);
        data[position + 3] = (byte) (val >>> 24);
        advanceWrite(4);
    }

    public int readInt() {
        if (position + 4 > size) {
            position = Math.max(position, size);
            return 0;
        }
        int v = (data[position] & 0xff)
                | (data[position + 1] & 0xff) << 8
                | (data[position + 2] & 0xff) << 16
                | (data[position + 3] & 0xff) << 24;
        position += 4;
        return v;
    }

    public void writeLong(long val) {
        writeInt((int) val);
        writeInt((int) (val >>> 32));
    }

    public long readLong() {
        if (position + 8 > size) {
            position = Math.max(position, size);
            return 0L;
        }
        long lo = readInt() & 0xffffffffL;
        long hi = readInt() & 0xffffffffL;
        return lo | (hi << 32);
    }

    /** A byte takes a whole 4-byte slot, as on Android. */
    public void writeByte(byte val) {
        writeInt(val);
    }

    public byte readByte() {
        return (byte) readInt();
    }

    /** Length in chars (-1 for null), then the UTF-16 chars and a 0 char, padded to 4 bytes. */
    public void writeString(String val) {
        if (val == null) {
            writeInt(-1);
            return;
        }
        int n = val.length();
        writeInt(n);
        int bytes = pad4((n + 1) * 2);
        ensure(bytes);
        for (int i = 0; i < n; i++) {
            char c = val.charAt(i);
            data[position + 2 * i] = (byte) c;
            data[position + 2 * i + 1] = (byte) (c >>> 8);
        }
        for (int i = n * 2; i < bytes; i++) {
            data[position + i] = 0;
        }
        advanceWrite(bytes);
    }

    public String readString() {
        int n = readLength();
        if (n < 0) {
            return null;
        }
        int bytes = pad4((n + 1) * 2);
        if (position + bytes > size) {
            position = size;
            return null;
        }
        char[] chars = new char[n];
        for (int i = 0; i < n; i++) {
            chars[i] = (char) ((data[position + 2 * i] & 0xff) | (data[position + 2 * i + 1] & 0xff) << 8);
        }
        position += bytes;
        return new String(chars);
    }

    /** Count of entries (-1 for null), then per entry the key, a type tag and the value. */
    public void writeBundle(Bundle val) {
        if (val == null) {
            writeInt(-1);
            return;
        }
        writeInt(val.size());
        for (String key : val.keySet()) {
            writeString(key);
            Object v = val.get(key);
            if (v == null) {
                writeInt(VAL_NULL);
            } else if (v instanceof String) {
                writeInt(VAL_STRING);
                writeString((String) v);
            } else if (v instanceof Integer) {
                writeInt(VAL_INTEGER);
                writeInt((Integer) v);
            } else if (v instanceof Long) {
                writeInt(VAL_LONG);
                writeLong((Long) v);
            } else if (v instanceof Boolean) {
                writeInt(VAL_BOOLEAN);
                writeInt(((Boolean) v) ? 1 : 0);
            } else if (v instanceof Bundle) {
                writeInt(VAL_BUNDLE);
                writeBundle((Bundle) v);
            } else {
                throw new RuntimeException("Parcel: unable to marshal value " + v);
            }
        }
    }

    public Bundle readBundle() {
        int n = readLength();
        if (n < 0) {
            return null;
        }
        Bundle b = new Bundle();
        for (int i = 0; i < n; i++) {
            String key = readString();
            int type = readInt();
            switch (type) {
                case VAL_NULL:
                    b.putString(key, null);
                    break;
                case VAL_STRING:
                    b.putString(key, readString());
                    break;
                case VAL_INTEGER:
                    b.putInt(key, readInt());
                    break;
                case VAL_LONG:
                    b.putLong(key, readLong());
                    break;
                case VAL_BOOLEAN:
                    b.putBoolean(key, readInt() != 0);
                    break;
                case VAL_BUNDLE:
                    b.putBundle(key, readBundle());
                    break;
                default:
                    throw new RuntimeException("Parcel: unmarshalling unknown type code " + type
                            + " at offset " + (position - 4));
            }
        }
        return b;
    }

    /** The count written before a string or a bundle; -1 (null) where the data has ended. */
    private int readLength() {
        boolean ended = position + 4 > size;
        int n = readInt();
        return ended ? -1 : n;
    }

    private static int pad4(int n) {
        return (n + 3) & ~3;
    }

    private void ensure(int n) {
        int need = position + n;
        if (need > data.length) {
            byte[] bigger = new byte[Math.max(need, data.length * 2)];
            System.arraycopy(data, 0, bigger, 0, size);
            data = bigger;
        }
        if (position > size) {
            // writing after a gap left by setDataPosition: the gap reads as zeros
            for (int i = size; i < position; i++) {
                data[i] = 0;
            }
        }
    }

    private void advanceWrite(int n) {
        position += n;
        if (position > size) {
            size = position;
        }
    }
}
