// Stand-in for Mono.Android's binding of java.util.Date.
using System;
using Android.Runtime;

namespace Java.Util {

    [Register ("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("java/util/Date", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Date); }
        }

        protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_J;
        [Register (".ctor", "(J)V", "")]
        public unsafe Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (id_ctor_J == IntPtr.Zero)
                id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (date);
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
        }

        /// <summary>
        /// Time here has only a getter; the real binding also sets it through setTime.
        /// </summary>
        static IntPtr id_getTime;
        /// <summary>Milliseconds since 1970-01-01 00:00:00 UTC.</summary>
        public virtual long Time {
            [Register ("getTime", "()J", "")]
            get {
                if (id_getTime == IntPtr.Zero)
                    id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
                return JNIEnv.CallLongMethod (Handle, id_getTime);
            }
        }
    }
}
