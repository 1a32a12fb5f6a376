/*
 * Exposes a Java object that holds a header-hash byte array, reachable two ways: HashOfHeader
 * reads and writes the Java field directly, while GetHashOfHeader calls the Java getter. JNI
 * field, method and class IDs are looked up on first use and cached in statics shared by all
 * instances. When Java calls getHashOfHeader on an object whose managed subclass overrides
 * GetHashOfHeader, the call enters through GetGetHashOfHeaderHandler and n_GetHashOfHeader.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database.Save
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutput']"
	[global::Android.Runtime.Register("com/keepassdroid/database/save/PwDbHeaderOutput", DoNotGenerateAcw=true)]
	public partial class PwDbHeaderOutput : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI field ID; zero means it has not been looked up yet, and both accessors fill
		/// it the same way.
		/// </summary>
		static IntPtr hashOfHeader_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutput']/field[@name='hashOfHeader']"
		[Register ("hashOfHeader")]
		protected global::System.Collections.Generic.IList<byte> HashOfHeader {
			get {
				if (hashOfHeader_jfieldId == IntPtr.Zero)
					hashOfHeader_jfieldId = JNIEnv.GetFieldID (class_ref, "hashOfHeader", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, hashOfHeader_jfieldId);
				// The returned list wraps the Java array and takes over the local reference, so
				// nothing needs deleting here.
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hashOfHeader_jfieldId == IntPtr.Zero)
					hashOfHeader_jfieldId = JNIEnv.GetFieldID (class_ref, "hashOfHeader", "[B");
				// The value becomes a temporary local Java array. SetField stores it, and the
				// finally block deletes only the local reference, even if SetField throws, so
				// local references do not pile up.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, hashOfHeader_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the Java class once and keeps it in java_class_handle for
				// later calls.
				return JNIEnv.FindClass ("com/keepassdroid/database/save/PwDbHeaderOutput", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the methods below tell an exact wrapper apart from
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbHeaderOutput); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected PwDbHeaderOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutput']/constructor[@name='PwDbHeaderOutput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PwDbHeaderOutput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created the object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
			// For a managed subclass, the Java type registered for that subclass is instantiated
			// so that Java calls reach its overrides.
			if (GetType () != typeof (PwDbHeaderOutput)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getHashOfHeader;
		static IntPtr id_getHashOfHeader;
		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutput']/method[@name='getHashOfHeader' and count(parameter)=0]"
		[Register ("getHashOfHeader", "()[B", "GetGetHashOfHeaderHandler")]
		public virtual unsafe byte[] GetHashOfHeader ()
		{
			if (id_getHashOfHeader == IntPtr.Zero)
				id_getHashOfHeader = JNIEnv.GetMethodID (class_ref, "getHashOfHeader", "()[B");
			try {

				// For an exact type, the call is virtual, so Java dispatch applies. From a
				// subclass, the call is nonvirtual and goes to this class's Java method, so a
				// managed override that calls base does not loop back into itself.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getHashOfHeader), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHashOfHeader", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Builds the Java-to-managed callback once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetHashOfHeaderHandler ()
		{
			if (cb_getHashOfHeader == null)
				cb_getHashOfHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHashOfHeader);
			return cb_getHashOfHeader;
		}

		static IntPtr n_GetHashOfHeader (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java caller keeps its reference to this object.
			global::Com.Keepassdroid.Database.Save.PwDbHeaderOutput __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbHeaderOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new JNI array handle.
			return JNIEnv.NewArray (__this.GetHashOfHeader ());
		}

	}
}
