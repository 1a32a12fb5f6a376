/*
 * Gives C# code access to a Java class through JNI: it reads the class's static byte-array fields,
 * creates the Java object from a group and an output stream, and calls its output method. Every
 * field getter and method caches its JNI ID the first time it runs, and all of them resolve the
 * Java class through class_ref, which is looked up once and then reused. The constructor has to
 * produce a Handle before Output is called, because Output makes its call on that Handle. A
 * managed subclass takes a separate path in both the constructor and Output, so that Java creates
 * the right peer type and dispatches calls back to the override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Keepassdroid.Database.Save {
	/// <java-name>
	/// com/keepassdroid/database/save/PwGroupOutputV3
	/// </java-name>
	[global::Android.Runtime.Register ("com/keepassdroid/database/save/PwGroupOutputV3", DoNotGenerateAcw=true)]
	public class PwGroupOutputV3 : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID, zero until AccessFieldType is first read. Every static field below
		/// follows this same pattern: one lookup, then the ID is reused.
		/// </summary>
		static IntPtr ACCESS_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// ACCESS_FIELD_TYPE
		/// </java-name>
		[Register ("ACCESS_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> AccessFieldType {
			// Each read crosses JNI again and wraps a new local reference, so a caller that needs
			// the value many times can keep the returned list.
			get {
				// "[B" is the JNI signature for a Java byte[], so the lookup fails unless the Java
				// field really is a byte array.
				if (ACCESS_FIELD_TYPE_jfieldId == IntPtr.Zero)
					ACCESS_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACCESS_FIELD_TYPE", "[B");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper, so this code never deletes it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ACCESS_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy-ID read as AccessFieldType, applied to CREATE_FIELD_TYPE.
		/// </summary>
		static IntPtr CREATE_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// CREATE_FIELD_TYPE
		/// </java-name>
		[Register ("CREATE_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> CreateFieldType {
			get {
				if (CREATE_FIELD_TYPE_jfieldId == IntPtr.Zero)
					CREATE_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CREATE_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Although its name says size, this field is also read as a byte[] with the "[B"
		/// signature, the same as the type fields.
		/// </summary>
		static IntPtr DATE_FIELD_SIZE_jfieldId;

		/// <java-name>
		/// DATE_FIELD_SIZE
		/// </java-name>
		[Register ("DATE_FIELD_SIZE")]
		public static global::System.Collections.Generic.IList<byte> DateFieldSize {
			get {
				if (DATE_FIELD_SIZE_jfieldId == IntPtr.Zero)
					DATE_FIELD_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATE_FIELD_SIZE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, DATE_FIELD_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr END_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// END_FIELD_TYPE
		/// </java-name>
		[Register ("END_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> EndFieldType {
			get {
				if (END_FIELD_TYPE_jfieldId == IntPtr.Zero)
					END_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "END_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, END_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXPIRE_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// EXPIRE_FIELD_TYPE
		/// </java-name>
		[Register ("EXPIRE_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> ExpireFieldType {
			get {
				if (EXPIRE_FIELD_TYPE_jfieldId == IntPtr.Zero)
					EXPIRE_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRE_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXPIRE_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FLAGS_FIELD_SIZE and FLAGS_FIELD_TYPE below are separate Java fields, and each has its
		/// own cached ID.
		/// </summary>
		static IntPtr FLAGS_FIELD_SIZE_jfieldId;

		/// <java-name>
		/// FLAGS_FIELD_SIZE
		/// </java-name>
		[Register ("FLAGS_FIELD_SIZE")]
		public static global::System.Collections.Generic.IList<byte> FlagsFieldSize {
			get {
				if (FLAGS_FIELD_SIZE_jfieldId == IntPtr.Zero)
					FLAGS_FIELD_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAGS_FIELD_SIZE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FLAGS_FIELD_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FLAGS_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// FLAGS_FIELD_TYPE
		/// </java-name>
		[Register ("FLAGS_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> FlagsFieldType {
			get {
				if (FLAGS_FIELD_TYPE_jfieldId == IntPtr.Zero)
					FLAGS_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAGS_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FLAGS_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GROUPID_FIELD_SIZE_jfieldId;

		/// <java-name>
		/// GROUPID_FIELD_SIZE
		/// </java-name>
		[Register ("GROUPID_FIELD_SIZE")]
		public static global::System.Collections.Generic.IList<byte> GroupidFieldSize {
			get {
				if (GROUPID_FIELD_SIZE_jfieldId == IntPtr.Zero)
					GROUPID_FIELD_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GROUPID_FIELD_SIZE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, GROUPID_FIELD_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GROUPID_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// GROUPID_FIELD_TYPE
		/// </java-name>
		[Register ("GROUPID_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> GroupidFieldType {
			get {
				if (GROUPID_FIELD_TYPE_jfieldId == IntPtr.Zero)
					GROUPID_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GROUPID_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, GROUPID_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IMAGEID_FIELD_SIZE_jfieldId;

		/// <java-name>
		/// IMAGEID_FIELD_SIZE
		/// </java-name>
		[Register ("IMAGEID_FIELD_SIZE")]
		public static global::System.Collections.Generic.IList<byte> ImageidFieldSize {
			get {
				if (IMAGEID_FIELD_SIZE_jfieldId == IntPtr.Zero)
					IMAGEID_FIELD_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGEID_FIELD_SIZE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IMAGEID_FIELD_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IMAGEID_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// IMAGEID_FIELD_TYPE
		/// </java-name>
		[Register ("IMAGEID_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> ImageidFieldType {
			get {
				if (IMAGEID_FIELD_TYPE_jfieldId == IntPtr.Zero)
					IMAGEID_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGEID_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IMAGEID_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LEVEL_FIELD_SIZE_jfieldId;

		/// <java-name>
		/// LEVEL_FIELD_SIZE
		/// </java-name>
		[Register ("LEVEL_FIELD_SIZE")]
		public static global::System.Collections.Generic.IList<byte> LevelFieldSize {
			get {
				if (LEVEL_FIELD_SIZE_jfieldId == IntPtr.Zero)
					LEVEL_FIELD_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL_FIELD_SIZE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, LEVEL_FIELD_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LEVEL_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// LEVEL_FIELD_TYPE
		/// </java-name>
		[Register ("LEVEL_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> LevelFieldType {
			get {
				if (LEVEL_FIELD_TYPE_jfieldId == IntPtr.Zero)
					LEVEL_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, LEVEL_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LONG_FOUR is read as a byte array like all the others. Only the Java field name tells it
		/// apart.
		/// </summary>
		static IntPtr LONG_FOUR_jfieldId;

		/// <java-name>
		/// LONG_FOUR
		/// </java-name>
		[Register ("LONG_FOUR")]
		public static global::System.Collections.Generic.IList<byte> LongFour {
			get {
				if (LONG_FOUR_jfieldId == IntPtr.Zero)
					LONG_FOUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LONG_FOUR", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, LONG_FOUR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MOD_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// MOD_FIELD_TYPE
		/// </java-name>
		[Register ("MOD_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> ModFieldType {
			get {
				if (MOD_FIELD_TYPE_jfieldId == IntPtr.Zero)
					MOD_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOD_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MOD_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NAME_FIELD_TYPE_jfieldId;

		/// <java-name>
		/// NAME_FIELD_TYPE
		/// </java-name>
		[Register ("NAME_FIELD_TYPE")]
		public static global::System.Collections.Generic.IList<byte> NameFieldType {
			get {
				if (NAME_FIELD_TYPE_jfieldId == IntPtr.Zero)
					NAME_FIELD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAME_FIELD_TYPE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, NAME_FIELD_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last static field wrapper. Like the others, it returns whatever the Java field holds
		/// at the time of the read.
		/// </summary>
		static IntPtr ZERO_FIELD_SIZE_jfieldId;

		/// <java-name>
		/// ZERO_FIELD_SIZE
		/// </java-name>
		[Register ("ZERO_FIELD_SIZE")]
		public static global::System.Collections.Generic.IList<byte> ZeroFieldSize {
			get {
				if (ZERO_FIELD_SIZE_jfieldId == IntPtr.Zero)
					ZERO_FIELD_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZERO_FIELD_SIZE", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ZERO_FIELD_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached global class handle. FindClass fills it through the ref parameter on the first
		/// call.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Because java_class_handle is passed by ref, only the first call does a real
				// lookup. Later calls reuse the stored handle.
				return JNIEnv.FindClass ("com/keepassdroid/database/save/PwGroupOutputV3", ref java_class_handle);
			}
		}

		/// <summary>
		/// Output compares against ThresholdType and ThresholdClass to choose between a virtual and
		/// a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwGroupOutputV3); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. It creates no new Java
		/// instance.
		/// </summary>
		protected PwGroupOutputV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a group and an OutputStream. It is only
		/// used when the exact type is constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_keepassdroid_database_PwGroupV3_Ljava_io_OutputStream_;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/keepassdroid/database/PwGroupV3;Ljava/io/OutputStream;)V", "")]
		public unsafe PwGroupOutputV3 (global::Com.Keepassdroid.Database.PwGroupV3 p0, global::System.IO.Stream p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base call has already attached a Java object, creating another one would
			// leave two peers, so the constructor returns here.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the managed Stream as a Java OutputStream local reference. The finally block
			// frees it.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {

				// Two arguments, in the order the "(PwGroupV3;OutputStream;)V" signature expects.
				// A change to the signature must change this array too.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass, the instance is created from GetType(), so Java builds
				// the subclass's generated peer instead of the plain base class.
				if (GetType () != typeof (PwGroupOutputV3)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/keepassdroid/database/PwGroupV3;Ljava/io/OutputStream;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// The handle is set before FinishCreateInstance runs the Java constructor.
					// Java code that calls back during construction therefore finds the managed
					// object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/keepassdroid/database/PwGroupV3;Ljava/io/OutputStream;)V", __args);
					// Returning here skips the base-class path below, so the object is never
					// created twice.
					return;
				}

				// Exact-type path: the constructor ID is looked up once against class_ref and then
				// cached.
				if (id_ctor_Lcom_keepassdroid_database_PwGroupV3_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_ctor_Lcom_keepassdroid_database_PwGroupV3_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/keepassdroid/database/PwGroupV3;Ljava/io/OutputStream;)V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_keepassdroid_database_PwGroupV3_Ljava_io_OutputStream_, __args),
					JniHandleOwnership.TransferLocalRef);
				// Same two-step create and finish as the subclass path, but it uses the resolved
				// method ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_keepassdroid_database_PwGroupV3_Ljava_io_OutputStream_, __args);
			} finally {
				// Frees the stream's local reference whether or not creation throws. A local
				// reference does not outlive this call anyway.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cached so that only one wrapper is ever built for the native callback.
		/// </summary>
		static Delegate cb_output;
		static IntPtr id_output;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Output names this method, and the runtime calls it to connect
		/// Java's output() to n_Output when a subclass overrides Output.
		/// </summary>
		static Delegate GetOutputHandler ()
		{
			if (cb_output == null)
				cb_output = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Output);
			return cb_output;
		}

		/// <summary>
		/// Entry point when Java calls output() on a managed subclass. It finds the existing
		/// managed peer without taking ownership of the reference.
		/// </summary>
		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Save.PwGroupOutputV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwGroupOutputV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a C# override of Output runs.
			__this.Output ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// output
		/// </java-name>
		[Register ("output", "()V", "GetOutputHandler")]
		public virtual void Output ()
		{
			// The method ID is cached on first use. It is looked up against the base class.
			if (id_output == IntPtr.Zero)
				id_output = JNIEnv.GetMethodID (class_ref, "output", "()V");
			try {
				// An exact-type instance uses a normal virtual call. A subclass instead makes a
				// non-virtual call into the Java implementation, so base.Output() inside an
				// override does not route back through n_Output and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_output);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "output", "()V"));
			} finally {
			}
		}

	}
}
