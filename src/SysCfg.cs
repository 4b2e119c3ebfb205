/*
 * Reads and writes INI files through the Windows profile API, and keeps a system configuration
 * object that is saved to and loaded from such a file; it also holds bindings to a native TCP
 * socket library, small file helpers and a Triple DES string cipher. IniFile wraps the kernel32
 * profile calls. SysCfg.WriteSystemCfg and ReadSystemCfg open an IniFile on a given path and map
 * each SYSTEMCFG field to a key in one of two sections. SysCfg also keeps process-wide static
 * state: the INI path beside the application base, one shared SYSTEMCFG instance, a UI
 * synchronization context slot and a reader-writer lock. SYSTEMCFG keeps per-lane values in arrays
 * of MAX_LANECOUNT entries, which the INI mapping, InitSystemCfg and Clone all index directly.
 * TextEncrypt turns strings into Base64 ciphertext and back.
 */
using System;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Collections.Specialized;

namespace DorsaRia
{
    /// <summary>
    /// Every public method passes the absolute path fixed in the constructor to
    /// GetPrivateProfileString or WritePrivateProfileString, so each call reads or rewrites the
    /// file on disk and nothing is cached between calls.
    /// </summary>
    public class IniFile
    {
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Ansi)]
        private static extern bool WritePrivateProfileString(string gSection, string gKey, string gVal, string gFilePath);

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string gSection, string gKey, string gDef, byte[] gRetVal, uint size, string gFilePath);

        /// <summary>
        /// Splits the zero-separated list the profile API writes for key and section enumeration,
        /// e.g. the bytes "A\0BB\0" with gBufLen 5 give "A" and "BB". The caller's collection is
        /// cleared first, so a zero count leaves it empty.
        /// </summary>
        private void GetStringsFromBuffer(byte[] gBuffer, int gBufLen, ref StringCollection gStrings)
        {
            gStrings.Clear();
            if (gBufLen != 0)
            {
                int start = 0;
                for (int i = 0; i < gBufLen; i++)
                {
                    // A string is added only when a zero byte ends it within the first gBufLen
                    // bytes. A zero byte at the current start adds nothing.
                    if ((gBuffer[i] == 0) && (i - start > 0))
                    {
                        // Code page 0 asks for the system default ANSI code page, which matches
                        // the ANSI marshalling of the profile calls.
                        String s = System.Text.Encoding.GetEncoding(0).GetString(gBuffer, start, i - start);
                        gStrings.Add(s);
                        start = i + 1;
                    }
                }
            }
        }

        private String m_sFileName = "";
        /// <summary>
        /// A missing file is first created empty, so that later reads see an existing file. Any
        /// exception from FileInfo or from opening the StreamWriter is not caught here and reaches
        /// the caller.
        /// </summary>
        public IniFile(String gFileName)
        {
            FileInfo fileInfo = new FileInfo(gFileName);
            if (!fileInfo.Exists)
            {
                StreamWriter streamWriter = new StreamWriter(gFileName, false, System.Text.Encoding.Default);
                try
                {
                    streamWriter.Close();
                }
                catch
                {
                    throw (new ApplicationException("Ini文件创建失败"));
                }
            }
            // Stores the full path because the profile API resolves a bare file name against the
            // Windows directory rather than the current directory.
            m_sFileName = fileInfo.FullName;
        }

 
        /// <summary>
        /// The value is written as given. A null gValue removes the key, which is how DeleteKey
        /// works.
        /// </summary>
        public void WriteString(String gSection, String gIdent, String gValue)
        {
            WritePrivateProfileString(gSection, gIdent, gValue, m_sFileName);
        }
 
        /// <summary>
        /// Returns the stored text, or gDefault when the key or section is missing, because the API
        /// copies the default into the buffer in that case. It also returns gDefault if the call
        /// throws.
        /// </summary>
        public String ReadString(String gSection, String gIdent, String gDefault)
        {
            try
            {
                // The API return value counts the bytes copied, so only that many bytes are
                // decoded and the unused zero tail of the buffer is dropped.
                byte[] chBuffer = new byte[65535];
                int count = GetPrivateProfileString(gSection, gIdent, gDefault, chBuffer, 65535, m_sFileName);
                string s = System.Text.Encoding.Default.GetString(chBuffer, 0, count);
                return s;
            }
            catch
            {
                return gDefault;
            }
        }


        /// <summary>
        /// Falls back to gDefault both when the key is missing and when its text is not a valid
        /// Int32. For example, " 42 " gives 42, while "abc" or "99999999999" gives gDefault.
        /// </summary>
        public Int32 ReadInteger(String gSection, String gIdent, Int32 gDefault)
        {
            try
            {
                // The default is passed as text, so a missing key reads back as that text and
                // parses to gDefault again.
                String intStr = ReadString(gSection, gIdent, gDefault.ToString());
                Int32 value = Int32.Parse(intStr.Trim());
                return value;
            }
            catch
            {
                return gDefault;
            }
        }
        
        public void WriteInteger(string Section, string Ident, int Value)
        {
            WriteString(Section, Ident, Value.ToString());
        }
        
        /// <summary>
        /// Boolean.Parse accepts "True" or "False" in any letter case. Other text such as "1" or
        /// "yes" falls back to gDefault. WriteBool writes "True" or "False", so values it writes
        /// read back correctly.
        /// </summary>
        public Boolean ReadBool(String gSection, String gIdent, Boolean gDefault)
        {
            try
            {
                // As in ReadInteger, the default travels as text so that a missing key parses back
                // to gDefault.
                String boolStr = ReadString(gSection, gIdent, gDefault.ToString());
                Boolean value = Boolean.Parse(boolStr.Trim());
                return value;
            }
            catch
            {
                return gDefault;
            }
        }
 
        public void WriteBool(String gSection, String gIdent, Boolean gValue)
        {
            WriteString(gSection, gIdent, gValue.ToString());
        }

        /// <summary>
        /// Passing a null key makes the profile API list every key name of the section into the
        /// 16384-byte buffer. The names are split apart by GetStringsFromBuffer.
        /// </summary>
        public void ReadSection(String gSection, ref StringCollection gIdents)
        {
            byte[] buf = new byte[16384];
            gIdents.Clear();
            int count = GetPrivateProfileString(gSection, null, null, buf, 16384, m_sFileName);
            GetStringsFromBuffer(buf, count, ref gIdents);
        }

        /// <summary>
        /// A null section and a null key make the API list every section name in the file.
        /// </summary>
        public void ReadSections(ref StringCollection gSectionList)
        {
            byte[] buf = new byte[65535];
            int count = 0;
            count = GetPrivateProfileString(null, null, null, buf, 65535, m_sFileName);
            GetStringsFromBuffer(buf, count, ref gSectionList);
        }

        /// <summary>
        /// Makes one file read per key after listing the keys. The collection is cleared before
        /// filling, and a key that cannot be read gets an empty string.
        /// </summary>
        public void ReadSectionValues(String gSection, ref NameValueCollection gValues)
        {
            StringCollection keyList = new StringCollection();
            ReadSection(gSection, ref keyList);
            gValues.Clear();
            foreach (String key in keyList)
                gValues.Add(key, ReadString(gSection, key, ""));
        }
        
        /// <summary>
        /// A null key tells WritePrivateProfileString to remove the whole section together with its
        /// keys.
        /// </summary>
        public void EraseSection(string gSection)
        {
            WritePrivateProfileString(gSection, null, null, m_sFileName);
        }
        
        /// <summary>
        /// A null value removes just this key from the section.
        /// </summary>
        public void DeleteKey(String gSection, String gIdent)
        {
            WritePrivateProfileString(gSection, gIdent, null, m_sFileName);
        }
        
        /// <summary>
        /// Reads the full section list and checks it with StringCollection.IndexOf, which needs an
        /// exact, case-sensitive match.
        /// </summary>
        public Boolean SectionExists(String gSection)
        {
            StringCollection sectionList = new StringCollection();
            ReadSections(ref sectionList);
            if (sectionList.IndexOf(gSection) == -1)
                return false;
            else
                return true;
        }
        
        /// <summary>
        /// Lists the section's keys and checks them with the same exact IndexOf match as
        /// SectionExists. A missing section yields an empty list and so false.
        /// </summary>
        public Boolean ValueExists(String gSection, String gIdent)
        {
            StringCollection identList = new StringCollection();
            ReadSection(gSection, ref identList);
            if (identList.IndexOf(gIdent) > -1)
                return true;
            else
                return false;
        }
    }    

    /// <summary>
    /// All members are static, so the configuration, the lock and the helpers are shared by the
    /// whole process.
    /// </summary>
    public class SysCfg
    {
        //系统参数 ---------------------------------------------
        public const int  MAX_LANECOUNT    = 4;     //最大车道数

        
        /// <summary>
        /// Despite its name, this holds the path of System.ini inside the application base
        /// directory.
        /// </summary>
        public static string m_sMainDir    = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\System.ini";
        public static IntPtr m_hWatchDogWnd = IntPtr.Zero;

        /// <summary>
        /// This single instance is shared process-wide. Code that replaces or reads it across
        /// threads can guard it with m_cRWSysLock.
        /// </summary>
        public static SYSTEMCFG     m_SysCfg = new SYSTEMCFG();
        public static System.Threading.SynchronizationContext m_cUISyncContext = null;
        /// <summary>
        /// NoRecursion means a thread that tries to take this lock again while already holding it
        /// gets a LockRecursionException.
        /// </summary>
        public static ReaderWriterLockSlim m_cRWSysLock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        public const int    MAX_LISTCOUNT  = 100;
        public const Int32  SOCKET_ERROR = -1;
        /// <summary>
        /// The native calls return socket handles as UInt32, so the value -1 appears here in its
        /// unsigned form, 0xFFFFFFFF.
        /// </summary>
        public const UInt32 INVALID_SOCKET = 0xFFFFFFFF;
        
        //YRCOAS_Service.exe调用的C语言 TCP/IP通信需要用到的函数 -------------------
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern bool InitSocket();
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern void DeInitSocket();
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern int  GetSocketName(UInt32 gLocalSocket);
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 CreateTcpSocket(Int32 gLocalPort);
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 AcceptTcpSocket(UInt32 gServerSocket);
        /// <summary>
        /// Ansi marshalling sends the IP address string to the native code as single-byte text.
        /// </summary>
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 ConnectTcpSocket(Int32 gTimeouts, string gServerIPAddr, Int32 gServerPort);
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern void CloseTcpSocket(UInt32 gSocket);
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetSocketBufferSize(UInt32 gSocket, Int32 gRecvSize, Int32 gSendSize);
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetSocketkeepAlive(UInt32 gSocket, Int32 gKeepaliveTime, Int32 gKeepaliveInterval);
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WriteTcpData(UInt32 gSocket, byte[] gDataBuf, Int32 gDataSize);
        /// <summary>
        /// The buffer is passed as a ref to its first byte, e.g. ref buf[0], together with
        /// gDataSize, so the native side writes straight into the managed array.
        /// </summary>
        [DllImport("ZENLATO_TcpSocket.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 ReadTcpData(UInt32 gSocket, Int32 gTimeouts, ref byte gDataBuf, Int32 gDataSize);

        public const string UPLOADDIR = @"E:\ZENLATO_YRCOAS\Image";
        public static string SAVEDIR = @"E:\ZENLATO_YRCOAS\Save";

        //文件及目录访问公用函数 
        public static bool DeleteFile(string gFileName)
        {
            // Deleting a file returns true when the file is gone afterwards, whether it was
            // deleted or never existed. An exception during deletion is swallowed and gives false.
            bool iRet = false;

            if (File.Exists(gFileName))
            {
                try
                {
                    File.Delete(gFileName);
                    iRet = true;
                }
                catch (Exception)
                {
                }
            }
            else
                iRet = true;

            return iRet;
        }

        /// <summary>
        /// Returns true when the directory exists afterwards, whether it was created now or already
        /// existed. Creation errors give false.
        /// </summary>
        public static bool CreateDir(string gDirName)
        {
            bool iRet = false;

            if (!Directory.Exists(gDirName))
            {
                try
                {
                    Directory.CreateDirectory(gDirName);
                    iRet = true;
                }
                catch
                {
                }
            }
            else
                iRet = true;

            return iRet;
        }

        /// <summary>
        /// With gAllDelete false, a non-empty directory makes Directory.Delete throw, which is
        /// caught and gives false. A directory that is already absent counts as success.
        /// </summary>
        public static bool DeleteDir(string gFileDir, Boolean gAllDelete)
        {
            bool iRet = false;

            if (Directory.Exists(gFileDir))
            {
                try
                {
                    Directory.Delete(gFileDir, gAllDelete);
                    iRet = true;
                }
                catch
                {
                }
            }
            else
                iRet = true;

            return iRet;
        }

        /// <summary>
        /// Unlike the delete helpers, a missing source file gives false. With gOverwrite false, an
        /// existing target makes File.Copy throw, which also gives false.
        /// </summary>
        public static bool CopyFile(string gSrcFile, string gDstFile, bool gOverwrite)
        {
            bool IsRet = false;

            if (File.Exists(gSrcFile))
            {
                try
                {
                    File.Copy(gSrcFile, gDstFile, gOverwrite);
                    IsRet = true;
                }
                catch
                {
                }
            }

            return IsRet;
        }

        /// <summary>
        /// Writes each field to its own key in the "System" and "SystemMineto" sections through
        /// separate profile calls. nEnterChannel is not stored, and the IniFile constructor creates
        /// the file if it is missing.
        /// </summary>
        public static void WriteSystemCfg(string gFileName, SYSTEMCFG gSysCfg)
        {
            IniFile ini = new IniFile(gFileName);
            ini.WriteString("System", "SiteCode", gSysCfg.sSiteCode);
            ini.WriteInteger("System", "SiteType", gSysCfg.nSiteType);
            // Lane keys are numbered from 1, so index 0 goes to LaneName1 and index 3 to
            // LaneName4. The array must hold at least MAX_LANECOUNT entries.
            for (int i = 0; i < MAX_LANECOUNT; i++)
            {
                ini.WriteString("System", "LaneName" + (i + 1).ToString(), gSysCfg.sLaneName[i]);
            }
            ini.WriteString("System", "DataSrvIP", gSysCfg.sDataSrvIP);
            ini.WriteInteger("System", "DataSrvPort", gSysCfg.nDataSrvPort);
            ini.WriteString("System", "ProxySrvIP", gSysCfg.sProxySrvIP);
            ini.WriteInteger("System", "ProxySrvPort", gSysCfg.nProxySrvPort);
            ini.WriteString("System", "SqlIPAddr", gSysCfg.sSqlIPAddr);
            ini.WriteInteger("System", "SqlNetPort", gSysCfg.nSqlNetPort);

            //WebService
            ini.WriteString("SystemMineto", "MinetoStationId", gSysCfg.sMinetoStationId);
            for (int i = 0; i < MAX_LANECOUNT; i++)
            {
                ini.WriteString("SystemMineto", "MinetoSsiteId" + (i + 1).ToString(), gSysCfg.sMinetoSsiteId[i]);
            }
            ini.WriteString("SystemMineto", "Mineto", gSysCfg.sMineto);            
        }

        /// <summary>
        /// Fills the given object in place, assigning into its existing arrays, so those arrays
        /// must already hold MAX_LANECOUNT entries. Missing keys take the same defaults that the
        /// SYSTEMCFG constructor sets.
        /// </summary>
        public static void ReadSystemCfg(string gFileName, ref SYSTEMCFG gSysCfg)
        {
            IniFile ini = new IniFile(gFileName);
            gSysCfg.sSiteCode = ini.ReadString("System", "SiteCode", "");
            // The cast keeps only the low byte in the default unchecked context, e.g. a stored 300
            // becomes 44.
            gSysCfg.nSiteType = (Byte)ini.ReadInteger("System", "SiteType", 0);
            for (int i = 0; i < MAX_LANECOUNT; i++)
            {
                // A missing lane name falls back to the same prefix plus the lane number that
                // InitSystemCfg uses.
                gSysCfg.sLaneName[i] = ini.ReadString("System", "LaneName" + (i + 1).ToString(), "车道" + (i + 1).ToString());
            }
            gSysCfg.sDataSrvIP = ini.ReadString("System", "DataSrvIP", "127.0.0.1");
            gSysCfg.nDataSrvPort = ini.ReadInteger("System", "DataSrvPort", 8020);
            gSysCfg.sProxySrvIP = ini.ReadString("System", "ProxySrvIP", "127.0.0.1");
            gSysCfg.nProxySrvPort = ini.ReadInteger("System", "ProxySrvPort", 8030);
            gSysCfg.sSqlIPAddr = ini.ReadString("System", "SqlIPAddr", "127.0.0.1");
            gSysCfg.nSqlNetPort = ini.ReadInteger("System", "SqlNetPort", 1433);

            //WebService   
            gSysCfg.sMinetoStationId = ini.ReadString("SystemMineto", "MinetoStationId", "");
            for (int i = 0; i < MAX_LANECOUNT; i++)
            {
                gSysCfg.sMinetoSsiteId[i] = ini.ReadString("SystemMineto", "MinetoSsiteId" + (i + 1).ToString(), "");
            }
            gSysCfg.sMineto = ini.ReadString("SystemMineto", "Mineto", "");
        }

        //文件及目录操作公用函数
        public static Byte[] ReadFile(string gFileName)
        {
            // Returns the whole file as a byte array, or null when opening or reading throws. The
            // finally block closes the stream in both cases.
            Byte[] iRet = null;
            FileStream oMStream = null;

            try
            {
                oMStream = new FileStream(gFileName, FileMode.Open, FileAccess.Read);
                iRet = new Byte[oMStream.Length];
                oMStream.Position = 0;
                // One Read call sized to the file length fills the array that was allocated from
                // Length.
                oMStream.Read(iRet, 0, iRet.Length);
            }
            catch
            {
                iRet = null;
            }
            finally
            {
                if (oMStream != null)
                {
                    oMStream.Close();
                    oMStream.Dispose();
                }
            }

            return iRet;
        }

        //调试日志 
        public static void WriteLog(string msg)
        {
            //log日志地址
            string path = @"E:\LogDorsaRia1.txt";
            // Opens the file in append mode on every call and closes it at once. Exceptions are
            // not caught, so a logging failure reaches the caller.
            using (StreamWriter sw = new StreamWriter(path, true))
            {
                sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss     ") + msg);
            }
        }

       
    }

    /// <summary>
    /// Holds the site, lane, server, database and WebService settings. The arrays in sLaneName,
    /// nEnterChannel and sMinetoSsiteId are indexed per lane up to SysCfg.MAX_LANECOUNT.
    /// </summary>
    public class SYSTEMCFG
    {
        //当前站点信息
        public string sSiteCode;          //计费站编号
        public Byte nSiteType;           //计费站类型 (入口收费站[0]、出口收费站[1]、ETC门架站[2])
        public string[] sLaneName;        //ETC车道名称
        /// <summary>
        /// The constructor and InitSystemCfg set lanes 1 and 2 to 0 and lanes 3 and 4 to 1.
        /// </summary>
        public Byte[] nEnterChannel;     //判断入口通道 0:MTC车道  1:ETC车道
        //服务端信息
        public string sDataSrvIP;
        public Int32 nDataSrvPort;
        public string sProxySrvIP;
        public Int32 nProxySrvPort;
        //本地数据库
        public string sSqlIPAddr;
        public Int32 nSqlNetPort;
        //WebService
        public string sMinetoStationId;
        public string[] sMinetoSsiteId;
        public string sMineto;   


        /// <summary>
        /// Creates the arrays with exactly four entries, which matches SysCfg.MAX_LANECOUNT and is
        /// what the index loops elsewhere rely on.
        /// </summary>
        public SYSTEMCFG()
        {
            sSiteCode       = "";
            nSiteType       = 0;
            sLaneName       = new string[] { "车道1", "车道2", "车道3", "车道4" };
            nEnterChannel   = new Byte[] { 0, 0, 1, 1 };
            sDataSrvIP      = "127.0.0.1";
            nDataSrvPort    = 8020;
            sProxySrvIP     = "127.0.0.1";
            nProxySrvPort   = 8030;
            sSqlIPAddr      = "127.0.0.1";
            nSqlNetPort     = 1433;
            //WebService;
            sMinetoStationId = "";
            sMinetoSsiteId  = new string[] {"","","",""};
            sMineto         = "";
        }

        /// <summary>
        /// Resets every field to the constructor defaults but writes into the existing arrays
        /// instead of replacing them, so anyone holding a reference to those arrays sees the reset
        /// values.
        /// </summary>
        public void InitSystemCfg()
        {
            //当前站点信息
            sSiteCode       = "";
            nSiteType       = 0;
            for (int i = 0; i < SysCfg.MAX_LANECOUNT; i++)
            {
                sLaneName[i] = "车道" + (i + 1).ToString();
                if (i >= 2)
                    nEnterChannel[i] = 1;
                else
                    nEnterChannel[i] = 0;
            }
            sDataSrvIP      = "127.0.0.1";
            nDataSrvPort    = 8020;
            sProxySrvIP     = "127.0.0.1";
            nProxySrvPort   = 8030;
            sSqlIPAddr      = "127.0.0.1";
            nSqlNetPort     = 1433;
            //WebService
            sMinetoStationId = "";
            for (int i = 0; i < SysCfg.MAX_LANECOUNT; i++)
            {
                sMinetoSsiteId[i] = "";
            }
            sMineto         = "";
        }


        /// <summary>
        /// MemberwiseClone copies the scalars and string references. The three arrays are then
        /// rebuilt, so changing a lane entry in the copy does not affect the original.
        /// </summary>
        public SYSTEMCFG Clone()
        {
            SYSTEMCFG mCloneSys = MemberwiseClone() as SYSTEMCFG;
            mCloneSys.sLaneName     = new string[SysCfg.MAX_LANECOUNT];
            mCloneSys.nEnterChannel = new Byte[SysCfg.MAX_LANECOUNT];
            mCloneSys.sMinetoSsiteId = new string[SysCfg.MAX_LANECOUNT];

            for (int i = 0; i < SysCfg.MAX_LANECOUNT; i++)
            {
                mCloneSys.sLaneName[i]      = this.sLaneName[i];
                mCloneSys.nEnterChannel[i]  = this.nEnterChannel[i];
                mCloneSys.sMinetoSsiteId[i] = this.sMinetoSsiteId[i];
            }

            return mCloneSys;
        }
    }    

     /// <summary>
     /// Encrypt turns text into bytes in the default ANSI encoding, encrypts them with Triple DES
     /// and returns Base64; Decrypt reverses these steps. The cipher key is always the MD5 hash of
     /// the key text.
     /// </summary>
     public class TextEncrypt
     {
         public TextEncrypt()
         { 
         }

         public String Decrypt(String gOriginal, String gKey)
         {
             return Decrypt(gOriginal, gKey, System.Text.Encoding.Default);
         }

         /// <summary>
         /// Returns an empty string when encryption fails. For example, 5 input bytes pad to one
         /// 8-byte block, which is 12 Base64 characters, and 8 bytes pad to 16 bytes, which is 24
         /// characters.
         /// </summary>
         public String Encrypt(String gOriginal, String gKey)
         {
             String iRet = "";
             Byte[] gDecBuf = System.Text.Encoding.Default.GetBytes(gOriginal);
             Byte[] gKeyBuf = System.Text.Encoding.Default.GetBytes(gKey);
             Byte[] gEncBuf = Encrypt(gDecBuf, gKeyBuf);
             if (gEncBuf != null)
                 iRet = Convert.ToBase64String(gEncBuf);

             return iRet;
         }

         /// <summary>
         /// Malformed Base64 makes Convert.FromBase64String throw outside any try, so that error
         /// reaches the caller. A wrong key or bad padding instead gives an empty string, because
         /// the byte-level Decrypt returns null.
         /// </summary>
         private String Decrypt(String gEncrypted, String gKey, System.Text.Encoding gDecEnc)
         {
             String result = "";
             Byte[] gKeyBuf = System.Text.Encoding.Default.GetBytes(gKey);
             Byte[] gEncBuf = Convert.FromBase64String(gEncrypted);
             Byte[] gDecBuf = Decrypt(gEncBuf, gKeyBuf);
             if (gDecBuf != null)
                 result = gDecEnc.GetString(gDecBuf);
             return result;
         }

         /// <summary>
         /// MD5 always yields 16 bytes, which Triple DES accepts as a two-part key.
         /// </summary>
         private byte[] MakeMD5(Byte[] gDecBuf)
         {
             System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
             Byte[] keyhash = hashmd5.ComputeHash(gDecBuf);
             hashmd5.Clear();
             return keyhash;
         }

         /// <summary>
         /// Returns null if anything in key setup or transformation throws. The transform is
         /// disposed and the provider cleared either way.
         /// </summary>
         private byte[] Encrypt(Byte[] gDecBuf, Byte[] gKeyBuf)
         {
             Byte[] Resutlt = null;
             System.Security.Cryptography.ICryptoTransform cTransform = null;
             System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = null;

             try
             {
                 tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                 tdes.Key    = MakeMD5(gKeyBuf);
                 // In ECB mode each 8-byte block is encrypted on its own without an IV, so the
                 // same text and key always give the same output. The padding is the provider
                 // default, PKCS7.
                 tdes.Mode   = System.Security.Cryptography.CipherMode.ECB;
                 cTransform  = tdes.CreateEncryptor();
                 Resutlt     = cTransform.TransformFinalBlock(gDecBuf, 0, gDecBuf.Length);

             }
             catch
             {
             }
             finally
             {
                 if (cTransform != null)
                    cTransform.Dispose();
                 if (tdes != null)
                    tdes.Clear();
             }

             return Resutlt;
         }

         /// <summary>
         /// Mirrors Encrypt with a decryptor. The key, mode and padding must match those used for
         /// encryption, or TransformFinalBlock throws and null is returned.
         /// </summary>
         private byte[] Decrypt(Byte[] gEncBuf, Byte[] gKeyBuf)
         {
             Byte[] Resutlt = null;
             System.Security.Cryptography.ICryptoTransform cTransform = null;
             System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = null;

             try
             {
                 tdes            = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                 tdes.Key        = MakeMD5(gKeyBuf);
                 tdes.Mode       = System.Security.Cryptography.CipherMode.ECB;
                 cTransform      = tdes.CreateDecryptor();
                 Resutlt         = cTransform.TransformFinalBlock(gEncBuf, 0, gEncBuf.Length);

             }
             catch
             {
             }
             finally
             {
                 if (cTransform != null)
                     cTransform.Dispose();
                 if (tdes != null)
                     tdes.Clear();
             }

             return Resutlt;         
         }
     }
}
