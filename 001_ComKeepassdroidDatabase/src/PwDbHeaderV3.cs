/*
 * Wraps the Java class com/keepassdroid/database/PwDbHeaderV3 as a managed peer deriving from
 * PwDbHeader, with nothing but the cached class lookup and a constructor that adopts an existing
 * Java object.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// The 124-byte header of a version 3 (.kdb) file.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDbHeaderV3']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwDbHeaderV3", DoNotGenerateAcw=true)]
	public class PwDbHeaderV3 : global::Com.Keepassdroid.Database.PwDbHeader {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The global class reference is found on first use and cached in
				// java_class_handle.
				return JNIEnv.FindClass ("com/keepassdroid/database/PwDbHeaderV3", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwDbHeaderV3); }
		}

		protected PwDbHeaderV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
