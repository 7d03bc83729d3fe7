/*
 * Stores two command-line values under the BrilaLix machine registry key, then prints
 * RTDLMgr.CheckInstallStatus and calls RTDLMgr.Run.
 */
using System;
using System.IO;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common;

class Program
{
    static void Main(string[] args)
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\BrilaLix"))
        {
            // Needs at least two arguments; a relative path is made absolute against the working
            // directory.
            key.SetValue("InstallDir", Path.GetFullPath(args[0]));
            key.SetValue("RTDLMgrState", args[1]);
        }
        Console.WriteLine(RTDLMgr.CheckInstallStatus());
        RTDLMgr.Run();
    }
}
