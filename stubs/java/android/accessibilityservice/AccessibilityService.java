// Stand-in for Android's android.accessibilityservice.AccessibilityService: the host calls
// onCreate/onDestroy and hands the service accessibility events.
package android.accessibilityservice;

import android.view.accessibility.AccessibilityEvent;

public abstract class AccessibilityService {
    public void onCreate() {
    }

    public void onDestroy() {
    }

    public abstract void onAccessibilityEvent(AccessibilityEvent event);

    public abstract void onInterrupt();
}
