/*
 * Declares the Win32 functions, flags and structure needed to create a file and write a minidump
 * into it, and adds an extension that tells whether a process runs as 32-bit. Each file enum holds
 * just the single value passed to CreateFile, while the minidump flags are meant to be OR-ed
 * together. Is32BitProcess answers from the operating system's bitness first and asks
 * IsWow64Process only on a 64-bit system.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Win32 calls that DumpFileWriter makes (kernel32 files and handles, dbghelp minidumps).
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// CreateFile returns this value (-1) on failure, not zero, so a handle must be compared
        /// against it.
        /// </summary>
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        [Flags]
        public enum EFileAccess : uint
        {
            GenericWrite = 0x40000000
        }

        [Flags]
        public enum EFileShare : uint
        {
            None = 0
        }

        public enum ECreationDisposition : uint
        {
            CreateAlways = 2
        }

        [Flags]
        public enum EFileAttributes : uint
        {
            Normal = 0x00000080
        }

        [Flags]
        public enum _MINIDUMP_TYPE : uint
        {
            MiniDumpWithDataSegs = 0x00000001,
            MiniDumpWithFullMemory = 0x00000002,
            MiniDumpWithUnloadedModules = 0x00000020,
            MiniDumpWithProcessThreadData = 0x00000100,
            MiniDumpWithFullMemoryInfo = 0x00000800,
            MiniDumpWithTokenInformation = 0x00040000
        }

        /// <summary>
        /// Sequential layout with Pack = 4 gives the field offsets dbghelp reads. A nonzero
        /// ClientPointers means ExceptionPointers is an address inside the dumped process rather
        /// than the caller's.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MINIDUMP_EXCEPTION_INFORMATION
        {
            public uint ThreadId;
            public IntPtr ExceptionPointers;
            public int ClientPointers;
        }

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateFile(string lpFileName, EFileAccess dwDesiredAccess, EFileShare dwShareMode, IntPtr lpSecurityAttributes,
            ECreationDisposition dwCreationDisposition, EFileAttributes dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// The exception information is passed by ref, so a caller without an exception still has
        /// to supply a struct value.
        /// </summary>
        [DllImport("dbghelp.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool MiniDumpWriteDump(IntPtr hProcess, int processId, IntPtr hFile, _MINIDUMP_TYPE dumpType,
            ref MINIDUMP_EXCEPTION_INFORMATION exceptionParam, IntPtr userStreamParam, IntPtr callbackParam);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool IsWow64Process(IntPtr hProcess, [MarshalAs(UnmanagedType.Bool)] out bool wow64Process);
    }

    /// <summary>
    /// Process.Is32BitProcess(): on a 32-bit system every process is; on a 64-bit one, the
    /// processes that run under WOW64.
    /// </summary>
    public static class ProcessExtensions
    {
        public static bool Is32BitProcess(this Process process)
        {
            // On a 32-bit system IsWow64Process reports false for every process, so this check has
            // to come first.
            if (!Environment.Is64BitOperatingSystem)
                return true;
            bool wow64;
            // If the call fails, the result is false, the same answer as for a native 64-bit
            // process.
            return NativeMethods.IsWow64Process(process.Handle, out wow64) && wow64;
        }
    }
}
