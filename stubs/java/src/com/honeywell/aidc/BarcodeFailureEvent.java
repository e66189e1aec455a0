/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib: a failed decode, holding the
 * timestamp given to its constructor. Like every java.util.EventObject it needs a
 * non-null source.
 */
package com.honeywell.aidc;

import java.util.EventObject;

public final class BarcodeFailureEvent extends EventObject {
    private static final long serialVersionUID = 1L;

    private final String timestamp;

    public BarcodeFailureEvent(Object source, String timestamp) {
        super(source);
        this.timestamp = timestamp;
    }

    public String getTimestamp() {
        return timestamp;
    }
}
