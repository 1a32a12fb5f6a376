// Small working replacement of the bound library's com.keepassdroid.database.PwEntryV3: an entry of
// a version 3 database, with the fields its file record holds.
package com.keepassdroid.database;

import java.security.SecureRandom;
import java.util.Date;

public class PwEntryV3 {
    public byte[] uuid = new byte[16];
    public int groupId;
    public int imageId;
    public String title = "";
    public String url = "";
    public String username = "";
    public String password = "";
    public String additional = "";
    public String binaryDesc = "";
    public byte[] binaryData = new byte[0];
    public PwDate tCreation;
    public PwDate tLastMod;
    public PwDate tLastAccess;
    public PwDate tExpire;
    private PwGroupV3 parent;

    public PwEntryV3() {
        new SecureRandom().nextBytes(uuid);
        PwDate now = new PwDate(new Date());
        tCreation = now;
        tLastMod = now;
        tLastAccess = now;
        tExpire = new PwDate(PwGroupV3.NEVER_EXPIRE);
    }

    public PwGroupV3 getParent() {
        return parent;
    }

    /** An entry of a version 3 group also carries the group's id. */
    public void setParent(PwGroupV3 parent) {
        this.parent = parent;
        if (parent != null) {
            groupId = parent.groupId;
        }
    }
}
