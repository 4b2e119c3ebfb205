/*
 * Checks that TextEncrypt round-trips text only with the right key. It also checks which members
 * of the record types Json.NET writes out and reads back.
 */
using DorsaRia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorsaRia.Tests
{
    public class RecordFormatTests
    {
        [Fact]
        public void TextEncrypt_GivesBackTheTextWithItsKeyOnly()
        {
            TextEncrypt dCrypt = new TextEncrypt();
            string dText = "称重站 Station-07: 粤B12345 49000kg";

            string dSecret = dCrypt.Encrypt(dText, "站点密钥key");

            Assert.NotEqual(dText, dSecret);
            Assert.Equal(dText, dCrypt.Decrypt(dSecret, "站点密钥key"));
            // With a wrong key, decryption is expected to give an empty string rather than garbled
            // text or an exception.
            Assert.Equal("", dCrypt.Decrypt(dSecret, "another key"));
        }

        [Fact]
        public void SVehicleData_CarriesItsJsonPropertiesOnly()
        {
            SVEHICLEDATA dData = new SVEHICLEDATA();
            dData.nSqlID = 42;
            dData.sPlateName = "粤B12345";
            dData.nTotalWeight = 49000;
            dData.pHeadData = new byte[] { 1, 2, 3 };
            dData.sDetectHeadImage = "/data/head.jpg";
            dData.sRealtimeVideoFile = "/data/video.mp4";
            dData.sPaImage = "head.jpg;trail.jpg";

            string dJson = JsonConvert.SerializeObject(dData);
            JObject dObject = JObject.Parse(dJson);

            Assert.Equal(42, (int)dObject["nSqlID"]);
            // nID and pHeadData must be absent, and no "/data/" path may appear, so the image and
            // video path fields are left out while sPaImage is kept.
            Assert.Null(dObject["nID"]);
            Assert.Null(dObject["pHeadData"]);
            Assert.DoesNotContain("/data/", dJson);
            SVEHICLEDATA dBack = JsonConvert.DeserializeObject<SVEHICLEDATA>(dJson);
            Assert.Equal(42, dBack.nSqlID);
            Assert.Equal("粤B12345", dBack.sPlateName);
            Assert.Equal(49000, dBack.nTotalWeight);
            Assert.Null(dBack.pHeadData);
            // This field was not in the JSON, so the deserialized object keeps its construction
            // default, which is expected to be empty.
            Assert.Equal("", dBack.sDetectHeadImage);
            Assert.Equal("head.jpg;trail.jpg", dBack.sPaImage);
            dBack.Initialization();
            // Initialization is expected to clear sPaImage.
            Assert.Equal("", dBack.sPaImage);
        }

        [Fact]
        public void VehicleDataResult_CarriesItsVehicleData()
        {
            VEHICLEDATA dData = new VEHICLEDATA();
            dData.sPlateName = "粤B12345";
            dData.dWeight = 49.5f;
            // The result wraps a VEHICLEDATA, and the round trip must rebuild zVehicleData. 49.5f
            // is exactly representable, so an exact Equal is sound.
            VEHICLEDATARESULT dResult = new VEHICLEDATARESULT(dData);
            dResult.nResult = 0;

            VEHICLEDATARESULT dBack = JsonConvert.DeserializeObject<VEHICLEDATARESULT>(JsonConvert.SerializeObject(dResult));

            Assert.Equal(0, dBack.nResult);
            Assert.Equal("粤B12345", dBack.zVehicleData.sPlateName);
            Assert.Equal(49.5f, dBack.zVehicleData.dWeight);
        }
    }
}
