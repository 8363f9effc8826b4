using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class WatchdogTest
{
    [Fact]
    public void KillsNamedProcessesWhenExamClientIsMissing()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        string[] names = { "judgement", "MyApplication", "AppCheckClose", "unrelated" };
        Process[] sleeps = new Process[names.Length];
        Process first = null, second = null;
        try
        {
            for (int i = 0; i < names.Length; i++)
            {
                File.Copy("/bin/sleep", Path.Combine(dir, names[i]));
                sleeps[i] = Process.Start(Path.Combine(dir, names[i]), "300");
            }

            string program = Path.Combine(AppContext.BaseDirectory, "Watchdog");
            first = Process.Start(program);
            System.Threading.Thread.Sleep(2000);
            second = Process.Start(program);
            Assert.True(second.WaitForExit(5000));
            Assert.False(first.HasExited);

            Assert.All(sleeps.Take(3), p => Assert.True(p.WaitForExit(60000)));
            Assert.False(sleeps[3].HasExited);
        }
        finally
        {
            foreach (Process p in sleeps.Append(first).Append(second))
            {
                try { p.Kill(); } catch { }
            }
            Directory.Delete(dir, true);
        }
    }
}
