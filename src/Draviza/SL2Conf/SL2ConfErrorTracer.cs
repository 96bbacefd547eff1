using System;
using System.Diagnostics;

namespace Draviza.SL2Conf
{
    /// <summary>
    /// Writes caught errors to the trace listeners, naming the method they were caught in.
    /// </summary>
    internal static class SL2ConfErrorTracer
    {
        public static void Trace(Exception exc, string sSource)
        {
            System.Diagnostics.Trace.WriteLine(sSource + ": " + exc);
        }
    }
}
