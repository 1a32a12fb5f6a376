// Stand-in for Mono.Android's stream adapters: OutputStreamAdapter/InputStreamAdapter give Java a
// java.io.OutputStream/InputStream over a managed Stream (Java calls back through native methods
// registered with RegisterNatives); OutputStreamInvoker/InputStreamInvoker give managed code a Stream
// over a Java stream.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Android.Runtime {

    public static unsafe class OutputStreamAdapter {

        static IntPtr adapter_class, id_ctor;

        internal static IntPtr Class {
            get {
                if (adapter_class == IntPtr.Zero) {
                    var klass = JNIEnv.FindClass ("android/runtime/OutputStreamAdapter");
                    JNIEnv.RegisterNatives (klass,
                            ("n_write", "(J[BII)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, void>) &Write),
                            ("n_flush", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Flush),
                            ("n_close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &StreamCallbacks.Close));
                    id_ctor = JNIEnv.GetMethodID (klass, "<init>", "(J)V");
                    adapter_class = klass;
                }
                return adapter_class;
            }
        }

        public static IntPtr ToLocalJniHandle (Stream value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is OutputStreamInvoker invoker)
                return JNIEnv.NewLocalRef (invoker.javaStream);
            return StreamCallbacks.NewAdapter (Class, id_ctor, value);
        }

        [UnmanagedCallersOnly]
        static void Write (IntPtr env, IntPtr klass, long stream, IntPtr b, int off, int len)
        {
            StreamCallbacks.Run (() => {
                var bytes = new byte [off + len];
                JNIEnv.CopyArray (b, bytes);
                StreamCallbacks.Target (stream).Write (bytes, off, len);
            });
        }

        [UnmanagedCallersOnly]
        static void Flush (IntPtr env, IntPtr klass, long stream)
        {
            StreamCallbacks.Run (() => StreamCallbacks.Target (stream).Flush ());
        }
    }

    public static unsafe class InputStreamAdapter {

        static IntPtr adapter_class, id_ctor;

        internal static IntPtr Class {
            get {
                if (adapter_class == IntPtr.Zero) {
                    var klass = JNIEnv.FindClass ("android/runtime/InputStreamAdapter");
                    JNIEnv.RegisterNatives (klass,
                            ("n_read", "(J[BII)I", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, int>) &Read),
                            ("n_close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &StreamCallbacks.Close));
                    id_ctor = JNIEnv.GetMethodID (klass, "<init>", "(J)V");
                    adapter_class = klass;
                }
                return adapter_class;
            }
        }

        public static IntPtr ToLocalJniHandle (Stream value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is InputStreamInvoker invoker)
                return JNIEnv.NewLocalRef (invoker.javaStream);
            return StreamCallbacks.NewAdapter (Class, id_ctor, value);
        }

        [UnmanagedCallersOnly]
        static int Read (IntPtr env, IntPtr klass, long stream, IntPtr b, int off, int len)
        {
            int read = -1;
            StreamCallbacks.Run (() => {
                var bytes = new byte [off + len];
                JNIEnv.CopyArray (b, bytes);
                int n = StreamCallbacks.Target (stream).Read (bytes, off, len);
                if (n > 0) {
                    JNIEnv.CopyArray (bytes, b);
                    read = n;
                }
            });
            return read;
        }
    }

    static unsafe class StreamCallbacks {

        internal static IntPtr NewAdapter (IntPtr klass, IntPtr ctor, Stream value)
        {
            var args = new JValue ((long) GCHandle.ToIntPtr (GCHandle.Alloc (value)));
            return JNIEnv.NewObject (klass, ctor, &args);
        }

        internal static Stream Target (long stream) => (Stream) GCHandle.FromIntPtr ((IntPtr) stream).Target;

        /// <summary>A managed exception must not unwind into Java: it becomes a java.io.IOException.</summary>
        internal static void Run (Action action)
        {
            try {
                action ();
            } catch (Exception e) {
                JNIEnv.ThrowNew ("java/io/IOException", e.Message);
            }
        }

        [UnmanagedCallersOnly]
        internal static void Close (IntPtr env, IntPtr klass, long stream)
        {
            Run (() => {
                var handle = GCHandle.FromIntPtr ((IntPtr) stream);
                var target = (Stream) handle.Target;
                handle.Free ();
                target.Dispose ();
            });
        }

        /// <summary>The managed stream behind a Java adapter, or null when the Java stream is not one.</summary>
        internal static Stream Unwrap (IntPtr javaStream, IntPtr adapterClass)
        {
            if (!JNIEnv.IsInstanceOf (javaStream, adapterClass))
                return null;
            long stream = JNIEnv.GetLongField (javaStream, JNIEnv.GetFieldID (adapterClass, "stream", "J"));
            return stream == 0 ? null : Target (stream);
        }
    }

    /// <summary>A Stream that writes to a java.io.OutputStream.</summary>
    public unsafe class OutputStreamInvoker : Stream {

        internal readonly IntPtr javaStream;
        static IntPtr stream_class, id_write, id_flush, id_close;

        /// <summary>
        /// Mono.Android's OutputStreamInvoker has a public constructor that takes a
        /// Java.IO.OutputStream and exposes it as BaseOutputStream; this stub can only be built
        /// through FromJniHandle and keeps a raw global reference in javaStream.
        /// </summary>
        OutputStreamInvoker (IntPtr handle, JniHandleOwnership transfer)
        {
            javaStream = JNIEnv.NewGlobalRef (handle);
            JNIEnv.Release (handle, transfer);
            var klass = JNIEnv.FindClass ("java/io/OutputStream", ref stream_class);
            id_write = JNIEnv.GetMethodID (klass, "write", "([BII)V");
            id_flush = JNIEnv.GetMethodID (klass, "flush", "()V");
            id_close = JNIEnv.GetMethodID (klass, "close", "()V");
        }

        public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var managed = StreamCallbacks.Unwrap (handle, OutputStreamAdapter.Class);
            if (managed == null)
                return new OutputStreamInvoker (handle, transfer);
            JNIEnv.Release (handle, transfer);
            return managed;
        }

        public override void Write (byte [] buffer, int offset, int count)
        {
            IntPtr array = JNIEnv.NewArray (buffer);
            try {
                JValue* args = stackalloc JValue [3];
                args [0] = new JValue (array);
                args [1] = new JValue (offset);
                args [2] = new JValue (count);
                JNIEnv.CallVoidMethod (javaStream, id_write, args);
            } finally {
                JNIEnv.DeleteLocalRef (array);
            }
        }

        public override void Flush () => JNIEnv.CallVoidMethod (javaStream, id_flush);

        protected override void Dispose (bool disposing)
        {
            if (disposing)
                JNIEnv.CallVoidMethod (javaStream, id_close);
            base.Dispose (disposing);
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException ();
        public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
        public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
        public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
        public override void SetLength (long value) => throw new NotSupportedException ();
    }

    /// <summary>A Stream that reads from a java.io.InputStream.</summary>
    public unsafe class InputStreamInvoker : Stream {

        internal readonly IntPtr javaStream;
        static IntPtr stream_class, id_read, id_close;

        /// <summary>
        /// Mono.Android's InputStreamInvoker has a public constructor that takes a
        /// Java.IO.InputStream and exposes it as BaseInputStream; this stub can only be built
        /// through FromJniHandle and keeps a raw global reference in javaStream.
        /// </summary>
        InputStreamInvoker (IntPtr handle, JniHandleOwnership transfer)
        {
            javaStream = JNIEnv.NewGlobalRef (handle);
            JNIEnv.Release (handle, transfer);
            var klass = JNIEnv.FindClass ("java/io/InputStream", ref stream_class);
            id_read = JNIEnv.GetMethodID (klass, "read", "([BII)I");
            id_close = JNIEnv.GetMethodID (klass, "close", "()V");
        }

        public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var managed = StreamCallbacks.Unwrap (handle, InputStreamAdapter.Class);
            if (managed == null)
                return new InputStreamInvoker (handle, transfer);
            JNIEnv.Release (handle, transfer);
            return managed;
        }

        public override int Read (byte [] buffer, int offset, int count)
        {
            IntPtr array = JNIEnv.NewArray (new byte [count]);
            try {
                JValue* args = stackalloc JValue [3];
                args [0] = new JValue (array);
                args [1] = new JValue (0);
                args [2] = new JValue (count);
                int read = JNIEnv.CallIntMethod (javaStream, id_read, args);
                if (read <= 0)
                    return 0;
                var bytes = new byte [count];
                JNIEnv.CopyArray (array, bytes);
                Array.Copy (bytes, 0, buffer, offset, read);
                return read;
            } finally {
                JNIEnv.DeleteLocalRef (array);
            }
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing)
                JNIEnv.CallVoidMethod (javaStream, id_close);
            base.Dispose (disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException ();
        public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
        public override void Flush () { }
        public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
        public override void SetLength (long value) => throw new NotSupportedException ();
        public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
    }
}
