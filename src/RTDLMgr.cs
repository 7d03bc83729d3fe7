/*
 * Reads the recorded install state and install directory from the BrilaLix key under HKLM.
 * CheckInstallStatus tells whether that state allows work to go ahead. Run uses a named mutex to
 * find an instance that is already running and brings its window to the front. Otherwise it starts
 * HD-RTDLMgr.exe from the install directory.
 */
using System;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Windows.Forms;
using System.IO;

namespace BrilaLix.hyperDroid.Common
{
    public class RTDLMgr
    {
        public static bool CheckInstallStatus()
        {
            Logger.Debug("In CheckInstallStatus");
            RegistryKey hklm = Registry.LocalMachine;
            string state;
            using (RegistryKey key = hklm.OpenSubKey("Software\\BrilaLix"))
            {
                // The "null" default makes a missing value count as an idle state, so the method
                // returns true.
                state = (string)key.GetValue("RTDLMgrState", "null");
            }
            Logger.Debug("In State " + state);
            // Any other value yields false.
            if (state == "null" || state == "FINISHED" || state == "STARTING_BRILALIX")
            {
                return true;
            }
            return false;

        }
        public static void Run()
        {
            Logger.Info("Common.RTDLMgr.Run");

            System.Threading.Mutex mutex;
            if (Utils.IsAlreadyRunning(Strings.RTDLMgrLockName, out mutex))
            {
                Logger.Print("Bringing RTDLMgr to front");
                Interop.Window.BringWindowToFront(Strings.RTDLMgrTitle, false);
                return;
            }
            else
            {
                // Releases this process's mutex handle before launching.
                mutex.Close();
            }

            Logger.Print("Launching RTDLMgr");
            String installDir;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\BrilaLix"))
            {
                installDir = (string)key.GetValue("InstallDir");
            }

            try
            {
                // A failed start is logged and not rethrown, so the caller gets no sign that it
                // failed.
                System.Diagnostics.Process.Start(Path.Combine(installDir, "HD-RTDLMgr.exe"));
            }
            catch (System.Exception e)
            {
                Logger.Error("Exception when starting HD-RTDLMgr.exe");
                Logger.Error(e.ToString());
            }
        }
    }
}
