using System;
using System.Diagnostics;

namespace App
{
    /// <summary>
    /// Start-up guard of the protected build: the program refuses to run under a debugger.
    /// </summary>
    public sealed class DebuggerDetection
    {
        public static void ThrowIfDebuggerDetected()
        {
            if (Debugger.IsAttached)
            {
                throw new InvalidOperationException("The program does not run while a debugger is attached.");
            }
        }
    }
}
