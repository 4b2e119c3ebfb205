/*
 * Runs a background thread that, every 30 seconds, removes subfolders of a fixed image folder
 * whose names parse as dates a full day or more before today, and removes any subfolder whose name
 * is not a date. The constructor starts the thread. Dispose and the finalizer both go through
 * ClearData, which raises the shared exit flag and waits for the thread to end. The file and
 * directory helpers report success as a bool instead of throwing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;

namespace DorsaRia
{
    public class ZENLATOThread : IDisposable
    {
        /// <summary>
        /// Returns true when the file is absent afterwards, including when it never existed; an
        /// exception from the delete is swallowed and gives false.
        /// </summary>
        private bool DeleteFile(string gFileName)
        {
            bool dSucceed = false;

            if (File.Exists(gFileName))
            {
                try
                {
                    File.Delete(gFileName);
                    dSucceed = true;
                }
                catch { }
            }
            else { dSucceed = true; }

            return dSucceed;
        }

        /// <summary>
        /// Same contract as DeleteFile; gAllDelete is passed to Directory.Delete as its recursive
        /// flag, so false fails on a non-empty folder.
        /// </summary>
        private bool DeleteDir(string gFileDir, bool gAllDelete)
        {
            bool dSucceed = false;

            if (Directory.Exists(gFileDir))
            {
                try
                {
                    Directory.Delete(gFileDir, gAllDelete);
                    dSucceed = true;
                }
                catch { }
            }
            else { dSucceed = true; }

            return dSucceed;
        }

        /// <summary>
        /// Lists only immediate subfolders. When the folder is missing the list stays null and 0 is
        /// returned, so callers must test the count before using the list.
        /// </summary>
        private int SearchAllDir(string gSrcDirName, out List<string> gDstFullDirList)
        {
            int dResult = 0;
            DirectoryInfo dSrcDir = null;
            gDstFullDirList = null;

            if (Directory.Exists(gSrcDirName))
            {
                gDstFullDirList = new List<string>(100);
                dSrcDir = new DirectoryInfo(gSrcDirName);

                foreach (DirectoryInfo dSubDir in dSrcDir.GetDirectories())
                {
                    gDstFullDirList.Add(dSubDir.FullName);
                }
                dResult = gDstFullDirList.Count;
            }

            return dResult;
        }

        private int SearchAllFile(string gSrcDirName, string gExtension, out List<string> gDstFullNameList)
        {
            int dResult = 0;
            FileInfo[] dFileInfo = null;
            DirectoryInfo dSrcDir = null;
            gDstFullNameList = null;

            if (Directory.Exists(gSrcDirName))
            {
                gDstFullNameList = new List<string>(100);
                dSrcDir = new DirectoryInfo(gSrcDirName);
                // The pattern is built as "*." plus the extension, so gExtension is given without
                // its dot, for example "jpg".
                dFileInfo = dSrcDir.GetFiles("*." + gExtension);

                foreach (FileInfo dFile in dFileInfo)
                {
                    gDstFullNameList.Add(dFile.FullName);
                }
                dResult = gDstFullNameList.Count;
            }

            return dResult;
        }

        /// <summary>
        /// Kept as a byte so Thread.VolatileRead and VolatileWrite can share it with the worker
        /// thread; true converts to 1 and means stop.
        /// </summary>
        byte m_nExitThread = Convert.ToByte(false);
        Thread m_cDeleteDataThread = null;

        private void DeleteDataCallback()
        {
            while (true)
            {
                if (Thread.VolatileRead(ref m_nExitThread) == Convert.ToByte(true)) { return; }

                if (Directory.Exists("E:\\DorsaRia\\Image\\SendImage"))
                {
                    List<string> dFileList = null;
                    DateTime dNowTime = DateTime.Now.Date;

                    if (SearchAllDir("E:\\DorsaRia\\Image\\SendImage", out dFileList) > 0)
                    {
                        foreach (string dFullName in dFileList)
                        {
                            int dLen = dFullName.LastIndexOf(Path.DirectorySeparatorChar);
                            DateTime dSeachTime;

                            // Only the last path segment is parsed. dNowTime is today at midnight,
                            // so yesterday's folder differs by exactly 1 day and is deleted, while
                            // today's folder fails the > test and stays. A name carrying yesterday
                            // at noon differs by 0.5 days and stays until tomorrow's scan.
                            if (DateTime.TryParse(dFullName.Substring(dLen + 1), out dSeachTime))
                            {
                                if (dNowTime > dSeachTime)
                                {
                                    if ((dNowTime - dSeachTime).TotalDays >= 1)//删除1天的数据
                                    {
                                        this.DeleteDir(dFullName, true);
                                    }
                                }
                            }
                            else { this.DeleteDir(dFullName, true); }
                            // Pauses 5 ms after each subfolder, so a scan of 200 folders takes at
                            // least one second.
                            Thread.Sleep(5);
                        }
                    }
                }

                // The flag is read only before a scan and here, so a stop request during the sleep
                // makes Join wait up to 30 seconds.
                if (Thread.VolatileRead(ref m_nExitThread) == Convert.ToByte(false)) { Thread.Sleep(30000); }//30秒检查一次
                else { return; }//退出
            }
        }

        /// <summary>
        /// Starts true so the first ClearData call stops the thread; it is then cleared, so any
        /// later call does nothing.
        /// </summary>
        bool m_bDisposed = true;

        protected virtual void ClearData()
        {
            if (m_bDisposed)
            {
                if (m_cDeleteDataThread != null)
                {
                    Thread.VolatileWrite(ref m_nExitThread, Convert.ToByte(true));
                    m_cDeleteDataThread.Join();
                    m_cDeleteDataThread = null;
                }
            }

            m_bDisposed = false;
        }

        public ZENLATOThread()
        {
            Thread.VolatileWrite(ref m_nExitThread, Convert.ToByte(false));
            m_cDeleteDataThread = new Thread(new ThreadStart(DeleteDataCallback));
            // As a background thread it does not keep the process alive when the object is never
            // disposed.
            m_cDeleteDataThread.IsBackground = true;
            m_cDeleteDataThread.Start();
        }

        ~ZENLATOThread()
        {
            ClearData();
        }

        public void Dispose()
        {
            ClearData();
            GC.SuppressFinalize(this);
        }
    }
}
