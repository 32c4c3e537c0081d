/*
 * Finds another running copy of the same executable and brings its window to the front.
 * GetRunningInstance matches processes by name and full executable path, skipping the current
 * process; the parameterless HandleRunningInstance calls it and, on a match, shows and activates
 * that copy's window.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace com.PelraVo.Common
{
    public static class TSingleInstance
    {
        public static Process GetRunningInstance()
        {
             Process current = Process.GetCurrentProcess();

         
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                
                try
                {
                    // Reading another process's MainModule can throw Win32Exception, for example
                    // when access is denied; the empty catch skips such processes.
                    if (process.MainModule.FileName == current.MainModule.FileName && process.Id !=
                        current.Id)
                    {
                        // The first match wins; null is returned when no other copy is found.
                        return process;
                    }
                }
                catch (Win32Exception)
                {
                }
            }
            return null;
        }

        public static bool HandleRunningInstance(Process instance)
        {
            // Make sure the window is showing
            TWin32.ShowWindow(TWin32.FindWindow(null, TConst.ProgramName), TWin32.ShowWindowStyles.SW_SHOW);

            //Make sure it is not miminized
            TWin32.ShowWindowAsync(instance.MainWindowHandle, 
                5); //SW_SHOW
            // SW_SHOWNORMAL restores the window if it is minimized or maximized.
            TWin32.ShowWindow(instance.MainWindowHandle, TWin32.ShowWindowStyles.SW_SHOWNORMAL);

            // Set ForeGround window
            TWin32.SwitchToThisWindow(instance.MainWindowHandle, true);
            // The returned value reflects only SetForegroundWindow; the earlier calls' results are
            // ignored.
            return TWin32.SetForegroundWindow(instance.MainWindowHandle);
        }

        public static bool HandleRunningInstance()
        {
            Process instance = GetRunningInstance();
            if (instance != null)
            {
                HandleRunningInstance(instance);
                // True means another copy exists, whether or not activating it succeeded.
                return true;
            }
            return false;
        }
    } 
}
