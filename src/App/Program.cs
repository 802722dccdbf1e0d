/*
 * Application entry point. It calls the debugger check, sets up Windows Forms rendering and
 * exception handling, and then, only if StartupChecker reports success, runs MainForm and
 * afterwards MainForm3.
 */
using System;
using System.Windows.Forms;

namespace App
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            DebuggerDetection.ThrowIfDebuggerDetected();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(ResourceData.ReadInt32(14560) != 0);
            Application.SetUnhandledExceptionMode(((UnhandledExceptionMode)(ResourceData.ReadInt32(14564))));
            // Registered before any form is shown, so unhandled exceptions from either message
            // loop reach the handler.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(GlobalExceptionHandler.OnUnhandledException);
            StartupChecker checker = new StartupChecker();
            if (!checker.mergeSucceeded)
                        return;  
            // Run blocks until MainForm closes. Only then is the trace entry written and
            // MainForm3's loop started.
            Application.Run(new MainForm()); 
            Logger.WriteTraceLog(StringPool.GetString(12612), ResourceData.ReadInt32(14572) != 0);
            Application.Run(new MainForm3());

        }
    }
}
