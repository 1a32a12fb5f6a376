using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// The header of a database file; PwDbOutput fills its seeds and IV.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDbHeader']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwDbHeader", DoNotGenerateAcw=true)]
	public class PwDbHeader : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwDbHeader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbHeader); }
		}

		protected PwDbHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
