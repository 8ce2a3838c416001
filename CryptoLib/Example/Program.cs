/*
 * Exercises the Crypto class end to end. It hashes a string, encrypts one under a passphrase and
 * decrypts it back, then does the same with a temporary file written to .enc and .dec copies. It
 * prints each result and the hash of the decrypted file, then deletes all three files.
 */
using System;
using System.IO;
using CryptoLib;

namespace CryptoLib.Example
{
    internal static class Program
    {
        private static void Main()
        {
            using (Crypto crypto = new Crypto())
            {
                Console.WriteLine("Hash of \"hello\": " + crypto.HashStringToBase64String("hello"));

                string encrypted = crypto.EncryptStringToBase64String("hello", "secret");
                Console.WriteLine("Encrypted: " + encrypted);
                Console.WriteLine("Decrypted: " + crypto.DecryptStringFromBase64String(encrypted, "secret"));

                // GetTempFileName creates the empty source file; the other two paths only append a
                // suffix to its name.
                string plain = Path.GetTempFileName(), coded = plain + ".enc", decoded = plain + ".dec";
                File.WriteAllText(plain, "Some text in a file.");
                crypto.EncryptFile(plain, coded, "secret");
                Console.WriteLine("Encrypted file: " + coded + " (" + new FileInfo(coded).Length + " bytes)");
                crypto.DecryptFile(coded, decoded, "secret");
                Console.WriteLine("Decrypted file: " + File.ReadAllText(decoded));
                Console.WriteLine("Hash of the file: " + crypto.HashFileToBase64String(decoded));
                File.Delete(plain);
                File.Delete(coded);
                File.Delete(decoded);
            }
        }
    }
}
