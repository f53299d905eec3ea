using System.Windows.Forms;
using SWFWUpdater;

namespace VelmeTec
{
    /**************************************************
     *  Logs an exception message, and shows it to the user when asked
     */
    internal static class Excpt
    {
        public static void Log(TracerST trace, string message, bool showToUser)
        {
            trace.LogError(message);
            if (showToUser)
            {
                MessageBox.Show(message, StringHandlerST.Instance.Get("Error"));
            }
        }
    }
}
