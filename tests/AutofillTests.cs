/*
 * Drives the autofill accessibility service with hand-built node trees and events. Node builds an
 * AccessibilityNodeInfo with a window id, class name, password flag and package, and hangs it
 * under a parent. Send makes that node the source of an event and hands it to
 * OnAccessibilityEvent. Each fill test pushes a password through the static NotifyNewData, sends
 * events, then checks which nodes' Text received it. The last two tests reach into the
 * Java.Lang.Object peer table and the TypeManager lookup that resolve Java handles to managed
 * peers.
 */
using System.Reflection;
using Android.Views.Accessibility;
using Keepass2android.Autofill;
using Xunit;

namespace Tests {

    /// <summary>One class, so that these tests, which share the service's state, run one at a time.</summary>
    public class AutofillTests {

        /// <summary>
        /// Class name of the fields the service is expected to fill; the TextView password node in
        /// OnlyLoginWindowsOfOtherAppsAreFilled shows that the password flag alone is not enough.
        /// </summary>
        const string EditText = "android.widget.EditText";

        /// <summary>
        /// Defaults give a FrameLayout container in an ordinary app package; nodes of one window
        /// must share the window id, since the tests expect filling to stay inside the source's
        /// window.
        /// </summary>
        static AccessibilityNodeInfo Node (AccessibilityNodeInfo parent, int window, string className = "android.widget.FrameLayout",
                bool password = false, string package = "com.example.shop")
        {
            var node = AccessibilityNodeInfo.Obtain ();
            node.WindowId = window;
            node.ClassName = className;
            node.Password = password;
            node.PackageName = package;
            parent?.AddChild (node);
            return node;
        }

        /// <summary>
        /// WindowStateChanged is the default because the tests show it triggers a fill, as does
        /// WindowContentChanged, while ViewFocused does not.
        /// </summary>
        static void Send (AutoFillService service, AccessibilityNodeInfo source, EventTypes type = EventTypes.WindowStateChanged)
        {
            var e = AccessibilityEvent.Obtain (type);
            e.SetSource (source);
            service.OnAccessibilityEvent (e);
        }

        [Fact]
        public void IsAvailableOnThisPlatform ()
        {
            Assert.True (AutoFillService.IsAvailable);
        }

        [Fact]
        public void IsRunningFromCreateToDestroy ()
        {
            var service = new AutoFillService ();
            service.OnCreate ();
            Assert.True (AutoFillService.IsRunning);
            service.OnDestroy ();
            Assert.False (AutoFillService.IsRunning);
        }

        [Fact]
        public void NotifiedDataFillsThePasswordFieldOfTheLoginWindow ()
        {
            var service = new AutoFillService ();
            var screen = Node (null, 1);
            var user = Node (screen, 1, EditText);
            var password = Node (screen, 1, EditText, true);
            var otherWindow = Node (screen, 2);
            var otherPassword = Node (otherWindow, 2, EditText, true);

            // The event comes from the user-name field of window 1, yet the password sibling in
            // that window is filled; the password field under window 2 in the same tree is not.
            AutoFillService.NotifyNewData ("s3cret");
            Send (service, user);
            Assert.Equal ("s3cret", password.Text);
            Assert.Null (user.Text);
            Assert.Null (otherPassword.Text);

            // Once used for window 1, the same data does not also fill window 2 when that window
            // sends its own event.
            Send (service, otherPassword);
            Assert.Null (otherPassword.Text);
        }

        [Fact]
        public void OnlyLoginWindowsOfOtherAppsAreFilled ()
        {
            var service = new AutoFillService ();
            var systemUi = Node (null, 1, package: "com.android.systemui");
            var systemUiPassword = Node (systemUi, 1, EditText, true);
            var noPasswordField = Node (null, 2, EditText);
            var passwordNotEditable = Node (null, 3, "android.widget.TextView", true);
            var login = Node (null, 4, EditText, true);

            // The four events ahead of the fill are each turned down: system UI package, no
            // password field, a password node that is not an EditText, and a ViewFocused event;
            // the data is still there for the WindowContentChanged event that follows.
            AutoFillService.NotifyNewData ("s3cret");
            Send (service, systemUiPassword);
            Send (service, noPasswordField);
            Send (service, passwordNotEditable);
            Send (service, login, EventTypes.ViewFocused);
            Assert.Null (systemUiPassword.Text);
            Assert.Null (noPasswordField.Text);
            Assert.Null (passwordNotEditable.Text);
            Assert.Null (login.Text);

            Send (service, login, EventTypes.WindowContentChanged);
            Assert.Equal ("s3cret", login.Text);
        }

        [Fact]
        public void InterruptDropsDataNotYetFilled ()
        {
            var service = new AutoFillService ();
            var login = Node (null, 1, EditText, true);
            AutoFillService.NotifyNewData ("s3cret");
            // Data pushed but not yet filled is dropped by OnInterrupt.
            service.OnInterrupt ();
            Send (service, login);
            Assert.Null (login.Text);
        }

        [Fact]
        public void WindowIdConditionChecksTheNodesWindow ()
        {
            // Check compares the node's window id with the one given here: 7 passes, 8 fails.
            var condition = new AutoFillService.WindowIdCondition (new AutoFillService (), 7);
            Assert.True (condition.Check (Node (null, 7)));
            Assert.False (condition.Check (Node (null, 8)));
            AutoFillService.INodeCondition asInterface = condition;
            Assert.True (asInterface.Check (Node (null, 7)));
            // GetObject finds condition in Object's peer table by the handle's identity hash, and
            // since it implements INodeCondition it returns that same instance, not a new peer.
            var peer = Java.Lang.Object.GetObject<AutoFillService.INodeCondition> (condition.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Assert.Same (condition, peer);
        }

        [Fact]
        public void TypeRegistrationsRunAsTheRuntimeCallsThem ()
        {
            var registrations = typeof (AutoFillService).Assembly.GetType ("Java.Interop.__TypeRegistrations");
            // GetMethod is asked only for a public static method, so a non-public RegisterPackages
            // would make Invoke fail on null; if Scan has also run it, TypeManager's package list
            // just holds the lookups twice.
            registrations.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static).Invoke (null, null);
            var e = AccessibilityEvent.Obtain (EventTypes.WindowStateChanged);
            // The extra global reference is taken before Dispose, which deletes e's own reference
            // and takes e out of the peer table, so GetObject must build a fresh peer, walking the
            // class chain through TypeManager; the test expects AccessibilityEvent, the most
            // derived fit, not Java.Lang.Object.
            var handle = Android.Runtime.JNIEnv.NewGlobalRef (e.Handle);
            e.Dispose ();
            var peer = Java.Lang.Object.GetObject<Java.Lang.Object> (handle, Android.Runtime.JniHandleOwnership.TransferGlobalRef);
            Assert.IsType<AccessibilityEvent> (peer);
        }
    }
}
