using System;
using System.Collections.Generic;
using System.Text;
using Selvorio.Tools.SelvorioLibraries;

namespace Selvorio.Host.Messages.ACM
{
    /// <summary>
    /// Takes reply frames apart. Each Analysis...Payload method gives null when the payload is
    /// shorter than its fields.
    /// </summary>
    public class AcmMessageBuilder
    {
        private static readonly AcmMessageBuilder instance = new AcmMessageBuilder();

        public static AcmMessageBuilder Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The reply in response, or null when it is not a well-formed reply to branch and leaf.
        /// </summary>
        public AcmStruct AnalysisResponse(AcmMessageBranchType branch, AcmMessageLeafType leaf, AcmResponsePackPort response)
        {
            AcmStruct acmstruct = ParseFrame(response.Response);
            if (acmstruct == null || acmstruct.branch != branch || acmstruct.leaf != leaf)
            {
                return null;
            }
            return acmstruct;
        }

        /// <summary>
        /// One whole reply frame, or null when the start byte, length or checksum is wrong, the
        /// reply flag is missing or the payload holds no return code.
        /// </summary>
        public AcmStruct ParseFrame(byte[] frame)
        {
            if (frame == null || frame.Length < SelvorioControllerMessageRequest.HeaderLength + 1
                || frame[0] != SelvorioControllerMessageRequest.StartByte
                || SelvorioControllerMessageRequest.FrameLength(frame) != frame.Length
                || SelvorioControllerMessageRequest.Checksum(frame, frame.Length - 1) != frame[frame.Length - 1]
                || (frame[1] & SelvorioControllerMessageRequest.ReplyFlag) == 0
                || frame.Length == SelvorioControllerMessageRequest.HeaderLength + 1)
            {
                return null;
            }
            AcmStruct acmstruct = new AcmStruct();
            acmstruct.branch = (AcmMessageBranchType)frame[2];
            acmstruct.leaf = (AcmMessageLeafType)frame[3];
            acmstruct.payload = new List<byte>(frame);
            acmstruct.payload.RemoveAt(frame.Length - 1);
            acmstruct.payload.RemoveRange(0, SelvorioControllerMessageRequest.HeaderLength);
            return acmstruct;
        }

        public AcmReturnCode AnalysisReturnCode(AcmStruct acmstruct)
        {
            return (AcmReturnCode)acmstruct.payload[0];
        }

        /// <summary>
        /// The bytes as hex text, two characters a byte, with no separator.
        /// </summary>
        public string ParseBytesToString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        public RoamingPayload AnalysisRoamingPayload(AcmStruct acmstruct)
        {
            List<byte> p = acmstruct.payload;
            if (p.Count < 4)
            {
                return null;
            }
            RoamingPayload payload = new RoamingPayload();
            payload.result = p[0];
            payload.roamingTrigger = (sbyte)p[1];
            payload.roamingDelta = p[2];
            payload.roamingPeriod = p[3];
            return payload;
        }

        /// <summary>
        /// Payload: return code, model length and text, firmware version length and text, MAC.
        /// </summary>
        public SystemInfoPayload AnalysisSystemInfoPayload(AcmStruct acmstruct)
        {
            List<byte> p = acmstruct.payload;
            int pos = 1;
            SystemInfoPayload payload = new SystemInfoPayload();
            if (!ReadText(p, ref pos, Encoding.ASCII, out payload.moduleModel)
                || !ReadText(p, ref pos, Encoding.ASCII, out payload.firmwareVersion)
                || !ReadMac(p, ref pos, out payload.macAddress))
            {
                return null;
            }
            payload.result = p[0];
            return payload;
        }

        /// <summary>
        /// Payload: return code, then the fields of the join request.
        /// </summary>
        public WiFiApPayload AnalysisWiFiApPayload(AcmStruct acmstruct)
        {
            List<byte> p = acmstruct.payload;
            int pos = 1;
            WiFiApPayload payload = new WiFiApPayload();
            if (!ReadText(p, ref pos, AcmBuilder.TextEncoding, out payload.cfg_ssid) || pos >= p.Count)
            {
                return null;
            }
            payload.cfg_securityMode = (WifiSecurityCode)p[pos++];
            if (!ReadText(p, ref pos, AcmBuilder.TextEncoding, out payload.cfg_pwd) || pos + 3 > p.Count)
            {
                return null;
            }
            payload.cfg_channel = p[pos++];
            payload.cfg_bssType = (WifiBssType)p[pos++];
            payload.cfg_band = (WifiBandType)p[pos++];
            if (!ReadMac(p, ref pos, out payload.cfg_bssid))
            {
                return null;
            }
            payload.result = p[0];
            return payload;
        }

        /// <summary>
        /// Payload: return code and the two letters of the code.
        /// </summary>
        public CountryCodePayload AnalysisCountryCodePayload(AcmStruct acmstruct)
        {
            List<byte> p = acmstruct.payload;
            if (p.Count < 3)
            {
                return null;
            }
            CountryCodePayload payload = new CountryCodePayload();
            payload.result = p[0];
            payload.countryCode = Encoding.ASCII.GetString(p.GetRange(1, 2).ToArray());
            return payload;
        }

        public SoftApSwitchPayload AnalysisSoftApSwitchPayload(AcmStruct acmstruct)
        {
            List<byte> p = acmstruct.payload;
            if (p.Count < 2)
            {
                return null;
            }
            SoftApSwitchPayload payload = new SoftApSwitchPayload();
            payload.result = p[0];
            payload.softApSwitch = (AcmSoftApHidden)p[1];
            return payload;
        }

        /// <summary>
        /// Reads a length byte and that many bytes of text at pos.
        /// </summary>
        private static bool ReadText(List<byte> p, ref int pos, Encoding encoding, out string text)
        {
            text = null;
            if (pos >= p.Count || pos + 1 + p[pos] > p.Count)
            {
                return false;
            }
            text = encoding.GetString(p.GetRange(pos + 1, p[pos]).ToArray());
            pos += 1 + p[pos];
            return true;
        }

        private static bool ReadMac(List<byte> p, ref int pos, out MacAddress mac)
        {
            mac = null;
            if (pos + MacAddress.Length > p.Count)
            {
                return false;
            }
            mac = new MacAddress(p.GetRange(pos, MacAddress.Length).ToArray());
            pos += MacAddress.Length;
            return true;
        }
    }
}
