/*
 * Each test gets its own temporary folder and a System.ini path inside it that starts out
 * unwritten. The tests cover SysCfg writing and reading every SYSTEMCFG field, the defaults read
 * back when the file was never written, and the IniFile primitives: typed reads with fallbacks,
 * listing, deleting and erasing.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using DorsaRia;
using Xunit;

namespace DorsaRia.Tests
{
    public class SystemIniTests : IDisposable
    {
        private readonly string m_sDir = Path.Combine(Path.GetTempPath(), "dorsaria-ini-" + Guid.NewGuid().ToString("N"));
        private readonly string m_sFile;

        public SystemIniTests()
        {
            Directory.CreateDirectory(m_sDir);
            m_sFile = Path.Combine(m_sDir, "System.ini");
        }

        public void Dispose()
        {
            Directory.Delete(m_sDir, true);
        }

        [Fact]
        public void SystemCfg_ReadsBackWhatWasWritten()
        {
            SYSTEMCFG dCfg = new SYSTEMCFG();
            dCfg.sSiteCode = "S4401";
            dCfg.nSiteType = 2;
            // Lane names mix Chinese and ASCII, so text must survive the file's encoding in both
            // directions.
            dCfg.sLaneName = new string[] { "入口一道", "入口二道", "Exit 3", "出口四道" };
            dCfg.sDataSrvIP = "10.1.2.3";
            dCfg.nDataSrvPort = 9020;
            dCfg.sProxySrvIP = "10.1.2.4";
            dCfg.nProxySrvPort = 9030;
            dCfg.sSqlIPAddr = "10.1.2.5";
            dCfg.nSqlNetPort = 11433;
            dCfg.sMinetoStationId = "ST-9";
            // The empty entry at index 2 checks that an empty string keeps its place in the array.
            dCfg.sMinetoSsiteId = new string[] { "a1", "b2", "", "d4" };
            dCfg.sMineto = "明途";

            SysCfg.WriteSystemCfg(m_sFile, dCfg);
            SYSTEMCFG dBlank = new SYSTEMCFG();
            // The reading target is a clone of a fresh SYSTEMCFG. The last assert checks that the
            // original's array stayed all empty, so Clone must give separate arrays. A shared
            // array would have been filled by ReadSystemCfg through dRead.
            SYSTEMCFG dRead = dBlank.Clone();
            SysCfg.ReadSystemCfg(m_sFile, ref dRead);

            Assert.Equal("S4401", dRead.sSiteCode);
            Assert.Equal(2, dRead.nSiteType);
            Assert.Equal(dCfg.sLaneName, dRead.sLaneName);
            Assert.Equal("10.1.2.3", dRead.sDataSrvIP);
            Assert.Equal(9020, dRead.nDataSrvPort);
            Assert.Equal("10.1.2.4", dRead.sProxySrvIP);
            Assert.Equal(9030, dRead.nProxySrvPort);
            Assert.Equal("10.1.2.5", dRead.sSqlIPAddr);
            Assert.Equal(11433, dRead.nSqlNetPort);
            Assert.Equal("ST-9", dRead.sMinetoStationId);
            Assert.Equal(dCfg.sMinetoSsiteId, dRead.sMinetoSsiteId);
            Assert.Equal("明途", dRead.sMineto);
            Assert.Equal(new string[] { "", "", "", "" }, dBlank.sMinetoSsiteId);
        }

        [Fact]
        public void SystemCfg_EmptyFileReadsTheDefaults()
        {
            SYSTEMCFG dRead = new SYSTEMCFG();
            dRead.sSiteCode = "stale";
            dRead.nDataSrvPort = 1;

            // The stale values must be replaced by defaults, so ReadSystemCfg is expected to set
            // every field, not only the keys it finds.
            SysCfg.ReadSystemCfg(m_sFile, ref dRead);

            Assert.Equal("", dRead.sSiteCode);
            Assert.Equal(new string[] { "车道1", "车道2", "车道3", "车道4" }, dRead.sLaneName);
            Assert.Equal("127.0.0.1", dRead.sDataSrvIP);
            Assert.Equal(8020, dRead.nDataSrvPort);
            Assert.Equal(1433, dRead.nSqlNetPort);
        }

        [Fact]
        public void IniFile_ReadsDefaultsForTextThatIsNotANumberOrABool()
        {
            IniFile dIni = new IniFile(m_sFile);
            // "80a" is not an integer and "yes" is not a bool. Reads of them return the caller's
            // default, as the two ReadBool calls with opposite defaults show.
            dIni.WriteString("Lane", "Port", "80a");
            dIni.WriteString("Lane", "Enabled", "yes");
            // Values from WriteInteger and WriteBool must read back, so their written form is one
            // the typed readers parse.
            dIni.WriteInteger("Lane", "Count", 12);
            dIni.WriteBool("Lane", "Online", true);

            Assert.Equal(7, dIni.ReadInteger("Lane", "Port", 7));
            Assert.True(dIni.ReadBool("Lane", "Enabled", true));
            Assert.False(dIni.ReadBool("Lane", "Enabled", false));
            Assert.Equal(12, dIni.ReadInteger("Lane", "Count", 7));
            Assert.True(dIni.ReadBool("Lane", "Online", false));
        }

        [Fact]
        public void IniFile_DeletesAndListsKeysAndSections()
        {
            IniFile dIni = new IniFile(m_sFile);
            dIni.WriteString("A", "k1", "v1");
            dIni.WriteString("A", "k2", "值二");
            dIni.WriteString("B", "k3", "v3");

            NameValueCollection dValues = new NameValueCollection();
            dIni.ReadSectionValues("A", ref dValues);
            // Keys come back in the order they were written, and k3 from section B is not
            // included.
            Assert.Equal(new string[] { "k1", "k2" }, dValues.AllKeys);
            Assert.Equal("值二", dValues["k2"]);
            Assert.True(dIni.SectionExists("B"));
            Assert.False(dIni.SectionExists("C"));
            Assert.True(dIni.ValueExists("A", "k1"));
            Assert.False(dIni.ValueExists("B", "k1"));

            dIni.DeleteKey("A", "k1");
            // Deleting one key leaves the other key in A in place. An erased section reads as
            // absent, and its keys fall back to the given default.
            dIni.EraseSection("B");

            Assert.False(dIni.ValueExists("A", "k1"));
            Assert.Equal("值二", dIni.ReadString("A", "k2", ""));
            Assert.False(dIni.SectionExists("B"));
            Assert.Equal("none", dIni.ReadString("B", "k3", "none"));
        }
    }
}
