/*
 * Writes a full-memory minidump of the running process to a named file through the Win32
 * CreateFile and MiniDumpWriteDump calls, timing the work and logging the resulting file size. Any
 * failure is logged with its message, stack trace and first inner exception and then swallowed, so
 * callers learn of problems only through the trace log.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Agilent.Analytical.GC7890;

namespace Agilent.Analytical.GC7890
{
    public class DumpFileWriter {
        /// <summary>
        /// WriteDumpFile
        /// </summary>
        /// <param name="dumpFileName">name of dump file to write</param>
        public static void WriteDumpFile(string dumpFileName) {
            using (new ScopeTracer(Utility.tsGC, "DumpFileWriter::WriteDumpFile()")) {
                // Declared outside the try so the finally block can close it.
                IntPtr dumpFile = IntPtr.Zero;
                try {
                    // Start timing the file creation
                    var sw = new Stopwatch();
                    sw.Start();

                    // Delete the file in case it already exists
                    if (System.IO.File.Exists(dumpFileName)) {
                        System.IO.File.Delete(dumpFileName);
                    }
                    // Opened for writing with no sharing, so no other handle can open the file
                    // while the dump is written.
                    dumpFile = NativeMethods.CreateFile(dumpFileName, NativeMethods.EFileAccess.GenericWrite, NativeMethods.EFileShare.None, IntPtr.Zero, NativeMethods.ECreationDisposition.CreateAlways, NativeMethods.EFileAttributes.Normal, IntPtr.Zero);

                    // An invalid handle becomes an exception built from the last Win32 error,
                    // which the catch below logs.
                    if (dumpFile == NativeMethods.INVALID_HANDLE_VALUE) {
                        throw Marshal.GetExceptionForHR(
                            Marshal.GetHRForLastWin32Error());
                    }
                    // Dump as much as we can
                    NativeMethods._MINIDUMP_TYPE dumpFlags = NativeMethods._MINIDUMP_TYPE.MiniDumpWithDataSegs |
                                                                NativeMethods._MINIDUMP_TYPE.MiniDumpWithFullMemory |
                                                                NativeMethods._MINIDUMP_TYPE.MiniDumpWithUnloadedModules |
                                                                NativeMethods._MINIDUMP_TYPE.MiniDumpWithProcessThreadData |
                                                                NativeMethods._MINIDUMP_TYPE.MiniDumpWithFullMemoryInfo |
                                                                NativeMethods._MINIDUMP_TYPE.MiniDumpWithTokenInformation;

                    // dump the current process
                    // if we throw on a 32-bit OS running 64-bit code then the message is much easier to understand
                    NativeMethods.MINIDUMP_EXCEPTION_INFORMATION myExInfo = new NativeMethods.MINIDUMP_EXCEPTION_INFORMATION();
                    Process current = Process.GetCurrentProcess();
                    // IntPtr.Size of 4 means this code runs with 32-bit pointers; when
                    // Is32BitProcess reports false for the current process, the dump is refused
                    // before MiniDumpWriteDump is called.
                    if(!current.Is32BitProcess() && IntPtr.Size == 4) {
                        throw new InvalidOperationException("Can't create 32 bit dump of 64 bit process");// 4 is never likely to change, but  unsigned int is implied
                    }
                    // The exception-information struct is passed zero-initialized, and no user
                    // streams or callback are given (both IntPtr.Zero).
                    bool status = NativeMethods.MiniDumpWriteDump(current.Handle, current.Id, dumpFile, dumpFlags, ref myExInfo, IntPtr.Zero, IntPtr.Zero);

                    // Dump is complete
                    sw.Stop();

                    // The stopwatch is already stopped, so the logged time covers deleting,
                    // creating and writing the file, but not the size lookup below.
                    if (!status) {
                        throw Marshal.GetExceptionForHR(Marshal.GetHRForLastWin32Error());
                    }

                    // Log the size of the dump
                    var fi = new System.IO.FileInfo(dumpFileName);
                    // Size is read back from disk, because MiniDumpWriteDump reports only success
                    // or failure.
                    var len = fi.Length;

                    Utility.tsGC.TraceEvent(
                        TraceEventType.Verbose,
                        Thread.CurrentThread.ManagedThreadId,
                        string.Format("Dump Created. File size = {0:n0}; Elapsed = {1:n3}", len, sw.Elapsed.TotalSeconds));

                } catch (Exception ex) {
                    // Errors go to the same trace source as the success message, at Error level,
                    // with the file name logged first so the detail lines after it can be tied to
                    // it.
                    Utility.tsGC.TraceEvent(
                            TraceEventType.Error,
                            Thread.CurrentThread.ManagedThreadId,
                            "Dumping " + dumpFileName + " threw an exception.");

                    // Exception detail
                    var exceptionInfo = "EXCEPTION: " + ex.Message + "\r\n\r\n" + ex.StackTrace;
                    Utility.tsGC.TraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, exceptionInfo);
                    // Log any inner exception
                    if (ex.InnerException != null) {
                        // Only one level of inner exception is logged; deeper ones are not.
                        exceptionInfo = "\r\nINNER EXCEPTION: " + ex.InnerException.Message + "\r\n\r\n" + ex.InnerException.StackTrace;
                        Utility.tsGC.TraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, exceptionInfo);
                    }
                } finally {
                    // Runs on both the success and the failure path, so the handle is released
                    // even when the dump or the logging above throws.
                    NativeMethods.CloseHandle(dumpFile);
                }
            }
        }
    }
}
