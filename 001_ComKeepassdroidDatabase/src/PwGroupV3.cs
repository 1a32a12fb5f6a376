/*
 * Wraps the Java class com/keepassdroid/database/PwGroupV3 as a managed peer, so managed code
 * reads and changes a Java group object, held through Handle, by calls across JNI. Managed-to-Java
 * members look up a method or field ID against class_ref on first use and keep it in a static
 * field. They place any arguments in a stack-allocated JValue array and turn returned local
 * references into managed wrappers. Java-to-managed calls run the other way: the Register
 * attribute on each bound method or accessor names a handler that lazily builds a delegate over a
 * static n_ method, which finds the managed peer and calls the virtual member, so a managed
 * subclass's override runs. ThresholdType and ThresholdClass decide, per call, whether the Java
 * method is dispatched virtually or called as PwGroupV3's own implementation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// Ties this type to the Java class at that path. DoNotGenerateAcw=true means no Java callable
	/// wrapper class is produced for PwGroupV3 itself, so Java uses the existing class, and only
	/// managed subclasses get wrappers that call back through the handlers below.
	/// </summary>
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwGroupV3", DoNotGenerateAcw=true)]
	public class PwGroupV3 : global::Java.Lang.Object {
		/// <summary>
		/// Delegate for Java calls to getIcon on a managed subclass; it stays null until
		/// GetGetIconHandler first runs, and is then reused.
		/// </summary>
		static Delegate cb_getIcon;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Icon getter, which is how
		/// the runtime finds it when registering native methods for a subclass that overrides Icon.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// Runs when Java calls getIcon on an object backed by a managed subclass. native__this is
		/// wrapped with DoNotTransfer because Java still owns that reference, the virtual Icon
		/// getter runs the override, and ToLocalJniHandle returns a new local reference for Java to
		/// receive as the result.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-side setIcon calls, built on first request by the handler below and
		/// kept for later registrations.
		/// </summary>
		static Delegate cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Lcom_keepassdroid_database_PwIconStandard_Handler ()
		{
			if (cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_ == null)
				cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIcon_Lcom_keepassdroid_database_PwIconStandard_);
			return cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
		}

		/// <summary>
		/// Both the receiver and the icon argument are wrapped without taking their references,
		/// because they belong to the calling Java frame. The assignment then goes through the
		/// virtual setter, so a subclass override sees the value.
		/// </summary>
		static void n_SetIcon_Lcom_keepassdroid_database_PwIconStandard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwIconStandard p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwIconStandard> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Icon = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodIDs for getIcon and setIcon; IntPtr.Zero means not yet looked up. Once set, they
		/// serve every instance, because method IDs belong to the class, not the object.
		/// </summary>
		static IntPtr id_getIcon;
		static IntPtr id_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
		/// <summary>
		/// Icon maps onto the Java getIcon/setIcon pair; each accessor is virtual, so a subclass
		/// can override it and still reach the Java code through base.Icon.
		/// </summary>
		public virtual unsafe global::Com.Keepassdroid.Database.PwIconStandard Icon {
			[Register ("getIcon", "()Lcom/keepassdroid/database/PwIconStandard;", "GetGetIconHandler")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/keepassdroid/database/PwIconStandard;");
				try {

					// Example: a subclass MyGroup overrides Icon and calls base.Icon. GetType() is
					// MyGroup, not ThresholdType, so the else branch calls PwGroupV3's getIcon
					// nonvirtually; a virtual call would land in MyGroup's Java wrapper, come back
					// through n_GetIcon into the override and recurse. For a plain PwGroupV3, the
					// cached ID and an ordinary virtual call are used.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwIconStandard>(JNIEnv.CallObjectMethod  (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwIconStandard> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcon", "()Lcom/keepassdroid/database/PwIconStandard;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIcon", "(Lcom/keepassdroid/database/PwIconStandard;)V", "GetSetIcon_Lcom_keepassdroid_database_PwIconStandard_Handler")]
			set {
				if (id_setIcon_Lcom_keepassdroid_database_PwIconStandard_ == IntPtr.Zero)
					id_setIcon_Lcom_keepassdroid_database_PwIconStandard_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/keepassdroid/database/PwIconStandard;)V");
				try {
					// One JValue slot per Java parameter, on the stack so nothing needs freeing.
					// The icon wrapper's own handle goes in the slot, so no new local reference is
					// made and none is deleted in finally; the other object-typed method setters
					// and arguments below work the same way.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIcon_Lcom_keepassdroid_database_PwIconStandard_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIcon", "(Lcom/keepassdroid/database/PwIconStandard;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-side getId calls, built lazily like the icon handlers; the value it
		/// exposes is a PwGroupIdV3 object.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Resolves the managed peer and returns the result of the virtual Id getter as a new local
		/// reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_;
#pragma warning disable 0169
		static Delegate GetSetId_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		/// <summary>
		/// Mirrors the icon setter callback: both references stay owned by Java, and the
		/// PwGroupIdV3 wrapper is assigned through the virtual Id setter.
		/// </summary>
		static void n_SetId_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached jmethodIDs for getId and setId, each filled in on first use of its accessor.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Lcom_keepassdroid_database_PwGroupIdV3_;
		/// <summary>
		/// Id wraps the Java getId/setId pair. The int field groupId, bound by GroupId further
		/// down, is reached by a different JNI route: a direct field access rather than a method
		/// call.
		/// </summary>
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupIdV3 Id {
			[Register ("getId", "()Lcom/keepassdroid/database/PwGroupIdV3;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Lcom/keepassdroid/database/PwGroupIdV3;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3>(JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Lcom/keepassdroid/database/PwGroupIdV3;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Lcom/keepassdroid/database/PwGroupIdV3;)V", "GetSetId_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
			set {
				if (id_setId_Lcom_keepassdroid_database_PwGroupIdV3_ == IntPtr.Zero)
					id_setId_Lcom_keepassdroid_database_PwGroupIdV3_ = JNIEnv.GetMethodID (class_ref, "setId", "(Lcom/keepassdroid/database/PwGroupIdV3;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setId_Lcom_keepassdroid_database_PwGroupIdV3_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(Lcom/keepassdroid/database/PwGroupIdV3;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-side getLastMod calls; LastMod has only a getter, so there is no
		/// matching setter delegate.
		/// </summary>
		static Delegate cb_getLastMod;
#pragma warning disable 0169
		static Delegate GetGetLastModHandler ()
		{
			if (cb_getLastMod == null)
				cb_getLastMod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastMod);
			return cb_getLastMod;
		}

		/// <summary>
		/// Converts the LastMod result of the managed peer into a new local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetLastMod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastMod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only one method ID exists here, because only getLastMod is bound for this property.
		/// </summary>
		static IntPtr id_getLastMod;
		/// <summary>
		/// Read-only Java Date. The property needs no unsafe modifier, because it passes no
		/// arguments and so uses no JValue array.
		/// </summary>
		public virtual global::Java.Util.Date LastMod {
			[Register ("getLastMod", "()Ljava/util/Date;", "GetGetLastModHandler")]
			get {
				if (id_getLastMod == IntPtr.Zero)
					id_getLastMod = JNIEnv.GetMethodID (class_ref, "getLastMod", "()Ljava/util/Date;");
				try {

					// Same virtual/nonvirtual choice as the other getters; the wrapped result is a
					// Java.Util.Date, not a managed DateTime.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(JNIEnv.CallObjectMethod  (Handle, id_getLastMod), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastMod", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-side getName calls, created by GetGetNameHandler on first request.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java expects a java.lang.String, so the managed string from the virtual Name getter is
		/// converted with NewString into a new local reference that Java receives.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string. DoNotTransfer leaves Java's
		/// reference untouched, so the caller's frame still releases it.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		static IntPtr id_setName_Ljava_lang_String_;
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef both converts the returned Java string and
					// releases its local reference, so the getter leaves no reference behind.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// The managed value becomes a new Java string local reference before the call. The
				// finally block deletes it whether or not the Java method throws, so repeated sets
				// do not pile up local references in the current JNI frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java-side getParent calls, created by GetGetParentHandler on first request.
		/// </summary>
		static Delegate cb_getParent;
#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Returns the virtual Parent result to Java as a new local reference; the parent is itself
		/// a PwGroupV3, so the same peer lookup applies at each level.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		static Delegate cb_setParent_Lcom_keepassdroid_database_PwGroupV3_;
#pragma warning disable 0169
		static Delegate GetSetParent_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_setParent_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_setParent_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParent_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_setParent_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Receiver and argument share the PwGroupV3 type; both wrappers are taken without
		/// ownership, and the new parent is set through the virtual Parent setter.
		/// </summary>
		static void n_SetParent_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Parent = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getParent;
		static IntPtr id_setParent_Lcom_keepassdroid_database_PwGroupV3_;
		/// <summary>
		/// Parent links one group to another PwGroupV3 through getParent/setParent; walking up the
		/// chain makes one JNI call per level.
		/// </summary>
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 Parent {
			[Register ("getParent", "()Lcom/keepassdroid/database/PwGroupV3;", "GetGetParentHandler")]
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Lcom/keepassdroid/database/PwGroupV3;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3>(JNIEnv.CallObjectMethod  (Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParent", "()Lcom/keepassdroid/database/PwGroupV3;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setParent", "(Lcom/keepassdroid/database/PwGroupV3;)V", "GetSetParent_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			set {
				if (id_setParent_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
					id_setParent_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "setParent", "(Lcom/keepassdroid/database/PwGroupV3;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setParent_Lcom_keepassdroid_database_PwGroupV3_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParent", "(Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-side getEntryAt calls; its signature carries the index as a plain int
		/// instead of an IntPtr.
		/// </summary>
		static Delegate cb_getEntryAt_I;
#pragma warning disable 0169
		static Delegate GetGetEntryAt_IHandler ()
		{
			if (cb_getEntryAt_I == null)
				cb_getEntryAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEntryAt_I);
			return cb_getEntryAt_I;
		}

		/// <summary>
		/// The int index arrives by value from Java and is passed unchanged to the virtual
		/// GetEntryAt; the returned entry goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetEntryAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEntryAt (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getEntryAt_I;
		/// <summary>
		/// Returns the PwEntryV3 at index p0 by calling Java getEntryAt. The index is passed
		/// through with no range check on the managed side, so the Java method decides what an
		/// out-of-range value does.
		/// </summary>
		[Register ("getEntryAt", "(I)Lcom/keepassdroid/database/PwEntryV3;", "GetGetEntryAt_IHandler")]
		public virtual unsafe global::Com.Keepassdroid.Database.PwEntryV3 GetEntryAt (int p0)
		{
			if (id_getEntryAt_I == IntPtr.Zero)
				id_getEntryAt_I = JNIEnv.GetMethodID (class_ref, "getEntryAt", "(I)Lcom/keepassdroid/database/PwEntryV3;");
			try {
				JValue* __args = stackalloc JValue [1];
				// An int fills the JValue directly; primitives need no reference management.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3>(JNIEnv.CallObjectMethod  (Handle, id_getEntryAt_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryAt", "(I)Lcom/keepassdroid/database/PwEntryV3;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-side getGroupAt calls; like the entry handler, it takes the index as
		/// an int.
		/// </summary>
		static Delegate cb_getGroupAt_I;
#pragma warning disable 0169
		static Delegate GetGetGroupAt_IHandler ()
		{
			if (cb_getGroupAt_I == null)
				cb_getGroupAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGroupAt_I);
			return cb_getGroupAt_I;
		}

		/// <summary>
		/// Wraps the receiver, calls the virtual GetGroupAt with the Java-supplied index and
		/// returns the child group as a new local reference.
		/// </summary>
		static IntPtr n_GetGroupAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGroupAt (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getGroupAt_I;
		/// <summary>
		/// Returns the PwGroupV3 at index p0 from Java getGroupAt; as with GetEntryAt, the index is
		/// not checked on this side.
		/// </summary>
		[Register ("getGroupAt", "(I)Lcom/keepassdroid/database/PwGroupV3;", "GetGetGroupAt_IHandler")]
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 GetGroupAt (int p0)
		{
			if (id_getGroupAt_I == IntPtr.Zero)
				id_getGroupAt_I = JNIEnv.GetMethodID (class_ref, "getGroupAt", "(I)Lcom/keepassdroid/database/PwGroupV3;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3>(JNIEnv.CallObjectMethod  (Handle, id_getGroupAt_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroupAt", "(I)Lcom/keepassdroid/database/PwGroupV3;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-side initNewGroup calls; its delegate type has two IntPtr argument
		/// slots, for the name string and the PwGroupIdV3.
		/// </summary>
		static Delegate cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
#pragma warning disable 0169
		static Delegate GetInitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		/// <summary>
		/// The string argument is converted to a managed string and the id wrapped, both without
		/// ownership, before the virtual InitNewGroup runs.
		/// </summary>
		static void n_InitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InitNewGroup (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		[Register ("initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V", "GetInitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
		public virtual unsafe void InitNewGroup (string p0, global::Com.Keepassdroid.Database.PwGroupIdV3 p1)
		{
			if (id_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ == IntPtr.Zero)
				id_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ = JNIEnv.GetMethodID (class_ref, "initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V");
			// p0 becomes a new Java string local reference, released in the finally block after
			// the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slot order must follow the signature (String, PwGroupIdV3): slot 0 is the name,
				// slot 1 the id. Swapping them would hand Java an object of the wrong type in each
				// position.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-side isContainedIn calls; the delegate returns a managed bool, which
		/// crosses JNI as a jboolean.
		/// </summary>
		static Delegate cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_;
#pragma warning disable 0169
		static Delegate GetIsContainedIn_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsContainedIn_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps both groups without ownership and returns the virtual IsContainedIn result to
		/// Java.
		/// </summary>
		static bool n_IsContainedIn_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsContainedIn (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_;
		/// <summary>
		/// Returns the boolean from Java isContainedIn for the group p0.
		/// </summary>
		[Register ("isContainedIn", "(Lcom/keepassdroid/database/PwGroupV3;)Z", "GetIsContainedIn_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe bool IsContainedIn (global::Com.Keepassdroid.Database.PwGroupV3 p0)
		{
			if (id_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "isContainedIn", "(Lcom/keepassdroid/database/PwGroupV3;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallBooleanMethod returns the jboolean as bool; no reference is produced, so no
				// ownership transfer is needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isContainedIn", "(Lcom/keepassdroid/database/PwGroupV3;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-side populateBlankFields calls, built on first request.
		/// </summary>
		static Delegate cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
#pragma warning disable 0169
		static Delegate GetPopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
		{
			if (cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
				cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_);
			return cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
		}

		/// <summary>
		/// Wraps the PwDatabaseV3 argument without ownership and runs the virtual
		/// PopulateBlankFields, so an override receives the database.
		/// </summary>
		static void n_PopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwDatabaseV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PopulateBlankFields (p0);
		}
#pragma warning restore 0169

		static IntPtr id_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
		[Register ("populateBlankFields", "(Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetPopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
		public virtual unsafe void PopulateBlankFields (global::Com.Keepassdroid.Database.PwDatabaseV3 p0)
		{
			if (id_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ == IntPtr.Zero)
				id_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ = JNIEnv.GetMethodID (class_ref, "populateBlankFields", "(Lcom/keepassdroid/database/PwDatabaseV3;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "populateBlankFields", "(Lcom/keepassdroid/database/PwDatabaseV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-side setGroups calls; the Java parameter type is java.util.ArrayList.
		/// </summary>
		static Delegate cb_setGroups_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetGroups_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setGroups_Ljava_util_ArrayList_ == null)
				cb_setGroups_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroups_Ljava_util_ArrayList_);
			return cb_setGroups_Ljava_util_ArrayList_;
		}

		static void n_SetGroups_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming ArrayList is wrapped as a typed JavaList<PwGroupV3> with DoNotTransfer,
			// so the list stays owned by the Java caller while the override reads it.
			System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> p0 = JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGroups (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGroups_Ljava_util_ArrayList_;
		/// <summary>
		/// Takes any managed IList of groups, but the Java method requires an ArrayList, so the
		/// list is converted before the call.
		/// </summary>
		[Register ("setGroups", "(Ljava/util/ArrayList;)V", "GetSetGroups_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetGroups (System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> p0)
		{
			if (id_setGroups_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setGroups_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setGroups", "(Ljava/util/ArrayList;)V");
			// JavaList<PwGroupV3>.ToLocalJniHandle yields a local reference to a Java list for p0.
			// It is deleted in finally; deleting a local reference does not affect any reference
			// the Java method itself keeps.
			IntPtr native_p0 = JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGroups_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroups", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-side setLastAccessTime calls.
		/// </summary>
		static Delegate cb_setLastAccessTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastAccessTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastAccessTime_Ljava_util_Date_ == null)
				cb_setLastAccessTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastAccessTime_Ljava_util_Date_);
			return cb_setLastAccessTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the Date argument without ownership and passes it to the virtual
		/// SetLastAccessTime.
		/// </summary>
		static void n_SetLastAccessTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLastAccessTime (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLastAccessTime_Ljava_util_Date_;
		[Register ("setLastAccessTime", "(Ljava/util/Date;)V", "GetSetLastAccessTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetLastAccessTime (global::Java.Util.Date p0)
		{
			if (id_setLastAccessTime_Ljava_util_Date_ == IntPtr.Zero)
				id_setLastAccessTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLastAccessTime", "(Ljava/util/Date;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLastAccessTime_Ljava_util_Date_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastAccessTime", "(Ljava/util/Date;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-side setLastModificationTime calls.
		/// </summary>
		static Delegate cb_setLastModificationTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastModificationTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastModificationTime_Ljava_util_Date_ == null)
				cb_setLastModificationTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastModificationTime_Ljava_util_Date_);
			return cb_setLastModificationTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Same shape as the access-time callback, calling the virtual SetLastModificationTime with
		/// the wrapped Date.
		/// </summary>
		static void n_SetLastModificationTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLastModificationTime (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLastModificationTime_Ljava_util_Date_;
		/// <summary>
		/// Passes a Java Date to setLastModificationTime; LastMod above is read through getLastMod,
		/// a different Java method.
		/// </summary>
		[Register ("setLastModificationTime", "(Ljava/util/Date;)V", "GetSetLastModificationTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetLastModificationTime (global::Java.Util.Date p0)
		{
			if (id_setLastModificationTime_Ljava_util_Date_ == IntPtr.Zero)
				id_setLastModificationTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLastModificationTime", "(Ljava/util/Date;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLastModificationTime_Ljava_util_Date_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastModificationTime", "(Ljava/util/Date;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-side calls to super_initNewGroup, a Java method distinct from
		/// initNewGroup, though its signature is the same.
		/// </summary>
		static Delegate cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
#pragma warning disable 0169
		static Delegate GetSuper_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		/// <summary>
		/// Converts the name and wraps the id without ownership, then calls the virtual
		/// Super_initNewGroup.
		/// </summary>
		static void n_Super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_initNewGroup (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		/// <summary>
		/// Bound separately from InitNewGroup, with its own handler and method ID, so overriding
		/// one leaves calls to the other unchanged.
		/// </summary>
		[Register ("super_initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V", "GetSuper_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
		public virtual unsafe void Super_initNewGroup (string p0, global::Com.Keepassdroid.Database.PwGroupIdV3 p1)
		{
			if (id_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ == IntPtr.Zero)
				id_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ = JNIEnv.GetMethodID (class_ref, "super_initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V");
			// As in InitNewGroup, the name becomes a Java string local reference that the finally
			// block releases after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "super_initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-side touch calls; its two bool arguments arrive as jboolean values.
		/// </summary>
		static Delegate cb_touch_ZZ;
#pragma warning disable 0169
		static Delegate GetTouch_ZZHandler ()
		{
			if (cb_touch_ZZ == null)
				cb_touch_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_Touch_ZZ);
			return cb_touch_ZZ;
		}

		/// <summary>
		/// Forwards both flags, in order, to the virtual Touch.
		/// </summary>
		static void n_Touch_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Touch (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_touch_ZZ;
		/// <summary>
		/// Calls Java touch with two boolean flags, matching the (ZZ)V signature.
		/// </summary>
		[Register ("touch", "(ZZ)V", "GetTouch_ZZHandler")]
		public virtual unsafe void Touch (bool p0, bool p1)
		{
			if (id_touch_ZZ == IntPtr.Zero)
				id_touch_ZZ = JNIEnv.GetMethodID (class_ref, "touch", "(ZZ)V");
			try {
				// p0 goes in slot 0 and p1 in slot 1. The Java method reads them by position, so
				// reordering these assignments would swap the flags.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_touch_ZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "touch", "(ZZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// A C# const: its value is compiled into each caller, so reading BufSize makes no JNI
		/// call. It will not follow a different BUF_SIZE in the Java class until callers are
		/// rebuilt.
		/// </summary>
		[Register ("BUF_SIZE")]
		public const int BufSize = (int) 124;

		/// <summary>
		/// Static field ID for NEVER_EXPIRE, looked up on first read.
		/// </summary>
		static IntPtr NEVER_EXPIRE_jfieldId;

		/// <summary>
		/// Read-only view of the static Java Date NEVER_EXPIRE; each get reads the field through
		/// JNI and wraps the local reference that the read returns.
		/// </summary>
		[Register ("NEVER_EXPIRE")]
		public static global::Java.Util.Date NeverExpire {
			get {
				if (NEVER_EXPIRE_jfieldId == IntPtr.Zero)
					NEVER_EXPIRE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEVER_EXPIRE", "Ljava/util/Date;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEVER_EXPIRE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for childEntries, shared by the getter and the setter; whichever runs first
		/// fills it.
		/// </summary>
		static IntPtr childEntries_jfieldId;

		/// <summary>
		/// Reads and writes the Java field childEntries directly, skipping any Java methods. The
		/// getter wraps the ArrayList as a non-generic JavaList, so elements come back untyped.
		/// </summary>
		[Register ("childEntries")]
		public System.Collections.IList ChildEntries {
			get {
				if (childEntries_jfieldId == IntPtr.Zero)
					childEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "childEntries", "Ljava/util/ArrayList;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, childEntries_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (childEntries_jfieldId == IntPtr.Zero)
					childEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "childEntries", "Ljava/util/ArrayList;");
				// The managed list becomes a Java list local reference. After SetField stores it,
				// deleting the local reference leaves the field's own reference to the list in
				// place.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, childEntries_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for childGroups, filled on first use by either accessor.
		/// </summary>
		static IntPtr childGroups_jfieldId;

		/// <summary>
		/// Direct access to the Java childGroups field; unlike SetGroups, the setter here stores
		/// the list with SetField and invokes no Java method.
		/// </summary>
		[Register ("childGroups")]
		public System.Collections.IList ChildGroups {
			get {
				if (childGroups_jfieldId == IntPtr.Zero)
					childGroups_jfieldId = JNIEnv.GetFieldID (class_ref, "childGroups", "Ljava/util/ArrayList;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, childGroups_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (childGroups_jfieldId == IntPtr.Zero)
					childGroups_jfieldId = JNIEnv.GetFieldID (class_ref, "childGroups", "Ljava/util/ArrayList;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, childGroups_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field flags.
		/// </summary>
		static IntPtr flags_jfieldId;

		/// <summary>
		/// Reads and writes the Java int field flags directly with GetIntField and SetField; plain
		/// ints need no reference handling.
		/// </summary>
		[Register ("flags")]
		public int Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				return JNIEnv.GetIntField (Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				try {
					JNIEnv.SetField (Handle, flags_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr groupId_jfieldId;

		/// <summary>
		/// The Java int field groupId, read and written directly; this is a separate route from the
		/// getId and setId calls made by the Id property.
		/// </summary>
		[Register ("groupId")]
		public int GroupId {
			get {
				if (groupId_jfieldId == IntPtr.Zero)
					groupId_jfieldId = JNIEnv.GetFieldID (class_ref, "groupId", "I");
				return JNIEnv.GetIntField (Handle, groupId_jfieldId);
			}
			set {
				if (groupId_jfieldId == IntPtr.Zero)
					groupId_jfieldId = JNIEnv.GetFieldID (class_ref, "groupId", "I");
				try {
					JNIEnv.SetField (Handle, groupId_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr level_jfieldId;

		/// <summary>
		/// The Java int field level, read and written directly through JNI, with no range check on
		/// this side.
		/// </summary>
		[Register ("level")]
		public int Level {
			get {
				if (level_jfieldId == IntPtr.Zero)
					level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
				return JNIEnv.GetIntField (Handle, level_jfieldId);
			}
			set {
				if (level_jfieldId == IntPtr.Zero)
					level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
				try {
					JNIEnv.SetField (Handle, level_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the PwDate field tCreation.
		/// </summary>
		static IntPtr tCreation_jfieldId;

		/// <summary>
		/// Direct access to the Java field tCreation. The method setters put the wrapper's handle
		/// straight into a JValue, but this field setter makes a new local reference with
		/// ToLocalJniHandle and so must delete it in finally.
		/// </summary>
		[Register ("tCreation")]
		public global::Com.Keepassdroid.Database.PwDate TCreation {
			get {
				if (tCreation_jfieldId == IntPtr.Zero)
					tCreation_jfieldId = JNIEnv.GetFieldID (class_ref, "tCreation", "Lcom/keepassdroid/database/PwDate;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tCreation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tCreation_jfieldId == IntPtr.Zero)
					tCreation_jfieldId = JNIEnv.GetFieldID (class_ref, "tCreation", "Lcom/keepassdroid/database/PwDate;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tCreation_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr tExpire_jfieldId;

		/// <summary>
		/// Direct access to the Java PwDate field tExpire, with the same local-reference handling
		/// as TCreation.
		/// </summary>
		[Register ("tExpire")]
		public global::Com.Keepassdroid.Database.PwDate TExpire {
			get {
				if (tExpire_jfieldId == IntPtr.Zero)
					tExpire_jfieldId = JNIEnv.GetFieldID (class_ref, "tExpire", "Lcom/keepassdroid/database/PwDate;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tExpire_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tExpire_jfieldId == IntPtr.Zero)
					tExpire_jfieldId = JNIEnv.GetFieldID (class_ref, "tExpire", "Lcom/keepassdroid/database/PwDate;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tExpire_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr tLastAccess_jfieldId;

		/// <summary>
		/// Direct access to the Java PwDate field tLastAccess; SetLastAccessTime above takes a Java
		/// Date through a method call instead.
		/// </summary>
		[Register ("tLastAccess")]
		public global::Com.Keepassdroid.Database.PwDate TLastAccess {
			get {
				if (tLastAccess_jfieldId == IntPtr.Zero)
					tLastAccess_jfieldId = JNIEnv.GetFieldID (class_ref, "tLastAccess", "Lcom/keepassdroid/database/PwDate;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tLastAccess_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tLastAccess_jfieldId == IntPtr.Zero)
					tLastAccess_jfieldId = JNIEnv.GetFieldID (class_ref, "tLastAccess", "Lcom/keepassdroid/database/PwDate;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tLastAccess_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr tLastMod_jfieldId;

		/// <summary>
		/// Direct access to the Java PwDate field tLastMod by field read and write, whereas LastMod
		/// goes through the getLastMod method.
		/// </summary>
		[Register ("tLastMod")]
		public global::Com.Keepassdroid.Database.PwDate TLastMod {
			get {
				if (tLastMod_jfieldId == IntPtr.Zero)
					tLastMod_jfieldId = JNIEnv.GetFieldID (class_ref, "tLastMod", "Lcom/keepassdroid/database/PwDate;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tLastMod_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tLastMod_jfieldId == IntPtr.Zero)
					tLastMod_jfieldId = JNIEnv.GetFieldID (class_ref, "tLastMod", "Lcom/keepassdroid/database/PwDate;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tLastMod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference after the first lookup. FindClass takes it by ref, fills
		/// it on first use and returns it afterwards, so the ID lookups, the static field read and
		/// ThresholdClass all share one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwGroupV3", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for the nonvirtual calls, so base members on a subclass reach PwGroupV3's
		/// Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to choose virtual dispatch (exact type) or the
		/// nonvirtual call (subclass).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PwGroupV3); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// whether this wrapper takes over javaReference.
		/// </summary>
		protected PwGroupV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, used only on the exact-type path.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The base call starts with no handle; the body below creates the Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PwGroupV3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this peer, so
			// creating another would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Example: new MyGroup() for a managed subclass takes this branch.
				// StartCreateInstance with the managed type creates an instance of the subclass's
				// Java wrapper class, so later Java calls reach MyGroup's overrides, and
				// FinishCreateInstance runs its ()V constructor. new PwGroupV3() skips to the
				// lines below.
				if (GetType () != typeof (PwGroupV3)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact type allocates an object of class_ref and runs PwGroupV3's own
				// no-argument constructor through the cached id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets SetHandle take over the local reference from
				// StartCreateInstance, so the peer manages that reference's lifetime from here.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
