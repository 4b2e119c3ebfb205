/*
 * Holds one host's login record, meaning its type code, identifier, address, session and callback
 * channel, with placeholder values until callers assign real ones.
 */
using Newtonsoft.Json.Linq;
using System.IO.Compression;
using System.Net.Sockets;
using System.ServiceModel;
using System.Web;

namespace DorsaRia
{
    public class LOGINHOST
    {
        public byte nHostType;          //0 : master , 1 : slave , 2 : pc, 3 : monitor , 4 : mobile , 255 : check
        public string sHostID;
        public string sHostAddr;
        public string sSessionID;
        public IServiceClient cCallbackCtrl;

        public LOGINHOST()
        {
            // Starts at 255, not 0, because 0 already means master in the type codes.
            nHostType = 255;
            sHostID = "";
            sHostAddr = "0.0.0.0";
            sSessionID = "";
            cCallbackCtrl = null;
        }
    }
}
