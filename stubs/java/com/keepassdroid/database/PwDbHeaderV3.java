// Small working replacement of the bound library's com.keepassdroid.database.PwDbHeaderV3: the
// 124-byte header of a version 3 (.kdb) file.
package com.keepassdroid.database;

public class PwDbHeaderV3 extends PwDbHeader {
    public static final int BUF_SIZE = 124;
    public static final int PWM_DBSIG_1 = 0x9AA2D903;
    public static final int PWM_DBSIG_2 = 0xB54BFB65;
    public static final int PWM_DBVER_DW = 0x00030004;
    public static final int FLAG_SHA2 = 1;
    public static final int FLAG_RIJNDAEL = 2;
    public static final int FLAG_TWOFISH = 8;

    public int signature1 = PWM_DBSIG_1;
    public int signature2 = PWM_DBSIG_2;
    public int flags;
    public int version = PWM_DBVER_DW;
    public int numGroups;
    public int numEntries;
    public byte[] contentsHash = new byte[32];
    public int numKeyEncRounds;

    public PwDbHeaderV3() {
        masterSeed = new byte[16];
        encryptionIV = new byte[16];
        transformSeed = new byte[32];
    }
}
