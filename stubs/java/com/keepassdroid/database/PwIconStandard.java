// Small working replacement of the bound library's com.keepassdroid.database.PwIconStandard: one of
// the standard icons, by image id.
package com.keepassdroid.database;

public class PwIconStandard {
    public static final int FOLDER = 48;

    public final int iconId;

    public PwIconStandard(int iconId) {
        this.iconId = iconId;
    }
}
