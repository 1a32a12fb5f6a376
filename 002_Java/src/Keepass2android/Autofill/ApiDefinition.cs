/*
 * Binds a Java accessibility service class and its nested node-condition classes to C# over JNI.
 * Each bound type caches its jclass handle and its jmethodIDs in static fields on first use, then
 * calls into Java through JNIEnv, passing arguments in stack-allocated JValue arrays. Calls from
 * Java into C# go through lazily built delegates, which the Get...Handler methods named in the
 * Register attributes return; each one finds the managed wrapper for the Java object and
 * dispatches to the virtual C# method. Instance calls compare GetType() with ThresholdType to
 * choose between a virtual and a nonvirtual JNI call. INodeConditionInvoker wraps Java objects
 * that implement NodeCondition but have no C# class of their own.
 */
using System;
using Android.AccessibilityServices;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Views.Accessibility;
using Java.Interop;

#pragma warning disable CA1016, CA1044, CA1052, CA1054, CA1055
namespace Keepass2android.Autofill {

    // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']"
    [global::Android.Runtime.Register ("keepass2android/autofill/AutoFillService", DoNotGenerateAcw=true)]
    public class AutoFillService : global::Android.AccessibilityServices.AccessibilityService {

        // Metadata.xml XPath interface reference: path="/api/package[@name='keepass2android.autofill']/interface[@name='AutoFillService.NodeCondition']"
        [Register ("keepass2android/autofill/AutoFillService$NodeCondition", "", "Keepass2android.Autofill.AutoFillService/INodeConditionInvoker")]
        public interface INodeCondition : IJavaObject, IDisposable {

            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/interface[@name='AutoFillService.NodeCondition']/method[@name='check' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityNodeInfo']]"
            [Register ("check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z", "GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler:Keepass2android.Autofill.AutoFillService/INodeConditionInvoker, Kp2aAccServiceLibBindings")]
            bool Check (global::Android.Views.Accessibility.AccessibilityNodeInfo p0);
        }

        /// <summary>
        /// Cached jclass for AutoFillService. It stays IntPtr.Zero until class_ref is first read,
        /// and JNIEnv.FindClass fills it through the ref argument.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every read goes through FindClass with the cache passed by ref, so the class lookup
        /// happens once and later reads return the stored handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("keepass2android/autofill/AutoFillService", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class that nonvirtual calls target when a managed subclass calls a base method.
        /// Here it is always AutoFillService's own class, whatever the runtime type is.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Instance methods compare this with GetType(). Equality means the object is exactly
        /// AutoFillService, so a plain virtual JNI call cannot loop back into a C# override.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AutoFillService); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer decides
        /// whether this wrapper takes over the JNI reference it is given.
        /// </summary>
        protected AutoFillService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/constructor[@name='AutoFillService' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AutoFillService () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached to this wrapper, so it
            // returns early rather than creating and binding a second Java object.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own Java
            // type with the ()V signature, so the Java side is the subclass peer and not a plain
            // AutoFillService.
            if (GetType () != typeof (AutoFillService)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                return;
            }

            // For the exact type, the no-argument <init> ID is looked up once and cached in
            // id_ctor. TransferLocalRef hands the new local reference to the wrapper, and
            // FinishCreateInstance then runs the Java constructor on it.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Holds the marshalling delegate for onAccessibilityEvent, so it is built only once and
        /// stays referenced by this static field for as long as Java may call it.
        /// </summary>
        static Delegate cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler factory named in OnAccessibilityEvent's Register attribute. It wraps
        /// n_OnAccessibilityEvent... once with JNINativeWrapper.CreateDelegate and returns the same
        /// delegate on later calls.
        /// </summary>
        static Delegate GetOnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
        {
            if (cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == null)
                cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
            return cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
        }

        /// <summary>
        /// Java calls in here. It finds the managed wrapper for the Java this and for the event,
        /// without taking ownership of either reference (DoNotTransfer), then calls
        /// OnAccessibilityEvent virtually so a C# override handles the event.
        /// </summary>
        static void n_OnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Keepass2android.Autofill.AutoFillService __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.Accessibility.AccessibilityEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAccessibilityEvent (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onInterrupt. It follows the same once-only pattern as the
        /// accessibility-event callback.
        /// </summary>
        static Delegate cb_onInterrupt;
#pragma warning disable 0169
        /// <summary>
        /// Handler factory named in OnInterrupt's Register attribute. It takes two pointers, the
        /// JNI environment and the Java this, because onInterrupt has no parameters.
        /// </summary>
        static Delegate GetOnInterruptHandler ()
        {
            if (cb_onInterrupt == null)
                cb_onInterrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterrupt);
            return cb_onInterrupt;
        }

        /// <summary>
        /// Resolves the wrapper for the Java object and dispatches to the virtual OnInterrupt, so a
        /// managed override runs when Java interrupts the service.
        /// </summary>
        static void n_OnInterrupt (IntPtr jnienv, IntPtr native__this)
        {
            global::Keepass2android.Autofill.AutoFillService __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnInterrupt ();
        }
#pragma warning restore 0169

        /// <summary>
        /// jmethodID caches. IntPtr.Zero means the ID has not been looked up yet, and each is
        /// filled on first use by the member that needs it. There is no locking, so two threads may
        /// each perform the lookup.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_isAvailable;
        static IntPtr id_isRunning;
        static IntPtr id_NotifyNewData_Ljava_lang_String_;
        static IntPtr id_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
        static IntPtr id_onInterrupt;

        /// <summary>
        /// Calls the Java static isAvailable()Z on class_ref. No instance is involved, and the
        /// method ID is cached after the first read.
        /// </summary>
        public static unsafe bool IsAvailable {
            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='isAvailable' and count(parameter)=0]"
            [Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
            get {
                if (id_isAvailable == IntPtr.Zero)
                    id_isAvailable = JNIEnv.GetStaticMethodID (class_ref, "isAvailable", "()Z");
                return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAvailable);
            }
        }

