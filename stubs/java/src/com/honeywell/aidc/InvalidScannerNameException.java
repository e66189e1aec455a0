/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib (com/honeywell/aidc/InvalidScannerNameException,
 * a sealed subclass of AidcException).
 */
package com.honeywell.aidc;

public final class InvalidScannerNameException extends AidcException {
    private static final long serialVersionUID = 1L;

    public InvalidScannerNameException(String message) {
        super(message);
    }
}
