/*
 * Tests the image-folder cleanup thread, the file and folder helpers and the log writer against
 * real folders. Dispose first returns to the old directory and then deletes the temporary one with
 * everything in it.
 */
using System;
using System.IO;
using System.Threading;
using DorsaRia;
using Xunit;

namespace DorsaRia.Tests
{
    // Both tests work in a temporary working directory, since ZENLATOThread and SysCfg.WriteLog
    // use relative paths here; as one class they never run at the same time.
    public class FileHelperTests : IDisposable
    {
        private readonly string m_sOldDir = Directory.GetCurrentDirectory();
        private readonly string m_sDir = Path.Combine(Path.GetTempPath(), "dorsaria-files-" + Guid.NewGuid().ToString("N"));

        public FileHelperTests()
        {
            Directory.CreateDirectory(m_sDir);
            Directory.SetCurrentDirectory(m_sDir);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(m_sOldDir);
            Directory.Delete(m_sDir, true);
        }

        [Fact]
        public void ZenlatoThread_DeletesOldAndJunkImageFoldersAndKeepsToday()
        {
            // Outside Windows the backslashes are ordinary characters, so this whole string names
            // one folder under the current directory.
            string dRoot = "E:\\DorsaRia\\Image\\SendImage";
            string dToday = Path.Combine(dRoot, DateTime.Now.ToString("yyyy-MM-dd"));
            // Two folders should be removed: one whose dated name is not today's, and one whose
            // name is not a date at all.
            string dOld = Path.Combine(dRoot, "2026-12-01");
            string dJunk = Path.Combine(dRoot, "junk");
            Directory.CreateDirectory(dToday);
            Directory.CreateDirectory(dOld);
            Directory.CreateDirectory(dJunk);

            ZENLATOThread dThread = new ZENLATOThread();
            // Polls up to 100 times at 100 ms, about 10 s, and stops early once both folders are
            // gone. The extra 200 ms gives a pass that would also remove today's folder time to do
            // so before the check.
            for (int i = 0; i < 100 && (Directory.Exists(dOld) || Directory.Exists(dJunk)); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);
            bool dOldGone = !Directory.Exists(dOld);
            bool dJunkGone = !Directory.Exists(dJunk);
            bool dTodayKept = Directory.Exists(dToday);
            // The results are captured first and asserted only after Dispose, so a failing assert
            // cannot leave the thread running.
            Directory.SetCurrentDirectory(m_sOldDir);
            dThread.Dispose();

            Assert.True(dOldGone);
            Assert.True(dJunkGone);
            Assert.True(dTodayKept);
        }

        [Fact]
        public void FileHelpers_CreateCopyReadAndDelete()
        {
            string dDir = Path.Combine(m_sDir, "a", "b");
            string dSrc = Path.Combine(dDir, "src.bin");
            string dDst = Path.Combine(dDir, "dst.bin");

            Assert.True(SysCfg.CreateDir(dDir));
            Assert.True(Directory.Exists(dDir));
            File.WriteAllBytes(dSrc, new byte[] { 1, 2, 3, 250 });
            Assert.True(SysCfg.CopyFile(dSrc, dDst, false));
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, SysCfg.ReadFile(dDst));
            // A missing file is expected to give null, not an exception.
            Assert.Null(SysCfg.ReadFile(Path.Combine(dDir, "missing.bin")));
            Assert.True(SysCfg.DeleteFile(dDst));
            Assert.False(File.Exists(dDst));
            // Deleting a file or folder that is already gone is expected to report success.
            Assert.True(SysCfg.DeleteFile(dDst));
            Assert.True(SysCfg.DeleteDir(dDir, true));
            Assert.False(Directory.Exists(dDir));
            Assert.True(SysCfg.DeleteDir(dDir, true));

            SysCfg.WriteLog("first");
            SysCfg.WriteLog("second 称重");
            // Each WriteLog call is expected to add one line to this file. The line starts with a
            // 19-character date and time that DateTime.TryParse accepts and lies within a minute
            // of now.
            string[] dLines = File.ReadAllLines("E:\\LogDorsaRia1.txt");
            Assert.Equal(2, dLines.Length);
            Assert.True(DateTime.TryParse(dLines[1].Substring(0, 19), out DateTime dStamp));
            Assert.True((DateTime.Now - dStamp).TotalMinutes < 1);
            Assert.EndsWith("second 称重", dLines[1]);
        }
    }
}