        /// <summary>
        /// Calls the Java static isRunning()Z in the same way: one cached static method ID, then a
        /// boolean call on the class.
        /// </summary>
        public static unsafe bool IsRunning {
            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='isRunning' and count(parameter)=0]"
            [Register ("isRunning", "()Z", "GetIsRunningHandler")]
            get {
                if (id_isRunning == IntPtr.Zero)
                    id_isRunning = JNIEnv.GetStaticMethodID (class_ref, "isRunning", "()Z");
                return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isRunning);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='NotifyNewData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("NotifyNewData", "(Ljava/lang/String;)V", "")]
        public static unsafe void NotifyNewData (string p0)
        {
            // Caches the static NotifyNewData ID. The C# string then becomes a new Java string
            // local reference, and the finally block deletes that reference even when the Java
            // call throws, so repeated calls do not pile up local references.
            if (id_NotifyNewData_Ljava_lang_String_ == IntPtr.Zero)
                id_NotifyNewData_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "NotifyNewData", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A one-slot JValue array on the stack carries the Java string into the static
                // call and lasts only for this method.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_NotifyNewData_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='onAccessibilityEvent' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityEvent']]"
        [Register ("onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V", "GetOnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
        public override unsafe void OnAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent p0)
        {
            // The ID is cached from AutoFillService's class and used only on the virtual path
            // below.
            if (id_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == IntPtr.Zero)
                id_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNIEnv.GetMethodID (class_ref, "onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // When the object is exactly AutoFillService, a virtual call reaches the Java method.
            // For a managed subclass, the Java peer's onAccessibilityEvent calls back into C#, so
            // a virtual call would re-enter the override without end. The call is therefore made
            // nonvirtual against ThresholdClass, with the method ID looked up fresh each time.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V"), __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='onInterrupt' and count(parameter)=0]"
        [Register ("onInterrupt", "()V", "GetOnInterruptHandler")]
        public override unsafe void OnInterrupt ()
        {
            // Same dispatch rule as OnAccessibilityEvent, with no arguments: virtual for the exact
            // type, nonvirtual to the Java base implementation for subclasses.
            if (id_onInterrupt == IntPtr.Zero)
                id_onInterrupt = JNIEnv.GetMethodID (class_ref, "onInterrupt", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInterrupt);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInterrupt", "()V"));
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.EditTextCondition']"
        [global::Android.Runtime.Register ("keepass2android/autofill/AutoFillService$EditTextCondition", DoNotGenerateAcw=true)]
        public class EditTextCondition : global::Java.Lang.Object, global::Keepass2android.Autofill.AutoFillService.INodeCondition {
            /// <summary>
            /// Each nested condition class keeps its own jclass cache, separate from the outer
            /// AutoFillService handle, because the Java classes differ.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("keepass2android/autofill/AutoFillService$EditTextCondition", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (EditTextCondition); }
            }

            /// <summary>
            /// This is the only constructor, and it wraps an existing Java object. C# code
            /// therefore obtains EditTextCondition instances from Java rather than creating new
            /// ones here.
            /// </summary>
            protected EditTextCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cache for the check callback delegate and the check method ID. They are private to
            /// this class, even though the name matches the fields in the other condition classes.
            /// </summary>
            static Delegate cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            static IntPtr id_check_Landroid_view_accessibility_AccessibilityNodeInfo_;

            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.EditTextCondition']/method[@name='check' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityNodeInfo']]"
            [Register ("check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z", "GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler")]
            public virtual unsafe bool Check (global::Android.Views.Accessibility.AccessibilityNodeInfo p0)
            {
                // Looks up check(AccessibilityNodeInfo)Z on this class once, then passes the node
                // in a one-slot stack JValue array.
                if (id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == IntPtr.Zero)
                    id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __rm;
                // Uses the same threshold rule as the outer class. The exact type gets a virtual
                // boolean call, and subclasses call the Java base check nonvirtually so their
                // override is not re-entered. The boolean comes back unchanged.
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_accessibility_AccessibilityNodeInfo_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z"), __args);
                return __rm;
            }

#pragma warning disable 0169
            /// <summary>
            /// Handler factory for check. The Func signature takes the environment, this and the
            /// node, and returns the bool Java expects.
            /// </summary>
            static Delegate GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler ()
            {
                if (cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == null)
                    cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_);
                return cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            }

            /// <summary>
            /// Java calls this to evaluate check. It resolves this and the node without taking
            /// ownership and dispatches to the virtual Check, so a C# subclass can supply the
            /// answer.
            /// </summary>
            static bool n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Keepass2android.Autofill.AutoFillService.EditTextCondition __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService.EditTextCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.Accessibility.AccessibilityNodeInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Check (p0);
                return __ret;
            }
#pragma warning restore 0169
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.NodeCondition']"
        [global::Android.Runtime.Register ("keepass2android/autofill/AutoFillService$NodeCondition", DoNotGenerateAcw=true)]
        internal class INodeConditionInvoker : global::Java.Lang.Object, global::Keepass2android.Autofill.AutoFillService.INodeCondition {
            /// <summary>
            /// Static jclass for the NodeCondition interface. It is resolved once and used only by
            /// Validate to test that a handle implements the interface.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("keepass2android/autofill/AutoFillService$NodeCondition");

            /// <summary>
            /// Unlike the concrete classes, the threshold class here is the runtime class of the
            /// wrapped object, taken per instance in the constructor.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (INodeConditionInvoker); }
            }

            /// <summary>
            /// Global reference to the wrapped object's Java class. The constructor creates it,
            /// Dispose releases it, and Check looks up method IDs on it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed wrapper for a handle, typed as INodeCondition, so callers can
            /// use any Java implementation through the interface.
            /// </summary>
            public static global::Keepass2android.Autofill.AutoFillService.INodeCondition GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService.INodeCondition> (handle, transfer);
            }

