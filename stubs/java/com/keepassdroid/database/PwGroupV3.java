// Small working replacement of the bound library's com.keepassdroid.database.PwGroupV3: a group of
// a version 3 database, its place in the tree and its times.
package com.keepassdroid.database;

import java.util.ArrayList;
import java.util.Calendar;
import java.util.Date;

public class PwGroupV3 {
    public static final Date NEVER_EXPIRE = neverExpire();

    public ArrayList<PwGroupV3> childGroups = new ArrayList<>();
    public ArrayList<PwEntryV3> childEntries = new ArrayList<>();
    public int flags;
    public int groupId;
    public int level;
    public PwDate tCreation;
    public PwDate tLastMod;
    public PwDate tLastAccess;
    public PwDate tExpire;
    private String name;
    private PwGroupV3 parent;
    private PwIconStandard icon;

    private static Date neverExpire() {
        Calendar cal = Calendar.getInstance();
        cal.clear();
        cal.set(2999, Calendar.DECEMBER, 28, 23, 59, 59);
        return cal.getTime();
    }

    public PwIconStandard getIcon() {
        return icon;
    }

    public void setIcon(PwIconStandard icon) {
        this.icon = icon;
    }

    public PwGroupIdV3 getId() {
        return new PwGroupIdV3(groupId);
    }

    public void setId(PwGroupIdV3 id) {
        groupId = id.getId();
    }

    public Date getLastMod() {
        return tLastMod == null ? null : tLastMod.getJDate();
    }

    public String getName() {
        return name;
    }

    public void setName(String name) {
        this.name = name;
    }

    public PwGroupV3 getParent() {
        return parent;
    }

    public void setParent(PwGroupV3 parent) {
        this.parent = parent;
    }

    public PwEntryV3 getEntryAt(int index) {
        return childEntries.get(index);
    }

    public PwGroupV3 getGroupAt(int index) {
        return childGroups.get(index);
    }

    public void setGroups(ArrayList<PwGroupV3> groups) {
        childGroups = groups;
    }

    public void super_initNewGroup(String name, PwGroupIdV3 id) {
        setId(id);
        this.name = name;
    }

    public void initNewGroup(String name, PwGroupIdV3 id) {
        super_initNewGroup(name, id);
        PwDate now = new PwDate(new Date());
        tCreation = now;
        tLastMod = now;
        tLastAccess = now;
        tExpire = new PwDate(NEVER_EXPIRE);
    }

    /** True for this group and for every group below container. */
    public boolean isContainedIn(PwGroupV3 container) {
        for (PwGroupV3 cur = this; cur != null; cur = cur.parent) {
            if (cur == container) {
                return true;
            }
        }
        return false;
    }

    public void populateBlankFields(PwDatabaseV3 db) {
        if (icon == null) {
            icon = db.iconFactory.getIcon(PwIconStandard.FOLDER);
        }
        if (name == null) {
            name = "";
        }
        PwDate now = new PwDate(new Date());
        if (tCreation == null) {
            tCreation = now;
        }
        if (tLastMod == null) {
            tLastMod = now;
        }
        if (tLastAccess == null) {
            tLastAccess = now;
        }
        if (tExpire == null) {
            tExpire = new PwDate(NEVER_EXPIRE);
        }
    }

    public void setLastAccessTime(Date date) {
        tLastAccess = new PwDate(date);
    }

    public void setLastModificationTime(Date date) {
        tLastMod = new PwDate(date);
    }

    public void touch(boolean modified, boolean touchParents) {
        Date now = new Date();
        setLastAccessTime(now);
        if (modified) {
            setLastModificationTime(now);
        }
        if (touchParents && parent != null) {
            parent.touch(modified, true);
        }
    }
}
