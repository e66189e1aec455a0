/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * Only a width and a height: com.honeywell.aidc.Signature.getImage() returns one.
 */
package android.graphics;

public final class Bitmap {
    private final int width;
    private final int height;

    public Bitmap(int width, int height) {
        if (width <= 0 || height <= 0) {
            throw new IllegalArgumentException("width and height must be > 0");
        }
        this.width = width;
        this.height = height;
    }

    public int getWidth() {
        return width;
    }

    public int getHeight() {
        return height;
    }
}
