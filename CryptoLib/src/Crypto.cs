/*
 * Hashes strings and files (SHA-512 unless a provider is given), encrypts and decrypts strings and
 * files with a key derived from a password, and overwrites a file's contents with random bytes.
 * Encryption hashes the password, truncates the hash to the key size and generates a random IV. It
 * then puts a 256-character header in front of the ciphertext: a padded check hash, the padded
 * Base64 IV and a two-digit algorithm code. Decryption reads that header back to pick the
 * algorithm, restore the IV and verify the password before decrypting. Every file operation raises
 * CryptoProgress once per chunk and stops when a handler sets Cancel; it then raises
 * CryptoCompleted with the same CryptoEventArgs instance.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace CryptoLib
{
	/// <summary>
	/// Apart from the two handler lists, instances keep no state; every method builds, uses and
	/// clears its own algorithm objects, so one instance can serve unrelated calls.
	/// </summary>
	public class Crypto : IDisposable
	{

		#region " -> Crypto Progress/Completed Event Implementation "

		/// <summary>
		/// Completed handlers get the same CryptoEventArgs object the progress handlers saw during
		/// that call, with its end time updated, so they can read the final byte counts and the
		/// Cancel flag.
		/// </summary>
		public delegate void CryptoCompletedEventHandler(object sender, CryptoEventArgs e);
		public delegate void CryptoProgressEventHandler(object sender, CryptoEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CryptoProgressEventHandler CryptoProgressEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CryptoCompletedEventHandler CryptoCompletedEvent;

        public event CryptoProgressEventHandler CryptoProgress
        {
            // Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls on
            // one object cannot lose a handler.
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                CryptoProgressEvent = (CryptoProgressEventHandler)Delegate.Combine(CryptoProgressEvent, value);
            }

            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                CryptoProgressEvent = (CryptoProgressEventHandler)Delegate.Remove(CryptoProgressEvent, value);
            }
        }

        public event CryptoCompletedEventHandler CryptoCompleted
        {
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                CryptoCompletedEvent = (CryptoCompletedEventHandler)Delegate.Combine(CryptoCompletedEvent, value);
            }

            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                CryptoCompletedEvent = (CryptoCompletedEventHandler)Delegate.Remove(CryptoCompletedEvent, value);
            }
        }
        #endregion

        public Crypto()
        {
        }

		#region " -> Cleanup "

		public void Dispose()
		{
			Dispose(true);
			// Follows the standard dispose pattern: Dispose(true) runs and finalization is
			// suppressed.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
		}

		#endregion

		#region " -> HashStrings "

		public string HashStringToBase64String(string value)
		{
			return HashStringToBase64String(value, null);
		}

		/// <summary>
		/// The UTF-8 bytes of value are hashed; with the default SHA512Managed the result is 64
		/// bytes, which becomes 88 Base64 characters. An empty string is rejected even though it
		/// could be hashed.
		/// </summary>
		public string HashStringToBase64String(string value, HashAlgorithm provider)
		{
			byte[] bytes = null;
			// Kept so the method can tell afterwards whether it created the provider itself and
			// therefore must clear it.
			HashAlgorithm callersProvider = provider;

			if (string.IsNullOrEmpty(value))
				throw new System.ArgumentNullException("value", "'value' should not be Nothing (null in C#) or String.Empty.");
			if (provider == null)
				provider = new SHA512Managed();

			bytes = Encoding.UTF8.GetBytes(value);
			bytes = provider.ComputeHash(bytes);
			//a provider the caller handed in stays the caller's to clear
			if (provider != callersProvider)
				provider.Clear();
			return Convert.ToBase64String(bytes);
		}

		public byte[] HashStringToByteArray(string value)
		{
			return HashStringToByteArray(value, null);
		}

		/// <summary>
		/// Same steps as the Base64 overload but returns the raw digest; the encrypt and decrypt
		/// methods use these 64 bytes (with SHA-512) as key material and copy only as many as the
		/// key needs.
		/// </summary>
		public byte[] HashStringToByteArray(string value, HashAlgorithm provider)
		{
			byte[] bytes = null;
			HashAlgorithm callersProvider = provider;

			if (string.IsNullOrEmpty(value))
				throw new System.ArgumentNullException("value", "'value' should not be Nothing (null in C#) or String.Empty.");
			if (provider == null)
				provider = new SHA512Managed();

			bytes = Encoding.UTF8.GetBytes(value);
			bytes = provider.ComputeHash(bytes);
			//a provider the caller handed in stays the caller's to clear
			if (provider != callersProvider)
				provider.Clear();
			return bytes;
		}

		#endregion

		#region " -> EncryptStrings "

		public string EncryptStringToBase64String(string value, string password)
		{
			return EncryptStringToBase64String(value, password, null);
		}

		/// <summary>
		/// The output is the text header followed by the Base64 ciphertext, so the whole result is
		/// a single string that DecryptStringFromBase64String can parse without knowing the
		/// algorithm.
		/// </summary>
		public string EncryptStringToBase64String(string value, string password, SymmetricAlgorithm provider)
		{
			CryptoStream cs = null;
			string returnValue = System.String.Empty;
			byte[] key = null;
			MemoryStream ms = null;
			string hashPrefix = System.String.Empty;
			byte[] hashedPassword = null;

			if (string.IsNullOrEmpty(value))
				throw new System.ArgumentNullException("value", "'value' should not be Nothing (null in C#) or String.Empty.");
			if (string.IsNullOrEmpty(password))
				throw new System.ArgumentNullException("password", "'password' should not be Nothing (null in C#) or String.Empty.");
			if (provider == null)
				provider = new RijndaelManaged();

			//generate the actual encryption key
			key = new byte[provider.LegalKeySizes[0].MaxSize / 8];
			// The largest legal block size is used; for RijndaelManaged that is 256 bits, so the
			// IV is 32 bytes and 44 Base64 characters, which fits the 127-character field.
			provider.BlockSize = provider.LegalBlockSizes[0].MaxSize;
			hashedPassword = HashStringToByteArray(password);
			Array.Copy(hashedPassword, key, key.Length);
			provider.Key = key;
			// A new random IV on every call makes two encryptions of the same text under the same
			// password produce different output.
			provider.GenerateIV();

			//generate the hash prefix
			hashPrefix = HashStringToBase64String(Convert.ToBase64String(hashedPassword) + Convert.ToBase64String(provider.IV)).PadRight(127) + Convert.ToBase64String(provider.IV).PadRight(127);
			//the above pads the hash and the IV to 127 characters each

			//add the provider type as the last 2 characters of the hash prefix
			if (provider is DESCryptoServiceProvider)
				hashPrefix += "01";
			else if (provider is RC2CryptoServiceProvider)
				hashPrefix += "02";
			else if (provider is TripleDESCryptoServiceProvider)
				hashPrefix += "03";
			else if (provider is RijndaelManaged)
				hashPrefix += "04";
			else
				throw new System.ArgumentException("The provider specified is not supported.", "provider");

			//generate the encrypted string
			ms = new MemoryStream();
			ms.SetLength(0L);
			// The CryptoStream writes ciphertext into ms; FlushFinalBlock adds the final padded
			// block, and it must run before ms.ToArray or the last block would be missing.
			cs = new CryptoStream(ms, provider.CreateEncryptor(), CryptoStreamMode.Write);
			cs.Write(Encoding.UTF8.GetBytes(value), 0, Encoding.UTF8.GetBytes(value).Length);
			cs.FlushFinalBlock();

			//return the hash prefix + encrypted string
			returnValue = hashPrefix + Convert.ToBase64String(ms.ToArray());
			ms.Close();
			cs.Clear();
			provider.Clear();
			return returnValue;
		}

		/// <summary>
		/// Expects exactly the layout EncryptStringToBase64String produces; a shorter string fails
		/// in Substring before any crypto runs.
		/// </summary>
		public string DecryptStringFromBase64String(string value, string password)
		{
			CryptoStream cs = null;
			byte[] key = null;
			MemoryStream ms = null;
			string returnValue = System.String.Empty;
			byte[] hashedPassword = null;
			SymmetricAlgorithm provider = null;
			string hash = null;

			if (string.IsNullOrEmpty(value))
				throw new System.ArgumentNullException("value", "'value' should not be Nothing (null in C#) or String.Empty.");
			if (string.IsNullOrEmpty(password))
				throw new System.ArgumentNullException("password", "'password' should not be Nothing (null in C#) or String.Empty.");

			//pull the 2 characters after the hash prefix to determine the crypto provider used
			hash = value.Substring(254, 2);
			if (hash == "01")
			{
				provider = new DESCryptoServiceProvider();
			}
			else if (hash == "02")
			{
				provider = new RC2CryptoServiceProvider();
			}
			else if (hash == "03")
			{
				provider = new TripleDESCryptoServiceProvider();
			}
			else if (hash == "04")
			{
				provider = new RijndaelManaged();
			}

			//generate the actual encryption key
			key = new byte[provider.LegalKeySizes[0].MaxSize / 8];
			provider.BlockSize = provider.LegalBlockSizes[0].MaxSize;
			hashedPassword = HashStringToByteArray(password);
			Array.Copy(hashedPassword, key, key.Length);
			provider.Key = key;

			//next line pulls the provider's initialization vector
			provider.IV = Convert.FromBase64String(value.Substring(127, 127).Trim());

			// The stored check hash is compared with one recomputed from the supplied password and
			// the stored IV; a mismatch throws before the decryptor is created.
			if (value.Substring(0, 127).Trim() != HashStringToBase64String(Convert.ToBase64String(hashedPassword) + Convert.ToBase64String(provider.IV)))
			{
				//hash check failed, user is using a different password
                provider.Clear();
                throw new System.ArgumentException("The password specified is invalid.");
			}
			else
			{
				ms = new MemoryStream();
				ms.SetLength(0L);
				cs = new CryptoStream(ms, provider.CreateDecryptor(), CryptoStreamMode.Write);
				// The ciphertext begins right after the 256-character header.
				cs.Write(Convert.FromBase64String(value.Substring(256)), 0, Convert.FromBase64String(value.Substring(256)).Length);
				cs.FlushFinalBlock();
				// The plaintext bytes are read back as UTF-8, mirroring the encoding used when
				// encrypting.
				returnValue = Encoding.UTF8.GetString(ms.ToArray());
				ms.Close();
				cs.Clear();
				provider.Clear();
				return returnValue;
			}
		}

		#endregion
        #region " -> EncryptFile "

        public void EncryptFile(string inFile, string outFile, string password)
        {
            EncryptFile(inFile, outFile, password, null, 0);
        }

        public void EncryptFile(string inFile, string outFile, string password, SymmetricAlgorithm provider)
        {
            EncryptFile(inFile, outFile, password, provider, 0);
        }

        /// <summary>
        /// bufferSize is in KiB; 0 means 256, so the read buffer is 256 * 1024 = 262,144 bytes and
        /// each FileStream's internal buffer is one byte smaller.
        /// </summary>
        public void EncryptFile(string inFile, string outFile, string password, SymmetricAlgorithm provider, int bufferSize)
        {
            long bytesTotal = 0L;
            long bytesDone = 0L;
            int bytesReturned = 0;
            CryptoEventArgs e = null;
            CryptoStream cs = null;
            string hashPrefix = null;
            FileStream fsInFile = null;
            FileStream fsOutFile = null;
            byte[] key = null;
            byte[] buffer = null;
            byte[] hashedPassword = null;
            CryptoProgressEventHandler cpa = null;
            CryptoCompletedEventHandler cca = null;

            if (bufferSize == 0)
                bufferSize = 256;

            if (string.IsNullOrEmpty(inFile))
                throw new System.ArgumentNullException("inFile", "'inFile' should not be Nothing (null in C#) or String.Empty.");
            if (string.IsNullOrEmpty(outFile))
                throw new System.ArgumentNullException("outFile", "'outFile' should not be Nothing (null in C#) or String.Empty.");
            if (string.IsNullOrEmpty(password))
                throw new System.ArgumentNullException("password", "'password' should not be Nothing (null in C#) or String.Empty.");

            // Both files are opened with FileShare.None; if the output cannot be created, the
            // input is closed before the exception is rethrown.
            fsInFile = new FileStream(inFile, FileMode.Open, FileAccess.Read, FileShare.None, bufferSize * 1024 - 1);
            try
            {
                fsOutFile = new FileStream(outFile, FileMode.Create, FileAccess.Write, FileShare.None, bufferSize * 1024 - 1);
            }
            catch
            {
                fsInFile.Close();
                throw;
            }

            try
            {
                if (provider == null)
                    provider = new RijndaelManaged();
                key = new byte[provider.LegalKeySizes[0].MaxSize / 8];
                buffer = new byte[bufferSize * 1024];

                // One CryptoEventArgs serves the whole call, so progress handlers always see
                // cumulative counts from the same start time.
                e = new CryptoEventArgs();
                e.StartTimeInternal = DateTime.Now;

                provider.BlockSize = provider.LegalBlockSizes[0].MaxSize;
                hashedPassword = HashStringToByteArray(password);
                Array.Copy(hashedPassword, key, key.Length);
                provider.Key = key;
                provider.GenerateIV();

                //generate the hash prefix
                hashPrefix = HashStringToBase64String(Convert.ToBase64String(hashedPassword) + Convert.ToBase64String(provider.IV)).PadRight(127) + Convert.ToBase64String(provider.IV).PadRight(127);
                //the above pads the hash and the IV to 127 characters each

                //add the provider type as the last 2 characters of the hash prefix
                if (provider is DESCryptoServiceProvider)
                    hashPrefix += "01";
                else if (provider is RC2CryptoServiceProvider)
                    hashPrefix += "02";
                else if (provider is TripleDESCryptoServiceProvider)
                    hashPrefix += "03";
                else if (provider is RijndaelManaged)
                    hashPrefix += "04";
                else
                    throw new System.ArgumentException("The provider specified is not supported.", "provider");

                bytesTotal = fsInFile.Length;
                e.BytesTotalInternal = bytesTotal;

                // The header goes out as ASCII before the CryptoStream is attached, so it stays
                // readable and DecryptFile can read it first; one byte per character lets
                // hashPrefix.Length serve as the byte count.
                fsOutFile.Write(Encoding.ASCII.GetBytes(hashPrefix), 0, hashPrefix.Length);

                cs = new CryptoStream(fsOutFile, provider.CreateEncryptor(), CryptoStreamMode.Write);

                // Each pass reads a chunk, encrypts it and reports progress. A 600 KiB file with
                // the default buffer takes chunks of 256, 256 and 88 KiB and raises three progress
                // events.
                while (bytesDone < bytesTotal)
                {
                    bytesReturned = fsInFile.Read(buffer, 0, buffer.Length);
                    bytesDone += bytesReturned;
                    e.BytesDoneInternal = bytesDone;

                    cs.Write(buffer, 0, bytesReturned);

                    e.EndTimeInternal = DateTime.Now;
                    cpa = this.CryptoProgressEvent;
                    if (cpa != null)
                        cpa(this, e);

                    // After a cancel the stream is still finalized below, so the output holds an
                    // encrypted form of the input read so far.
                    if (e.Cancel)
                        break;

                }

                cs.FlushFinalBlock();
                cs.Close();
                cs.Clear();
            }
            finally
            {
                // Both files are closed even if encryption throws; clearing the provider and the
                // completed event happen only when no exception escapes.
                fsOutFile.Close();
                fsInFile.Close();
            }
            provider.Clear();

            // The completed event also fires after a cancel; handlers can tell the two cases apart
            // by e.Cancel.
            e.EndTimeInternal = DateTime.Now;
            cca = this.CryptoCompletedEvent;
            if (cca != null)
                cca(this, e);

            e.Dispose();
        }

        #endregion

        #region " -> DecryptFile "

        public void DecryptFile(string inFile, string outFile, string password)
        {
            DecryptFile(inFile, outFile, password, 0);
        }

        /// <summary>
        /// No provider is taken here; the algorithm is chosen from the two-digit code at the end of
        /// the file's header.
        /// </summary>
        public void DecryptFile(string inFile, string outFile, string password, int bufferSize)
        {
            long bytesDone = 0L;
            long bytesTotal = 0L;
            byte[] hashBuffer = new byte[256];
            SymmetricAlgorithm provider = null;
            int bytesReturned = 0;
            FileStream fsInFile = null;
            FileStream fsOutFile = null;
            byte[] buffer = null;
            byte[] key = null;
            byte[] hashedPassword = null;
            CryptoEventArgs e = null;
            CryptoStream cs = null;
            string hashPrefix = null;
            string hash = null;
            CryptoProgressEventHandler cpa = null;
            CryptoCompletedEventHandler cca = null;

            if (bufferSize == 0)
                bufferSize = 256;

            if (string.IsNullOrEmpty(inFile))
                throw new System.ArgumentNullException("inFile", "'inFile' should not be Nothing (null in C#) or String.Empty.");
            if (string.IsNullOrEmpty(outFile))
                throw new System.ArgumentNullException("outFile", "'outFile' should not be Nothing (null in C#) or String.Empty.");
            if (string.IsNullOrEmpty(password))
                throw new System.ArgumentNullException("password", "'password' should not be Nothing (null in C#) or String.Empty.");

            fsInFile = new FileStream(inFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None, bufferSize * 1024 - 1);
            try
            {
                fsOutFile = new FileStream(outFile, FileMode.Create, FileAccess.Write, FileShare.None, bufferSize * 1024 - 1);
            }
            catch
            {
                fsInFile.Close();
                throw;
            }
            buffer = new byte[bufferSize * 1024];

            e = new CryptoEventArgs();
            e.StartTimeInternal = DateTime.Now;

            bytesTotal = fsInFile.Length;
            e.BytesTotalInternal = bytesTotal;

            // The first 256 bytes are the header. Counting them in bytesDone keeps progress
            // measured against the full file length, so the loop ends when the whole file has been
            // read.
            bytesDone += fsInFile.Read(hashBuffer, 0, hashBuffer.Length);
            hashPrefix = Encoding.ASCII.GetString(hashBuffer);

            // The last two header characters are the algorithm code written by EncryptFile.
            hash = hashPrefix.Substring(hashPrefix.Length - 2);
            if (hash == "01")
            {
                provider = new DESCryptoServiceProvider();
            }
            else if (hash == "02")
            {
                provider = new RC2CryptoServiceProvider();
            }
            else if (hash == "03")
            {
                provider = new TripleDESCryptoServiceProvider();
            }
            else if (hash == "04")
            {
                provider = new RijndaelManaged();
            }

            key = new byte[provider.LegalKeySizes[0].MaxSize / 8];
            provider.BlockSize = provider.LegalBlockSizes[0].MaxSize;
            hashedPassword = HashStringToByteArray(password);
            Array.Copy(hashedPassword, key, key.Length);
            provider.Key = key;

            // The IV field sits at characters 127 to 253 of the header, padded with spaces that
            // Trim removes.
            provider.IV = Convert.FromBase64String(hashPrefix.Substring(127, 127).Trim());

            // On a wrong password both files are closed, the args are disposed and the provider is
            // cleared before the exception is thrown. The output file already created by
            // FileMode.Create is left in place.
            if (hashPrefix.Substring(0, 127).Trim() != HashStringToBase64String(Convert.ToBase64String(hashedPassword) + Convert.ToBase64String(provider.IV)))
            {
                fsInFile.Close();
                fsOutFile.Close();
                e.Dispose();
                provider.Clear();

                //hash check failed, user is using a different password
                throw new System.ArgumentException("The password specified is invalid.");
            }
            else
            {
                try
                {
                    // The decrypted bytes go straight into the output file through the decrypting
                    // stream.
                    cs = new CryptoStream(fsOutFile, provider.CreateDecryptor(), CryptoStreamMode.Write);

                    while (bytesDone < bytesTotal)
                    {
                        bytesReturned = fsInFile.Read(buffer, 0, buffer.Length);
                        bytesDone += bytesReturned;
                        e.BytesDoneInternal = bytesDone;

                        cs.Write(buffer, 0, bytesReturned);

                        e.EndTimeInternal = DateTime.Now;
                        cpa = this.CryptoProgressEvent;
                        if (cpa != null)
                            cpa(this, e);

                        if (e.Cancel)
                            break;
                    }

                    //a cancelled decryption has no final block to flush; closing the stream would flush it
                    if (!e.Cancel)
                    {
                        cs.FlushFinalBlock();
                        cs.Close();
                        cs.Clear();
                    }
                }
                finally
                {
                    fsOutFile.Close();
                    fsInFile.Close();
                }
                provider.Clear();

                // Completion is reported only on the path where the password matched.
                e.EndTimeInternal = DateTime.Now;
                cca = this.CryptoCompletedEvent;
                if (cca != null)
                    cca(this, e);
            }

            e.Dispose();
        }


        #endregion

        #region " -> HashFile "

        public string HashFileToBase64String(string file)
        {
            return HashFileToBase64String(file, null, 0);
        }

        public string HashFileToBase64String(string file, HashAlgorithm provider)
        {
            return HashFileToBase64String(file, provider, 0);
        }

        /// <summary>
        /// The file is hashed chunk by chunk without being loaded whole; bufferSize is in KiB, with
        /// 0 meaning 256.
        /// </summary>
        public string HashFileToBase64String(string file, HashAlgorithm provider, int bufferSize)
        {
            string returnValue = null;
            long bytesDone = 0L;
            long bytesTotal = 0L;
            int bytesReturned = 0;
            FileStream fsFile = null;

            byte[] buffer = null;
            byte[] hashBuffer = null;
            CryptoEventArgs e = null;
            CryptoProgressEventHandler cpa = null;
            CryptoCompletedEventHandler cca = null;

            if (bufferSize == 0)
                bufferSize = 256;

            if (string.IsNullOrEmpty(file))
                throw new System.ArgumentNullException("file", "'file' should not be Nothing (null in C#) or String.Empty.");

            fsFile = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None, bufferSize * 1024 - 1);

            try
            {
                if (provider == null)
                    provider = new SHA512Managed();

                hashBuffer = new byte[bufferSize * 1024];
                // This array only receives the copy that TransformBlock writes out; the hash state
                // lives inside the provider.
                buffer = new byte[bufferSize * 1024];

                e = new CryptoEventArgs();
                e.StartTimeInternal = DateTime.Now;

                bytesTotal = fsFile.Length;
                e.BytesTotalInternal = bytesTotal;

                while (bytesDone < bytesTotal)
                {
                    bytesReturned = fsFile.Read(hashBuffer, 0, hashBuffer.Length);
                    bytesDone += bytesReturned;
                    e.BytesDoneInternal = bytesDone;

                    // Only the read that brings bytesDone up to the file length is passed to
                    // TransformFinalBlock; every earlier chunk goes to TransformBlock.
                    if (bytesDone != bytesTotal)
                    {
                        provider.TransformBlock(hashBuffer, 0, bytesReturned, buffer, 0);
                    }
                    else
                    {
                        provider.TransformFinalBlock(hashBuffer, 0, bytesReturned);
                    }

                    e.EndTimeInternal = DateTime.Now;
                    cpa = this.CryptoProgressEvent;
                    if (cpa != null)
                        cpa(this, e);

                    if (e.Cancel)
                        break;
                }
            }
            finally
            {
                fsFile.Close();
            }

            // After a cancel the hash was never finalized, so null is returned. For an empty file
            // the loop never runs, so the final block is transformed here with zero bytes to
            // produce the hash of empty input.
            if (!e.Cancel)
            {
                if (bytesTotal == 0L)
                    provider.TransformFinalBlock(hashBuffer, 0, 0);
                returnValue = Convert.ToBase64String(provider.Hash);
            }

            // Unlike the string hashing methods, this clears the provider even when the caller
            // supplied it.
            provider.Clear();

            e.EndTimeInternal = DateTime.Now;
            cca = this.CryptoCompletedEvent;
            if (cca != null)
                cca(this, e);
            e.Dispose();

            return returnValue;
        }
        #endregion

        #region " -> Overwrite File "

        public void OverwriteFile(string file)
        {
            OverwriteFile(file, 0, true);
        }

        public void OverwriteFile(string file, int bufferSize)
        {
            OverwriteFile(file, bufferSize, true);
        }

        public void OverwriteFile(string file, bool deleteFile)
        {
            OverwriteFile(file, 0, deleteFile);
        }

        /// <summary>
        /// Replaces every byte of the file with random data of the same length, then deletes the
        /// file if requested and not cancelled.
        /// </summary>
        public void OverwriteFile(string file, int bufferSize, bool deleteFile)
        {
            long bytesDone = 0L;
            byte[] buffer = null;
            Files files = null;
            FileStream fs = null;
            long bytesTotal = 0L;
            RandomNumberGenerator provider = null;
            CryptoEventArgs e = null;
            CryptoProgressEventHandler cpa = null;
            CryptoCompletedEventHandler cca = null;

            if (bufferSize == 0)
                bufferSize = 256;

            if (string.IsNullOrEmpty(file))
                throw new System.ArgumentNullException("file", "'file' should not be Nothing (null in C#) or String.Empty.");
            // With deleteFile the stream comes from Files.OpenFileForSecureOverwrite; otherwise a
            // FileStream opened for writing starts at position 0, so the overwrite covers the
            // existing bytes.
            if (deleteFile)
            {
                files = new Files();
                fs = files.OpenFileForSecureOverwrite(file);
            }
            else
            {
                fs = new FileStream(file, FileMode.Open, FileAccess.Write, FileShare.None, bufferSize);
            }

            // A null stream from the helper path is turned into an IOException before any writing.
            if (fs == null)
                throw new System.IO.IOException("The file could not be opened for overwriting.");

            provider = RandomNumberGenerator.Create();
            buffer = new byte[bufferSize * 1024];

            e = new CryptoEventArgs();
            e.StartTimeInternal = DateTime.Now;

            bytesTotal = fs.Length;
            e.BytesTotalInternal = bytesTotal;

            while (bytesDone < bytesTotal)
            {
                // The final chunk shrinks the buffer to the remaining length so the file never
                // grows; a 300 KiB file takes 256 KiB and then 44 KiB.
                if (bytesTotal - bytesDone < buffer.Length)
                    buffer = new byte[Convert.ToInt32(bytesTotal - bytesDone)];

                // RandomNumberGenerator fills the buffer with cryptographically strong random
                // bytes.
                provider.GetBytes(buffer);
                fs.Write(buffer, 0, buffer.Length);
                bytesDone += buffer.Length;
                e.BytesDoneInternal = bytesDone;

                e.EndTimeInternal = DateTime.Now;
                cpa = this.CryptoProgressEvent;
                if (cpa != null)
                    cpa(this, e);

                if (e.Cancel)
                    break;
            }

            fs.Close();

            // Files is disposed only after the stream it opened has been closed.
            if (files != null)
                files.Dispose();

            // A cancelled overwrite is not deleted, leaving the file partly overwritten.
            if (deleteFile && !e.Cancel)
                System.IO.File.Delete(file);

            e.EndTimeInternal = DateTime.Now;
            cca = this.CryptoCompletedEvent;
            if (cca != null)
                cca(this, e);

            e.Dispose();
        }

        #endregion
    }
}
