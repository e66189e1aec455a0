/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib: a decoded barcode, holding the
 * values given to its constructor. Like every java.util.EventObject it needs a non-null
 * source.
 */
package com.honeywell.aidc;

import android.graphics.Point;
import java.nio.charset.Charset;
import java.util.EventObject;
import java.util.List;

public final class BarcodeReadEvent extends EventObject {
    private static final long serialVersionUID = 1L;

    private final String barcodeData;
    private final Charset charset;
    private final String codeId;
    private final String aimId;
    private final String timestamp;
    private final transient List<Point> barcodeBounds;

    public BarcodeReadEvent(Object source, String barcodeData, Charset charset, String codeId,
            String aimId, String timestamp, List<Point> barcodeBounds) {
        super(source);
        this.barcodeData = barcodeData;
        this.charset = charset;
        this.codeId = codeId;
        this.aimId = aimId;
        this.timestamp = timestamp;
        this.barcodeBounds = barcodeBounds;
    }

    public String getAimId() {
        return aimId;
    }

    public List<Point> getBarcodeBounds() {
        return barcodeBounds;
    }

    public String getBarcodeData() {
        return barcodeData;
    }

    public Charset getCharset() {
        return charset;
    }

    public String getCodeId() {
        return codeId;
    }

    public String getTimestamp() {
        return timestamp;
    }
}
