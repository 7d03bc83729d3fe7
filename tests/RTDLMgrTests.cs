/*
 * Tests RTDLMgr by writing values under the BrilaLix machine registry key before each call, so the
 * tests need write access there.
 */
using System.IO;
using System.Threading;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common;
using Xunit;

public class RTDLMgrTests
{
    static void Set(string name, string value)
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\BrilaLix"))
        {
            key.SetValue(name, value);
        }
    }

    [Fact]
    public void CheckInstallStatusIsTrueOnlyWhenComplete()
    {
        Set("RTDLMgrState", "FINISHED");
        Assert.True(RTDLMgr.CheckInstallStatus());
        Set("RTDLMgrState", "DOWNLOADING");
        Assert.False(RTDLMgr.CheckInstallStatus());
    }

    [Fact]
    public void RunStartsManagerOnceUnlessItsLockIsHeld()
    {
        // Resolved from the working directory, four levels up.
        string stubs = Path.GetFullPath("../../../../stubs");
        string started = Path.Combine(stubs, "HD-RTDLMgr.exe.started");
        // Deleting the marker first means the line count covers only this test's launches, and it
        // does nothing if the file is absent.
        File.Delete(started);
        Set("InstallDir", stubs);
        Thread thread = new Thread(RTDLMgr.Run);
        thread.Start();
        thread.Join();
        // While this thread holds the lock name, the second Run must not start another manager.
        using (new Mutex(true, Strings.RTDLMgrLockName))
        {
            RTDLMgr.Run();
        }
        // Gives a started process time to write its marker before the file's lines are counted.
        Thread.Sleep(2000);
        Assert.Single(File.ReadAllLines(started));
    }
}
