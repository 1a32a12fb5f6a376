// Small working replacement of the bound library's com.keepassdroid.database.PwGroupIdV3: the
// 32-bit id of a version 3 group.
package com.keepassdroid.database;

public class PwGroupIdV3 {
    private final int id;

    public PwGroupIdV3(int id) {
        this.id = id;
    }

    public int getId() {
        return id;
    }

    @Override
    public boolean equals(Object o) {
        return o instanceof PwGroupIdV3 && ((PwGroupIdV3) o).id == id;
    }

    @Override
    public int hashCode() {
        return id;
    }
}
