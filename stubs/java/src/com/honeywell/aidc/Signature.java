/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib: a captured signature, holding the
 * guidance string and the image given to its constructor.
 */
package com.honeywell.aidc;

import android.graphics.Bitmap;

public class Signature {
    public static final String GUIDANCE_MOVE_DOWN = "moveDown";
    public static final String GUIDANCE_MOVE_LEFT = "moveLeft";
    public static final String GUIDANCE_MOVE_OUT = "moveOut";
    public static final String GUIDANCE_MOVE_RIGHT = "moveRight";
    public static final String GUIDANCE_MOVE_UP = "moveUp";
    public static final String GUIDANCE_SUCCESS = "success";
    public static final String GUIDANCE_UNSUPPORTED_SYMBOLOGY = "unsupportedSymbology";

    private final String guidance;
    private final Bitmap image;

    public Signature(String guidance, Bitmap image) {
        this.guidance = guidance;
        this.image = image;
    }

    public String getGuidance() {
        return guidance;
    }

    public Bitmap getImage() {
        return image;
    }
}