            /// <summary>
            /// Runs as the base-constructor argument, before any wrapper state exists. A handle
            /// that is not an instance of NodeCondition throws InvalidCastException naming its real
            /// Java class instead of being wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "keepass2android.autofill.AutoFillService.NodeCondition"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference only if it is still set, then zeroes it so a
            /// repeated Dispose does not delete it twice. Afterwards the base releases the object
            /// handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that is only valid in the current JNI
            /// frame. It is promoted to a global reference for the invoker's lifetime, and the
            /// local is deleted at once.
            /// </summary>
            public INodeConditionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Callback delegate cache for check on the invoker, built once by the handler factory
            /// below.
            /// </summary>
            static Delegate cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
#pragma warning disable 0169
            static Delegate GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler ()
            {
                if (cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == null)
                    cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_);
                return cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            }

            /// <summary>
            /// Resolves this through the interface type rather than the invoker class, so whichever
            /// managed object backs the handle answers the call.
            /// </summary>
            static bool n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Keepass2android.Autofill.AutoFillService.INodeCondition __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService.INodeCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.Accessibility.AccessibilityNodeInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Check (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Instance field rather than static: the ID comes from each wrapped object's own
            /// class, which can differ from one instance to the next.
            /// </summary>
            IntPtr id_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            public unsafe bool Check (global::Android.Views.Accessibility.AccessibilityNodeInfo p0)
            {
                // The invoker always makes a virtual call, with no threshold check. There is no C#
                // override to protect, and the Java object's implementation decides the result.
                if (id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == IntPtr.Zero)
                    id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_accessibility_AccessibilityNodeInfo_, __args);
                return __rm;
            }

        }

        // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.PasswordFieldCondition']"
        [global::Android.Runtime.Register ("keepass2android/autofill/AutoFillService$PasswordFieldCondition", DoNotGenerateAcw=true)]
        public class PasswordFieldCondition : global::Java.Lang.Object, global::Keepass2android.Autofill.AutoFillService.INodeCondition {
            /// <summary>
            /// jclass cache for PasswordFieldCondition, independent of the other condition classes
            /// and of AutoFillService.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("keepass2android/autofill/AutoFillService$PasswordFieldCondition", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (PasswordFieldCondition); }
            }

            /// <summary>
            /// Wrap-existing constructor only. Instances arrive from Java, and this wrapper takes
            /// or borrows the reference according to transfer.
            /// </summary>
            protected PasswordFieldCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Delegate and method-ID caches for check, each filled once on first use.
            /// </summary>
            static Delegate cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            static IntPtr id_check_Landroid_view_accessibility_AccessibilityNodeInfo_;

            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.PasswordFieldCondition']/method[@name='check' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityNodeInfo']]"
            [Register ("check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z", "GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler")]
            public virtual unsafe bool Check (global::Android.Views.Accessibility.AccessibilityNodeInfo p0)
            {
                // Caches the check ID from this class and packs the node into a one-element stack
                // argument array.
                if (id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == IntPtr.Zero)
                    id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __rm;
                // The exact type calls check virtually. A managed subclass calls the Java base
                // implementation nonvirtually through ThresholdClass, which avoids recursing into
                // its own override.
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_accessibility_AccessibilityNodeInfo_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z"), __args);
                return __rm;
            }

#pragma warning disable 0169
            /// <summary>
            /// Builds the check marshalling delegate once. The Register attribute on Check points
            /// the runtime at this factory.
            /// </summary>
            static Delegate GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler ()
            {
                if (cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == null)
                    cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_);
                return cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            }

            /// <summary>
            /// Entry from Java. It finds the wrappers for this and the node with DoNotTransfer and
            /// returns the result of the virtual Check.
            /// </summary>
            static bool n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Keepass2android.Autofill.AutoFillService.PasswordFieldCondition __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService.PasswordFieldCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.Accessibility.AccessibilityNodeInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Check (p0);
                return __ret;
            }
#pragma warning restore 0169
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.SystemUiCondition']"
        [global::Android.Runtime.Register ("keepass2android/autofill/AutoFillService$SystemUiCondition", DoNotGenerateAcw=true)]
        public class SystemUiCondition : global::Java.Lang.Object, global::Keepass2android.Autofill.AutoFillService.INodeCondition {
            /// <summary>
            /// jclass cache for SystemUiCondition, filled the first time class_ref is read.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("keepass2android/autofill/AutoFillService$SystemUiCondition", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (SystemUiCondition); }
            }

            /// <summary>
            /// Binds an existing Java SystemUiCondition. No constructor here creates a new one.
            /// </summary>
            protected SystemUiCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Per-class caches for the check callback and its method ID.
            /// </summary>
            static Delegate cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            static IntPtr id_check_Landroid_view_accessibility_AccessibilityNodeInfo_;

            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.SystemUiCondition']/method[@name='check' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityNodeInfo']]"
            [Register ("check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z", "GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler")]
            public virtual unsafe bool Check (global::Android.Views.Accessibility.AccessibilityNodeInfo p0)
            {
                // The method ID is looked up on SystemUiCondition's class, and the node goes in as
                // the single JValue argument.
                if (id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == IntPtr.Zero)
                    id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __rm;
                // Chooses virtual or nonvirtual dispatch by comparing the runtime type with
                // ThresholdType, as the other condition classes do.
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_accessibility_AccessibilityNodeInfo_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z"), __args);
                return __rm;
            }

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds and keeps the delegate Java uses to call check on this class.
            /// </summary>
            static Delegate GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler ()
            {
                if (cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == null)
                    cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_);
                return cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            }

            /// <summary>
            /// Resolves the Java this and the node to managed wrappers without owning them, then
            /// calls the virtual Check.
            /// </summary>
            static bool n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Keepass2android.Autofill.AutoFillService.SystemUiCondition __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService.SystemUiCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.Accessibility.AccessibilityNodeInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Check (p0);
                return __ret;
            }
