// Small working replacement of the bound library's com.keepassdroid.database.save.PwDbHeaderOutput:
// holds the hash of a header that was written.
package com.keepassdroid.database.save;

public class PwDbHeaderOutput {
    protected byte[] hashOfHeader;

    public byte[] getHashOfHeader() {
        return hashOfHeader;
    }
}
