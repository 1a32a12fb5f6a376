// Stand-in for Mono.Android's binding of android.view.accessibility.AccessibilityNodeInfo: the host
// builds a window's nodes (this stand-in's AddChild takes a node, and WindowId can be set) and reads
// what a service did to them.
using System;
using Android.Runtime;

namespace Android.Views.Accessibility {

    [Register ("android/view/accessibility/AccessibilityNodeInfo", DoNotGenerateAcw = true)]
    public class AccessibilityNodeInfo : Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("android/view/accessibility/AccessibilityNodeInfo", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AccessibilityNodeInfo); }
        }

        protected AccessibilityNodeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_obtain;
        [Register ("obtain", "()Landroid/view/accessibility/AccessibilityNodeInfo;", "")]
        public static AccessibilityNodeInfo Obtain ()
        {
            if (id_obtain == IntPtr.Zero)
                id_obtain = JNIEnv.GetStaticMethodID (class_ref, "obtain", "()Landroid/view/accessibility/AccessibilityNodeInfo;");
            unsafe {
                return global::Java.Lang.Object.GetObject<AccessibilityNodeInfo> (JNIEnv.CallStaticObjectMethod (class_ref, id_obtain, null), JniHandleOwnership.TransferLocalRef);
            }
        }

        unsafe void SetText (string setter, string value)
        {
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_value);
                JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, setter, "(Ljava/lang/CharSequence;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// In this stub ClassName and PackageName can only be set and Text can only be read, while
        /// Mono.Android binds both the getter and the setter of each of these properties.
        /// </summary>
        public string ClassName {
            [Register ("setClassName", "(Ljava/lang/CharSequence;)V", "")]
            set { SetText ("setClassName", value); }
        }

        public string PackageName {
            [Register ("setPackageName", "(Ljava/lang/CharSequence;)V", "")]
            set { SetText ("setPackageName", value); }
        }

        public string Text {
            [Register ("getText", "()Ljava/lang/CharSequence;", "")]
            get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Password can only be set here, while Mono.Android's Password property can also be read
        /// through isPassword.
        /// </summary>
        public unsafe bool Password {
            [Register ("setPassword", "(Z)V", "")]
            set {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setPassword", "(Z)V"), __args);
            }
        }

        public unsafe int WindowId {
            [Register ("setWindowId", "(I)V", "")]
            set {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setWindowId", "(I)V"), __args);
            }
        }

        [Register ("addChild", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V", "")]
        public unsafe void AddChild (AccessibilityNodeInfo child)
        {
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (child);
            JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addChild", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V"), __args);
        }
    }
}
