// Stand-in for the small Android.Runtime types of Mono.Android that the binding files use.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

    public enum JniHandleOwnership {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable {
        IntPtr Handle { get; }
    }

    /// <summary>Names the Java class, member or field that a managed type or member binds.</summary>
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute {

        public RegisterAttribute (string name)
        {
            Name = name;
        }

        public RegisterAttribute (string name, string signature, string connector) : this (name)
        {
        }

        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>The JNI jvalue union.</summary>
    [StructLayout (LayoutKind.Explicit)]
    public struct JValue {
        [FieldOffset (0)] byte z;
        [FieldOffset (0)] int i;
        [FieldOffset (0)] long j;
        [FieldOffset (0)] IntPtr l;

        public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
        public JValue (int value) : this () { i = value; }
        public JValue (long value) : this () { j = value; }
        public JValue (IntPtr value) : this () { l = value; }
        public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    /// <summary>Wraps the callbacks that Java calls into managed code; this stand-in hands them on as they are.</summary>
    public static class JNINativeWrapper {
        public static Delegate CreateDelegate (Delegate dlg) => dlg;
    }
}
