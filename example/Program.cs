using System;
using System.IO;
using System.Xml.Serialization;
using DorsaRia;
using DorsaRia.WebReference;

namespace DorsaRia.Example
{
    // What a host program does with the library: reads System.ini, builds one weighing record,
    // uploads it to the data platform at the settings' URL and prints the answer.
    // Usage: mono Example.exe <record id> <plate> <total weight>
    public class Program
    {
        public static int Main(string[] gArgs)
        {
            if (gArgs.Length != 3)
            {
                Console.WriteLine("usage: Example.exe <record id> <plate> <total weight>");
                return 2;
            }
            SysCfg.ReadSystemCfg(SysCfg.m_sMainDir, ref SysCfg.m_SysCfg);

            list dList = new list();
            dList.b_Hspinfo = new listB_Hspinfo();
            dList.b_Hspinfo.f_hspid = gArgs[0];
            dList.b_Hspinfo.f_vehicleid = gArgs[1];
            dList.b_Hspinfo.f_totalweight = Int32.Parse(gArgs[2]);
            dList.b_Hspinfo.f_stationid = SysCfg.m_SysCfg.sSiteCode;
            StringWriter dXml = new StringWriter();
            new XmlSerializer(typeof(list)).Serialize(dXml, dList);

            DataWebServiceImplService dService = new DataWebServiceImplService();
            Console.WriteLine("station " + SysCfg.m_SysCfg.sSiteCode + ", uploading " + gArgs[0] + " to " + dService.Url);
            Console.WriteLine("saveB_Hspinfo answered " + dService.saveB_Hspinfo(dXml.ToString()));
            return 0;
        }
    }
}
