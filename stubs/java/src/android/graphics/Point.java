/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Android's code.
 * A point with public int x and y; com.honeywell.aidc.BarcodeReadEvent.getBarcodeBounds()
 * returns a List of them.
 */
package android.graphics;

public class Point {
    public int x;
    public int y;

    public Point(int x, int y) {
        this.x = x;
        this.y = y;
    }

    @Override
    public boolean equals(Object o) {
        if (this == o) {
            return true;
        }
        if (!(o instanceof Point)) {
            return false;
        }
        Point p = (Point) o;
        return x == p.x && y == p.y;
    }

    @Override
    public int hashCode() {
        return 31 * x + y;
    }

    @Override
    public String toString() {
        return "Point(" + x + ", " + y + ")";
    }
}
