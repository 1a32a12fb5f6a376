// Stand-in for Mono.Android's binding of android.view.accessibility.AccessibilityEvent: the host
// obtains an event of a type and gives it its source node (this stand-in's SetSource takes the node).
using System;
using Android.Runtime;

namespace Android.Views.Accessibility {

    /// <summary>
    /// Only three of the platform's event types are declared, while Mono.Android's EventTypes names
    /// every TYPE_ constant of AccessibilityEvent.
    /// </summary>
    public enum EventTypes {
        ViewFocused = 8,
        WindowStateChanged = 32,
        WindowContentChanged = 2048,
    }

    [Register ("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
    public class AccessibilityEvent : Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("android/view/accessibility/AccessibilityEvent", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AccessibilityEvent); }
        }

        protected AccessibilityEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_obtain_I;
        [Register ("obtain", "(I)Landroid/view/accessibility/AccessibilityEvent;", "")]
        public static unsafe AccessibilityEvent Obtain (EventTypes eventType)
        {
            if (id_obtain_I == IntPtr.Zero)
                id_obtain_I = JNIEnv.GetStaticMethodID (class_ref, "obtain", "(I)Landroid/view/accessibility/AccessibilityEvent;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue ((int) eventType);
            return global::Java.Lang.Object.GetObject<AccessibilityEvent> (JNIEnv.CallStaticObjectMethod (class_ref, id_obtain_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_setSource;
        [Register ("setSource", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V", "")]
        public unsafe void SetSource (AccessibilityNodeInfo source)
        {
            if (id_setSource == IntPtr.Zero)
                id_setSource = JNIEnv.GetMethodID (class_ref, "setSource", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (source);
            JNIEnv.CallVoidMethod (Handle, id_setSource, __args);
        }
    }
}
