/*
 * Loads the settings, prints the resolved directories and release details, then runs one
 * background job through ThreadBusy. The work handler sleeps and stores a string in e.Result, and
 * the completion handler copies it out and sets ThreadNum back to 0. Setting ThreadNum to 1 holds
 * the main thread until that reset, so the result is printed only after the job finishes.
 */
using System;
using System.Threading;
using PDFConverter;
using ProjectInfoManager;

namespace Example
{
    class Program
    {
        static void Main()
        {
            SysSettingInfo.LoadSysSetInfo();
            Console.WriteLine("Temps:     " + SysSettingInfo.TempFilesDirectory);
            Console.WriteLine("Downloads: " + SysSettingInfo.DownloadsDirectory);
            Console.WriteLine("Settings:  " + SysSettingInfo.UserConfigInfoFilePath);
            Console.WriteLine("Languages: " + SysSettingInfo.LanguageDirectory);
            Console.WriteLine("Skins:     " + SysSettingInfo.SkinsDirectory);
            Console.WriteLine(ReleaseInfo.ProductName + " " + ReleaseInfo.Version + ", " + ReleaseInfo.ProductPage + ", help: " + ReleaseInfo.ProductHelp);

            // MainThread is registered before ThreadNum is set, because the wait on ThreadNum
            // applies to the registered main thread.
            ThreadBusy.MainThread = Thread.CurrentThread;
            object result = null;
            ThreadBusy.StartWork(
                (s, e) => { Thread.Sleep(500); e.Result = "loaded on thread " + Thread.CurrentThread.ManagedThreadId; },
                (s, e) => { result = e.Result; ThreadBusy.ThreadNum = 0; });
            ThreadBusy.ThreadNum = 1;
            Console.WriteLine("Work completed: " + result);
        }
    }
}
