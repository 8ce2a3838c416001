using System;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace CryptoLib
{
    #region Class Files
    /// <summary>
    /// Provides controls access to Win32 file methods. 
    /// </summary>
    internal class Files : IDisposable
    {
        #region Enumerations
        /// <summary>
        /// Specifies the type of access required.
        /// </summary>
        private enum FileAccess : int
        {
            /// <summary>
            /// These values are passed straight to CreateFile as bit masks. The unchecked cast is
            /// needed because a value with the high bit set, such as 0x80000000, does not fit in a
            /// positive int and would not compile otherwise.
            /// </summary>
            GENERIC_READ = unchecked((int)0x80000000),
            GENERIC_WRITE = 0x40000000,
            GENERIC_EXECUTE = 0x20000000,
            GENERIC_ALL = 0x10000000
        }
        /// <summary>
        /// Specifies the share mode.
        /// </summary>
        private enum FileShare : int
        {
            FILE_SHARE_READ = 0x00000001,
            FILE_SHARE_WRITE = 0x00000002,
            FILE_SHARE_DELETE = 0x00000004
        }
        /// <summary>
        /// Specifies the action for opening a file that does or does not exist.
        /// </summary>
        private enum CreationDisposition : int
        {
            CREATE_NEW = 1,
            CREATE_ALWAYS = 2,
            OPEN_EXISTING = 3,
            OPEN_ALWAYS = 4,
            TRUNCATE_EXISTING = 5
        }
        /// <summary>
        /// Specifies the flags and attributes.
        /// </summary>
        private enum FlagsAndAttributes : int
        {
            FILE_FLAG_WRITE_THROUGH = unchecked((int)0x80000000),
            FILE_FLAG_OVERLAPPED = 0x40000000,
            FILE_FLAG_NO_BUFFERING = 0x20000000,
            FILE_FLAG_RANDOM_ACCESS = 0x10000000,
            FILE_FLAG_SEQUENTIAL_SCAN = 0x8000000,
            FILE_FLAG_DELETE_ON_CLOSE = 0x4000000,
            FILE_FLAG_BACKUP_SEMANTICS = 0x2000000,
            FILE_FLAG_POSIX_SEMANTICS = 0x1000000,
            FILE_FLAG_OPEN_REPARSE_POINT = 0x200000,
            FILE_FLAG_OPEN_NO_RECALL = 0x100000
        }
        #endregion

        #region Win32 APIs

        /// <summary>
        /// CharSet.Unicode marshals the path as a UTF-16 string and binds the call to CreateFileW.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr CreateFile(
            string lpFileName, 
            FileAccess dwDesiredAccess, 
            FileShare dwShareMode, 
            int lpSecurityAttributes, 
            CreationDisposition dwCreationDisposition, 
            FlagsAndAttributes dwFlagsAndAttributes, 
            int hTemplateFile);

        [DllImport("Kernel32.dll")] 
        private static extern int CloseHandle(IntPtr hObject);

        #endregion

        #region Private Constants
        private const int INVALID_HANDLE_VALUE = -1;
        #endregion
        #region Private fields
        /// <summary>
        /// This is the only raw handle this instance owns. Zero means no handle is open.
        /// </summary>
        private IntPtr _openHandle;
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        internal Files()
        {
            _openHandle = System.IntPtr.Zero;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Implements IDisposable
        /// </summary>
        internal void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Implements IDisposable
        /// </summary>
        void IDisposable.Dispose()
        {
            this.Dispose();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Called by Dispose(). Do not call directly
        /// </summary>
        /// <param name="disposing">Is method called by Dispose()?</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            // Both zero and INVALID_HANDLE_VALUE are skipped, so only a handle that CreateFile
            // returned is closed. Resetting to zero makes a second Dispose call do nothing.
            if ((_openHandle != IntPtr.Zero) && (_openHandle.ToInt32() != INVALID_HANDLE_VALUE))
            {
                CloseHandle(_openHandle);
                _openHandle = IntPtr.Zero;
            }
        }
        #endregion

        #region Overwriting Methods
        /// <summary>
        /// Returns a stream of a file to be used for secure overwriting
        /// </summary>
        /// <param name="path">Path to a file to overwrite</param>
        /// <returns>Stream of the opened file</returns>
        internal FileStream OpenFileForSecureOverwrite(string path)
        {
            // Only one handle is held at a time, so a handle from an earlier call is closed before
            // another is opened.
            if ((_openHandle != IntPtr.Zero) && (_openHandle.ToInt32() != INVALID_HANDLE_VALUE))
            {
                CloseHandle(_openHandle);
                _openHandle = IntPtr.Zero;
            }
#pragma warning disable
            // OPEN_EXISTING fails instead of creating a missing file. Others may read and write
            // the file while it is open, but not delete it. Write-through sends each write to the
            // disk instead of leaving it in the cache. The zeros pass no security attributes and
            // no template.
            _openHandle = CreateFile(path, FileAccess.GENERIC_WRITE, FileShare.FILE_SHARE_READ | FileShare.FILE_SHARE_WRITE, 0, CreationDisposition.OPEN_EXISTING, FlagsAndAttributes.FILE_FLAG_WRITE_THROUGH, 0);
#pragma warning restore
            // A failure, such as a missing path or denied access, returns null instead of
            // throwing, so callers must check the result.
            if (_openHandle.ToInt32() == INVALID_HANDLE_VALUE) return null;
            // The stream does not own the handle: Dispose or the next call closes it, once.
            return new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(_openHandle, false), System.IO.FileAccess.ReadWrite);
        }
        #endregion
    }
    #endregion
}
