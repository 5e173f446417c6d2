/*
 * Unit tests that pin the registry key path and settings paths, the threading behaviour of
 * ThreadBusy, and the unmanaged layout of marshalled structures. The ThreadBusy tests use a timed
 * wait or a polling loop, so a broken handoff fails within seconds instead of hanging.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PDFConverter;
using ProjectInfoManager;
using Xunit;

namespace ProjectInfoManager.Tests
{
    public class ReleaseInfoTests
    {
        [Fact]
        public void KeyPathIsBuiltFromCompanyAndProduct()
        {
            Assert.Equal("Software\\Calvano\\PDF Converter\\reg", ReleaseInfo.KeyPath);
        }
    }

    public class SysSettingInfoTests
    {
        [Fact]
        public void LoadSysSetInfoSetsThePaths()
        {
            SysSettingInfo.LoadSysSetInfo();

            // User data sits under the Personal folder plus a company and product subfolder, while
            // language and skin folders come from the application's startup directory.
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Calvano\\PDF Converter";
            Assert.Equal(basePath + "\\Temps", SysSettingInfo.TempFilesDirectory);
            Assert.Equal(basePath + "\\Downloads", SysSettingInfo.DownloadsDirectory);
            Assert.Equal(basePath + "\\VideoSetting.bin", SysSettingInfo.UserConfigInfoFilePath);
            Assert.Equal(Application.StartupPath + "\\lang", SysSettingInfo.LanguageDirectory);
            Assert.Equal(Application.StartupPath + "\\skins", SysSettingInfo.SkinsDirectory);
        }
    }

    public class ThreadBusyTests
    {
        [Fact]
        public void StartWorkRunsOffThreadAndHandsOnTheResult()
        {
            Thread caller = Thread.CurrentThread;
            Thread worker = null;
            object result = null;
            var done = new ManualResetEvent(false);

            ThreadBusy.StartWork(
                (s, e) => { worker = Thread.CurrentThread; e.Result = 42; },
                (s, e) => { result = e.Result; done.Set(); });

            // The timed wait fails the test after five seconds instead of blocking forever if the
            // completion handler never runs.
            Assert.True(done.WaitOne(5000));
            Assert.NotSame(caller, worker);
            Assert.Equal(42, result);
        }

        [Fact]
        public void ThreadNumBlocksMainThreadUntilReleased()
        {
            // A separate thread stands in for the main thread: it registers itself, then sets
            // ThreadNum to 1, which should block it.
            var main = new Thread(() =>
            {
                ThreadBusy.MainThread = Thread.CurrentThread;
                ThreadBusy.ThreadNum = 1;
            });
            main.Start();
            DateTime deadline = DateTime.Now.AddSeconds(5);
            // Polls for up to five seconds until the thread is waiting, so the Join(300) check
            // below does not race with thread startup.
            while ((main.ThreadState & ThreadState.WaitSleepJoin) == 0 && DateTime.Now < deadline)
                Thread.Sleep(10);
            Assert.False(main.Join(300));
            Assert.Equal(1, ThreadBusy.ThreadNum);

            // The test expects a second non-zero value, set from another thread while the first is
            // pending, to leave ThreadNum at 1.
            ThreadBusy.ThreadNum = 5;
            Assert.Equal(1, ThreadBusy.ThreadNum);

            // Only the reset to 0 releases the blocked thread, after which Join succeeds and
            // ThreadNum reads 0.
            ThreadBusy.ThreadNum = 0;
            Assert.True(main.Join(5000));
            Assert.Equal(0, ThreadBusy.ThreadNum);
        }
    }

    public class ConvertEntityTests
    {
        [Fact]
        public void ConverterUIOptionRoundTrips()
        {
            // The 40-character password comes back as its first 32 characters, so the field's
            // fixed buffer cuts off longer input.
            var option = new ConverterUIOption
            {
                inputFile = "in.pdf",
                ownerPassword = new string('p', 40),
                imageType = (int)ImageTypes.PNG,
            };
            int size = Marshal.SizeOf(typeof(ConverterUIOption));
            // 2344 is the fixed unmanaged size, so any change to a field's length or order changes
            // it.
            Assert.Equal(2344, size);

            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(option, ptr, false);
                var back = (ConverterUIOption)Marshal.PtrToStructure(ptr, typeof(ConverterUIOption));
                Assert.Equal("in.pdf", back.inputFile);
                Assert.Equal(new string('p', 32), back.ownerPassword);
                Assert.Equal((int)ImageTypes.PNG, back.imageType);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        [Fact]
        public void Win32StructuresHaveTheirNativeLayout()
        {
            Assert.Equal(72, Marshal.SizeOf(typeof(PAINTSTRUCT)));
            Assert.Equal(64, Marshal.SizeOf(typeof(ComboBoxInfo)));

            var info = new ComboBoxInfo { rcButton = new RECT { left = 1, top = 2, right = 3, bottom = 4 } };
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            try
            {
                Marshal.StructureToPtr(info, ptr, false);
                int offset = (int)Marshal.OffsetOf(typeof(ComboBoxInfo), "rcButton");
                // offset + 8 skips left and top, four bytes each, and reads right, so the value 3
                // shows the RECT fields keep their declared order.
                Assert.Equal(3, Marshal.ReadInt32(ptr, offset + 8));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
