/*
 * Checks the ACM frame builder and parser with no device attached. Replies are built with the
 * request class in reply mode, then parsed by the shared parser for the Wi-Fi branch. The tests
 * pin the byte layout of a request and the rules that reject a frame. They also cover the return
 * code at the front of every payload and the null results of field parsers on short payloads.
 */
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using Selvorio.Host.Messages.ACM;
using Selvorio.Tools.SelvorioLibraries;

namespace Selvorio.Tools.ALXB10Tool.Tests
{
    /// <summary>
    /// The frame and payload rules that every command rests on.
    /// </summary>
    [TestFixture]
    public class AcmMessageTests
    {
        /// <summary>
        /// The singleton parser is shared by every test, and each test feeds it only frames it
        /// builds itself.
        /// </summary>
        private AcmMessageBuilder parser = AcmMessageBuilder.Instance;

        /// <summary>
        /// Builds a complete frame with the reply flag set for the given branch and leaf, so
        /// parsing can be tested without a device.
        /// </summary>
        private static byte[] Reply(AcmMessageBranchType branch, AcmMessageLeafType leaf, params byte[] payload)
        {
            return new SelvorioControllerMessageRequest(true, branch, leaf, payload).Message;
        }

        private AcmStruct Parse(AcmMessageLeafType leaf, byte[] frame)
        {
            return parser.AnalysisResponse(AcmMessageBranchType.WifiManagement, leaf, new AcmResponsePackPort(frame));
        }

        [Test]
        public void RequestFrameLayout()
        {
            byte[] frame = AcmBuilder.Instance.BuildWifiSetRoamingControlRequest(false, -75, 5, 30).Message;
            // The three roaming values follow six leading bytes: -75 becomes 0xB5 as a two's
            // complement byte (256 - 75 = 181), 5 becomes 0x05 and 30 becomes 0x1E.
            CollectionAssert.AreEqual(new byte[] { 0xA5, 0x00, 0x02, 0x13, 0x03, 0x00, 0xB5, 0x05, 0x1E, 0xF0 }, frame);
        }

        [Test]
        public void OnlyAWellFormedReplyToTheSameLeafParses()
        {
            byte[] reply = Reply(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetCountryCode, 0x00, (byte)'S', (byte)'E');
            Assert.IsNotNull(Parse(AcmMessageLeafType.GetCountryCode, reply));
            // The same well-formed frame is refused when the expected leaf or branch differs from
            // the one it carries.
            Assert.IsNull(Parse(AcmMessageLeafType.GetSoftApSwitch, reply));
            Assert.IsNull(parser.AnalysisResponse(AcmMessageBranchType.SystemManagement, AcmMessageLeafType.GetCountryCode, new AcmResponsePackPort(reply)));
            byte[] badChecksum = (byte[])reply.Clone();
            // Changing the last byte breaks the checksum, and dropping it leaves a truncated
            // frame; both give null.
            badChecksum[badChecksum.Length - 1]++;
            Assert.IsNull(Parse(AcmMessageLeafType.GetCountryCode, badChecksum));
            Assert.IsNull(Parse(AcmMessageLeafType.GetCountryCode, reply.Take(reply.Length - 1).ToArray()));
            // A request frame for the right leaf is still refused, as is a reply with no payload
            // bytes at all.
            Assert.IsNull(Parse(AcmMessageLeafType.GetCountryCode, AcmBuilder.Instance.BuildWifiGetCountryCodeRequest(false).Message));
            Assert.IsNull(Parse(AcmMessageLeafType.GetCountryCode, Reply(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetCountryCode)));
        }

        [Test]
        public void ReturnCodes()
        {
            AcmStruct refused = Parse(AcmMessageLeafType.SetCountryCode, Reply(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetCountryCode, 0x65));
            Assert.AreEqual(AcmReturnCode.InvalidCountryCode, parser.AnalysisReturnCode(refused));
            // The raw return code byte 0x65 is rendered as the hex text 65.
            Assert.AreEqual("65", parser.ParseBytesToString(refused.payload.ToArray()));
            AcmStruct accepted = Parse(AcmMessageLeafType.SetCountryCode, Reply(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetCountryCode, 0x00));
            Assert.AreEqual(AcmReturnCode.Success, parser.AnalysisReturnCode(accepted));
        }

        [Test]
        public void RoamingPayloadHasASignedTrigger()
        {
            // The first payload byte 0x00 is the return code; 0xB5 must be read as a signed byte
            // to give -75.
            RoamingPayload payload = parser.AnalysisRoamingPayload(Parse(AcmMessageLeafType.GetRoamingControl, Reply(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetRoamingControl, 0x00, 0xB5, 5, 30)));
            Assert.AreEqual(-75, payload.roamingTrigger);
            Assert.AreEqual(5, payload.roamingDelta);
            Assert.AreEqual(30, payload.roamingPeriod);
        }

        [Test]
        public void ApPayloadCarriesTheJoinSettings()
        {
            // Reuses the join request's field bytes as the AP reply payload. Skip(6) drops the six
            // leading bytes seen in RequestFrameLayout, removing the last element drops the
            // checksum, and inserting 0x00 supplies the success return code.
            List<byte> fields = AcmBuilder.Instance.BuildWifiJoinRequest(false, "办公室", WifiSecurityCode.Wpa2_Mixed_Psk, "pass-word", 6, WifiBssType.Infrastructure, WifiBandType.Band24G, new MacAddress(new byte[] { 1, 2, 3, 4, 5, 6 })).Message.Skip(6).ToList();
            fields.RemoveAt(fields.Count - 1);
            fields.Insert(0, 0x00);
            WiFiApPayload payload = parser.AnalysisWiFiApPayload(Parse(AcmMessageLeafType.GetWiFiAp, Reply(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetWiFiAp, fields.ToArray())));
            Assert.AreEqual("办公室", payload.cfg_ssid);
            Assert.AreEqual(WifiSecurityCode.Wpa2_Mixed_Psk, payload.cfg_securityMode);
            Assert.AreEqual("pass-word", payload.cfg_pwd);
            Assert.AreEqual(6, payload.cfg_channel);
            Assert.AreEqual("01:02:03:04:05:06", payload.cfg_bssid.ToString());
        }

        [Test]
        public void ShortPayloadsGiveNull()
        {
            AcmStruct onlyCode = new AcmStruct();
            // A payload holding only the success return code is too short for every field parser.
            onlyCode.payload = new List<byte> { 0x00 };
            Assert.IsNull(parser.AnalysisRoamingPayload(onlyCode));
            Assert.IsNull(parser.AnalysisSystemInfoPayload(onlyCode));
            Assert.IsNull(parser.AnalysisWiFiApPayload(onlyCode));
            Assert.IsNull(parser.AnalysisCountryCodePayload(onlyCode));
            Assert.IsNull(parser.AnalysisSoftApSwitchPayload(onlyCode));
            AcmStruct cutText = new AcmStruct();
            // After the return code, the byte 5 is followed by only the two bytes A and B, so the
            // text is cut short.
            cutText.payload = new List<byte> { 0x00, 5, (byte)'A', (byte)'B' };
            Assert.IsNull(parser.AnalysisSystemInfoPayload(cutText));
            Assert.IsNull(parser.AnalysisWiFiApPayload(cutText));
        }
    }
}
