/*
 * Binds the Java class com.keepassdroid.database.save.PwDbV3Output to a managed type, so .NET code
 * can construct it from a PwDatabaseV3 and a Stream and call its save steps: Output, OutputHeader,
 * OutputPlanGroupAndEntries and GetFinalKey. Each managed method looks up its JNI method ID once,
 * caches it in a static field, and forwards the call into the Java object behind Handle. Each
 * static n_ method and its Get...Handler partner lets calls go the other way: Java reaches a
 * managed subclass's override through the handler named in its Register attribute. Streams are
 * wrapped as temporary Java OutputStream local references, which are released in finally blocks.
 */
using System;
using Android.Runtime;
using System.IO;
using Java.IO;
using Java.Lang;
using Java.Security;

namespace Com.Keepassdroid.Database.Save {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']"
	/// <java-name>com/keepassdroid/database/save/PwDbV3Output</java-name>
	[global::Android.Runtime.RegisterAttribute ("com/keepassdroid/database/save/PwDbV3Output", DoNotGenerateAcw=true)]
	public class PwDbV3Output : global::Com.Keepassdroid.Database.Save.PwDbOutput {

		/// <summary>
		/// Caches the global class reference that JNIEnv.FindClass fills in on first use, so later
		/// lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on demand; every method ID below is looked up against this
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/save/PwDbV3Output", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation is called non-virtually when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method to tell an exact PwDbV3Output from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbV3Output); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected PwDbV3Output (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/constructor[@name='PwDbV3Output' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwDatabaseV3'] and parameter[2][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)V", "")]
		public unsafe PwDbV3Output (global::Com.Keepassdroid.Database.PwDatabaseV3 p0, Stream p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the object is already bound to a Java peer, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)V";
			// The managed stream is adapted into a Java OutputStream local reference; it must stay
			// alive until the Java constructor has run, and the finally block deletes it.
			IntPtr local_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (local_p1);

				// For a managed subclass, the subclass's own Java type is created from its runtime
				// type, so Java calls reach the subclass's overrides.
				if (GetType () != typeof (PwDbV3Output)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Only the exact type reaches this point, so the cached constructor ID on
				// class_ref applies.
				if (id_ctor_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_ctor_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_, __args);
			} finally {
				// Runs on every path, including the early subclass return and any exception, so
				// the stream's local reference is never leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
			}
		}

		/// <summary>
		/// Delegate built once on first request and then shared, so repeated registration returns
		/// the same instance.
		/// </summary>
		static Delegate cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_;
		static Delegate GetGetFinalKey_Lcom_keepassdroid_database_PwDbHeader_Handler ()
		{
			if (cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_ == null)
				cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFinalKey_Lcom_keepassdroid_database_PwDbHeader_);
			return cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_;
		}

		/// <summary>
		/// Entry point for Java calling getFinalKey: it maps both handles to managed objects
		/// without taking ownership, then calls the possibly overridden managed method.
		/// </summary>
		static IntPtr n_GetFinalKey_Lcom_keepassdroid_database_PwDbHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.Save.PwDbV3Output __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwDbHeader p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result is copied into a new Java byte array, whose local
			// reference becomes the return value.
			IntPtr __ret = JNIEnv.NewArray (__this.GetFinalKey (p0));
			return __ret;
		}

		/// <summary>
		/// Lazily cached method ID for getFinalKey, shared by all instances.
		/// </summary>
		static IntPtr id_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='getFinalKey' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwDbHeader']]"
		[Register ("getFinalKey", "(Lcom/keepassdroid/database/PwDbHeader;)[B", "GetGetFinalKey_Lcom_keepassdroid_database_PwDbHeader_Handler")]
		public virtual unsafe byte[] GetFinalKey (global::Com.Keepassdroid.Database.PwDbHeader p0)
		{
			const string __id = "(Lcom/keepassdroid/database/PwDbHeader;)[B";
			if (id_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_ == IntPtr.Zero)
				id_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_ = JNIEnv.GetMethodID (class_ref, "getFinalKey", __id);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// An exact type dispatches virtually; a subclass calls the Java base implementation
			// non-virtually, so an override that calls base does not loop back into itself. The
			// returned Java array is turned into a managed byte[] and its local reference is
			// released.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFinalKey", __id), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed output callback, created on first request.
		/// </summary>
		static Delegate cb_output;
		static Delegate GetOutputHandler ()
		{
			if (cb_output == null)
				cb_output = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Output);
			return cb_output;
		}

		/// <summary>
		/// Called from Java when output() runs on an object whose managed type overrides Output.
		/// </summary>
		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Save.PwDbV3Output __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Output ();
		}

		static IntPtr id_output;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='output' and count(parameter)=0]"
		[Register ("output", "()V", "GetOutputHandler")]
		public override void Output ()
		{
			// Unlike the other methods, output takes no arguments, so no argument buffer is built.
			if (id_output == IntPtr.Zero)
				id_output = JNIEnv.GetMethodID (class_ref, "output", "()V");

			// Same dispatch rule as GetFinalKey: virtual for the exact type, non-virtual through
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_output);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "output", "()V"));
		}

		static Delegate cb_outputHeader_Ljava_io_OutputStream_;
		static Delegate GetOutputHeader_Ljava_io_OutputStream_Handler ()
		{
			if (cb_outputHeader_Ljava_io_OutputStream_ == null)
				cb_outputHeader_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OutputHeader_Ljava_io_OutputStream_);
			return cb_outputHeader_Ljava_io_OutputStream_;
		}

		static IntPtr n_OutputHeader_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.Save.PwDbV3Output __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java OutputStream is wrapped as a managed Stream without taking
			// ownership of its reference.
			Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The header returned by the managed method is handed back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OutputHeader (p0));
			return __ret;
		}

		static IntPtr id_outputHeader_Ljava_io_OutputStream_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='outputHeader' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("outputHeader", "(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;", "GetOutputHeader_Ljava_io_OutputStream_Handler")]
		public override unsafe global::Com.Keepassdroid.Database.PwDbHeader OutputHeader (Stream p0)
		{
			const string __id = "(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;";
			if (id_outputHeader_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_outputHeader_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "outputHeader", __id);
			// The stream argument is converted to a Java local reference, which the finally block
			// deletes after the call.
			IntPtr local_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (local_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader> (JNIEnv.CallObjectMethod (Handle, id_outputHeader_Ljava_io_OutputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outputHeader", __id), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary stream reference whether the Java call returns normally or
				// throws.
				JNIEnv.DeleteLocalRef (local_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling outputPlanGroupAndEntries on a managed subclass.
		/// </summary>
		static Delegate cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_;
		static Delegate GetOutputPlanGroupAndEntries_Ljava_io_OutputStream_Handler ()
		{
			if (cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_ == null)
				cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OutputPlanGroupAndEntries_Ljava_io_OutputStream_);
			return cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_;
		}

		static void n_OutputPlanGroupAndEntries_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.Save.PwDbV3Output __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream is borrowed from the Java caller; this wrapper does not own it.
			Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OutputPlanGroupAndEntries (p0);
		}

		static IntPtr id_outputPlanGroupAndEntries_Ljava_io_OutputStream_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='outputPlanGroupAndEntries' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("outputPlanGroupAndEntries", "(Ljava/io/OutputStream;)V", "GetOutputPlanGroupAndEntries_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void OutputPlanGroupAndEntries (Stream p0)
		{
			const string __id = "(Ljava/io/OutputStream;)V";
			if (id_outputPlanGroupAndEntries_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_outputPlanGroupAndEntries_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "outputPlanGroupAndEntries", __id);
			// Adapts the managed stream for Java; the adapted reference lives only for this call.
			IntPtr local_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (local_p0);

				// A subclass bypasses virtual dispatch here, so the Java base method runs rather
				// than recursing through the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_outputPlanGroupAndEntries_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outputPlanGroupAndEntries", __id), __args);
			} finally {
				// Releases the adapted stream's local reference after the Java call, even on
				// exception.
				JNIEnv.DeleteLocalRef (local_p0);
			}
		}
	}
}
