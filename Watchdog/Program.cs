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
                foreach (Process process in Process.GetProcesses())
                {
                    try
                    {
                        if (process.MainWindowHandle != System.IntPtr.Zero && process.SessionId != 0 && process.Responding == true && process.ProcessName.Contains("ExamStudent"))
                        {
                            found = true;
                        }
                    }
                    catch { }
                }

                if (found == false)
                {
                    Thread.Sleep(30000);
                    foreach (Process process in Process.GetProcesses())
                    {
                        try
                        {
                            if (process.MainWindowHandle != System.IntPtr.Zero && process.SessionId != 0 && process.Responding == true && process.ProcessName.Contains("ExamStudent"))
                            {
                                found = true;
                            }
                        }
                        catch { }
                    }
                }

                if (found == false)
                {
                    foreach (Process process in Process.GetProcesses())
                    {
                        try
                        {
                            if (process.SessionId != 0 && process.Responding == true)
                            {
                                if (process.ProcessName.Contains("Application"))
                                {
                                    Process.GetProcessById(process.Id).Kill();
                                }

                                if (process.ProcessName.Contains("judgement"))
                                {
                                    Process.GetProcessById(process.Id).Kill();
                                }
                            }
                        }
                        catch { }
                    }

                    foreach (Process process in Process.GetProcesses())
                    {
                        try
                        {
                            if (process.SessionId != 0 && process.Responding == true && process.ProcessName.Contains("AppCheckClose"))
                            {
                                Process.GetProcessById(process.Id).Kill();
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
