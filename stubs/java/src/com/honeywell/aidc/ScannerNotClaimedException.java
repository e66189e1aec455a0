/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from the C# binding in DataCollectionLib (com/honeywell/aidc/ScannerNotClaimedException,
 * a sealed subclass of AidcException).
 */
package com.honeywell.aidc;

public final class ScannerNotClaimedException extends AidcException {
    private static final long serialVersionUID = 1L;

    public ScannerNotClaimedException(String message) {
        super(message);
    }
}
