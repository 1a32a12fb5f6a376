using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// A point in time as a group or entry stores it; it is written to a file in a 5-byte form.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDate']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwDate", DoNotGenerateAcw=true)]
	public class PwDate : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwDate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwDate); }
		}

		protected PwDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
