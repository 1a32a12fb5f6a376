using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// The cipher a database file is encrypted with (a Java enum: Rijndael or Twofish).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwEncryptionAlgorithm']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwEncryptionAlgorithm", DoNotGenerateAcw=true)]
	public class PwEncryptionAlgorithm : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwEncryptionAlgorithm", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwEncryptionAlgorithm); }
		}

		protected PwEncryptionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
