/*
 * Exercises the group and entry tree of a version-3 password database through its public calls,
 * checking that the flat lists (Groups, Entries) and the parent and child links stay consistent.
 * Each test builds its tree with the Group and Entry helpers, changes it, and asserts on both
 * views. Calls prefixed Super_ are checked to change only the tree links and leave the flat lists
 * alone. Other tests cover the "backup" recycle bin, rebuilding the tree from the flat lists, and
 * group ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Keepassdroid.Database;
using Xunit;

namespace Tests {

    public class TreeTests {

        /// <summary>
        /// xUnit creates a new instance of this class for each test, so every test starts with its
        /// own empty database.
        /// </summary>
        readonly PwDatabaseV3 db = new PwDatabaseV3 ();

        PwGroupV3 Group (string name, PwGroupV3 parent)
        {
            var group = db.CreateGroup ();
            group.InitNewGroup (name, db.NewGroupId ());
            db.AddGroupTo (group, parent);
            return group;
        }

        static PwEntryV3 Entry (PwDatabaseV3 db, PwGroupV3 group)
        {
            var entry = new PwEntryV3 ();
            db.AddEntryTo (entry, group);
            return entry;
        }

        static string [] Names (IEnumerable<PwGroupV3> groups) => groups.Select (g => g.Name).ToArray ();

        [Fact]
        public void GroupTreeIsReadBack ()
        {
            // The root sits at level -1, so top-level groups get level 0.
            Assert.Equal (-1, db.RootGroup.Level);
            Assert.Empty (db.RootGroup.ChildGroups);
            var a = Group ("A", null);
            var a1 = Group ("A1", a);
            var a1x = Group ("A1x", a1);
            var b = Group ("B", null);

            Assert.Equal (new [] { "A", "A1", "A1x", "B" }, Names (db.Groups));
            Assert.Equal (new [] { "A", "B" }, Names (db.GrpRoots));
            Assert.Equal (new [] { "A1" }, Names (db.GetGrpChildren (a)));
            Assert.Equal (new [] { "A1x" }, Names (db.GetGrpChildren (a1)));
            Assert.Equal (new [] { "A", "B" }, Names (db.RootGroup.ChildGroups.Cast<PwGroupV3> ()));
            Assert.Equal (a1, a.GetGroupAt (0));
            Assert.Equal (a, a1.Parent);
            Assert.Equal (db.RootGroup, a.Parent);
            // Level is the depth below the root: A and B are 0, A1 is 1 and A1x is 2.
            Assert.Equal (new [] { 0, 1, 2, 0 }, db.Groups.Select (g => g.Level));
            Assert.DoesNotContain (db.RootGroup, db.Groups);

            // Removing a top-level group takes it out of both the flat list and the root's
            // children.
            db.RemoveGroupFrom (b, null);
            Assert.Equal (new [] { "A", "A1", "A1x" }, Names (db.Groups));
            Assert.Single (db.RootGroup.ChildGroups);
            // The Super_ variant unlinks A1x from A1 only, so Groups still counts three;
            // Super_addGroupTo likewise sets B's level to 2 without adding it to Groups.
            db.Super_removeGroupFrom (a1x, a1);
            Assert.Empty (a1.ChildGroups);
            Assert.Equal (3, db.Groups.Count);
            db.Super_addGroupTo (b, a1);
            Assert.Equal (2, b.Level);
            Assert.Equal (3, db.Groups.Count);

            var c = Group ("C", null);
            Group ("A2", a);
            // Children come back in creation order, and A1x no longer shows up under A1's parent
            // chain.
            Assert.Equal (new [] { "A1", "A2" }, Names (db.GetGrpChildren (a)));
            Assert.Empty (db.GetGrpChildren (c));
        }

        [Fact]
        public void EntriesAreAddedMovedAndDeleted ()
        {
            var a = Group ("A", null);
            var b = Group ("B", null);
            var entry = Entry (db, a);

            Assert.Equal (new [] { entry }, db.Entries);
            Assert.Equal (new [] { entry }, db.GetEntries (a));
            Assert.Equal (entry, a.GetEntryAt (0));
            Assert.Equal (entry, a.ChildEntries [0]);
            Assert.Equal (1, db.NumKeyEncRecords);

            // Moving an entry is done as a remove from A followed by an add to B.
            db.RemoveEntryFrom (entry, a);
            db.AddEntryTo (entry, b);
            Assert.Empty (db.GetEntries (a));
            Assert.Empty (a.ChildEntries);
            Assert.Equal (new [] { entry }, db.GetEntries (b));

            // DeleteEntry clears the entry from both the flat list and its group, and
            // UndoDeleteEntry restores both.
            db.DeleteEntry (entry);
            Assert.Empty (db.Entries);
            Assert.Empty (b.ChildEntries);
            db.UndoDeleteEntry (entry, b);
            Assert.Equal (new [] { entry }, db.Entries);
            Assert.Equal (entry, b.GetEntryAt (0));

            // Only the group link is dropped here; the flat Entries list keeps its one entry.
            db.Super_removeEntryFrom (entry, b);
            Assert.Empty (b.ChildEntries);
            Assert.Single (db.Entries);
            // A new entry is not in the list, so IndexOf gives -1 and RemoveAt(-1) is expected to
            // throw; the list must still hold one entry afterwards.
            Assert.Throws<Java.Lang.Throwable> (() => db.Entries.RemoveAt (db.Entries.IndexOf (new PwEntryV3 ())));
            Assert.Single (db.Entries);
        }

        [Fact]
        public void BackupGroupIsTheRecycleBin ()
        {
            var a = Group ("A", null);
            var entry = Entry (db, a);
            // With no group named "backup" there is no recycle bin, so CanRecycle is false and
            // Recycle throws.
            Assert.Null (db.RecycleBin);
            Assert.False (db.CanRecycle (entry));
            Assert.Throws<Java.Lang.Throwable> (() => db.Recycle (entry));
            Assert.True (db.AppSettingsEnabled ());

            // A top-level group named "backup" becomes the recycle bin, and its subgroups count as
            // backup too.
            var backup = Group ("backup", null);
            var old = Group ("Old", backup);
            Assert.Equal (backup, db.RecycleBin);
            Assert.True (db.IsBackup (backup));
            Assert.True (db.IsBackup (old));
            Assert.False (db.IsBackup (a));
            // Passing true excludes backup groups from search, the Super_ version skips that
            // check, and a null group is never searchable.
            Assert.False (db.IsGroupSearchable (old, true));
            Assert.True (db.IsGroupSearchable (old, false));
            Assert.True (db.Super_isGroupSearchable (old, true));
            Assert.False (db.IsGroupSearchable (null, false));
            Assert.False (db.Super_isGroupSearchable (null, false));

            Assert.True (db.CanRecycle (entry));
            Assert.True (db.CanRecycle (a));
            Assert.False (db.CanRecycle (backup));
            Assert.False (db.CanRecycle (old));
            // Recycle moves the entry into the bin; once there it cannot be recycled again, and
            // UndoRecycle puts it back in A.
            db.Recycle (entry);
            Assert.Equal (new [] { entry }, db.GetEntries (backup));
            Assert.Empty (a.ChildEntries);
            Assert.False (db.CanRecycle (entry));
            db.UndoRecycle (entry, a);
            Assert.Empty (db.GetEntries (backup));
            Assert.Equal (entry, a.GetEntryAt (0));

            // A group named "Backup" nested under A is not treated as a backup group.
            var nested = Group ("Backup", a);
            Assert.False (db.IsBackup (nested));
        }

        [Fact]
        public void ConstructTreeRebuildsFromTheFlatLists ()
        {
            var a = Group ("A", null);
            var a1 = Group ("A1", a);
            var b = Group ("B", null);
            var entry = Entry (db, a1);
            var oldRoot = db.RootGroup;

            // Clearing the child links and calling ConstructTree(a) must restore A's subgroup and
            // A1's entry from the flat lists.
            a.ChildGroups.Clear ();
            a1.ChildEntries.Clear ();
            db.ConstructTree (a);
            Assert.Equal (a1, a.GetGroupAt (0));
            Assert.Equal (entry, a1.GetEntryAt (0));

            // With null, a new root is made and every top-level group is reattached to it.
            db.ConstructTree (null);
            Assert.NotEqual (oldRoot, db.RootGroup);
            Assert.Equal (-1, db.RootGroup.Level);
            Assert.Equal (new [] { "A", "B" }, Names (db.RootGroup.ChildGroups.Cast<PwGroupV3> ()));
            Assert.Equal (db.RootGroup, b.Parent);
            Assert.Equal (a, a1.Parent);

            var c = db.CreateGroup ();
            c.InitNewGroup ("C", db.NewGroupId ());
            c.Level = 1;
            // C has level 1 and comes right after B in list order, so ConstructTree makes B its
            // parent.
            db.Groups = new List<PwGroupV3> { b, c, a, a1 };
            db.ConstructTree (null);
            Assert.Equal (b, c.Parent);
            Assert.Equal (new [] { "C" }, Names (db.GetGrpChildren (b)));
        }

        [Fact]
        public void GroupMembersFollowTheTree ()
        {
            var a = Group ("A", null);
            var a1 = Group ("A1", a);
            var b = Group ("B", null);

            // IsContainedIn counts a group as contained in itself.
            Assert.True (a1.IsContainedIn (a));
            Assert.True (a1.IsContainedIn (a1));
            Assert.False (a.IsContainedIn (a1));
            Assert.False (b.IsContainedIn (a));

            a.SetLastModificationTime (new Java.Util.Date (0));
            a1.SetLastModificationTime (new Java.Util.Date (0));
            // Touch(false, true) leaves the time at 0; Touch(true, false) updates only A1;
            // Touch(true, true) also updates its parent A.
            a1.Touch (false, true);
            Assert.Equal (0, a1.LastMod.Time);
            a1.Touch (true, false);
            Assert.NotEqual (0, a1.LastMod.Time);
            Assert.Equal (0, a.LastMod.Time);
            a1.Touch (true, true);
            Assert.NotEqual (0, a.LastMod.Time);

            // The expected value is built from a local-time date, so it is compared in
            // milliseconds since the Unix epoch.
            var neverExpire = new DateTimeOffset (new DateTime (2999, 12, 28, 23, 59, 59, DateTimeKind.Local));
            Assert.Equal (neverExpire.ToUnixTimeMilliseconds (), PwGroupV3.NeverExpire.Time);

            // CreateGroup leaves Name, Icon and LastMod null; PopulateBlankFields sets the name to
            // "" and fills the icon and both times.
            var blank = db.CreateGroup ();
            Assert.Null (blank.Name);
            Assert.Null (blank.Icon);
            Assert.Null (blank.LastMod);
            blank.PopulateBlankFields (db);
            Assert.Equal ("", blank.Name);
            Assert.NotNull (blank.Icon);
            Assert.NotNull (blank.LastMod);
            Assert.NotNull (blank.TExpire);
            b.Icon = blank.Icon;
            Assert.Equal (blank.Icon, b.Icon);

            // SetGroups replaces the child list with the one given.
            blank.SetGroups (new List<PwGroupV3> { a, b });
            Assert.Equal (new [] { "A", "B" }, Names (blank.ChildGroups.Cast<PwGroupV3> ()));
            blank.Super_initNewGroup ("Plain", db.NewGroupId ());
            Assert.Equal ("Plain", blank.Name);
        }

        [Fact]
        public void NewGroupIdIsUnused ()
        {
            // Fifty ids must all differ, never be 0 or -1, and appear in Groups in creation order.
            var ids = Enumerable.Range (0, 50).Select (i => Group ("G" + i, null).GroupId).ToList ();
            Assert.Equal (ids.Count, ids.Distinct ().Count ());
            Assert.DoesNotContain (0, ids);
            Assert.DoesNotContain (-1, ids);
            Assert.Equal (ids, db.Groups.Select (g => g.GroupId));
        }
    }
}
