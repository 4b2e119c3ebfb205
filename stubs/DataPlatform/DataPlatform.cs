// Stand-in for the provincial data platform's web service, which can't be had here: a small
// SOAP 1.1 server on HttpListener, run with mono. It answers both request forms that DorsaRia's
// clients send: DataWebServiceImplService's (operation in http://ws.belvafen.example/, an
// unqualified <arg0>, the answer in an unqualified <return>) and WebReferenceTest.dataWebService's
// (operation in http://tempuri.org/, a qualified <listxml>, the answer in <operationResult>).
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace DorsaRia.Stubs
{
    public class DataPlatform
    {
        // The port of the web-service URLs in DorsaRia's settings.
        public const int DEFAULT_PORT = 8086;

        private HttpListener m_cListener = new HttpListener();
        private TextWriter m_cLog;

        public DataPlatform(int gPort, TextWriter gLog)
        {
            m_cLog = TextWriter.Synchronized(gLog);
            m_cListener.Prefixes.Add("http://localhost:" + gPort + "/");
        }

        public static void Main(string[] gArgs)
        {
            int dPort = gArgs.Length > 0 ? Int32.Parse(gArgs[0]) : DEFAULT_PORT;
            DataPlatform dPlatform = new DataPlatform(dPort, Console.Out);
            dPlatform.Start();
            Console.WriteLine("Data platform stand-in listening on http://localhost:" + dPort + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            m_cListener.Start();
            Thread dThread = new Thread(Serve);
            dThread.IsBackground = true;
            dThread.Start();
        }

        public void Stop()
        {
            m_cListener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext dContext;
                try
                {
                    dContext = m_cListener.GetContext();
                }
                catch (Exception)
                {
                    return;     // stopped
                }
                Answer(dContext);
            }
        }

        private void Answer(HttpListenerContext gContext)
        {
            string dBody;
            try
            {
                XmlDocument dRequest = new XmlDocument();
                dRequest.Load(gContext.Request.InputStream);
                XmlNode dSoapBody = dRequest.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
                XmlNode dOperation = dSoapBody != null ? dSoapBody.SelectSingleNode("*") : null;
                if (dOperation == null)
                    throw new InvalidOperationException("no operation in the SOAP body");
                XmlNode dArg = dOperation.SelectSingleNode("*");
                string dName = dOperation.LocalName;
                string dText = dArg != null ? dArg.InnerText : "";
                string dResult;

                if (dName == "tsService")
                    dResult = dText;
                else if (dName.StartsWith("save"))
                    dResult = SaveRecords(dName, dText) ? "true" : "false";
                else
                    throw new InvalidOperationException("unknown operation " + dName);

                string dReturn = dArg != null && dArg.NamespaceURI != ""
                    ? "<" + dName + "Result>" + SecurityElement.Escape(dResult) + "</" + dName + "Result>"
                    : "<return xmlns=\"\">" + SecurityElement.Escape(dResult) + "</return>";
                dBody = "<" + dName + "Response xmlns=\"" + dOperation.NamespaceURI + "\">" + dReturn + "</" + dName + "Response>";
            }
            catch (Exception e)
            {
                gContext.Response.StatusCode = 500;
                dBody = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>";
            }

            byte[] dBuf = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + dBody + "</soap:Body></soap:Envelope>");
            gContext.Response.ContentType = "text/xml; charset=utf-8";
            gContext.Response.ContentLength64 = dBuf.Length;
            gContext.Response.OutputStream.Write(dBuf, 0, dBuf.Length);
            gContext.Response.Close();
        }

        // Takes the records of a record set (each element with f_ fields) and prints each with
        // its id; true when there was at least one.
        private bool SaveRecords(string gOperation, string gText)
        {
            XmlDocument dRecords = new XmlDocument();
            try
            {
                dRecords.LoadXml(gText);
            }
            catch (XmlException)
            {
                m_cLog.WriteLine(gOperation + ": the text is not XML");
                return false;
            }

            int dCount = 0;
            foreach (XmlElement dRecord in dRecords.SelectNodes("//*[*[starts-with(local-name(), 'f_')]]"))
            {
                XmlNode dId = dRecord.SelectSingleNode("f_hspid|f_checkno");
                m_cLog.WriteLine(gOperation + ": took " + dRecord.LocalName + " " + (dId != null ? dId.InnerText : "(no id)"));
                dCount++;
            }
            if (dCount == 0)
                m_cLog.WriteLine(gOperation + ": no record in the text");
            return dCount > 0;
        }
    }
}
