// Stand-in for Mono.Android's JavaList, JavaList<T> and JavaArray<T>. A JavaList is a live view of a
// java.util.List; a managed list handed to Java becomes a new java.util.ArrayList. JavaArray<T>
// copies Java arrays (bytes only here) in both directions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

    public class JavaList : Java.Lang.Object, IList {

        static IntPtr list_class, arraylist_class, id_size, id_get, id_set, id_add, id_insert, id_removeAt, id_indexOf, id_clear, id_arraylist_ctor;

        readonly Type elementType;

        internal JavaList (IntPtr handle, JniHandleOwnership transfer, Type elementType) : base (handle, transfer)
        {
            this.elementType = elementType;
            if (id_size != IntPtr.Zero)
                return;
            var list = JNIEnv.FindClass ("java/util/List", ref list_class);
            id_get = JNIEnv.GetMethodID (list, "get", "(I)Ljava/lang/Object;");
            id_set = JNIEnv.GetMethodID (list, "set", "(ILjava/lang/Object;)Ljava/lang/Object;");
            id_add = JNIEnv.GetMethodID (list, "add", "(Ljava/lang/Object;)Z");
            id_insert = JNIEnv.GetMethodID (list, "add", "(ILjava/lang/Object;)V");
            id_removeAt = JNIEnv.GetMethodID (list, "remove", "(I)Ljava/lang/Object;");
            id_indexOf = JNIEnv.GetMethodID (list, "indexOf", "(Ljava/lang/Object;)I");
            id_clear = JNIEnv.GetMethodID (list, "clear", "()V");
            id_size = JNIEnv.GetMethodID (list, "size", "()I");
        }

        public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList (handle, transfer, typeof (Java.Lang.Object));
        }

        public static IntPtr ToLocalJniHandle (IList value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is JavaList java)
                return JNIEnv.ToLocalJniHandle (java);
            var arraylist = JNIEnv.FindClass ("java/util/ArrayList", ref arraylist_class);
            if (id_arraylist_ctor == IntPtr.Zero)
                id_arraylist_ctor = JNIEnv.GetMethodID (arraylist, "<init>", "()V");
            IntPtr handle;
            unsafe {
                handle = JNIEnv.NewObject (arraylist, id_arraylist_ctor, null);
            }
            var copy = new JavaList (handle, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
            foreach (var item in value)
                copy.Add (item);
            copy.Dispose ();
            return handle;
        }

        static IntPtr ToJava (object value)
        {
            // Only null and Java-bound objects can be passed to Java here, and anything else
            // throws NotSupportedException; Mono.Android's JavaList also converts strings, boxed
            // primitives and other managed values into Java objects.
            if (value != null && value is not IJavaObject)
                throw new NotSupportedException ("Cannot hand a " + value.GetType () + " to Java.");
            return JNIEnv.ToLocalJniHandle ((IJavaObject) value);
        }

        object FromJava (IntPtr value)
        {
            return Java.Lang.Object.GetObject (value, JniHandleOwnership.TransferLocalRef, elementType);
        }

        /// <summary>Calls a List method that takes an index (unless index is null) and an element.</summary>
        unsafe IntPtr Call (IntPtr method, char returns, int? index, object value)
        {
            IntPtr item = ToJava (value);
            try {
                JValue* args = stackalloc JValue [2];
                args [0] = new JValue (index ?? 0);
                args [1] = new JValue (item);
                JValue* parms = index == null ? args + 1 : args;
                switch (returns) {
                case 'L':
                    return JNIEnv.CallObjectMethod (Handle, method, parms);
                case 'I':
                    return (IntPtr) JNIEnv.CallIntMethod (Handle, method, parms);
                case 'Z':
                    JNIEnv.CallBooleanMethod (Handle, method, parms);
                    return IntPtr.Zero;
                default:
                    JNIEnv.CallVoidMethod (Handle, method, parms);
                    return IntPtr.Zero;
                }
            } finally {
                JNIEnv.DeleteLocalRef (item);
            }
        }

        public int Count => JNIEnv.CallIntMethod (Handle, id_size);

        public bool IsFixedSize => false;

        public bool IsReadOnly => false;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public object this [int index] {
            get {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException (nameof (index));
                return FromJava (Call (id_get, 'L', index, null));
            }
            set {
                JNIEnv.DeleteLocalRef (Call (id_set, 'L', index, value));
            }
        }

        public int Add (object value)
        {
            Call (id_add, 'Z', null, value);
            return Count - 1;
        }

        public void Clear () => JNIEnv.CallVoidMethod (Handle, id_clear);

        public bool Contains (object value) => IndexOf (value) >= 0;

        public int IndexOf (object value) => (int) Call (id_indexOf, 'I', null, value);

        public void Insert (int index, object value) => Call (id_insert, 'V', index, value);

        public void Remove (object value)
        {
            int index = IndexOf (value);
            if (index >= 0)
                RemoveAt (index);
        }

        public void RemoveAt (int index) => JNIEnv.DeleteLocalRef (Call (id_removeAt, 'L', index, null));

        public void CopyTo (Array array, int index)
        {
            for (int i = 0, n = Count; i < n; i++)
                array.SetValue (this [i], index + i);
        }

        public IEnumerator GetEnumerator ()
        {
            for (int i = 0, n = Count; i < n; i++)
                yield return this [i];
        }
    }

    public class JavaList<T> : JavaList, IList<T> {

        JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer, typeof (T))
        {
        }

        public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
        }

        public static IntPtr ToLocalJniHandle (IList<T> value)
        {
            return JavaList.ToLocalJniHandle (value == null ? null : value as IList ?? new List<T> (value));
        }

        public new T this [int index] {
            get => (T) base [index];
            set => base [index] = value;
        }

        public void Add (T item) => base.Add (item);

        public bool Contains (T item) => base.Contains (item);

        public int IndexOf (T item) => base.IndexOf (item);

        public void Insert (int index, T item) => base.Insert (index, item);

        public bool Remove (T item)
        {
            int index = IndexOf (item);
            if (index >= 0)
                RemoveAt (index);
            return index >= 0;
        }

        public void CopyTo (T [] array, int arrayIndex) => base.CopyTo (array, arrayIndex);

        public new IEnumerator<T> GetEnumerator ()
        {
            for (int i = 0, n = Count; i < n; i++)
                yield return this [i];
        }
    }

    public static class JavaArray<T> {

        public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            return (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
        }

        public static IntPtr ToLocalJniHandle (IList<T> value)
        {
            if (value == null)
                return IntPtr.Zero;
            // Mono.Android's JavaArray<T> marshals arrays of any element type it can convert,
            // whereas this stub accepts only byte lists and throws for every other T.
            if (typeof (T) != typeof (byte))
                throw new NotSupportedException ("Only byte arrays are marshalled by this stand-in.");
            var bytes = value as byte [] ?? new List<byte> ((IList<byte>) value).ToArray ();
            return JNIEnv.NewArray (bytes);
        }
    }
}
