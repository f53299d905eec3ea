using System.IO;
using System.Diagnostics;

namespace SWFWUpdater
{
    /// <summary>
    /// Trace listener that empties its log file once it grows past about 1 MB, before writing the
    /// next entry.
    /// </summary>
    public class MyTraceListener : DelimitedListTraceListener
    {
        #region Members
        string sLogFile;

        /// <summary>
        /// Lock for writing log entry
        /// </summary>
        private object LogLock = new object();

        #endregion


        #region Constructors
        public MyTraceListener(string sFile)
            : base(sFile)
        {
            this.sLogFile = sFile;
        }

        #endregion

        #region TraceListener Members

        public override void WriteLine(string message)
        {
            // One lock covers the size check, the truncation and the write, so concurrent callers
            // cannot interleave a reset with an entry.
            lock (this.LogLock)
            {
                FileInfo fiInfo;
                FileStream fs;

                // get file info (to retrieve file size)
                fiInfo = new FileInfo(this.sLogFile);

                // Integer division: 1,048,576 bytes gives 1024 and does not reset; the reset
                // starts at 1,049,600 bytes (1025 KB).
                if (fiInfo.Exists && ((fiInfo.Length / 1024) > 1024)) // size in KB; a log not yet written has none

                {
                    // This call is necessary to close the file,
                    //  otherwise we can't truncate it
                    this.Close();
                    try
                    {
                        // FileMode.Create truncates the existing file to zero bytes; if that
                        // fails, the entry is dropped.
                        fs = fiInfo.Open(FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        fs.Close();
                    }
                    catch { return; }
                }

                try
                {
                    // A failed write is swallowed, so logging never throws to the caller.
                    base.WriteLine(message);
                }
                catch { return; }
            }
        }

        #endregion
    }
}
