// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling (not served by NuGet):
// every policy logs the exception to Trace and asks the caller to rethrow it.
using System;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>
    /// Handles an exception according to a named policy.
    /// </summary>
    public static class ExceptionPolicy
    {
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            Trace.TraceError("{0}: {1}", policyName, exceptionToHandle);
            return true;
        }
    }
}
