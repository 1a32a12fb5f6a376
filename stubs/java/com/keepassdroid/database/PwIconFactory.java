// Small working replacement of the bound library's com.keepassdroid.database.PwIconFactory: hands
// out one PwIconStandard per image id.
package com.keepassdroid.database;

import java.util.HashMap;
import java.util.Map;

public class PwIconFactory {
    private final Map<Integer, PwIconStandard> icons = new HashMap<>();

    public synchronized PwIconStandard getIcon(int iconId) {
        return icons.computeIfAbsent(iconId, PwIconStandard::new);
    }
}
