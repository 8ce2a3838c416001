/*
 * Tests the Crypto class: SHA-512 hashing of strings and files against a reference hash, password
 * encryption of strings to Base64 and of files, overwriting a file in place, and the progress and
 * completion events of chunked file work. Each test gets a fresh Crypto and its own temp folder
 * whose plain.txt holds 2,503 ASCII characters (2,500 x's, then "end"). With a chunk argument of
 * 1, that text spans three chunks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using CryptoLib;
using Xunit;

namespace Enterprise.Tests
{
    public class CryptoTests : IDisposable
    {
        readonly Crypto crypto = new Crypto();
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly string plain, coded, decoded;

        public CryptoTests()
        {
            Directory.CreateDirectory(dir);
            plain = Path.Combine(dir, "plain.txt");
            coded = Path.Combine(dir, "plain.enc");
            decoded = Path.Combine(dir, "plain.dec");
            File.WriteAllText(plain, new string('x', 2500) + "end");
        }

        public void Dispose() { crypto.Dispose(); Directory.Delete(dir, true); }

        static string Sha512(byte[] bytes) { return Convert.ToBase64String(new SHA512Managed().ComputeHash(bytes)); }

        [Fact]
        public void HashString_GivesSha512InBase64_AndRefusesNullOrEmpty()
        {
            Assert.Equal(Sha512(Encoding.ASCII.GetBytes("hello")), crypto.HashStringToBase64String("hello"));
            Assert.Throws<ArgumentNullException>(() => crypto.HashStringToBase64String(null));
            // An empty string is refused with the same exception type as null.
            Assert.Throws<ArgumentNullException>(() => crypto.HashStringToBase64String(""));
        }

        [Fact]
        public void EncryptString_ThenDecrypt_GivesTheText()
        {
            string enc = crypto.EncryptStringToBase64String("some text", "pwd");
            Assert.Equal("04", enc.Substring(254, 2));
            Assert.Equal("some text", crypto.DecryptStringFromBase64String(enc, "pwd"));
            // Accented and non-ASCII characters must survive the round trip, so the text is not
            // squeezed into ASCII on the way.
            Assert.Equal("café 10 €", crypto.DecryptStringFromBase64String(crypto.EncryptStringToBase64String("café 10 €", "pwd"), "pwd"));
        }

        [Fact]
        public void WrongPassword_IsRefused_ForStringAndFile()
        {
            string enc = crypto.EncryptStringToBase64String("some text", "pwd");
            Assert.Equal("The password specified is invalid.",
                Assert.Throws<ArgumentException>(() => crypto.DecryptStringFromBase64String(enc, "other")).Message);
            // Two passwords that differ in only one accented letter must not open each other's
            // ciphertext.
            Assert.Throws<ArgumentException>(() => crypto.DecryptStringFromBase64String(crypto.EncryptStringToBase64String("some text", "pässe"), "pâsse"));
            crypto.EncryptFile(plain, coded, "pwd");
            Assert.Throws<ArgumentException>(() => crypto.DecryptFile(coded, decoded, "other"));
            // FileInfo.Length throws for a missing file, so this also requires that the failed
            // decryption left an empty output file behind.
            Assert.Equal(0, new FileInfo(decoded).Length);
        }

        [Fact]
        public void ProviderWithNoTypeCode_IsRefused_AndTheFilesAreLeftFree()
        {
            Assert.Throws<ArgumentException>(() => crypto.EncryptStringToBase64String("some text", "pwd", new AesCryptoServiceProvider()));
            Assert.Throws<ArgumentException>(() => crypto.EncryptFile(plain, coded, "pwd", new AesCryptoServiceProvider()));
            // Opening both files for writing succeeds here only if the refused calls released
            // every handle they opened on them.
            File.OpenWrite(plain).Dispose();
            File.OpenWrite(coded).Dispose();
        }

        [Fact]
        public void EncryptFile_ThenDecrypt_GivesTheFile()
        {
            crypto.EncryptFile(plain, coded, "pwd", null, 1);
            Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(coded));
            crypto.DecryptFile(coded, decoded, "pwd", 1);
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(decoded));
        }

        [Fact]
        public void HashFile_GivesSha512InBase64_InOneOrManyChunks()
        {
            string expected = Sha512(File.ReadAllBytes(plain));
            Assert.Equal(expected, crypto.HashFileToBase64String(plain));
            // Hashing in small chunks must give the same digest as hashing the file in one pass.
            Assert.Equal(expected, crypto.HashFileToBase64String(plain, null, 1));
        }

        [Fact]
        public void OverwriteFile_WithoutDelete_KeepsTheFileWithOtherBytes()
        {
            byte[] before = File.ReadAllBytes(plain);
            crypto.OverwriteFile(plain, false);
            byte[] after = File.ReadAllBytes(plain);
            Assert.Equal(before.Length, after.Length);
            Assert.NotEqual(before, after);
        }

        [Fact]
        public void Progress_IsRaisedPerChunk_AndCancelStops()
        {
            var done = new List<long>();
            long completed = -1;
            crypto.CryptoProgress += (s, e) => done.Add(e.BytesDone);
            crypto.CryptoCompleted += (s, e) => completed = e.BytesDone;
            crypto.EncryptFile(plain, coded, "pwd", null, 1);
            // With a chunk argument of 1, the 2,503 bytes go as 1,024, then 2,048, then the final
            // 455 bytes, giving 2,503. BytesDone is a running total, not a chunk size.
            Assert.Equal(new long[] { 1024, 2048, 2503 }, done);
            Assert.Equal(2503, completed);

            done.Clear();
            // This handler is added after the recording one, so the recorder still logs the first
            // chunk's 1,024 before the cancel takes effect. The hash then returns null, and the
            // completion event still reports the bytes done at that point.
            crypto.CryptoProgress += (s, e) => e.Cancel = true;
            Assert.Null(crypto.HashFileToBase64String(plain, null, 1));
            Assert.Equal(new long[] { 1024 }, done);
            Assert.Equal(1024, completed);

            bool cancelled = false;
            // Handlers stay subscribed between calls, so the cancelling handler also stops this
            // decryption after its first chunk, and the completion event carries Cancel set.
            crypto.CryptoCompleted += (s, e) => cancelled = e.Cancel;
            crypto.DecryptFile(coded, decoded, "pwd", 1);
            Assert.True(cancelled);
            // After a cancelled run, both files must be free to open again.
            File.OpenRead(coded).Dispose();
            File.OpenWrite(decoded).Dispose();
        }
    }
}
