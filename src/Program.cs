using System;
using System.Windows.Forms;
using System.Diagnostics;
using KDS.Classes;

namespace KDS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // When another copy is already running, Main returns without showing any window.
            if (!AnotherInstanceExists())
            {
                Config.validaExistenciaAppConfig(args);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmPrincipal());
            }
        }

        public static bool AnotherInstanceExists()
        {
            Process currentProcess = Process.GetCurrentProcess();
            var list = Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (Process process in list)
            {
                // Matching the full executable path means a same-named program started from
                // another folder does not count; the Id test skips this process. A process whose
                // module can't be read (another user or bitness) is not counted either.
                try
                {
                    if ((process.MainModule.FileName == currentProcess.MainModule.FileName) && (process.Id != currentProcess.Id))
                        return true;
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
            return false;
        }
    }
}
