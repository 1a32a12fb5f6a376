/*
 * Lets C# code use a Java database object by forwarding its fields and methods over JNI to the
 * Java instance held in Handle, and lets C# subclasses override its virtual methods through
 * callbacks Java can invoke. Field properties look up a JNI field ID once, then read or write the
 * Java field directly. Method wrappers cache a method ID, pack arguments into a JValue buffer, and
 * make either a virtual call or, for a managed subclass, a non-virtual call on this class. Each
 * Get...Handler builds and caches a delegate to an n_ method. That n_ method turns the incoming
 * JNI handles into managed objects and calls the matching C# member. All IDs, delegates and the
 * class reference are static, shared by every instance, and filled lazily on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// <para>A class represents a version 3 keepass database.</para>
	/// </summary>
	/// <java-name>com/keepassdroid/database/PwDatabaseV3</java-name>
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwDatabaseV3", DoNotGenerateAcw=true)]
	public class PwDatabaseV3 : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java field behind Algorithm. IntPtr.Zero means it has not
		/// been looked up yet. Both accessors fill it on first use, so the lookup by name and type
		/// signature runs once per process rather than on every access.
		/// </summary>
		static IntPtr algorithm_jfieldId;
		
		/// <java-name>
		/// algorithm
		/// </java-name>
		[Register ("algorithm")]
		public Com.Keepassdroid.Database.PwEncryptionAlgorithm Algorithm {
			get {
				// The lookup resolves against class_ref, so the Java class is loaded here if it
				// was not already. The name and the type signature must match the Java field's
				// declaration exactly, or the lookup fails.
				if (algorithm_jfieldId == IntPtr.Zero)
					algorithm_jfieldId = JNIEnv.GetFieldID (class_ref, "algorithm", "Lcom/keepassdroid/database/PwEncryptionAlgorithm;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, which takes ownership of it, so the getter leaves no
				// local reference behind and needs no explicit DeleteLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, algorithm_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.PwEncryptionAlgorithm> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (algorithm_jfieldId == IntPtr.Zero)
					algorithm_jfieldId = JNIEnv.GetFieldID (class_ref, "algorithm", "Lcom/keepassdroid/database/PwEncryptionAlgorithm;");
				// ToLocalJniHandle yields a local reference to the Java peer of value, and this
				// setter owns it. The finally block deletes it even if SetField throws, so
				// repeated sets do not build up entries in the thread's local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, algorithm_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for FinalKey. Its signature "[B" is a Java byte array, so the property
		/// marshals through JavaArray&lt;byte&gt; rather than through an object wrapper.
		/// </summary>
		static IntPtr finalKey_jfieldId;
		
		/// <java-name>
		/// finalKey
		/// </java-name>
		[Register ("finalKey")]
		public System.Collections.Generic.IList<byte> FinalKey {
			get {
				if (finalKey_jfieldId == IntPtr.Zero)
					finalKey_jfieldId = JNIEnv.GetFieldID (class_ref, "finalKey", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, finalKey_jfieldId);
				// JavaArray<byte>.FromJniHandle presents the returned Java array reference as an
				// IList<byte>, and it takes over the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (finalKey_jfieldId == IntPtr.Zero)
					finalKey_jfieldId = JNIEnv.GetFieldID (class_ref, "finalKey", "[B");
				// The managed list is turned into a Java byte array local reference before the
				// field is set. That reference is deleted in finally; by then the Java field holds
				// its own reference to the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, finalKey_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the icon factory object field. It follows the same get/set pattern
		/// as Algorithm, only with a different class in its signature.
		/// </summary>
		static IntPtr iconFactory_jfieldId;
		
		/// <java-name>
		/// iconFactory
		/// </java-name>
		[Register ("iconFactory")]
		public Com.Keepassdroid.Database.PwIconFactory IconFactory {
			get {
				if (iconFactory_jfieldId == IntPtr.Zero)
					iconFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "iconFactory", "Lcom/keepassdroid/database/PwIconFactory;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, iconFactory_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.PwIconFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (iconFactory_jfieldId == IntPtr.Zero)
					iconFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "iconFactory", "Lcom/keepassdroid/database/PwIconFactory;");
				// As in the other object setters, the local reference exists only for the SetField
				// call and is released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, iconFactory_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the second byte-array field. It is handled exactly like finalKey,
		/// but the two IDs are kept separate because they name different Java fields.
		/// </summary>
		static IntPtr masterKey_jfieldId;
		
		/// <java-name>
		/// masterKey
		/// </java-name>
		[Register ("masterKey")]
		public System.Collections.Generic.IList<byte> MasterKey {
			get {
				if (masterKey_jfieldId == IntPtr.Zero)
					masterKey_jfieldId = JNIEnv.GetFieldID (class_ref, "masterKey", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, masterKey_jfieldId);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (masterKey_jfieldId == IntPtr.Zero)
					masterKey_jfieldId = JNIEnv.GetFieldID (class_ref, "masterKey", "[B");
				// The Java array is created from the managed list just before SetField and
				// released right after, whatever the outcome of SetField.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, masterKey_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java String field behind Name.
		/// </summary>
		static IntPtr name_jfieldId;
		
		/// <java-name>
		/// name
		/// </java-name>
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				// GetString converts the Java string into a managed string. Through
				// TransferLocalRef it also releases the local reference that the field read
				// produced.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// NewString creates a fresh Java string local reference for value. The finally
				// block deletes that reference once SetField has stored the field's own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The signature "I" marks a Java int field. Values pass straight through GetIntField and
		/// SetField, with no local references to create or free, so the setter's finally block has
		/// nothing to release.
		/// </summary>
		static IntPtr numKeyEncRounds_jfieldId;
		
		/// <java-name>
		/// numKeyEncRounds
		/// </java-name>
		[Register ("numKeyEncRounds")]
		public int NumKeyEncRounds {
			get {
				if (numKeyEncRounds_jfieldId == IntPtr.Zero)
					numKeyEncRounds_jfieldId = JNIEnv.GetFieldID (class_ref, "numKeyEncRounds", "I");
				// The value is returned as is; nothing is wrapped and nothing is released.
				return JNIEnv.GetIntField (Handle, numKeyEncRounds_jfieldId);
			}
			set {
				if (numKeyEncRounds_jfieldId == IntPtr.Zero)
					numKeyEncRounds_jfieldId = JNIEnv.GetFieldID (class_ref, "numKeyEncRounds", "I");
				try {
					JNIEnv.SetField (Handle, numKeyEncRounds_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the root group object field, read and written directly rather than
		/// through a Java getter or setter method.
		/// </summary>
		static IntPtr rootGroup_jfieldId;
		
		/// <java-name>
		/// rootGroup
		/// </java-name>
		[Register ("rootGroup")]
		public Com.Keepassdroid.Database.PwGroupV3 RootGroup {
			get {
				if (rootGroup_jfieldId == IntPtr.Zero)
					rootGroup_jfieldId = JNIEnv.GetFieldID (class_ref, "rootGroup", "Lcom/keepassdroid/database/PwGroupV3;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, rootGroup_jfieldId);
				// The wrapper returned here takes ownership of the local reference that
				// GetObjectField produced.
				return global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.PwGroupV3> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rootGroup_jfieldId == IntPtr.Zero)
					rootGroup_jfieldId = JNIEnv.GetFieldID (class_ref, "rootGroup", "Lcom/keepassdroid/database/PwGroupV3;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rootGroup_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills in on first use of class_ref. It is
		/// passed by ref so that later calls reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID and method ID in this class is looked up against this class reference. It
		/// is the single anchor that ties the wrapper to the Java class named in the Register
		/// attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/keepassdroid/database/PwDatabaseV3", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers compare GetType() with ThresholdType. When the two differ, the
		/// wrapper calls the method non-virtually on this Java class, so a C# override that calls
		/// base runs the Java code instead of dispatching back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only instances whose runtime type is exactly PwDatabaseV3 take the virtual fast path in
		/// the wrappers below. Any subclass takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PwDatabaseV3); }
		}

		/// <summary>
		/// Wraps an existing Java object. The handle and its ownership mode go straight to the base
		/// class, and no Java constructor runs.
		/// </summary>
		protected PwDatabaseV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is used only when the exact
		/// type PwDatabaseV3 is constructed.
		/// </summary>
		static IntPtr id_ctor;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public PwDatabaseV3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this object. Creating
			// another one here would replace it, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object must be created from that subclass's own Java
				// peer class. StartCreateInstance therefore receives GetType() and the signature
				// "()V" instead of the cached class and constructor ID.
				if (GetType () != typeof (PwDatabaseV3)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle runs between StartCreateInstance and FinishCreateInstance. The
					// managed object is therefore bound to its Java handle before the Java
					// constructor is invoked on it.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
					return;
				}

				// Exact-type path: the constructor ID is looked up on the first construction and
				// reused for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each overridable Java method has a pair of static fields. One is the delegate that Java
		/// calls to reach managed overrides; the other is the cached method ID that C# uses to call
		/// into Java. Both start empty and are filled on first use, and the static field keeps the
		/// delegate reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getEncAlgorithm;
		static IntPtr id_getEncAlgorithm;
		static Delegate cb_getEntries;
		static IntPtr id_getEntries;
		static Delegate cb_getGroups;
#pragma warning disable 0169
		static Delegate cb_setGroups_Ljava_util_List_;
#pragma warning restore 0169
		static IntPtr id_getGroups;
		/// <summary>
		/// Getter and setter are separate Java methods with different signatures, so each gets its
		/// own ID field and its own callback field.
		/// </summary>
		static IntPtr id_setGroups_Ljava_util_List_;
		static Delegate cb_getGrpRoots;
		static IntPtr id_getGrpRoots;
		static Delegate cb_getNumKeyEncRecords;
		static IntPtr id_getNumKeyEncRecords;
		static Delegate cb_getNumRounds;
#pragma warning disable 0169
		static Delegate cb_setNumRounds_J;
#pragma warning restore 0169
		static IntPtr id_getNumRounds;
		static IntPtr id_setNumRounds_J;
		static Delegate cb_getRecycleBin;
		static IntPtr id_getRecycleBin;
		static Delegate cb_getRootGroupId;
		static IntPtr id_getRootGroupId;
		static Delegate cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_appSettingsEnabled;
		static IntPtr id_appSettingsEnabled;
		static Delegate cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_;
		static IntPtr id_canRecycle_Lcom_keepassdroid_database_PwEntryV3_;
		static Delegate cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_canRecycle_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_constructTree_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_copyEncrypted_arrayBII;
		static IntPtr id_copyEncrypted_arrayBII;
		static Delegate cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_;
		static IntPtr id_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_;
		static Delegate cb_createGroup;
		static IntPtr id_createGroup;
		static Delegate cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_;
		static IntPtr id_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_;
		static Delegate cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_;
		static IntPtr id_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_getEntries_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_getFileKey_Ljava_io_InputStream_;
		static IntPtr id_getFileKey_Ljava_io_InputStream_;
		static Delegate cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
		static IntPtr id_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate cb_getPasswordKey_Ljava_lang_String_;
		static IntPtr id_getPasswordKey_Ljava_lang_String_;
		static Delegate cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getPasswordKey_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// This static method has an ID field but no callback delegate. Static Java methods cannot
		/// be overridden, so its Register attribute names no handler.
		/// </summary>
		static IntPtr id_hexStringToByteArray_Ljava_lang_String_;
		static Delegate cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_isBackup_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_;
		static IntPtr id_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_;
		static Delegate cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
		static IntPtr id_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
		static Delegate cb_makeFinalKey_arrayBarrayBI;
		static IntPtr id_makeFinalKey_arrayBarrayBI;
		static Delegate cb_newGroupId;
		static IntPtr id_newGroupId;
		static Delegate cb_recycle_Lcom_keepassdroid_database_PwEntryV3_;
		static IntPtr id_recycle_Lcom_keepassdroid_database_PwEntryV3_;
		static Delegate cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
		static IntPtr id_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
		/// <summary>
		/// The super_ methods are bound like any other Java method, with their own callback and ID
		/// fields. These are separate from the fields of the methods whose names they share.
		/// </summary>
		static Delegate cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
		static IntPtr id_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
		static Delegate cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		static IntPtr id_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;

		/// <summary>
		/// The Register attribute on EncAlgorithm's getter names this method. When a C# subclass
		/// overrides that getter, the runtime calls it to get the delegate bound to the Java native
		/// method. CreateDelegate wraps n_GetEncAlgorithm once, and every later call returns the
		/// cached delegate.
		/// </summary>
		static Delegate GetGetEncAlgorithmHandler ()
		{
			if (cb_getEncAlgorithm == null)
				cb_getEncAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncAlgorithm);
			return cb_getEncAlgorithm;
		}

		/// <summary>
		/// Entry point that Java calls. Because the caller still owns native__this, it is resolved
		/// with DoNotTransfer. The managed EncAlgorithm, which may be an override, is read and
		/// returned as a new local reference that becomes Java's return value.
		/// </summary>
		static IntPtr n_GetEncAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EncAlgorithm);
		}

		public virtual unsafe global::Com.Keepassdroid.Database.PwEncryptionAlgorithm EncAlgorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getEncAlgorithm' and count(parameter)=0]"
			[Register ("getEncAlgorithm", "()Lcom/keepassdroid/database/PwEncryptionAlgorithm;", "GetGetEncAlgorithmHandler")]
			get {
				// The method ID is cached on the first call and serves the fast path. The subclass
				// path below looks up its own ID against ThresholdClass on every call.
				if (id_getEncAlgorithm == IntPtr.Zero)
					id_getEncAlgorithm = JNIEnv.GetMethodID (class_ref, "getEncAlgorithm", "()Lcom/keepassdroid/database/PwEncryptionAlgorithm;");
				try {

					// Example: for a plain PwDatabaseV3, GetType() equals ThresholdType, so the
					// call is virtual and a Java-side override still runs. For a C# subclass that
					// overrides EncAlgorithm and calls base, the non-virtual call runs this
					// class's Java getEncAlgorithm rather than re-entering the override through
					// Java.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEncryptionAlgorithm> (JNIEnv.CallObjectMethod (Handle, id_getEncAlgorithm), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEncryptionAlgorithm> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncAlgorithm", "()Lcom/keepassdroid/database/PwEncryptionAlgorithm;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Provides the callback for the parameterless getEntries. It is a separate delegate from
		/// the overload that takes a group.
		/// </summary>
		static Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		/// <summary>
		/// Whatever IList the managed Entries returns is turned into a Java List local reference,
		/// which Java receives as the method's result.
		/// </summary>
		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwEntryV3>.ToLocalJniHandle (__this.Entries);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwEntryV3> Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Ljava/util/List;", "GetGetEntriesHandler")]
			get {
				// getEntries has two overloads: this parameterless one returning java.util.List,
				// and GetEntries(PwGroupV3) returning ArrayList. Their different signature strings
				// keep the cached IDs apart.
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/List;");
				try {

					// The returned Java list is wrapped by JavaList, which takes ownership of the
					// local reference through TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwEntryV3>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwEntryV3>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntries", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback provider for the Groups getter. The setter has its own provider below.
		/// </summary>
		static Delegate GetGetGroupsHandler ()
		{
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
			return cb_getGroups;
		}

		/// <summary>
		/// Java asks for the group list, so the managed Groups, which may be an override, is
		/// converted to a Java List reference.
		/// </summary>
		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (__this.Groups);
		}

		/// <summary>
		/// Delegate for setGroups. Java sees getGroups and setGroups as two distinct methods, so
		/// this is kept apart from the getter's delegate.
		/// </summary>
		static Delegate GetSetGroups_Ljava_util_List_Handler ()
		{
			if (cb_setGroups_Ljava_util_List_ == null)
				cb_setGroups_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroups_Ljava_util_List_);
			return cb_setGroups_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer and assigned through the Groups setter. That way, a C# override of the
		/// setter also sees calls that start in Java.
		/// </summary>
		static void n_SetGroups_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Keepassdroid.Database.PwGroupV3> p0 = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Groups = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> Groups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getGroups' and count(parameter)=0]"
			[Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
			get {
				// Reads through the Java getGroups method rather than a field, so any logic in
				// that method applies to the result.
				if (id_getGroups == IntPtr.Zero)
					id_getGroups = JNIEnv.GetMethodID (class_ref, "getGroups", "()Ljava/util/List;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getGroups), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroups", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='setGroups' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.keepassdroid.database.PwGroupV3&gt;']]"
			[Register ("setGroups", "(Ljava/util/List;)V", "GetSetGroups_Ljava_util_List_Handler")]
			set {
				// Unlike the field-backed setters above, this one calls the Java setGroups method.
				// The list is marshaled once to a local reference before the call.
				if (id_setGroups_Ljava_util_List_ == IntPtr.Zero)
					id_setGroups_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGroups", "(Ljava/util/List;)V");
				IntPtr native_value = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (value);
				try {
					// stackalloc places the single JValue argument on the stack. It lives until
					// this setter returns, which covers the whole JNI call that reads it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGroups_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroups", "(Ljava/util/List;)V"), __args);
				} finally {
					// The Java method has returned by this point, so the local list reference is
					// released here whether the call completed or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback provider for the root group list getter.
		/// </summary>
		static Delegate GetGetGrpRootsHandler ()
		{
			if (cb_getGrpRoots == null)
				cb_getGrpRoots = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrpRoots);
			return cb_getGrpRoots;
		}

		/// <summary>
		/// The list from the managed GrpRoots is sent back to Java as a local List reference.
		/// </summary>
		static IntPtr n_GetGrpRoots (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (__this.GrpRoots);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> GrpRoots {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getGrpRoots' and count(parameter)=0]"
			[Register ("getGrpRoots", "()Ljava/util/ArrayList;", "GetGetGrpRootsHandler")]
			get {
				// The Java method is declared to return java.util.ArrayList, so the signature
				// string must say ArrayList and not List, or the ID lookup fails. The C# side
				// still exposes the result as IList.
				if (id_getGrpRoots == IntPtr.Zero)
					id_getGrpRoots = JNIEnv.GetMethodID (class_ref, "getGrpRoots", "()Ljava/util/ArrayList;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getGrpRoots), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGrpRoots", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate type ends in int because the Java method returns "I".
		/// </summary>
		static Delegate GetGetNumKeyEncRecordsHandler ()
		{
			if (cb_getNumKeyEncRecords == null)
				cb_getNumKeyEncRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumKeyEncRecords);
			return cb_getNumKeyEncRecords;
		}

		/// <summary>
		/// The int from the managed property is returned to Java directly, with nothing to convert.
		/// </summary>
		static int n_GetNumKeyEncRecords (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumKeyEncRecords;
		}

		public virtual unsafe int NumKeyEncRecords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getNumKeyEncRecords' and count(parameter)=0]"
			[Register ("getNumKeyEncRecords", "()I", "GetGetNumKeyEncRecordsHandler")]
			get {
				// This reads through the Java getNumKeyEncRecords method, while NumKeyEncRounds
				// above reads a field directly. The two are separate members, and each uses its
				// own kind of JNI access.
				if (id_getNumKeyEncRecords == IntPtr.Zero)
					id_getNumKeyEncRecords = JNIEnv.GetMethodID (class_ref, "getNumKeyEncRecords", "()I");
				try {

					// CallIntMethod returns the primitive directly, so there is no reference
					// ownership to manage.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNumKeyEncRecords);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumKeyEncRecords", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate's return type is long because the Java method returns "J", a 64-bit value.
		/// </summary>
		static Delegate GetGetNumRoundsHandler ()
		{
			if (cb_getNumRounds == null)
				cb_getNumRounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNumRounds);
			return cb_getNumRounds;
		}

		/// <summary>
		/// Returns the managed NumRounds to Java unchanged as a 64-bit long.
		/// </summary>
		static long n_GetNumRounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumRounds;
		}

		/// <summary>
		/// Setter callback provider; Action is used because setNumRounds returns void.
		/// </summary>
		static Delegate GetSetNumRounds_JHandler ()
		{
			if (cb_setNumRounds_J == null)
				cb_setNumRounds_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetNumRounds_J);
			return cb_setNumRounds_J;
		}

		/// <summary>
		/// p0 arrives as a plain long, so it is assigned through the setter without conversion.
		/// </summary>
		static void n_SetNumRounds_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumRounds = p0;
		}

		public virtual unsafe long NumRounds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getNumRounds' and count(parameter)=0]"
			[Register ("getNumRounds", "()J", "GetGetNumRoundsHandler")]
			get {
				// Lazily cached ID for getNumRounds, reused by every instance of the exact type.
				if (id_getNumRounds == IntPtr.Zero)
					id_getNumRounds = JNIEnv.GetMethodID (class_ref, "getNumRounds", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getNumRounds);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumRounds", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='setNumRounds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setNumRounds", "(J)V", "GetSetNumRounds_JHandler")]
			set {
				// The long value is packed into one JValue. Primitives need no local reference, so
				// the finally block releases nothing.
				if (id_setNumRounds_J == IntPtr.Zero)
					id_setNumRounds_J = JNIEnv.GetMethodID (class_ref, "setNumRounds", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNumRounds_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumRounds", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback provider for the recycle bin getter.
		/// </summary>
		static Delegate GetGetRecycleBinHandler ()
		{
			if (cb_getRecycleBin == null)
				cb_getRecycleBin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecycleBin);
			return cb_getRecycleBin;
		}

		/// <summary>
		/// The group returned by the managed RecycleBin goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRecycleBin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecycleBin);
		}

		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 RecycleBin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getRecycleBin' and count(parameter)=0]"
			[Register ("getRecycleBin", "()Lcom/keepassdroid/database/PwGroupV3;", "GetGetRecycleBinHandler")]
			get {
				// The returned group is wrapped by GetObject with TransferLocalRef, so the wrapper
				// owns the reference that CallObjectMethod returned.
				if (id_getRecycleBin == IntPtr.Zero)
					id_getRecycleBin = JNIEnv.GetMethodID (class_ref, "getRecycleBin", "()Lcom/keepassdroid/database/PwGroupV3;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (JNIEnv.CallObjectMethod (Handle, id_getRecycleBin), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecycleBin", "()Lcom/keepassdroid/database/PwGroupV3;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback provider for the root group ID getter.
		/// </summary>
		static Delegate GetGetRootGroupIdHandler ()
		{
			if (cb_getRootGroupId == null)
				cb_getRootGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRootGroupId);
			return cb_getRootGroupId;
		}

		/// <summary>
		/// Returns the managed int result straight to Java.
		/// </summary>
		static int n_GetRootGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RootGroupId;
		}

		public virtual unsafe int RootGroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getRootGroupId' and count(parameter)=0]"
			[Register ("getRootGroupId", "()I", "GetGetRootGroupIdHandler")]
			get {
				// The root group's ID comes from a Java method, separate from RootGroup above,
				// which reads a field.
				if (id_getRootGroupId == IntPtr.Zero)
					id_getRootGroupId = JNIEnv.GetMethodID (class_ref, "getRootGroupId", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRootGroupId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRootGroupId", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback provider for addEntryTo. The Register attribute on AddEntryTo names it.
		/// </summary>
		static Delegate GetAddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Both argument references are owned by the Java caller. Each is wrapped with
		/// DoNotTransfer and left for JNI to release when the native call returns.
		/// </summary>
		static void n_AddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddEntryTo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='addEntryTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetAddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void AddEntryTo (global::Com.Keepassdroid.Database.PwEntryV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// new JValue(p0) uses the handle of each argument's existing Java peer. No new local
			// references are created, so none need deleting, unlike in the string and array
			// wrappers further down.
			if (id_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Argument order follows the signature: the entry goes first, then the group.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for addGroupTo.
		/// </summary>
		static Delegate GetAddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Both parameters are groups, passed in signature order as p0 then p1. Because the types
		/// match, swapping them in a caller would still compile.
		/// </summary>
		static void n_AddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddGroupTo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='addGroupTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetAddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void AddGroupTo (global::Com.Keepassdroid.Database.PwGroupV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Two PwGroupV3 arguments are packed in the same order as in the JNI signature.
			if (id_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for appSettingsEnabled; the delegate takes only the environment and
		/// instance pointers.
		/// </summary>
		static Delegate GetAppSettingsEnabledHandler ()
		{
			if (cb_appSettingsEnabled == null)
				cb_appSettingsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AppSettingsEnabled);
			return cb_appSettingsEnabled;
		}

		/// <summary>
		/// Returns the managed override's bool straight to Java.
		/// </summary>
		static bool n_AppSettingsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppSettingsEnabled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='appSettingsEnabled' and count(parameter)=0]"
		[Register ("appSettingsEnabled", "()Z", "GetAppSettingsEnabledHandler")]
		public virtual unsafe bool AppSettingsEnabled ()
		{
			// This call takes no arguments, so no JValue buffer is allocated; the boolean comes
			// back from CallBooleanMethod directly.
			if (id_appSettingsEnabled == IntPtr.Zero)
				id_appSettingsEnabled = JNIEnv.GetMethodID (class_ref, "appSettingsEnabled", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_appSettingsEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appSettingsEnabled", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// canRecycle has two overloads. Each has its own callback and ID fields, named after its
		/// parameter type, and their Register signatures differ only in the argument class.
		/// </summary>
		static Delegate GetCanRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler ()
		{
			if (cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_ == null)
				cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanRecycle_Lcom_keepassdroid_database_PwEntryV3_);
			return cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_;
		}

		/// <summary>
		/// Entry overload callback: the Java entry is wrapped, then the managed
		/// CanRecycle(PwEntryV3) chooses the result.
		/// </summary>
		static bool n_CanRecycle_Lcom_keepassdroid_database_PwEntryV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanRecycle (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='canRecycle' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwEntryV3']]"
		[Register ("canRecycle", "(Lcom/keepassdroid/database/PwEntryV3;)Z", "GetCanRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler")]
		public virtual unsafe bool CanRecycle (global::Com.Keepassdroid.Database.PwEntryV3 p0)
		{
			// The entry overload's ID is looked up with the PwEntryV3 signature and cannot be
			// confused with the group overload's ID.
			if (id_canRecycle_Lcom_keepassdroid_database_PwEntryV3_ == IntPtr.Zero)
				id_canRecycle_Lcom_keepassdroid_database_PwEntryV3_ = JNIEnv.GetMethodID (class_ref, "canRecycle", "(Lcom/keepassdroid/database/PwEntryV3;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// The result is stored before it is returned so that both dispatch branches share
				// one exit through the try block.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canRecycle_Lcom_keepassdroid_database_PwEntryV3_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRecycle", "(Lcom/keepassdroid/database/PwEntryV3;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for the group overload of canRecycle.
		/// </summary>
		static Delegate GetCanRecycle_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanRecycle_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Group overload callback. C# overload resolution on the PwGroupV3 type of p0 picks the
		/// matching CanRecycle.
		/// </summary>
		static bool n_CanRecycle_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanRecycle (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='canRecycle' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("canRecycle", "(Lcom/keepassdroid/database/PwGroupV3;)Z", "GetCanRecycle_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe bool CanRecycle (global::Com.Keepassdroid.Database.PwGroupV3 p0)
		{
			// The group overload's ID is looked up against the PwGroupV3 signature.
			if (id_canRecycle_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_canRecycle_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "canRecycle", "(Lcom/keepassdroid/database/PwGroupV3;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canRecycle_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRecycle", "(Lcom/keepassdroid/database/PwGroupV3;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for constructTree, which takes one group and returns nothing.
		/// </summary>
		static Delegate GetConstructTree_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConstructTree_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps the Java group without taking ownership and passes it to the managed
		/// ConstructTree.
		/// </summary>
		static void n_ConstructTree_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConstructTree (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='constructTree' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("constructTree", "(Lcom/keepassdroid/database/PwGroupV3;)V", "GetConstructTree_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void ConstructTree (global::Com.Keepassdroid.Database.PwGroupV3 p0)
		{
			// The group argument is passed by its existing handle; nothing is allocated or freed
			// around the call.
			if (id_constructTree_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_constructTree_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "constructTree", "(Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_constructTree_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructTree", "(Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate takes the array as IntPtr and the two ints by value, matching "([BII)V".
		/// </summary>
		static Delegate GetCopyEncrypted_arrayBIIHandler ()
		{
			if (cb_copyEncrypted_arrayBII == null)
				cb_copyEncrypted_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_CopyEncrypted_arrayBII);
			return cb_copyEncrypted_arrayBII;
		}

		/// <summary>
		/// Java passes in its own byte array. GetArray makes a managed array from it, and the
		/// override runs against that managed array. CopyArray then writes the managed contents
		/// back into the Java array, so changes made by the override reach the Java caller.
		/// </summary>
		static void n_CopyEncrypted_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.CopyEncrypted (p0, p1, p2);
			// Copy-back is skipped when Java passed null, since there is no array to update.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='copyEncrypted' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("copyEncrypted", "([BII)V", "GetCopyEncrypted_arrayBIIHandler")]
		public virtual unsafe void CopyEncrypted (byte[] p0, int p1, int p2)
		{
			// Array arguments are copied both ways. NewArray fills a Java array from p0, the Java
			// method works on that array, and the finally block copies its contents back into p0.
			// Example: if the Java method overwrites bytes in the array, p0 holds those bytes once
			// the call returns.
			if (id_copyEncrypted_arrayBII == IntPtr.Zero)
				id_copyEncrypted_arrayBII = JNIEnv.GetMethodID (class_ref, "copyEncrypted", "([BII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_copyEncrypted_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyEncrypted", "([BII)V"), __args);
			} finally {
				// With a null p0, nothing is copied back and no local reference is deleted; this
				// branch runs only when there is an array to read back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback provider for copyHeader, which receives a header object.
		/// </summary>
		static Delegate GetCopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_Handler ()
		{
			if (cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ == null)
				cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_);
			return cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_;
		}

		/// <summary>
		/// The header reference stays owned by Java. It is wrapped with DoNotTransfer and handed to
		/// the managed CopyHeader.
		/// </summary>
		static void n_CopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwDbHeaderV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeaderV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyHeader (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='copyHeader' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwDbHeaderV3']]"
		[Register ("copyHeader", "(Lcom/keepassdroid/database/PwDbHeaderV3;)V", "GetCopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_Handler")]
		public virtual unsafe void CopyHeader (global::Com.Keepassdroid.Database.PwDbHeaderV3 p0)
		{
			// Single object argument passed by handle; the void call returns nothing to unwrap.
			if (id_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ == IntPtr.Zero)
				id_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ = JNIEnv.GetMethodID (class_ref, "copyHeader", "(Lcom/keepassdroid/database/PwDbHeaderV3;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyHeader", "(Lcom/keepassdroid/database/PwDbHeaderV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for createGroup; the delegate returns the new group's handle.
		/// </summary>
		static Delegate GetCreateGroupHandler ()
		{
			if (cb_createGroup == null)
				cb_createGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateGroup);
			return cb_createGroup;
		}

		/// <summary>
		/// The managed CreateGroup result goes back to Java as a new local reference, which becomes
		/// Java's return value.
		/// </summary>
		static IntPtr n_CreateGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateGroup ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='createGroup' and count(parameter)=0]"
		[Register ("createGroup", "()Lcom/keepassdroid/database/PwGroupV3;", "GetCreateGroupHandler")]
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 CreateGroup ()
		{
			// The returned group becomes a new wrapper that takes ownership of the local reference
			// from CallObjectMethod.
			if (id_createGroup == IntPtr.Zero)
				id_createGroup = JNIEnv.GetMethodID (class_ref, "createGroup", "()Lcom/keepassdroid/database/PwGroupV3;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (JNIEnv.CallObjectMethod (Handle, id_createGroup), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createGroup", "()Lcom/keepassdroid/database/PwGroupV3;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for deleteEntry.
		/// </summary>
		static Delegate GetDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Handler ()
		{
			if (cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_ == null)
				cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteEntry_Lcom_keepassdroid_database_PwEntryV3_);
			return cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_;
		}

		/// <summary>
		/// Resolves the Java entry and forwards it to the managed DeleteEntry, which may be an
		/// override.
		/// </summary>
		static void n_DeleteEntry_Lcom_keepassdroid_database_PwEntryV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteEntry (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='deleteEntry' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwEntryV3']]"
		[Register ("deleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;)V", "GetDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Handler")]
		public virtual unsafe void DeleteEntry (global::Com.Keepassdroid.Database.PwEntryV3 p0)
		{
			// The entry's existing handle is the only argument, so the call allocates nothing that
			// would need freeing.
			if (id_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_ == IntPtr.Zero)
				id_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_ = JNIEnv.GetMethodID (class_ref, "deleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for getCompositeKey. The delegate takes two handles, a string and a
		/// stream, and returns an array handle.
		/// </summary>
		static Delegate GetGetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// GetString converts the Java text, and InputStreamInvoker presents the Java InputStream
		/// as a System.IO.Stream. The byte[] from the override goes back to Java through NewArray
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetCompositeKey (p0, p1);
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getCompositeKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("getCompositeKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B", "GetGetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		protected virtual unsafe byte[] GetCompositeKey (string p0, global::System.IO.Stream p1)
		{
			// Protected, like GetFileKey, IsGroupIdUsed and the two-string GetPasswordKey, so only
			// this class and its subclasses call it from C#. Java still reaches overrides through
			// the callback.
			if (id_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getCompositeKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B");
			// Two local references are created here, a Java string and an InputStream adapter
			// around the managed stream. The finally block deletes both, even when the call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				byte[] __ret;
				// GetArray builds a managed byte[] from the returned Java array, and
				// TransferLocalRef frees the returned reference.
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompositeKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback provider for the getEntries overload that takes a group.
		/// </summary>
		static Delegate GetGetEntries_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntries_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps the Java group, asks the managed GetEntries for that group's list, and converts
		/// the list to a Java reference.
		/// </summary>
		static IntPtr n_GetEntries_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Keepassdroid.Database.PwEntryV3> __ret = __this.GetEntries (p0);
			return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwEntryV3>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getEntries' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("getEntries", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;", "GetGetEntries_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwEntryV3> GetEntries (global::Com.Keepassdroid.Database.PwGroupV3 p0)
		{
			// The Java overload returns ArrayList, and its signature says so. The parameterless
			// Entries getter instead uses "()Ljava/util/List;".
			if (id_getEntries_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_getEntries_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "getEntries", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::System.Collections.Generic.IList<Com.Keepassdroid.Database.PwEntryV3> __ret;
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwEntryV3>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEntries_Lcom_keepassdroid_database_PwGroupV3_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwEntryV3>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntries", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for getFileKey, a stream-to-byte-array method.
		/// </summary>
		static Delegate GetGetFileKey_Ljava_io_InputStream_Handler ()
		{
			if (cb_getFileKey_Ljava_io_InputStream_ == null)
				cb_getFileKey_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFileKey_Ljava_io_InputStream_);
			return cb_getFileKey_Ljava_io_InputStream_;
		}

		/// <summary>
		/// The Java stream is presented to the override as a Stream without taking ownership. The
		/// resulting bytes return to Java as a new array reference.
		/// </summary>
		static IntPtr n_GetFileKey_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetFileKey (p0);
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getFileKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getFileKey", "(Ljava/io/InputStream;)[B", "GetGetFileKey_Ljava_io_InputStream_Handler")]
		protected virtual unsafe byte[] GetFileKey (global::System.IO.Stream p0)
		{
			// The ID is cached once; the method is protected and takes only a stream.
			if (id_getFileKey_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getFileKey_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getFileKey", "(Ljava/io/InputStream;)[B");
			// InputStreamAdapter exposes the managed stream to Java, so any reads the Java method
			// makes go to p0 through this adapter. The adapter's local reference is freed in
			// finally.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFileKey_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileKey", "(Ljava/io/InputStream;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback provider for getGrpChildren.
		/// </summary>
		static Delegate GetGetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// The managed child list for the given group is converted to a Java List reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Keepassdroid.Database.PwGroupV3> __ret = __this.GetGrpChildren (p0);
			return global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getGrpChildren' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("getGrpChildren", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;", "GetGetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> GetGrpChildren (global::Com.Keepassdroid.Database.PwGroupV3 p0)
		{
			// The signature returns ArrayList, matching the Java declaration, and the result is
			// wrapped in JavaList.
			if (id_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "getGrpChildren", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::System.Collections.Generic.IList<Com.Keepassdroid.Database.PwGroupV3> __ret;
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGrpChildren", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for getMasterKey, which takes a string and a stream.
		/// </summary>
		static Delegate GetGetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMasterKey_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Converts the string and wraps the stream, then returns the managed override's bytes to
		/// Java as a new array reference.
		/// </summary>
		static IntPtr n_GetMasterKey_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetMasterKey (p0, p1);
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getMasterKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("getMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B", "GetGetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe byte[] GetMasterKey (string p0, global::System.IO.Stream p1)
		{
			// Public method that takes a string and a stream. Its marshaling mirrors
			// GetCompositeKey: a new Java string and a stream adapter are created, and both are
			// freed afterward.
			if (id_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback provider for the one-string getPasswordKey overload.
		/// </summary>
		static Delegate GetGetPasswordKey_Ljava_lang_String_Handler ()
		{
			if (cb_getPasswordKey_Ljava_lang_String_ == null)
				cb_getPasswordKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPasswordKey_Ljava_lang_String_);
			return cb_getPasswordKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single Java string argument and returns the managed overload's bytes as a
		/// new Java array.
		/// </summary>
		static IntPtr n_GetPasswordKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetPasswordKey (p0);
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getPasswordKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPasswordKey", "(Ljava/lang/String;)[B", "GetGetPasswordKey_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetPasswordKey (string p0)
		{
			// Public one-string overload. The two-string overload below is protected, and each
			// keeps its own ID because their JNI signatures differ by one parameter.
			if (id_getPasswordKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getPasswordKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPasswordKey", "(Ljava/lang/String;)[B");
			// The Java string created here is the only local reference, and the finally block
			// deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPasswordKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPasswordKey", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback provider for the two-string getPasswordKey overload.
		/// </summary>
		static Delegate GetGetPasswordKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPasswordKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted in signature order before the managed overload runs.
		/// </summary>
		static IntPtr n_GetPasswordKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetPasswordKey (p0, p1);
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getPasswordKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPasswordKey", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetPasswordKey_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe byte[] GetPasswordKey (string p0, string p1)
		{
			// The ID is looked up with the two-string signature so it cannot collide with the
			// public overload's cached ID.
			if (id_getPasswordKey_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getPasswordKey_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPasswordKey", "(Ljava/lang/String;Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two Java strings are created, one per argument, and both are released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPasswordKey_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPasswordKey", "(Ljava/lang/String;Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string p0)
		{
			// Static call: the ID comes from GetStaticMethodID and the call goes to class_ref.
			// There is no instance, no ThresholdType check and no callback, since nothing can
			// override it.
			if (id_hexStringToByteArray_Ljava_lang_String_ == IntPtr.Zero)
				id_hexStringToByteArray_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hexStringToByteArray", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result array's local reference is transferred to GetArray, which returns a
				// managed byte[].
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_hexStringToByteArray_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback provider for isBackup.
		/// </summary>
		static Delegate GetIsBackup_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsBackup_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps the Java group and returns the managed IsBackup result to Java.
		/// </summary>
		static bool n_IsBackup_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsBackup (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='isBackup' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("isBackup", "(Lcom/keepassdroid/database/PwGroupV3;)Z", "GetIsBackup_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe bool IsBackup (global::Com.Keepassdroid.Database.PwGroupV3 p0)
		{
			// Boolean-returning instance call with one group argument, passed by its existing
			// handle.
			if (id_isBackup_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_isBackup_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "isBackup", "(Lcom/keepassdroid/database/PwGroupV3;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isBackup_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBackup", "(Lcom/keepassdroid/database/PwGroupV3;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for isGroupIdUsed, keyed by the group ID type in its name.
		/// </summary>
		static Delegate GetIsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		/// <summary>
		/// Resolves the Java group ID object and asks the managed IsGroupIdUsed, which subclasses
		/// can override.
		/// </summary>
		static bool n_IsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsGroupIdUsed (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='isGroupIdUsed' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupIdV3']]"
		[Register ("isGroupIdUsed", "(Lcom/keepassdroid/database/PwGroupIdV3;)Z", "GetIsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
		protected virtual unsafe bool IsGroupIdUsed (global::Com.Keepassdroid.Database.PwGroupIdV3 p0)
		{
			// Protected wrapper; its ID is looked up against the PwGroupIdV3 parameter signature.
			if (id_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ == IntPtr.Zero)
				id_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ = JNIEnv.GetMethodID (class_ref, "isGroupIdUsed", "(Lcom/keepassdroid/database/PwGroupIdV3;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupIdUsed", "(Lcom/keepassdroid/database/PwGroupIdV3;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The delegate returns bool and takes the group handle plus a bool, matching
		/// "(Lcom/keepassdroid/database/PwGroupV3;Z)Z".
		/// </summary>
		static Delegate GetIsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler ()
		{
			if (cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z == null)
				cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_IsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z);
			return cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
		}

		/// <summary>
		/// The boolean flag p1 arrives already converted, and only the group needs wrapping.
		/// </summary>
		static bool n_IsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsGroupSearchable (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='isGroupSearchable' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='boolean']]"
		[Register ("isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z", "GetIsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler")]
		public virtual unsafe bool IsGroupSearchable (global::Com.Keepassdroid.Database.PwGroupV3 p0, bool p1)
		{
			// ID cached against the two-argument signature with a trailing boolean.
			if (id_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z == IntPtr.Zero)
				id_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z = JNIEnv.GetMethodID (class_ref, "isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// new JValue(p1) packs the flag as a JNI boolean for the second argument.
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for makeFinalKey, whose delegate takes two array handles and an int.
		/// </summary>
		static Delegate GetMakeFinalKey_arrayBarrayBIHandler ()
		{
			if (cb_makeFinalKey_arrayBarrayBI == null)
				cb_makeFinalKey_arrayBarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_MakeFinalKey_arrayBarrayBI);
			return cb_makeFinalKey_arrayBarrayBI;
		}

		/// <summary>
		/// Both Java arrays are copied into managed form, and the override may change either one.
		/// Each non-null array is then copied back to its Java array, so the Java caller sees the
		/// changes.
		/// </summary>
		static void n_MakeFinalKey_arrayBarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.MakeFinalKey (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// Each array is checked on its own, so a null second array does not stop the first
			// from being written back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='makeFinalKey' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("makeFinalKey", "([B[BI)V", "GetMakeFinalKey_arrayBarrayBIHandler")]
		public virtual unsafe void MakeFinalKey (byte[] p0, byte[] p1, int p2)
		{
			// Like CopyEncrypted, but with two arrays, each copied to Java before the call and
			// back afterward. p2 is passed by value, and nothing flows back through it.
			if (id_makeFinalKey_arrayBarrayBI == IntPtr.Zero)
				id_makeFinalKey_arrayBarrayBI = JNIEnv.GetMethodID (class_ref, "makeFinalKey", "([B[BI)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_makeFinalKey_arrayBarrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeFinalKey", "([B[BI)V"), __args);
			} finally {
				// Example: with a non-null p0 and a null p1, only p0's Java array is copied back
				// and freed; the second block is skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Callback provider for newGroupId; the delegate returns the new ID object's handle.
		/// </summary>
		static Delegate GetNewGroupIdHandler ()
		{
			if (cb_newGroupId == null)
				cb_newGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewGroupId);
			return cb_newGroupId;
		}

		/// <summary>
		/// The managed NewGroupId result is handed to Java as a new local reference.
		/// </summary>
		static IntPtr n_NewGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewGroupId ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='newGroupId' and count(parameter)=0]"
		[Register ("newGroupId", "()Lcom/keepassdroid/database/PwGroupIdV3;", "GetNewGroupIdHandler")]
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupIdV3 NewGroupId ()
		{
			// The returned ID object is wrapped with TransferLocalRef, so the wrapper owns the
			// reference that the call returned.
			if (id_newGroupId == IntPtr.Zero)
				id_newGroupId = JNIEnv.GetMethodID (class_ref, "newGroupId", "()Lcom/keepassdroid/database/PwGroupIdV3;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (JNIEnv.CallObjectMethod (Handle, id_newGroupId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newGroupId", "()Lcom/keepassdroid/database/PwGroupIdV3;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for recycle, which takes one entry.
		/// </summary>
		static Delegate GetRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler ()
		{
			if (cb_recycle_Lcom_keepassdroid_database_PwEntryV3_ == null)
				cb_recycle_Lcom_keepassdroid_database_PwEntryV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Recycle_Lcom_keepassdroid_database_PwEntryV3_);
			return cb_recycle_Lcom_keepassdroid_database_PwEntryV3_;
		}

		/// <summary>
		/// Forwards the Java entry to the managed Recycle without taking ownership of the
		/// reference.
		/// </summary>
		static void n_Recycle_Lcom_keepassdroid_database_PwEntryV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Recycle (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='recycle' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwEntryV3']]"
		[Register ("recycle", "(Lcom/keepassdroid/database/PwEntryV3;)V", "GetRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler")]
		public virtual unsafe void Recycle (global::Com.Keepassdroid.Database.PwEntryV3 p0)
		{
			// Single entry argument, passed by handle, to a void Java method.
			if (id_recycle_Lcom_keepassdroid_database_PwEntryV3_ == IntPtr.Zero)
				id_recycle_Lcom_keepassdroid_database_PwEntryV3_ = JNIEnv.GetMethodID (class_ref, "recycle", "(Lcom/keepassdroid/database/PwEntryV3;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_recycle_Lcom_keepassdroid_database_PwEntryV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "(Lcom/keepassdroid/database/PwEntryV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for removeEntryFrom, which takes an entry and a group.
		/// </summary>
		static Delegate GetRemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps the entry and the group in signature order and calls the managed RemoveEntryFrom.
		/// </summary>
		static void n_RemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEntryFrom (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='removeEntryFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetRemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void RemoveEntryFrom (global::Com.Keepassdroid.Database.PwEntryV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Same argument layout as AddEntryTo: the entry first, then the group.
			if (id_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for removeGroupFrom, which takes two groups.
		/// </summary>
		static Delegate GetRemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Both group references stay owned by Java; the order of p0 and p1 is preserved into the
		/// managed call.
		/// </summary>
		static void n_RemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGroupFrom (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='removeGroupFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetRemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void RemoveGroupFrom (global::Com.Keepassdroid.Database.PwGroupV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Two group handles are packed in signature order; nothing is allocated that needs
			// releasing.
			if (id_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for setMasterKey, a void method that takes a string and a stream.
		/// </summary>
		static Delegate GetSetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMasterKey_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Converts the Java string and wraps the Java stream before calling the managed
		/// SetMasterKey.
		/// </summary>
		static void n_SetMasterKey_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMasterKey (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='setMasterKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("setMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void SetMasterKey (string p0, global::System.IO.Stream p1)
		{
			// Void call: the string and stream are marshaled as in GetMasterKey, but no result
			// comes back, so only the two argument references need releasing.
			if (id_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "setMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback provider for super_addEntryTo, kept separate from addEntryTo's provider.
		/// </summary>
		static Delegate GetSuper_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Resolves the entry and group and calls the managed Super_addEntryTo, which may be
		/// overridden.
		/// </summary>
		static void n_Super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_addEntryTo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_addEntryTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("super_addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void Super_addEntryTo (global::Com.Keepassdroid.Database.PwEntryV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// ID looked up by the exact name super_addEntryTo with the entry-then-group signature.
			if (id_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "super_addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "super_addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for super_addGroupTo.
		/// </summary>
		static Delegate GetSuper_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps both Java groups in order and forwards them to the managed Super_addGroupTo.
		/// </summary>
		static void n_Super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_addGroupTo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_addGroupTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("super_addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void Super_addGroupTo (global::Com.Keepassdroid.Database.PwGroupV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Two group arguments, packed as in AddGroupTo but sent to the distinct Java method
			// super_addGroupTo.
			if (id_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "super_addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "super_addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for super_isGroupSearchable; its delegate shape matches
		/// isGroupSearchable's.
		/// </summary>
		static Delegate GetSuper_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler ()
		{
			if (cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z == null)
				cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_Super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z);
			return cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
		}

		/// <summary>
		/// Wraps the group, passes the flag through, and returns the managed result to Java.
		/// </summary>
		static bool n_Super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_isGroupSearchable (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_isGroupSearchable' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='boolean']]"
		[Register ("super_isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z", "GetSuper_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler")]
		public virtual unsafe bool Super_isGroupSearchable (global::Com.Keepassdroid.Database.PwGroupV3 p0, bool p1)
		{
			// ID cached against "(Lcom/keepassdroid/database/PwGroupV3;Z)Z" under the name
			// super_isGroupSearchable.
			if (id_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z == IntPtr.Zero)
				id_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z = JNIEnv.GetMethodID (class_ref, "super_isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "super_isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for super_removeEntryFrom.
		/// </summary>
		static Delegate GetSuper_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Forwards the wrapped entry and group to the managed Super_removeEntryFrom.
		/// </summary>
		static void n_Super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_removeEntryFrom (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_removeEntryFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("super_removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void Super_removeEntryFrom (global::Com.Keepassdroid.Database.PwEntryV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Entry-then-group argument order, as in RemoveEntryFrom, sent to the separately named
			// Java method.
			if (id_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "super_removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "super_removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for super_removeGroupFrom.
		/// </summary>
		static Delegate GetSuper_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Both groups are resolved without taking ownership and passed on in the same order.
		/// </summary>
		static void n_Super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_removeGroupFrom (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_removeGroupFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("super_removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void Super_removeGroupFrom (global::Com.Keepassdroid.Database.PwGroupV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Two group handles, passed by reference to their existing Java peers; nothing needs
			// freeing afterward.
			if (id_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "super_removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "super_removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for undoDeleteEntry, which takes an entry and a group.
		/// </summary>
		static Delegate GetUndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Wraps the Java entry and group and calls the managed UndoDeleteEntry.
		/// </summary>
		static void n_UndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UndoDeleteEntry (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='undoDeleteEntry' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("undoDeleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetUndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void UndoDeleteEntry (global::Com.Keepassdroid.Database.PwEntryV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// Same dispatch rule as the other wrappers: virtual for the exact type, non-virtual on
			// ThresholdClass for subclasses.
			if (id_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "undoDeleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "undoDeleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback provider for undoRecycle, the last overridable method with a delegate field.
		/// </summary>
		static Delegate GetUndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Resolves the entry and group from Java and forwards them to the managed UndoRecycle.
		/// </summary>
		static void n_UndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwEntryV3 p0 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 p1 = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UndoRecycle (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='undoRecycle' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("undoRecycle", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetUndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe void UndoRecycle (global::Com.Keepassdroid.Database.PwEntryV3 p0, global::Com.Keepassdroid.Database.PwGroupV3 p1)
		{
			// The ID is cached on first use. In the subclass branch below, GetMethodID runs again
			// on every call because that lookup is not stored.
			if (id_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == IntPtr.Zero)
				id_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNIEnv.GetMethodID (class_ref, "undoRecycle", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "undoRecycle", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V"), __args);
			} finally {
			}
		}

	}
}
