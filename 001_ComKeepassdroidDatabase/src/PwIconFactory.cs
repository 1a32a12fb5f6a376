/*
 * Wraps the Java class com/keepassdroid/database/PwIconFactory as a managed peer with no members
 * of its own beyond the class lookup and a constructor that adopts an existing Java object.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// Hands out one PwIconStandard per image id.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwIconFactory']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwIconFactory", DoNotGenerateAcw=true)]
	public class PwIconFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwIconFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PwIconFactory); }
		}

		/// <summary>
		/// No constructor here creates a Java object; transfer says whether javaReference is taken
		/// over.
		/// </summary>
		protected PwIconFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
