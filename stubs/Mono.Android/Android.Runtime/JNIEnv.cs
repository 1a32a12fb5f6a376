// Stand-in for the Android runtime's Android.Runtime.JNIEnv (Mono.Android). It is real JNI: the first
// use starts OpenJDK's JVM in this process through the invocation API, each calling thread is
// attached, and every member below calls the JNI function table (indices as in the JDK's jni.h).
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Android.Runtime {

    public static unsafe class JNIEnv {

        const int JNI_VERSION_1_8 = 0x00010008;

        /// <summary>
        /// Mono.Android's JNIEnv starts no JVM, as the Android runtime already hosts one; this stub
        /// creates it while JNIEnv's static fields are initialized, so a failure there shows up as
        /// a TypeInitializationException on any use of JNIEnv.
        /// </summary>
        static readonly IntPtr vm = StartVM ();

        [ThreadStatic]
        static IntPtr env;

        static IntPtr* Functions (out IntPtr e)
        {
            e = env;
            if (e == IntPtr.Zero) {
                var invoke = *(IntPtr**) vm;
                IntPtr attached;
                if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &attached, JNI_VERSION_1_8) != 0
                        && ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &attached, IntPtr.Zero) != 0)
                    throw new InvalidOperationException ("Could not attach this thread to the JVM.");
                env = e = attached;
            }
            return *(IntPtr**) e;
        }

        static string FindLibJvm ()
        {
            string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
            if (string.IsNullOrEmpty (home)) {
                foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (Path.PathSeparator)) {
                    var java = new FileInfo (Path.Combine (dir, "java"));
                    if (!java.Exists)
                        continue;
                    var real = java.ResolveLinkTarget (true)?.FullName ?? java.FullName;
                    home = Path.GetDirectoryName (Path.GetDirectoryName (real));
                    break;
                }
            }
            if (string.IsNullOrEmpty (home))
                throw new InvalidOperationException ("No JVM found: set JAVA_HOME or put java on the PATH.");
            return Path.Combine (home, "lib", "server", "libjvm.so");
        }

        [StructLayout (LayoutKind.Sequential)]
        struct JavaVMInitArgs {
            public int version;
            public int nOptions;
            public IntPtr* options;
            public byte ignoreUnrecognized;
        }

        /// <summary>
        /// Unlike the Android runtime, which loads no JVM library, this loads libjvm.so from
        /// lib/server under JAVA_HOME or, without it, two directories above the first java on PATH
        /// after links are resolved (a java at /opt/jdk/bin/java gives /opt/jdk), then runs
        /// JNI_CreateJavaVM with -Xrs and stubs.jar beside this assembly as the class path.
        /// </summary>
        static IntPtr StartVM ()
        {
            IntPtr createJavaVM = NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
            string classPath = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location), "stubs.jar");
            IntPtr created = IntPtr.Zero;
            int result = 0;
            // The JVM is started on a thread of its own with a large stack, never on the process's
            // first thread, which HotSpot does not support well; that thread detaches when done. It
            // touches no static member, since this runs inside JNIEnv's type initializer.
            var starter = new Thread (() => {
                IntPtr* options = stackalloc IntPtr [4];
                options [0] = Marshal.StringToCoTaskMemUTF8 ("-Xrs");
                options [1] = IntPtr.Zero;
                options [2] = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath);
                options [3] = IntPtr.Zero;
                var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 2, options = options };
                IntPtr javaVM, jniEnv;
                result = ((delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) createJavaVM) (&javaVM, &jniEnv, &args);
                if (result == 0) {
                    created = javaVM;
                    ((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) javaVM) [5]) (javaVM);
                }
            }, 16 * 1024 * 1024);
            starter.Start ();
            starter.Join ();
            if (result != 0)
                throw new InvalidOperationException ("JNI_CreateJavaVM failed with " + result);
            // As the Android runtime does at start, each binding assembly's type registrations run once.
            AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => Java.Interop.TypeManager.Scan (e.LoadedAssembly);
            Java.Interop.TypeManager.ScanLoadedAssemblies ();
            return created;
        }

        static IntPtr throwable_class, getMessage, toString;

        /// <summary>
        /// A pending Java exception is cleared and thrown again as a managed Java.Lang.Throwable
        /// carrying the Java message.
        /// </summary>
        static void Check (IntPtr e)
        {
            var f = *(IntPtr**) e;
            // Mono.Android instead surfaces the thrown Java object itself, as a managed peer of
            // its Java class; here the Java type and stack trace are lost, and toString is used
            // when getMessage gives null.
            if (((delegate* unmanaged<IntPtr, byte>) f [228]) (e) == 0)
                return;
            IntPtr thrown = ((delegate* unmanaged<IntPtr, IntPtr>) f [15]) (e);
            ((delegate* unmanaged<IntPtr, void>) f [17]) (e);
            try {
                var klass = FindClass ("java/lang/Throwable", ref throwable_class);
                if (getMessage == IntPtr.Zero)
                    getMessage = GetMethodID (klass, "getMessage", "()Ljava/lang/String;");
                if (toString == IntPtr.Zero)
                    toString = GetMethodID (klass, "toString", "()Ljava/lang/String;");
                string message = GetString (CallObjectMethod (thrown, getMessage), JniHandleOwnership.TransferLocalRef)
                        ?? GetString (CallObjectMethod (thrown, toString), JniHandleOwnership.TransferLocalRef);
                throw new Java.Lang.Throwable (message);
            } finally {
                DeleteLocalRef (thrown);
            }
        }

        static IntPtr Checked (IntPtr e, IntPtr result, string what)
        {
            Check (e);
            if (result == IntPtr.Zero)
                throw new Java.Lang.Throwable (what + " not found");
            return result;
        }

        static IntPtr Utf8 (string s) => Marshal.StringToCoTaskMemUTF8 (s);

        public static IntPtr FindClass (string classname)
        {
            var f = Functions (out var e);
            IntPtr name = Utf8 (classname);
            try {
                IntPtr local = Checked (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [6]) (e, name), classname);
                IntPtr global = NewGlobalRef (local);
                DeleteLocalRef (local);
                return global;
            } finally {
                Marshal.FreeCoTaskMem (name);
            }
        }

        /// <summary>Looks the class up once and keeps the global reference in cachedJniClassHandle.</summary>
        public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero) {
                IntPtr found = FindClass (classname);
                if (Interlocked.CompareExchange (ref cachedJniClassHandle, found, IntPtr.Zero) != IntPtr.Zero)
                    DeleteGlobalRef (found);
            }
            return cachedJniClassHandle;
        }

        static IntPtr GetID (int index, IntPtr kls, string name, string signature)
        {
            var f = Functions (out var e);
            IntPtr n = Utf8 (name), s = Utf8 (signature);
            try {
                return Checked (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) f [index]) (e, kls, n, s), name + signature);
            } finally {
                Marshal.FreeCoTaskMem (n);
                Marshal.FreeCoTaskMem (s);
            }
        }

        public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetID (33, kls, name, signature);

        public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetID (113, kls, name, signature);

        public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetID (94, kls, name, signature);

        public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetID (144, kls, name, signature);

        static IntPtr CallObject (int index, IntPtr target, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [index]) (e, target, jmethod, parms);
            Check (e);
            return r;
        }

        static IntPtr CallNonvirtualObject (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [index]) (e, jobject, jclass, jmethod, parms);
            Check (e);
            return r;
        }

        static long CallLong (int index, IntPtr target, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) f [index]) (e, target, jmethod, parms);
            Check (e);
            return r;
        }

        static long CallNonvirtualLong (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, long>) f [index]) (e, jobject, jclass, jmethod, parms);
            Check (e);
            return r;
        }

        static int CallInt (int index, IntPtr target, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) f [index]) (e, target, jmethod, parms);
            Check (e);
            return r;
        }

        static int CallNonvirtualInt (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) f [index]) (e, jobject, jclass, jmethod, parms);
            Check (e);
            return r;
        }

        static bool CallBoolean (int index, IntPtr target, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) f [index]) (e, target, jmethod, parms);
            Check (e);
            return r != 0;
        }

        static bool CallNonvirtualBoolean (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) f [index]) (e, jobject, jclass, jmethod, parms);
            Check (e);
            return r != 0;
        }

        static void CallVoid (int index, IntPtr target, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) f [index]) (e, target, jmethod, parms);
            Check (e);
        }

        static void CallNonvirtualVoid (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var f = Functions (out var e);
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) f [index]) (e, jobject, jclass, jmethod, parms);
            Check (e);
        }

        /// <summary>
        /// Mono.Android also has params JValue[] overloads, a JValue* form of each call and the
        /// Byte, Char, Short, Float and Double variants; this stub offers only the forms below, so
        /// for instance CallLongMethod cannot pass arguments.
        /// </summary>
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObject (36, jobject, jmethod, null);
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallObject (36, jobject, jmethod, parms);
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBoolean (39, jobject, jmethod, null);
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallBoolean (39, jobject, jmethod, parms);
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallInt (51, jobject, jmethod, null);
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallInt (51, jobject, jmethod, parms);
        public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallLong (54, jobject, jmethod, null);
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoid (63, jobject, jmethod, null);
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallVoid (63, jobject, jmethod, parms);

        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObject (66, jobject, jclass, jmethod, null);
        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualObject (66, jobject, jclass, jmethod, parms);
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBoolean (69, jobject, jclass, jmethod, null);
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualBoolean (69, jobject, jclass, jmethod, parms);
        public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualInt (81, jobject, jclass, jmethod, null);
        public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualLong (84, jobject, jclass, jmethod, null);
        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoid (93, jobject, jclass, jmethod, null);
        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualVoid (93, jobject, jclass, jmethod, parms);

        public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObject (116, jclass, jmethod, parms);
        public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => CallBoolean (119, jclass, jmethod, null);
        /// <summary>
        /// CallStaticIntMethod, like GetLongField, is internal in this stub but public in
        /// Mono.Android.
        /// </summary>
        internal static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallInt (131, jclass, jmethod, parms);
        public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoid (143, jclass, jmethod, parms);

        public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f [95]) (e, jobject, jfieldID);
            Check (e);
            return r;
        }

        public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f [100]) (e, jobject, jfieldID);
            Check (e);
            return r;
        }

        internal static long GetLongField (IntPtr jobject, IntPtr jfieldID)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) f [101]) (e, jobject, jfieldID);
            Check (e);
            return r;
        }

        public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            var f = Functions (out var e);
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) f [104]) (e, jobject, jfieldID, val);
            Check (e);
        }

        public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
        {
            var f = Functions (out var e);
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) f [109]) (e, jobject, jfieldID, val);
            Check (e);
        }

        public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
        {
            var f = Functions (out var e);
            var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f [145]) (e, jclass, jfieldID);
            Check (e);
            return r;
        }

        public static IntPtr NewGlobalRef (IntPtr jobject)
        {
            var f = Functions (out var e);
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [21]) (e, jobject);
        }

        public static void DeleteGlobalRef (IntPtr jobject)
        {
            var f = Functions (out var e);
            ((delegate* unmanaged<IntPtr, IntPtr, void>) f [22]) (e, jobject);
        }

        public static void DeleteLocalRef (IntPtr jobject)
        {
            if (jobject == IntPtr.Zero)
                return;
            var f = Functions (out var e);
            ((delegate* unmanaged<IntPtr, IntPtr, void>) f [23]) (e, jobject);
        }

        internal static IntPtr NewLocalRef (IntPtr jobject)
        {
            var f = Functions (out var e);
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [25]) (e, jobject);
        }

        internal static bool IsSameObject (IntPtr a, IntPtr b)
        {
            var f = Functions (out var e);
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f [24]) (e, a, b) != 0;
        }

        public static IntPtr GetObjectClass (IntPtr jobject)
        {
            var f = Functions (out var e);
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [31]) (e, jobject);
        }

        internal static IntPtr GetSuperclass (IntPtr jclass)
        {
            var f = Functions (out var e);
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [10]) (e, jclass);
        }

        public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
        {
            var f = Functions (out var e);
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f [32]) (e, jobject, jclass) != 0;
        }

        internal static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObject (30, jclass, jmethod, parms);

        internal static void ThrowNew (string javaClass, string message)
        {
            var f = Functions (out var e);
            IntPtr kls = FindClass (javaClass), msg = Utf8 (message);
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f [14]) (e, kls, msg);
            Marshal.FreeCoTaskMem (msg);
            DeleteGlobalRef (kls);
        }

        internal static void RegisterNatives (IntPtr jclass, params (string name, string signature, IntPtr function) [] methods)
        {
            var f = Functions (out var e);
            IntPtr* table = stackalloc IntPtr [methods.Length * 3];
            for (int i = 0; i < methods.Length; i++) {
                table [i * 3] = Utf8 (methods [i].name);
                table [i * 3 + 1] = Utf8 (methods [i].signature);
                table [i * 3 + 2] = methods [i].function;
            }
            int rc = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) f [215]) (e, jclass, table, methods.Length);
            for (int i = 0; i < methods.Length; i++) {
                Marshal.FreeCoTaskMem (table [i * 3]);
                Marshal.FreeCoTaskMem (table [i * 3 + 1]);
            }
            Check (e);
            if (rc != 0)
                throw new InvalidOperationException ("RegisterNatives failed");
        }

        static IntPtr class_class, class_getName;

        /// <summary>The JNI name (a/b/C) of a Java class.</summary>
        internal static string GetClassName (IntPtr jclass)
        {
            var klass = FindClass ("java/lang/Class", ref class_class);
            if (class_getName == IntPtr.Zero)
                class_getName = GetMethodID (klass, "getName", "()Ljava/lang/String;");
            return GetString (CallObjectMethod (jclass, class_getName), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
        }

        public static string GetClassNameFromInstance (IntPtr jobject)
        {
            IntPtr klass = GetObjectClass (jobject);
            try {
                return GetClassName (klass);
            } finally {
                DeleteLocalRef (klass);
            }
        }

        /// <summary>The Java name that the type, or its nearest bound base type, is registered under.</summary>
        public static string GetJniName (Type type)
        {
            // For a managed subclass with no Register attribute of its own, Mono.Android gives the
            // name of its generated Java peer; this stub walks to the nearest registered base type
            // and returns null if none is found.
            for (var t = type; t != null; t = t.BaseType) {
                var register = t.GetCustomAttribute<RegisterAttribute> (false);
                if (register != null)
                    return register.Name;
            }
            return null;
        }

        public static IntPtr NewString (string text)
        {
            if (text == null)
                return IntPtr.Zero;
            var f = Functions (out var e);
            fixed (char* chars = text) {
                var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) f [163]) (e, chars, text.Length);
                Check (e);
                return r;
            }
        }

        public static string GetString (IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            var f = Functions (out var e);
            int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) f [164]) (e, value);
            var text = new string ('\0', length);
            fixed (char* chars = text)
                ((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) f [220]) (e, value, 0, length, chars);
            Release (value, transfer);
            return text;
        }

        internal static void Release (IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef (handle);
            else if (transfer == JniHandleOwnership.TransferGlobalRef)
                DeleteGlobalRef (handle);
        }

        /// <summary>
        /// Mono.Android has NewArray overloads for other element types; this stub takes only byte
        /// arrays.
        /// </summary>
        public static IntPtr NewArray (byte[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            var f = Functions (out var e);
            IntPtr r = ((delegate* unmanaged<IntPtr, int, IntPtr>) f [176]) (e, array.Length);
            Check (e);
            CopyArray (array, r);
            return r;
        }

        public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            // Mono.Android's GetArray also handles other primitive, string and Java object element
            // types; this stub copies byte arrays only and throws NotSupportedException for any
            // other element type.
            if (element_type != typeof (byte))
                throw new NotSupportedException ("Only byte arrays are marshalled by this stand-in.");
            var f = Functions (out var e);
            var array = new byte [((delegate* unmanaged<IntPtr, IntPtr, int>) f [171]) (e, array_ptr)];
            CopyArray (array_ptr, array);
            Release (array_ptr, transfer);
            return array;
        }

        public static void CopyArray (byte[] src, IntPtr dest)
        {
            var f = Functions (out var e);
            fixed (byte* bytes = src)
                ((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) f [208]) (e, dest, 0, src.Length, bytes);
            Check (e);
        }

        public static void CopyArray (IntPtr src, byte[] dest)
        {
            var f = Functions (out var e);
            fixed (byte* bytes = dest)
                ((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) f [200]) (e, src, 0, dest.Length, bytes);
            Check (e);
        }

        public static IntPtr ToLocalJniHandle (IJavaObject value)
        {
            return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);
        }

        /// <summary>Allocates, without running a constructor, an instance of the Java class.</summary>
        public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* parms = constructorParameters)
                return StartCreateInstance (jclass, constructorId, parms);
        }

        public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            var f = Functions (out var e);
            IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [27]) (e, jclass);
            return Checked (e, r, "instance");
        }

        /// <summary>
        /// No Java peer class is generated for a managed subclass, so its Java object is an instance
        /// of the nearest bound Java class.
        /// </summary>
        public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            IntPtr jclass = FindClass (GetJniName (type));
            try {
                return StartCreateInstance (jclass, IntPtr.Zero, (JValue*) null);
            } finally {
                DeleteGlobalRef (jclass);
            }
        }

        public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* parms = constructorParameters)
                return StartCreateInstance (type, jniCtorSignature, parms);
        }

        /// <summary>Runs the constructor on an instance that StartCreateInstance allocated.</summary>
        public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* parms = constructorParameters)
                FinishCreateInstance (instance, jclass, constructorId, parms);
        }

        public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
        }

        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            IntPtr jclass = GetObjectClass (instance);
            try {
                FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
            } finally {
                DeleteLocalRef (jclass);
            }
        }

        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* parms = constructorParameters)
                FinishCreateInstance (instance, jniCtorSignature, parms);
        }
    }
}