#pragma warning restore 0169
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.WindowIdCondition']"
        [global::Android.Runtime.Register ("keepass2android/autofill/AutoFillService$WindowIdCondition", DoNotGenerateAcw=true)]
        public class WindowIdCondition : global::Java.Lang.Object, global::Keepass2android.Autofill.AutoFillService.INodeCondition {
            /// <summary>
            /// jclass cache for WindowIdCondition, shared by the constructor and Check.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("keepass2android/autofill/AutoFillService$WindowIdCondition", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (WindowIdCondition); }
            }

            /// <summary>
            /// Wraps an existing Java WindowIdCondition. The public constructor below creates a new
            /// one instead.
            /// </summary>
            protected WindowIdCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.WindowIdCondition']/constructor[@name='AutoFillService.WindowIdCondition' and count(parameter)=2 and parameter[1][@type='keepass2android.autofill.AutoFillService'] and parameter[2][@type='int']]"
            [Register (".ctor", "(Lkeepass2android/autofill/AutoFillService;I)V", "")]
            public unsafe WindowIdCondition (global::Keepass2android.Autofill.AutoFillService __self, int p1) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If a handle is already set, the Java peer exists, so it returns before creating
                // another.
                if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                    return;

                // The Java constructor's signature (Lkeepass2android/autofill/AutoFillService;I)V
                // takes the outer service first and the int second, so __self goes in slot 0 and
                // p1 in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (__self);
                __args [1] = new JValue (p1);
                // For a managed subclass, the signature is built from the JNI name of the
                // subclass's declaring type. If the declaring type is AutoFillService, the string
                // is "(Lkeepass2android/autofill/AutoFillService;I)V", the same arguments go to
                // its Java peer, and it returns after finishing construction.
                if (GetType () != typeof (WindowIdCondition)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args);
                    return;
                }

                // For the exact type, the two-argument <init> ID is cached once, then the instance
                // is created and initialised with the same argument array, and the wrapper takes
                // ownership of the local reference.
                if (id_ctor_Lkeepass2android_autofill_AutoFillService_I == IntPtr.Zero)
                    id_ctor_Lkeepass2android_autofill_AutoFillService_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lkeepass2android/autofill/AutoFillService;I)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lkeepass2android_autofill_AutoFillService_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lkeepass2android_autofill_AutoFillService_I, __args);
            }

            /// <summary>
            /// Delegate cache for the check callback, built by the handler factory on first
            /// request.
            /// </summary>
            static Delegate cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;

            /// <summary>
            /// Cached IDs for the two-argument constructor and for check. Each stays IntPtr.Zero
            /// until its first use.
            /// </summary>
            static IntPtr id_ctor_Lkeepass2android_autofill_AutoFillService_I;
            static IntPtr id_check_Landroid_view_accessibility_AccessibilityNodeInfo_;

            // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService.WindowIdCondition']/method[@name='check' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityNodeInfo']]"
            [Register ("check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z", "GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler")]
            public virtual unsafe bool Check (global::Android.Views.Accessibility.AccessibilityNodeInfo p0)
            {
                // The check ID is looked up once on WindowIdCondition's class, and the node is
                // placed in a one-slot stack argument array.
                if (id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == IntPtr.Zero)
                    id_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __rm;
                // The exact type dispatches virtually. A subclass goes nonvirtual to the Java
                // implementation on ThresholdClass, so its C# override is not called back
                // recursively.
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_accessibility_AccessibilityNodeInfo_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "check", "(Landroid/view/accessibility/AccessibilityNodeInfo;)Z"), __args);
                return __rm;
            }

#pragma warning disable 0169
            /// <summary>
            /// Factory named in Check's Register attribute. It creates the marshalling delegate
            /// once and hands the cached one back after that.
            /// </summary>
            static Delegate GetCheck_Landroid_view_accessibility_AccessibilityNodeInfo_Handler ()
            {
                if (cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ == null)
                    cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_);
                return cb_check_Landroid_view_accessibility_AccessibilityNodeInfo_;
            }

            /// <summary>
            /// Java invokes this for check. It resolves both references without ownership and
            /// returns the virtual Check result to Java.
            /// </summary>
            static bool n_Check_Landroid_view_accessibility_AccessibilityNodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Keepass2android.Autofill.AutoFillService.WindowIdCondition __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService.WindowIdCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.Accessibility.AccessibilityNodeInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Check (p0);
                return __ret;
            }
#pragma warning restore 0169
        }
    }
}
