/*
 * Wraps the Java class com/keepassdroid/database/PwIconStandard as a managed peer that adds no
 * members, only the cached class lookup and a handle-adopting constructor.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// One of the standard icons, by image id.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwIconStandard']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwIconStandard", DoNotGenerateAcw=true)]
	public class PwIconStandard : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwIconStandard", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Bound calls compare GetType() with ThresholdType to choose a non-virtual call through
		/// ThresholdClass for managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PwIconStandard); }
		}

		protected PwIconStandard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
