/*
 * Saves a small database to memory and opens the result by hand to check the .kdb format. Database
 * builds a known tree of groups and entries under a password key. Decrypt re-derives the key from
 * the 124-byte header and decrypts the body, and Records splits the body into per-record field
 * maps. AssertOpens checks the header fields and the order of the records. The other tests take
 * the writer apart, writing header, plain body and encryption step by step, and compare a single
 * group record byte by byte with the layout built here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Com.Keepassdroid.Database;
using Com.Keepassdroid.Database.Save;
using Xunit;

namespace Tests {

    public class SaveTests {

        /// <summary>Reaches the writer's protected members, as a subclass of the binding may.</summary>
        class Writer : PwDbV3Output {
            public Writer (PwDatabaseV3 db, Stream stream) : base (db, stream) {}
            public Stream Stream => MOS;
            public Java.Security.SecureRandom Ivs (PwDbHeader header) => SetIVs (header);
        }

        class HeaderOutput : PwDbHeaderOutput {
            /// <summary>
            /// Sets the protected HashOfHeader so that its getter can be checked.
            /// </summary>
            public HeaderOutput (byte[] hash) => HashOfHeader = hash;
        }

        static PwGroupV3 Group (PwDatabaseV3 db, string name, PwGroupV3 parent)
        {
            // A new group gets a fresh id from the database and is then hung under parent; a null
            // parent puts it at the top.
            var group = db.CreateGroup ();
            group.InitNewGroup (name, db.NewGroupId ());
            db.AddGroupTo (group, parent);
            return group;
        }

        static PwDatabaseV3 Database (out PwGroupV3 a, out PwGroupV3 a1, out PwGroupV3 b)
        {
            var db = new PwDatabaseV3 ();
            db.SetMasterKey ("secret", null);
            a = Group (db, "A", null);
            b = Group (db, "B", null);
            // Groups are created A, B, A1 and entries added to A1, B, A1, yet AssertOpens expects
            // groups A, A1, B at levels 0, 1, 0 and entries under A1, A1, B: the file is written
            // in tree order, not creation order.
            a1 = Group (db, "A1", a);
            db.AddEntryTo (new PwEntryV3 (), a1);
            db.AddEntryTo (new PwEntryV3 (), b);
            db.AddEntryTo (new PwEntryV3 (), a1);
            return db;
        }

        /// <summary>Decrypts a .kdb file from the password alone and returns its header and plain body.</summary>
        static (byte [] header, byte [] body) Decrypt (byte [] file, string password)
        {
            // Header offsets used here: master seed 16–32, IV 32–48, transform seed 88–120, round
            // count at 120; the body starts at 124. With only a password, the master key is
            // SHA-256 of its Latin-1 bytes, transformed as in KeyTests, and the AES-CBC key is
            // SHA-256 of master seed plus hashed result.
            var header = file [..124];
            var masterSeed = header [16..32];
            var iv = header [32..48];
            var transformSeed = header [88..120];
            int rounds = BitConverter.ToInt32 (header, 120);
            using var aes = Aes.Create ();
            aes.Key = transformSeed;
            var key = SHA256.HashData (Encoding.Latin1.GetBytes (password));
            for (int i = 0; i < rounds; i++)
                key = aes.EncryptEcb (key, PaddingMode.None);
            aes.Key = SHA256.HashData (masterSeed.Concat (SHA256.HashData (key)).ToArray ());
            return (header, aes.DecryptCbc (file [124..], iv, PaddingMode.PKCS7));
        }

        static List<Dictionary<int, byte []>> Records (byte [] body)
        {
            var records = new List<Dictionary<int, byte []>> ();
            var fields = new Dictionary<int, byte []> ();
            // Each field is a 2-byte type, a 4-byte size and the data, read little-endian by
            // BitConverter on a little-endian host. Type 0xFFFF closes the record and starts a new
            // map; a repeated type overwrites, and fields after the last end marker are dropped.
            for (int at = 0; at < body.Length;) {
                int type = BitConverter.ToUInt16 (body, at);
                int size = BitConverter.ToInt32 (body, at + 2);
                fields [type] = body [(at + 6)..(at + 6 + size)];
                at += 6 + size;
                if (type == 0xFFFF) {
                    records.Add (fields);
                    fields = new Dictionary<int, byte []> ();
                }
            }
            return records;
        }

        /// <summary>
        /// Drops the trailing zero byte that ends each string field.
        /// </summary>
        static string Text (byte [] field) => Encoding.UTF8.GetString (field, 0, field.Length - 1);

        static void AssertOpens (byte [] file, PwGroupV3 a, PwGroupV3 a1, PwGroupV3 b)
        {
            var (header, body) = Decrypt (file, "secret");
            Assert.Equal (0x9AA2D903, BitConverter.ToUInt32 (header, 0));
            Assert.Equal (0xB54BFB65, BitConverter.ToUInt32 (header, 4));
            Assert.Equal (1 | 2, BitConverter.ToInt32 (header, 8));
            Assert.Equal (0x00030004, BitConverter.ToInt32 (header, 12));
            // Counts at 48 and 52: three groups and three entries; 56–88 holds the SHA-256 of the
            // plain body.
            Assert.Equal (3, BitConverter.ToInt32 (header, 48));
            Assert.Equal (3, BitConverter.ToInt32 (header, 52));
            Assert.Equal (header [56..88], SHA256.HashData (body));

            var records = Records (body);
            Assert.Equal (6, records.Count);
            // Field 2 is read as the name and field 8 as the level in group records, and field 2
            // as the owning group id in entry records.
            Assert.Equal (new [] { "A", "A1", "B" }, records.Take (3).Select (r => Text (r [2])));
            Assert.Equal (new [] { 0, 1, 0 }, records.Take (3).Select (r => (int) BitConverter.ToUInt16 (r [8])));
            Assert.Equal (new [] { a1.GroupId, a1.GroupId, b.GroupId }, records.Skip (3).Select (r => BitConverter.ToInt32 (r [2])));
        }

        [Fact]
        public void SavedFileOpensWithThePassword ()
        {
            var db = Database (out var a, out var a1, out var b);
            var stream = new MemoryStream ();
            // Both the GetInstance factory and a direct PwDbV3Output must produce files that open;
            // they are checked by decrypting, not compared byte for byte.
            PwDbOutput.GetInstance (db, stream).Output ();
            AssertOpens (stream.ToArray (), a, a1, b);

            stream = new MemoryStream ();
            new PwDbV3Output (db, stream).Output ();
            AssertOpens (stream.ToArray (), a, a1, b);
        }

        [Fact]
        public void SavingWithoutAKeyIsAnError ()
        {
            var db = new PwDatabaseV3 ();
            Group (db, "A", null);
            var stream = new MemoryStream ();
            // With no master key set, Output throws before writing anything, so the stream stays
            // empty.
            Assert.Throws<Java.Lang.Throwable> (() => PwDbOutput.GetInstance (db, stream).Output ());
            Assert.Equal (0, stream.Length);
        }

        [Fact]
        public void HeaderPartsAreWhatTheFileHolds ()
        {
            var db = Database (out _, out _, out _);
            var headerBytes = new MemoryStream ();
            var writer = new Writer (db, headerBytes);
            Assert.Same (headerBytes, writer.Stream);
            // OutputHeader writes the header to the stream and returns it; writing that header
            // again must give the same 124 bytes.
            var header = writer.OutputHeader (headerBytes);

            var written = new MemoryStream ();
            var output = new PwDbHeaderOutputV3 ((PwDbHeaderV3) header, written);
            output.Output ();
            Assert.Equal (124, written.Length);
            Assert.Equal (headerBytes.ToArray (), written.ToArray ());
            output.Close ();
            // Close closes the underlying stream, and a closed MemoryStream reports CanWrite
            // false.
            Assert.False (written.CanWrite);

            var plain = new MemoryStream ();
            // The body is written after the header, yet its hash must match the one already in the
            // header bytes.
            writer.OutputPlanGroupAndEntries (plain);
            Assert.Equal (headerBytes.ToArray () [56..88], SHA256.HashData (plain.ToArray ()));

            using var aes = Aes.Create ();
            // The writer's final key with the header's IV encrypts the plain body into a file that
            // Decrypt opens from the password alone.
            aes.Key = writer.GetFinalKey (header);
            var body = aes.EncryptCbc (plain.ToArray (), headerBytes.ToArray () [32..48], PaddingMode.PKCS7);
            var file = headerBytes.ToArray ().Concat (body).ToArray ();
            Assert.Equal (plain.ToArray (), Decrypt (file, "secret").body);

            // SetIVs draws new master seed, IV and transform seed (bytes 16–48 and 88–120), while
            // counts and content hash (48–88) stay; random 16- and 32-byte runs matching by chance
            // is not a practical concern.
            Assert.NotNull (writer.Ivs (header));
            var reseeded = new MemoryStream ();
            new PwDbHeaderOutputV3 ((PwDbHeaderV3) header, reseeded).Output ();
            Assert.NotEqual (written.ToArray () [16..48], reseeded.ToArray () [16..48]);
            Assert.NotEqual (written.ToArray () [88..120], reseeded.ToArray () [88..120]);
            Assert.Equal (written.ToArray () [48..88], reseeded.ToArray () [48..88]);

            var hash = SHA256.HashData (written.ToArray ());
            Assert.Equal (hash, new HeaderOutput (hash).GetHashOfHeader ());
            Assert.Null (new PwDbHeaderOutput ().GetHashOfHeader ());
        }

        static byte [] Date5 (DateTime t)
        {
            // Packs a time into 40 bits, big-endian: year from bit 26, month 22, day 17, hour 12,
            // minute 6, second 0. For 2021-03-04 05:06:07, packed is 0x1F94C85187, giving bytes 1F
            // 94 C8 51 87.
            long packed = (long) t.Year << 26 | (long) t.Month << 22 | (long) t.Day << 17 | (long) t.Hour << 12 | (long) t.Minute << 6 | (long) t.Second;
            return Enumerable.Range (0, 5).Select (i => (byte) (packed >> (8 * (4 - i)))).ToArray ();
        }

        /// <summary>
        /// Converts with the machine's local offset, so a Date built from it stands for that local
        /// wall-clock time; the expected bytes use the local fields, so the writer is expected to
        /// encode local time.
        /// </summary>
        static long Millis (DateTime local) => new DateTimeOffset (local).ToUnixTimeMilliseconds ();

        [Fact]
        public void GroupRecordHoldsEachField ()
        {
            var db = new PwDatabaseV3 ();
            var group = Group (db, "Grüße", Group (db, "Top", null));
            var modified = new DateTime (2021, 3, 4, 5, 6, 7, DateTimeKind.Local);
            var accessed = new DateTime (1999, 12, 31, 23, 59, 58, DateTimeKind.Local);
            group.SetLastModificationTime (new Java.Util.Date (Millis (modified)));
            group.SetLastAccessTime (new Java.Util.Date (Millis (accessed)));
            // Creation is set to the modification time, so both date fields expect the same bytes.
            group.TCreation = group.TLastMod;
            group.Flags = 0x1234;
            // PopulateBlankFields is expected to fill the expiry and image id checked below.
            group.PopulateBlankFields (db);

            var stream = new MemoryStream ();
            new PwGroupOutputV3 (group, stream).Output ();

            // "Grüße" plus the terminating zero is 8 UTF-8 bytes, since ü and ß take two each; the
            // size field is therefore 8, 0, 0, 0.
            var name = Encoding.UTF8.GetBytes ("Grüße\0");
            var expected = new List<byte> ();
            void Field (IList<byte> type, IList<byte> size, byte [] data) => expected.AddRange (type.Concat (size).Concat (data));
            Field (PwGroupOutputV3.GroupidFieldType, PwGroupOutputV3.GroupidFieldSize, BitConverter.GetBytes (group.GroupId));
            Field (PwGroupOutputV3.NameFieldType, BitConverter.GetBytes (name.Length), name);
            Field (PwGroupOutputV3.CreateFieldType, PwGroupOutputV3.DateFieldSize, Date5 (modified));
            Field (PwGroupOutputV3.ModFieldType, PwGroupOutputV3.DateFieldSize, Date5 (modified));
            Field (PwGroupOutputV3.AccessFieldType, PwGroupOutputV3.DateFieldSize, Date5 (accessed));
            Field (PwGroupOutputV3.ExpireFieldType, PwGroupOutputV3.DateFieldSize, Date5 (new DateTime (2999, 12, 28, 23, 59, 59)));
            Field (PwGroupOutputV3.ImageidFieldType, PwGroupOutputV3.ImageidFieldSize, BitConverter.GetBytes (48));
            // The group sits under Top, so level 1, written as two little-endian bytes.
            Field (PwGroupOutputV3.LevelFieldType, PwGroupOutputV3.LevelFieldSize, new byte [] { 1, 0 });
            Field (PwGroupOutputV3.FlagsFieldType, PwGroupOutputV3.FlagsFieldSize, BitConverter.GetBytes (0x1234));
            Field (PwGroupOutputV3.EndFieldType, PwGroupOutputV3.ZeroFieldSize, new byte [0]);
            Assert.Equal (expected, stream.ToArray ());

            // Field types are two little-endian bytes and sizes four; LongFour is the size 4.
            Assert.Equal (new byte [] { 1, 0 }, PwGroupOutputV3.GroupidFieldType);
            Assert.Equal (new byte [] { 0xFF, 0xFF }, PwGroupOutputV3.EndFieldType);
            Assert.Equal (new byte [] { 5, 0, 0, 0 }, PwGroupOutputV3.DateFieldSize);
            Assert.Equal (new byte [] { 4, 0, 0, 0 }, PwGroupOutputV3.LongFour);
        }
    }
}
