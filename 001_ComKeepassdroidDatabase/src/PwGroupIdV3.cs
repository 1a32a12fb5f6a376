using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// The 32-bit id of a version 3 group, as PwGroupV3.Id and PwDatabaseV3.NewGroupId hand it over.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupIdV3']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwGroupIdV3", DoNotGenerateAcw=true)]
	public class PwGroupIdV3 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwGroupIdV3", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwGroupIdV3); }
		}

		protected PwGroupIdV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
