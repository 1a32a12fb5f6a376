// Small working replacement of the bound library's keepass2android.autofill.AutoFillService: an
// accessibility service that fills data notified by the app into the password fields of the next
// login form it sees.
package keepass2android.autofill;

import android.accessibilityservice.AccessibilityService;
import android.os.Build;
import android.os.Bundle;
import android.view.accessibility.AccessibilityEvent;
import android.view.accessibility.AccessibilityNodeInfo;
import java.util.ArrayList;
import java.util.List;

public class AutoFillService extends AccessibilityService {
    private static final String SYSTEM_UI_PACKAGE = "com.android.systemui";
    private static final String EDIT_TEXT_CLASS = "android.widget.EditText";

    private static volatile boolean running;
    private static volatile String pendingData;

    public interface NodeCondition {
        boolean check(AccessibilityNodeInfo node);
    }

    public static class EditTextCondition implements NodeCondition {
        @Override
        public boolean check(AccessibilityNodeInfo node) {
            return node.getClassName() != null && EDIT_TEXT_CLASS.contentEquals(node.getClassName());
        }
    }

    public static class PasswordFieldCondition implements NodeCondition {
        @Override
        public boolean check(AccessibilityNodeInfo node) {
            return node.isPassword();
        }
    }

    public static class SystemUiCondition implements NodeCondition {
        @Override
        public boolean check(AccessibilityNodeInfo node) {
            return node.getPackageName() != null && SYSTEM_UI_PACKAGE.contentEquals(node.getPackageName());
        }
    }

    public class WindowIdCondition implements NodeCondition {
        private final int windowId;

        public WindowIdCondition(int windowId) {
            this.windowId = windowId;
        }

        @Override
        public boolean check(AccessibilityNodeInfo node) {
            return node.getWindowId() == windowId;
        }
    }

    /** Setting a field's text from a service needs platform level 21. */
    public static boolean isAvailable() {
        return Build.VERSION.SDK_INT >= 21;
    }

    public static boolean isRunning() {
        return running;
    }

    /** The app hands over data to fill; it waits for the next login form. */
    public static void NotifyNewData(String data) {
        pendingData = data;
    }

    @Override
    public void onCreate() {
        super.onCreate();
        running = true;
    }

    @Override
    public void onDestroy() {
        running = false;
        super.onDestroy();
    }

    @Override
    public void onAccessibilityEvent(AccessibilityEvent event) {
        int type = event.getEventType();
        String data = pendingData;
        AccessibilityNodeInfo root = event.getSource();
        if (data == null || root == null || (type != AccessibilityEvent.TYPE_WINDOW_STATE_CHANGED
                && type != AccessibilityEvent.TYPE_WINDOW_CONTENT_CHANGED)) {
            return;
        }
        while (root.getParent() != null) {
            root = root.getParent();
        }
        List<AccessibilityNodeInfo> window = new ArrayList<>();
        findNodes(root, new WindowIdCondition(event.getWindowId()), window);
        if (!matching(window, new SystemUiCondition()).isEmpty()) {
            return;
        }
        List<AccessibilityNodeInfo> passwordFields = matching(matching(window, new EditTextCondition()),
                new PasswordFieldCondition());
        if (passwordFields.isEmpty()) {
            return;
        }
        for (AccessibilityNodeInfo field : passwordFields) {
            Bundle arguments = new Bundle();
            arguments.putCharSequence(AccessibilityNodeInfo.ACTION_ARGUMENT_SET_TEXT_CHARSEQUENCE, data);
            field.performAction(AccessibilityNodeInfo.ACTION_SET_TEXT, arguments);
        }
        pendingData = null;
    }

    @Override
    public void onInterrupt() {
        pendingData = null;
    }

    private static void findNodes(AccessibilityNodeInfo node, NodeCondition condition, List<AccessibilityNodeInfo> found) {
        if (condition.check(node)) {
            found.add(node);
        }
        for (int i = 0; i < node.getChildCount(); i++) {
            findNodes(node.getChild(i), condition, found);
        }
    }

    private static List<AccessibilityNodeInfo> matching(List<AccessibilityNodeInfo> nodes, NodeCondition condition) {
        List<AccessibilityNodeInfo> found = new ArrayList<>();
        for (AccessibilityNodeInfo node : nodes) {
            if (condition.check(node)) {
                found.add(node);
            }
        }
        return found;
    }
}
