/*
 * Binds an abstract Java database writer that holds a Java output stream in its mOS field.
 * GetInstance asks Java for a writer for a PwDatabaseV3 and a stream, and the result is wrapped as
 * a PwDbOutput. PwDbOutputInvoker supplies a concrete wrapper that forwards the abstract Output
 * and OutputHeader straight to Java. Managed subclasses implement those two methods and Java
 * reaches them through the static handlers and n_ callbacks, while SetIVs is virtual with a Java
 * default. Each managed Stream handed to Java becomes a local reference that is deleted in a
 * finally block.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database.Save
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']"
	[global::Android.Runtime.Register("com/keepassdroid/database/save/PwDbOutput", DoNotGenerateAcw=true)]
	public abstract partial class PwDbOutput : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI ID of mOS, looked up lazily by whichever accessor runs first.
		/// </summary>
		static IntPtr mOS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/field[@name='mOS']"
		[Register ("mOS")]
		protected global::System.IO.Stream MOS {
			get {
				if (mOS_jfieldId == IntPtr.Zero)
					mOS_jfieldId = JNIEnv.GetFieldID (class_ref, "mOS", "Ljava/io/OutputStream;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mOS_jfieldId);
				// The Java stream is wrapped as a managed Stream that takes over the local
				// reference.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOS_jfieldId == IntPtr.Zero)
					mOS_jfieldId = JNIEnv.GetFieldID (class_ref, "mOS", "Ljava/io/OutputStream;");
				// The Stream is adapted to a local Java OutputStream handle and stored in the
				// field. The local reference is then dropped in finally, whether or not SetField
				// succeeds.
				IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mOS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/save/PwDbOutput", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold values name the managed type that matches this Java class; a subclass has
		/// a different GetType and so takes the nonvirtual path in SetIVs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbOutput); }
		}

		/// <summary>
		/// Wraps an existing Java reference; PwDbOutputInvoker builds on this constructor.
		/// </summary>
		protected PwDbOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_OutputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/constructor[@name='PwDbOutput' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
		protected unsafe PwDbOutput (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java already created the object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a local Java stream handle, passed as the single constructor argument and
			// released in finally after either creation path.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// Because the class is abstract, GetType is always a subclass here, so this branch
			// creates the Java type registered for that subclass.
			if (GetType () != typeof (PwDbOutput)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for getInstance; it stays zero until the first call.
		/// </summary>
		static IntPtr id_getInstance_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwDatabaseV3'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("getInstance", "(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)Lcom/keepassdroid/database/save/PwDbOutput;", "")]
		public static unsafe global::Com.Keepassdroid.Database.Save.PwDbOutput GetInstance (global::Com.Keepassdroid.Database.PwDatabaseV3 p0, global::System.IO.Stream p1)
		{
			// getInstance is static, so its ID comes from GetStaticMethodID and the call below
			// uses CallStaticObjectMethod on the class rather than on an instance.
			if (id_getInstance_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_getInstance_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)Lcom/keepassdroid/database/save/PwDbOutput;");
			// Only the stream needs converting; p0 is already a Java object wrapper and goes in as
			// it is.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// GetObject takes over the returned local reference and wraps it. PwDbOutput is
				// abstract, and PwDbOutputInvoker below is registered for the same Java class to
				// give a concrete type for such wrappers.
				global::Com.Keepassdroid.Database.Save.PwDbOutput __ret = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbOutput> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_keepassdroid_database_PwDatabaseV3_Ljava_io_OutputStream_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_output;
		#pragma warning disable 0169
		static Delegate GetOutputHandler ()
		{
			if (cb_output == null)
				cb_output = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Output);
			return cb_output;
		}

		/// <summary>
		/// Runs when Java calls output on an instance backed by a managed subclass. The wrapper is
		/// looked up without taking the reference, then the managed Output runs.
		/// </summary>
		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Save.PwDbOutput __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Output ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/method[@name='output' and count(parameter)=0]"
		[Register ("output", "()V", "GetOutputHandler")]
		public abstract void Output ();

		static Delegate cb_outputHeader_Ljava_io_OutputStream_;
		#pragma warning disable 0169
		static Delegate GetOutputHeader_Ljava_io_OutputStream_Handler ()
		{
			if (cb_outputHeader_Ljava_io_OutputStream_ == null)
				cb_outputHeader_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OutputHeader_Ljava_io_OutputStream_);
			return cb_outputHeader_Ljava_io_OutputStream_;
		}

		static IntPtr n_OutputHeader_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.Save.PwDbOutput __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java stream argument is wrapped with DoNotTransfer because the Java caller still
			// owns it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The header returned by the override becomes a local JNI handle, which Java receives
			// as the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OutputHeader (p0));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/method[@name='outputHeader' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("outputHeader", "(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;", "GetOutputHeader_Ljava_io_OutputStream_Handler")]
		public abstract global::Com.Keepassdroid.Database.PwDbHeader OutputHeader (global::System.IO.Stream p0);

		static Delegate cb_setIVs_Lcom_keepassdroid_database_PwDbHeader_;
		#pragma warning disable 0169
		static Delegate GetSetIVs_Lcom_keepassdroid_database_PwDbHeader_Handler ()
		{
			if (cb_setIVs_Lcom_keepassdroid_database_PwDbHeader_ == null)
				cb_setIVs_Lcom_keepassdroid_database_PwDbHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIVs_Lcom_keepassdroid_database_PwDbHeader_);
			return cb_setIVs_Lcom_keepassdroid_database_PwDbHeader_;
		}

		static IntPtr n_SetIVs_Lcom_keepassdroid_database_PwDbHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.Save.PwDbOutput __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is wrapped as a PwDbHeader without taking its reference, so the caller keeps
			// ownership.
			global::Com.Keepassdroid.Database.PwDbHeader p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The SecureRandom from the override is returned to Java as a local handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIVs (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_setIVs_Lcom_keepassdroid_database_PwDbHeader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/method[@name='setIVs' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwDbHeader']]"
		[Register ("setIVs", "(Lcom/keepassdroid/database/PwDbHeader;)Ljava/security/SecureRandom;", "GetSetIVs_Lcom_keepassdroid_database_PwDbHeader_Handler")]
		protected virtual unsafe global::Java.Security.SecureRandom SetIVs (global::Com.Keepassdroid.Database.PwDbHeader p0)
		{
			// The method ID is cached once; the subclass branch below instead looks up the ID
			// against ThresholdClass on every call.
			if (id_setIVs_Lcom_keepassdroid_database_PwDbHeader_ == IntPtr.Zero)
				id_setIVs_Lcom_keepassdroid_database_PwDbHeader_ = JNIEnv.GetMethodID (class_ref, "setIVs", "(Lcom/keepassdroid/database/PwDbHeader;)Ljava/security/SecureRandom;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Java.Security.SecureRandom __ret;
				// When GetType matches ThresholdType, the call is virtual, so a Java subclass's
				// setIVs runs. Otherwise a nonvirtual call runs PwDbOutput's own Java setIVs,
				// which is what a managed override reaches when it calls base.SetIVs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (JNIEnv.CallObjectMethod  (Handle, id_setIVs_Lcom_keepassdroid_database_PwDbHeader_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIVs", "(Lcom/keepassdroid/database/PwDbHeader;)Ljava/security/SecureRandom;"), __args), JniHandleOwnership.TransferLocalRef);

				return __ret;
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/keepassdroid/database/save/PwDbOutput", DoNotGenerateAcw=true)]
	internal partial class PwDbOutputInvoker : PwDbOutput {

		/// <summary>
		/// Wraps a Java PwDbOutput reference; ownership of that reference follows transfer.
		/// </summary>
		public PwDbOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Because this matches GetType, the inherited SetIVs takes its virtual branch, so calls
		/// reach the Java object's own setIVs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbOutputInvoker); }
		}

		static IntPtr id_output;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/method[@name='output' and count(parameter)=0]"
		[Register ("output", "()V", "GetOutputHandler")]
		public override unsafe void Output ()
		{
			// Uses the invoker's own cached ID, and the call is always virtual because the Java
			// object's class supplies the implementation.
			if (id_output == IntPtr.Zero)
				id_output = JNIEnv.GetMethodID (class_ref, "output", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_output);
			} finally {
			}
		}

		static IntPtr id_outputHeader_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbOutput']/method[@name='outputHeader' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("outputHeader", "(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;", "GetOutputHeader_Ljava_io_OutputStream_Handler")]
		public override unsafe global::Com.Keepassdroid.Database.PwDbHeader OutputHeader (global::System.IO.Stream p0)
		{
			if (id_outputHeader_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_outputHeader_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "outputHeader", "(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;");
			// The stream becomes a local Java handle for the call and is deleted in finally, after
			// the returned header has been wrapped.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The wrapper that GetObject creates takes over the returned header's local
				// reference.
				global::Com.Keepassdroid.Database.PwDbHeader __ret = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader> (JNIEnv.CallObjectMethod  (Handle, id_outputHeader_Ljava_io_OutputStream_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
