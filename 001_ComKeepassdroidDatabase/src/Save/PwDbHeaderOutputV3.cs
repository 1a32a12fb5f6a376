/*
 * Wraps a Java object built from a PwDbHeaderV3 and a Java output stream, and exposes its output
 * and close operations. The constructor turns the managed Stream into a Java stream handle for the
 * duration of construction and passes both values to the Java constructor. Output and Close call
 * into Java virtually for an exact wrapper and nonvirtually from a managed subclass. The paired
 * static handlers let Java reach managed overrides of either method. Method and class IDs are
 * cached in statics on first use.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database.Save
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']"
	[global::Android.Runtime.Register("com/keepassdroid/database/save/PwDbHeaderOutputV3", DoNotGenerateAcw=true)]
	public partial class PwDbHeaderOutputV3 : global::Java.Lang.Object
	{

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/save/PwDbHeaderOutputV3", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbHeaderOutputV3); }
		}

		/// <summary>
		/// Wraps an existing Java reference; this is used when Java hands out an instance rather
		/// than when managed code creates one.
		/// </summary>
		protected PwDbHeaderOutputV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_keepassdroid_database_PwDbHeaderV3_Ljava_io_OutputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']/constructor[@name='PwDbHeaderOutputV3' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwDbHeaderV3'] and parameter[2][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V", "")]
		public unsafe PwDbHeaderOutputV3 (global::Com.Keepassdroid.Database.PwDbHeaderV3 p0, global::System.IO.Stream p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The object is already bound to a Java instance, so the Java constructor must not run
			// again.
			if (Handle != IntPtr.Zero)
				return;

			// OutputStreamAdapter turns p1 into a local Java OutputStream handle. The finally
			// block deletes it once the Java constructor has received it, whichever branch
			// returns.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// The two JNI arguments follow the constructor signature's order, header first and
				// stream second; reordering them breaks the match with the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			// A managed subclass gets the Java type registered for it, so Java calls to output or
			// close reach its overrides.
			if (GetType () != typeof (PwDbHeaderOutputV3)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V", __args);
				return;
			}

			// The constructor ID is looked up once and shared by every later construction.
			if (id_ctor_Lcom_keepassdroid_database_PwDbHeaderV3_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_ctor_Lcom_keepassdroid_database_PwDbHeaderV3_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_keepassdroid_database_PwDbHeaderV3_Ljava_io_OutputStream_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_keepassdroid_database_PwDbHeaderV3_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_close;
		#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point when Java calls close on an object whose managed type overrides Close;
		/// DoNotTransfer leaves the reference with the Java caller.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
		#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				// The call is virtual for an exact wrapper. From a subclass it is nonvirtual, so
				// base.Close() inside an override reaches Java instead of recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		static Delegate cb_output;
		#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy, reused delegate pattern as GetCloseHandler, and is named in the
		/// Register attribute on Output.
		/// </summary>
		static Delegate GetOutputHandler ()
		{
			if (cb_output == null)
				cb_output = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Output);
			return cb_output;
		}

		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Output ();
		}
		#pragma warning restore 0169

		static IntPtr id_output;
		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']/method[@name='output' and count(parameter)=0]"
		[Register ("output", "()V", "GetOutputHandler")]
		public virtual unsafe void Output ()
		{
			if (id_output == IntPtr.Zero)
				id_output = JNIEnv.GetMethodID (class_ref, "output", "()V");
			try {

				// Uses the same dispatch rule as Close: virtual for an exact wrapper, nonvirtual
				// to the Java method otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_output);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "output", "()V"));
			} finally {
			}
		}

	}
}
