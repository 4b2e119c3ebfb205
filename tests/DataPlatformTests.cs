using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;
using DorsaRia;
using DorsaRia.Stubs;
using DorsaRia.WebReference;
using Xunit;

namespace DorsaRia.Tests
{
    public class DataPlatformTests : IDisposable
    {
        private readonly StringWriter m_cLog = new StringWriter();
        private readonly DataPlatform m_cPlatform;
        private readonly string m_sUrl;

        public DataPlatformTests()
        {
            // Port 0 makes the system choose a free port. The listener is stopped at once so that
            // DataPlatform can bind the same number.
            TcpListener dFree = new TcpListener(IPAddress.Loopback, 0);
            dFree.Start();
            int dPort = ((IPEndPoint)dFree.LocalEndpoint).Port;
            dFree.Stop();
            m_cPlatform = new DataPlatform(dPort, m_cLog);
            m_cPlatform.Start();
            m_sUrl = "http://localhost:" + dPort + "/";
        }

        public void Dispose()
        {
            m_cPlatform.Stop();
        }

        private static string Serialize<T>(T gRecords)
        {
            StringWriter dText = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(dText, gRecords);
            return dText.ToString();
        }

        private DataWebServiceImplService Client()
        {
            DataWebServiceImplService dClient = new DataWebServiceImplService();
            dClient.Url = m_sUrl + "DataWebService";
            return dClient;
        }

        [Fact]
        public void SaveB_Hspinfo_UploadsTheRecord()
        {
            list dList = new list();
            dList.b_Hspinfo = new listB_Hspinfo();
            dList.b_Hspinfo.f_hspid = "HSP-20261214-001";
            dList.b_Hspinfo.f_vehicleid = "粤B12345";

            Assert.True(Client().saveB_Hspinfo(Serialize(dList)));
            // The log line is the operation, the element's local name and its f_hspid, so this
            // shows the record arrived whole.
            Assert.Contains("saveB_Hspinfo: took b_Hspinfo HSP-20261214-001", m_cLog.ToString());
        }

        [Fact]
        public void SaveB_LscinfoListAsync_RaisesCompletedWithTheResult()
        {
            listB_Lscinfo dRecord = new listB_Lscinfo();
            dRecord.f_checkno = "LSC-77";
            DataWebServiceImplService dClient = Client();
            saveB_LscinfoListCompletedEventArgs dArgs = null;
            ManualResetEventSlim dDone = new ManualResetEventSlim();
            // The handler stores the arguments before signalling, so they are set by the time Wait
            // returns. The 10 s bound makes the test fail rather than hang if the event never
            // comes.
            dClient.saveB_LscinfoListCompleted += (gSender, gArgs) => { dArgs = gArgs; dDone.Set(); };

            dClient.saveB_LscinfoListAsync(Serialize(dRecord));

            Assert.True(dDone.Wait(10000));
            Assert.True(dArgs.Result);
            Assert.Contains("took listB_Lscinfo LSC-77", m_cLog.ToString());
        }

        [Fact]
        public void TsService_AnswersWithTheTextSent()
        {
            // The text holds <, > and &, so it only comes back equal if the request and the
            // escaped answer both keep markup characters intact.
            Assert.Equal("ping <测试> & 1", Client().tsService("ping <测试> & 1"));
        }

        [Fact]
        public void TestService_SaveB_HspinfoList_UploadsTheRecords()
        {
            list dList = new list();
            dList.b_Hspinfo = new listB_Hspinfo();
            dList.b_Hspinfo.f_hspid = "HSP-T1";
            DorsaRia.WebReferenceTest.dataWebService dClient = new DorsaRia.WebReferenceTest.dataWebService();
            dClient.Url = m_sUrl + "dataWebService.asmx";

            Assert.True(dClient.saveB_HspinfoList(Serialize(dList)));
            Assert.Contains("saveB_HspinfoList: took b_Hspinfo HSP-T1", m_cLog.ToString());
        }
    }
}
