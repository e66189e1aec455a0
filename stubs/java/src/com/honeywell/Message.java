/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Shape taken from its uses in the DataCollectionLib binding
 * (com.honeywell.aidc.DcsJsonRpcHelper.build(...) returns one, checkRuntimeError(...) takes
 * one): a JSON-RPC style message with a method name, its params as JSON text (or null), and
 * an error text (null unless the message reports an error).
 */
package com.honeywell;

public class Message {
    private final String method;
    private final String params;
    private final String error;

    public Message(String method, String params) {
        this(method, params, null);
    }

    public Message(String method, String params, String error) {
        this.method = method;
        this.params = params;
        this.error = error;
    }

    public String getMethod() {
        return method;
    }

    /** The params as JSON text, or null when the call has none. */
    public String getParams() {
        return params;
    }

    /** The error text, or null when the message carries no error. */
    public String getError() {
        return error;
    }

    /** The message as JSON-RPC text. */
    @Override
    public String toString() {
        StringBuilder sb = new StringBuilder("{\"jsonrpc\":\"2.0\",\"method\":");
        if (method == null) {
            sb.append("null");
        } else {
            appendString(sb, method);
        }
        if (params != null) {
            sb.append(",\"params\":").append(params);
        }
        if (error != null) {
            sb.append(",\"error\":");
            appendString(sb, error);
        }
        sb.append('}');
        return sb.toString();
    }

    // A JSON string, quoted and escaped (also used by DcsJsonRpcHelper).
    public static void appendString(StringBuilder sb, String s) {
        sb.append('"');
        for (int i = 0; i < s.length(); i++) {
            char c = s.charAt(i);
            switch (c) {
                case '"': sb.append("\\\""); break;
                case '\\': sb.append("\\\\"); break;
                case '\b': sb.append("\\b"); break;
                case '\f': sb.append("\\f"); break;
                case '\n': sb.append("\\n"); break;
                case '\r': sb.append("\\r"); break;
                case '\t': sb.append("\\t"); break;
                default:
                    if (c < 0x20) {
                        sb.append(String.format("\\u%04x", (int) c));
                    } else {
                        sb.append(c);
                    }
            }
        }
        sb.append('"');
    }
}
