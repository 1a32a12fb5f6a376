// Stand-in for Mono.Android's binding of java.security.SecureRandom.
using System;
using Android.Runtime;

namespace Java.Security {

    [Register ("java/security/SecureRandom", DoNotGenerateAcw = true)]
    public class SecureRandom : Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("java/security/SecureRandom", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SecureRandom); }
        }

        /// <summary>
        /// Unlike the real binding, this stub has no public constructors or methods.
        /// </summary>
        protected SecureRandom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
