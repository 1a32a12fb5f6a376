// Small working replacement of the bound library's com.keepassdroid.database.PwDbHeader: the seeds
// and IV that a database file's header carries.
package com.keepassdroid.database;

public abstract class PwDbHeader {
    public byte[] masterSeed;
    public byte[] transformSeed;
    public byte[] encryptionIV;
}
