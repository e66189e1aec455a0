/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib: build(...) makes a JSON-RPC style
 * com.honeywell.Message (the method name, and the params as JSON text); checkRuntimeError
 * throws a RuntimeException when a message carries an error.
 */
package com.honeywell.aidc;

import com.honeywell.Message;
import java.lang.reflect.Array;
import java.util.Iterator;
import java.util.Map;

public class DcsJsonRpcHelper {

    public DcsJsonRpcHelper() {
    }

    /** A call without params. */
    public static Message build(String method) {
        return new Message(method, null);
    }

    /**
     * A call with one param: named ({"name": value}), or positional ([value]) when name is null.
     */
    public static Message build(String method, String name, Object value) {
        StringBuilder sb = new StringBuilder();
        if (name == null) {
            sb.append('[');
            appendValue(sb, value);
            sb.append(']');
        } else {
            sb.append('{');
            Message.appendString(sb, name);
            sb.append(':');
            appendValue(sb, value);
            sb.append('}');
        }
        return new Message(method, sb.toString());
    }

    /** A call with named params, one for each entry of the map (none when the map is null). */
    public static Message build(String method, Map<String, Object> params) {
        if (params == null) {
            return new Message(method, null);
        }
        StringBuilder sb = new StringBuilder();
        appendValue(sb, params);
        return new Message(method, sb.toString());
    }

    /** Throws a RuntimeException when there is no message or it carries an error. */
    public static void checkRuntimeError(Message message) {
        if (message == null) {
            throw new RuntimeException("No message");
        }
        if (message.getError() != null) {
            throw new RuntimeException(message.getError());
        }
    }

    private static void appendValue(StringBuilder sb, Object value) {
        if (value == null) {
            sb.append("null");
        } else if (value instanceof Boolean) {
            sb.append(value.toString());
        } else if (value instanceof Number) {
            if ((value instanceof Double && (((Double) value).isNaN() || ((Double) value).isInfinite()))
                    || (value instanceof Float && (((Float) value).isNaN() || ((Float) value).isInfinite()))) {
                sb.append("null");
            } else {
                sb.append(value.toString());
            }
        } else if (value instanceof Map) {
            sb.append('{');
            boolean first = true;
            for (Map.Entry<?, ?> e : ((Map<?, ?>) value).entrySet()) {
                if (!first) {
                    sb.append(',');
                }
                first = false;
                Message.appendString(sb, String.valueOf(e.getKey()));
                sb.append(':');
                appendValue(sb, e.getValue());
            }
            sb.append('}');
        } else if (value instanceof Iterable) {
            sb.append('[');
            Iterator<?> it = ((Iterable<?>) value).iterator();
            boolean first = true;
            while (it.hasNext()) {
                if (!first) {
                    sb.append(',');
                }
                first = false;
                appendValue(sb, it.next());
            }
            sb.append(']');
        } else if (value.getClass().isArray()) {
            sb.append('[');
            int n = Array.getLength(value);
            for (int i = 0; i < n; i++) {
                if (i > 0) {
                    sb.append(',');
                }
                appendValue(sb, Array.get(value, i));
            }
            sb.append(']');
        } else {
            Message.appendString(sb, value.toString());
        }
    }
}
