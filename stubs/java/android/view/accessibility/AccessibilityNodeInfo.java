// Stand-in for Android's android.view.accessibility.AccessibilityNodeInfo: a node of a window's
// tree (addChild and setWindowId take the place of the views that build it on Android), and
// ACTION_SET_TEXT, through which a service sets a field's text.
package android.view.accessibility;

import android.os.Bundle;
import java.util.ArrayList;
import java.util.List;

public class AccessibilityNodeInfo {
    public static final int ACTION_SET_TEXT = 0x00200000;
    public static final String ACTION_ARGUMENT_SET_TEXT_CHARSEQUENCE = "ACTION_ARGUMENT_SET_TEXT_CHARSEQUENCE";

    private CharSequence className;
    private CharSequence packageName;
    private CharSequence text;
    private boolean password;
    private int windowId;
    private AccessibilityNodeInfo parent;
    private final List<AccessibilityNodeInfo> children = new ArrayList<>();

    public static AccessibilityNodeInfo obtain() {
        return new AccessibilityNodeInfo();
    }

    public CharSequence getClassName() {
        return className;
    }

    public void setClassName(CharSequence className) {
        this.className = className;
    }

    public CharSequence getPackageName() {
        return packageName;
    }

    public void setPackageName(CharSequence packageName) {
        this.packageName = packageName;
    }

    public CharSequence getText() {
        return text;
    }

    public boolean isPassword() {
        return password;
    }

    public void setPassword(boolean password) {
        this.password = password;
    }

    public int getWindowId() {
        return windowId;
    }

    public void setWindowId(int windowId) {
        this.windowId = windowId;
    }

    public AccessibilityNodeInfo getParent() {
        return parent;
    }

    public void addChild(AccessibilityNodeInfo child) {
        child.parent = this;
        children.add(child);
    }

    public int getChildCount() {
        return children.size();
    }

    public AccessibilityNodeInfo getChild(int index) {
        return children.get(index);
    }

    public boolean performAction(int action, Bundle arguments) {
        if (action != ACTION_SET_TEXT || arguments == null) {
            return false;
        }
        text = arguments.getCharSequence(ACTION_ARGUMENT_SET_TEXT_CHARSEQUENCE);
        return true;
    }
}
