/*
 * Stand-in written for the MIRAREN project (stubs/java); it is not Honeywell's code.
 * Written from its uses in the DataCollectionLib binding: the base class of the
 * AIDC scanner exceptions (ScannerUnavailableException, ScannerNotClaimedException,
 * InvalidScannerNameException).
 */
package com.honeywell.aidc;

public class AidcException extends Exception {
    private static final long serialVersionUID = 1L;

    public AidcException(String message) {
        super(message);
    }
}
