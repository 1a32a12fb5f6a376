// Stand-in for Mono.Android's binding of android.accessibilityservice.AccessibilityService, with the
// lifecycle calls that the host makes and the two callbacks a service implements.
using System;
using Android.Runtime;

namespace Android.AccessibilityServices {

    /// <summary>
    /// Here the class derives straight from Java.Lang.Object and declares OnCreate and OnDestroy
    /// itself; in Mono.Android it derives from Android.App.Service, which supplies them, and it has
    /// further members such as OnServiceConnected.
    /// </summary>
    [Register ("android/accessibilityservice/AccessibilityService", DoNotGenerateAcw = true)]
    public abstract class AccessibilityService : Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("android/accessibilityservice/AccessibilityService", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AccessibilityService); }
        }

        protected AccessibilityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_onCreate;
        /// <summary>Called by the host when it starts the service.</summary>
        [Register ("onCreate", "()V", "")]
        public virtual void OnCreate ()
        {
            if (id_onCreate == IntPtr.Zero)
                id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onCreate);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "()V"));
        }

        static IntPtr id_onDestroy;
        /// <summary>Called by the host when it stops the service.</summary>
        [Register ("onDestroy", "()V", "")]
        public virtual void OnDestroy ()
        {
            if (id_onDestroy == IntPtr.Zero)
                id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onDestroy);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
        }

        [Register ("onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V", "")]
        public abstract void OnAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent e);

        [Register ("onInterrupt", "()V", "")]
        public abstract void OnInterrupt ();
    }
}
