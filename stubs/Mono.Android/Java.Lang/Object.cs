// Stand-in for Mono.Android's Java.Lang.Object: a managed peer holding a global reference to a Java
// object. One Java object has at most one peer of a given managed type, and peers of one Java
// object are equal.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Lang {

    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject {

        static readonly Dictionary<int, List<WeakReference<Object>>> instances = new Dictionary<int, List<WeakReference<Object>>> ();

        IntPtr handle;
        int identity;

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        ~Object ()
        {
            Dispose (false);
        }

        public IntPtr Handle => handle;

        static IntPtr java_class_handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

        protected virtual Type ThresholdType => typeof (Object);

        static IntPtr system_class, id_identityHashCode, id_toString;

        static unsafe int IdentityHashCode (IntPtr value)
        {
            var system = JNIEnv.FindClass ("java/lang/System", ref system_class);
            if (id_identityHashCode == IntPtr.Zero)
                id_identityHashCode = JNIEnv.GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I");
            var args = new JValue (value);
            return JNIEnv.CallStaticIntMethod (system, id_identityHashCode, &args);
        }

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef (value);
            identity = IdentityHashCode (handle);
            lock (instances) {
                if (!instances.TryGetValue (identity, out var peers))
                    instances [identity] = peers = new List<WeakReference<Object>> ();
                peers.Add (new WeakReference<Object> (this));
            }
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (instances)
                if (instances.TryGetValue (identity, out var peers))
                    peers.RemoveAll (p => !p.TryGetTarget (out var peer) || peer == this);
            JNIEnv.DeleteGlobalRef (handle);
            handle = IntPtr.Zero;
        }

        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T) GetObject (handle, transfer, typeof (T));
        }

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T> (handle, transfer);
        }

        /// <summary>
        /// The existing peer of the Java object that fits type, else a new peer of the most derived
        /// managed type bound to the object's class (or a base class) that fits, else type's invoker.
        /// </summary>
        internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            int id = IdentityHashCode (handle);
            lock (instances) {
                if (instances.TryGetValue (id, out var peers)) {
                    peers.RemoveAll (p => !p.TryGetTarget (out _));
                    foreach (var p in peers)
                        if (p.TryGetTarget (out var peer) && type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (peer.handle, handle)) {
                            JNIEnv.Release (handle, transfer);
                            return peer;
                        }
                }
            }
            Type managed = null;
            for (IntPtr klass = JNIEnv.GetObjectClass (handle), super; klass != IntPtr.Zero; klass = super) {
                if (managed == null)
                    managed = Interop.TypeManager.GetManagedType (JNIEnv.GetClassName (klass), type);
                super = managed == null ? JNIEnv.GetSuperclass (klass) : IntPtr.Zero;
                JNIEnv.DeleteLocalRef (klass);
            }
            managed ??= Interop.TypeManager.GetManagedType (JNIEnv.GetJniName (type) ?? "", type);
            if (managed == null)
                throw new InvalidCastException ($"No managed type for Java class {JNIEnv.GetClassNameFromInstance (handle)} fits {type}.");
            try {
                return (IJavaObject) Activator.CreateInstance (managed, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                        null, new object [] { handle, transfer }, null);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
                throw;
            }
        }

        /// <summary>
        /// Compares Java references here, whereas Mono.Android's Object calls the Java object's
        /// equals ().
        /// </summary>
        public override bool Equals (object obj)
        {
            return obj is IJavaObject other && (ReferenceEquals (this, other) || JNIEnv.IsSameObject (handle, other.Handle));
        }

        /// <summary>
        /// Identity hash here, whereas Mono.Android's Object calls the Java object's hashCode ().
        /// </summary>
        public override int GetHashCode () => identity;

        public override string ToString ()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref java_class_handle), "toString", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
        }
    }
}
