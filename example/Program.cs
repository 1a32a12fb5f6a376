// Saves a small password database to a .kdb file, then lets the autofill service fill a login form.
using System;
using System.IO;
using Android.Views.Accessibility;
using Com.Keepassdroid.Database;
using Com.Keepassdroid.Database.Save;
using Keepass2android.Autofill;

// Needs the .kdb path and the master password; with fewer arguments it prints usage and returns
// exit code 1.
if (args.Length < 2) {
    Console.Error.WriteLine ("usage: dotnet run --project example -- <file.kdb> <password>");
    return 1;
}

var db = new PwDatabaseV3 ();
db.SetMasterKey (args [1], null);
var internet = NewGroup ("Internet", null);
var mail = NewGroup ("Mail", internet);
db.AddEntryTo (new PwEntryV3 (), internet);
db.AddEntryTo (new PwEntryV3 (), mail);
db.AddEntryTo (new PwEntryV3 (), mail);
// The using closes the stream once Output has written through it, so the FileInfo length printed
// below is that of the finished file.
using (var file = File.Create (args [0]))
    PwDbOutput.GetInstance (db, file).Output ();
foreach (var group in db.Groups)
    Console.WriteLine ($"group {group.Name}, level {group.Level}");
Console.WriteLine ($"{db.Entries.Count} entries, {new FileInfo (args [0]).Length} bytes written to {args [0]}");

var service = new AutoFillService ();
service.OnCreate ();
AutoFillService.NotifyNewData ("data from the app");
// A window with two EditText children, the second flagged as a password field.
var window = Node (null, "android.widget.FrameLayout", false);
var user = Node (window, "android.widget.EditText", false);
var password = Node (window, "android.widget.EditText", true);
var login = AccessibilityEvent.Obtain (EventTypes.WindowStateChanged);
login.SetSource (window);
// The service gets a WindowStateChanged event whose source is the window; both fields' Text is
// printed after it returns.
service.OnAccessibilityEvent (login);
Console.WriteLine ($"user name field: \"{user.Text}\", password field: \"{password.Text}\"");
service.OnDestroy ();
return 0;

// A local function over db: the group gets its id from db.NewGroupId, then AddGroupTo links it
// under parent.
PwGroupV3 NewGroup (string name, PwGroupV3 parent)
{
    var group = db.CreateGroup ();
    group.InitNewGroup (name, db.NewGroupId ());
    db.AddGroupTo (group, parent);
    return group;
}

static AccessibilityNodeInfo Node (AccessibilityNodeInfo parent, string className, bool isPassword)
{
    var node = AccessibilityNodeInfo.Obtain ();
    node.WindowId = 1;
    node.PackageName = "com.example.shop";
    node.ClassName = className;
    node.Password = isPassword;
    parent?.AddChild (node);
    return node;
}
