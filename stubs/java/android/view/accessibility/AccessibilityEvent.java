// Stand-in for Android's android.view.accessibility.AccessibilityEvent: an event type and the node
// it came from (set with setSource, which on Android takes the node's view).
package android.view.accessibility;

public class AccessibilityEvent {
    public static final int TYPE_WINDOW_STATE_CHANGED = 32;
    public static final int TYPE_WINDOW_CONTENT_CHANGED = 2048;

    private int eventType;
    private AccessibilityNodeInfo source;

    public static AccessibilityEvent obtain(int eventType) {
        AccessibilityEvent event = new AccessibilityEvent();
        event.eventType = eventType;
        return event;
    }

    public int getEventType() {
        return eventType;
    }

    public void setSource(AccessibilityNodeInfo source) {
        this.source = source;
    }

    public AccessibilityNodeInfo getSource() {
        return source;
    }

    public int getWindowId() {
        return source == null ? -1 : source.getWindowId();
    }
}
