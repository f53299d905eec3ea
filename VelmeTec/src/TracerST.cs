using System.Diagnostics;
using System.IO;
using SWFWUpdater;

namespace VelmeTec
{
    /// <summary>
    /// Process-wide tracing singleton. SetupTraceSource must run before LogMsg or LogError, because
    /// until then _trace is null.
    /// </summary>
    internal class TracerST
    {
        TraceSource _trace;

        private TracerST()
        {
        }

        /**************************************************
         * Call this to initialize tracing.
         * 
         * If the filenames are not null, text files are generated for logging
         */
        public void SetupTraceSource(string sTraceIn, string sPathIn, string sFileIn)
        {
            _trace = new TraceSource(sTraceIn);

            MyTraceListener listener = new MyTraceListener(sPathIn + sFileIn);
            if (sPathIn != null && sFileIn != null )
            {
                // The path and file name are joined without a separator, so sPathIn must end with
                // one. For example, "logs\" + "trace.txt" gives the directory "logs".
                string sDir = Path.GetDirectoryName(sPathIn + sFileIn);
                if (sDir != null)
                {
                    var di = new DirectoryInfo(sDir);
                    if (!di.Exists) Directory.CreateDirectory(sPathIn);
                }
            }
            _trace.Listeners.Add(listener);
        }

        #region Public Methods

        /**************************************************
         *  Sends the logged message. Flushing may be required for some output methods
         */
        public void LogMsg(string sMsg)
        {
            _trace.TraceEvent(TraceEventType.Information, 1, sMsg);
            // Flushed after every event so entries reach the listener even if the process ends
            // abruptly.
            _trace.Flush();
        }

        /**************************************************
         *  Sends the logged message. Flushing may be required for some output methods
         */
        public void LogError(string sMsg)
        {
            _trace.TraceEvent(TraceEventType.Error, 1, sMsg);
            _trace.Flush();
        }
        #endregion
        #region Singleton
        private static readonly TracerST MyInstance = new TracerST();

        public static TracerST Instance { get { return MyInstance; } }
        #endregion
    }
}
