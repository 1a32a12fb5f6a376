using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// An entry of a version 3 database; a new one has a random UUID, its times set to now and
	/// its expiry set to never.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwEntryV3']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwEntryV3", DoNotGenerateAcw=true)]
	public class PwEntryV3 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwEntryV3", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwEntryV3); }
		}

		protected PwEntryV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwEntryV3']/constructor[@name='PwEntryV3' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PwEntryV3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (PwEntryV3)) {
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
		}
	}
}
