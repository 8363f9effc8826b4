using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

class Program
{
    private static Mutex mutex = new Mutex(true, "{YOUR-UNIQUE-GUID-HERE}");

    static void Main(string[] args)
    {
        if (!mutex.WaitOne(TimeSpan.Zero, true)) return;

        try
        {
            while(true)
            {
                Thread.Sleep(10000);

                bool found = false;
                foreach (Process p1 in Process.GetProcesses())
                {
                    try
                    {
                        if (p1.MainWindowHandle != System.IntPtr.Zero && p1.SessionId != 0 && p1.Responding == true && p1.ProcessName.Contains("ExamStudent"))
                        {
                            found = true;
                        }
                    }
                    catch { }
                }

                if (found == false)
                {
                    Thread.Sleep(30000);
                    foreach (Process p1 in Process.GetProcesses())
                    {
                        try
                        {
                            if (p1.MainWindowHandle != System.IntPtr.Zero && p1.SessionId != 0 && p1.Responding == true && p1.ProcessName.Contains("ExamStudent"))
                            {
                                found = true;
                            }
                        }
                        catch { }
                    }
                }

                if (found == false)
                {
                    foreach (Process p1 in Process.GetProcesses())
                    {
                        try
                        {
                            if (p1.SessionId != 0 && p1.Responding == true)
                            {
                                if (p1.ProcessName.Contains("Application"))
                                {
                                    Process.GetProcessById(p1.Id).Kill();
                                }

                                if (p1.ProcessName.Contains("judgement"))
                                {
                                    Process.GetProcessById(p1.Id).Kill();
                                }
                            }
                        }
                        catch { }
                    }

                    foreach (Process p1 in Process.GetProcesses())
                    {
                        try
                        {
                            if (p1.SessionId != 0 && p1.Responding == true && p1.ProcessName.Contains("AppCheckClose"))
                            {
                                Process.GetProcessById(p1.Id).Kill();
                            }
                        }
                        catch { }
                    }
                }

            }
        }
        finally
        {
            mutex.ReleaseMutex();
        }
    }
}
