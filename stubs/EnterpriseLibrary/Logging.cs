// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging (not served by NuGet): writes to Trace.
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// Writes log entries to the trace listeners of the configuration.
    /// </summary>
    public static class Logger
    {
        public static void Write(object message)
        {
            // Always writes to Trace under the category General, unlike Enterprise Library, which
            // routes through its configured listeners.
            Trace.WriteLine(message, "General");
        }
    }
}
