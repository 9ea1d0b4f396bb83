using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace GarriVio
{
    internal static class Program
    {
        /// <summary>
        /// Passing 1 restores a minimized window to its normal size and position before it is
        /// brought to the front.
        /// </summary>
        const int WS_SHOWNORMAL = 1;
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);
        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr hWnd);


        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Process instance = RunningInstance();
            if (instance == null)
            {
                Application.EnableVisualStyles();
                // The boxes take "." as the decimal point whatever the system's culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                Application.DoEvents();
                Application.Run(new JalretoPBS());
            }
            else
            {
                HandleRunningInstance(instance);
            }
        }

        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // Processes are found by name; the path check below keeps only a copy started from this
            // same executable.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //Loop through the running processes in with the same name 
            foreach (Process process in processes)
            {
                // Skips this process itself, which always appears in its own name lookup.
                if (process.Id != current.Id)
                {
                    // Slashes are turned into backslashes so the assembly path can be compared
                    // with the Windows-style module file name.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                    {
                        //Return the other process instance.
                        return process;
                    }
                }
            }
            //No other instance was found, return null.
            return null;
        }

        public static void HandleRunningInstance(Process instance)
        {
            // MainWindowHandle is zero when the other copy has no main window yet.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
