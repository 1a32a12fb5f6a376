/*
 * Checks PwDatabaseV3's key derivation against hashes computed here with .NET crypto: a new
 * database's defaults, the master key from a password, a key file or both, the final key after AES
 * rounds, and the range allowed for the round count. The nested Database subclass reaches the
 * protected password and key-file helpers, so an encoding can be chosen and a key file hashed on
 * its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Com.Keepassdroid.Database;
using Xunit;

namespace Tests {

    public class KeyTests {

        /// <summary>Reaches the protected key members, as a subclass of the binding may.</summary>
        class Database : PwDatabaseV3 {
            public byte[] PasswordKey (string password, string encoding) => GetPasswordKey (password, encoding);
            public byte[] FileKey (Stream keyFile) => GetFileKey (keyFile);
        }

        /// <summary>
        /// Hashes the concatenation of all parts, so Sha256 (a, b) is SHA-256 of a followed by b.
        /// </summary>
        static byte[] Sha256 (params byte[][] parts) => SHA256.HashData (parts.SelectMany (p => p).ToArray ());

        /// <summary>
        /// Single-byte encoding: "ä" becomes 0xE4, while UTF-8 gives 0xC3 0xA4, so the two password
        /// hashes below differ.
        /// </summary>
        static byte[] Latin1 (string text) => Encoding.Latin1.GetBytes (text);

        [Fact]
        public void NewDatabaseHasANameRoundsAndAes ()
        {
            var db = new PwDatabaseV3 ();
            Assert.False (string.IsNullOrEmpty (db.Name));
            Assert.True (db.NumRounds > 0);
            Assert.Equal (db.NumRounds, db.NumKeyEncRounds);
            Assert.Equal (db.Algorithm, db.EncAlgorithm);
            Assert.Equal ("Rijndael", db.EncAlgorithm.ToString ());
            Assert.Equal (0, db.NumKeyEncRecords);
        }

        [Fact]
        public void PasswordAloneIsTheHashOfItsBytes ()
        {
            var db = new Database ();
            db.SetMasterKey ("pässword", null);
            // The default password encoding is expected to give the Latin-1 bytes, and
            // SetMasterKey and GetPasswordKey to agree.
            Assert.Equal (Sha256 (Latin1 ("pässword")), db.MasterKey.ToArray ());
            Assert.Equal (db.MasterKey.ToArray (), db.GetPasswordKey ("pässword"));
            Assert.Equal (Sha256 (Encoding.UTF8.GetBytes ("pässword")), db.PasswordKey ("pässword", "UTF-8"));
        }

        [Fact]
        public void KeyFileAloneIsRawHexOrHashed ()
        {
            var db = new Database ();
            // Bytes 1 to 32; a 32-byte key file is expected to be taken as the key itself, and an
            // empty password counts as no password.
            var raw = Enumerable.Range (1, 32).Select (i => (byte) i).ToArray ();
            Assert.Equal (raw, db.GetMasterKey (null, new MemoryStream (raw)));

            // Upper-case hex "0102…20", 64 characters, is expected to decode back to the same 32
            // bytes.
            string hex = Convert.ToHexString (raw);
            Assert.Equal (raw, db.GetMasterKey ("", new MemoryStream (Latin1 (hex))));
            Assert.Equal (raw, PwDatabaseV3.HexStringToByteArray (hex));

            var other = Latin1 ("not a key of 32 or 64 bytes");
            Assert.Equal (Sha256 (other), db.FileKey (new MemoryStream (other)));
            // 64 bytes of 'g' have the hex length but are not hex, so they are hashed like any
            // other file.
            var notHex = Latin1 (new string ('g', 64));
            db.SetMasterKey (null, new MemoryStream (notHex));
            Assert.Equal (Sha256 (notHex), db.MasterKey.ToArray ());
        }

        [Fact]
        public void PasswordAndKeyFileAreHashedTogether ()
        {
            var db = new PwDatabaseV3 ();
            var keyFile = Latin1 ("key file contents");
            db.SetMasterKey ("secret", new MemoryStream (keyFile));
            // Each part is hashed first, then the two 32-byte hashes are hashed together.
            Assert.Equal (Sha256 (Sha256 (Latin1 ("secret")), Sha256 (keyFile)), db.MasterKey.ToArray ());
        }

        [Fact]
        public void NeitherPasswordNorKeyFileIsAnError ()
        {
            var db = new PwDatabaseV3 ();
            Assert.Throws<Java.Lang.Throwable> (() => db.SetMasterKey (null, null));
            // Both a null and an empty password without a key file throw; the message names the
            // empty case, and no master key is left set.
            var e = Assert.Throws<Java.Lang.Throwable> (() => db.SetMasterKey ("", null));
            Assert.Contains ("empty", e.Message);
            Assert.Throws<Java.Lang.Throwable> (() => db.GetPasswordKey (""));
            Assert.Null (db.MasterKey);
        }

        [Fact]
        public void FinalKeyIsTheTransformedMasterKeyHashedWithTheSeed ()
        {
            var db = new PwDatabaseV3 ();
            db.SetMasterKey ("secret", null);
            var masterSeed = RandomNumberGenerator.GetBytes (16);
            var transformSeed = RandomNumberGenerator.GetBytes (32);
            db.MakeFinalKey (masterSeed, transformSeed, 1000);

            // The test builds the transformation independently: the 32-byte master key is
            // encrypted in place 1000 times with AES in ECB mode keyed by the transform seed, then
            // hashed and hashed again after the master seed. PaddingMode.None keeps it at 32
            // bytes, two independent 16-byte blocks.
            using var aes = Aes.Create ();
            aes.Key = transformSeed;
            var transformed = Sha256 (Latin1 ("secret"));
            for (int i = 0; i < 1000; i++)
                transformed = aes.EncryptEcb (transformed, PaddingMode.None);
            Assert.Equal (Sha256 (masterSeed, Sha256 (transformed)), db.FinalKey.ToArray ());
        }

        [Fact]
        public void RoundsOutsideTheIntRangeAreAnError ()
        {
            var db = new PwDatabaseV3 ();
            // NumRounds takes a long and NumKeyEncRounds follows it as an int; int.MaxValue + 1L,
            // 2147483648, and int.MinValue - 1L throw and leave the last good value in place.
            db.NumRounds = int.MaxValue;
            Assert.Equal (int.MaxValue, db.NumKeyEncRounds);
            Assert.Throws<Java.Lang.Throwable> (() => db.NumRounds = int.MaxValue + 1L);
            Assert.Throws<Java.Lang.Throwable> (() => db.NumRounds = int.MinValue - 1L);
            Assert.Equal (int.MaxValue, db.NumRounds);
        }
    }
}
