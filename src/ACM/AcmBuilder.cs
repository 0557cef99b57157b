using System.Collections.Generic;
using System.Text;

namespace Selvorio.Host.Messages.ACM
{
    /// <summary>
    /// Builds the request frames. The leading bool of every method is the reply flag of the
    /// frame; the tool sends requests, so it passes false.
    /// </summary>
    public class AcmBuilder
    {
        /// <summary>
        /// SSID and password text goes out as GB2312, the encoding MainForm counts the SSID in.
        /// </summary>
        public static readonly Encoding TextEncoding = Encoding.GetEncoding("GB2312");

        private static readonly AcmBuilder instance = new AcmBuilder();

        public static AcmBuilder Instance
        {
            get { return instance; }
        }

        public SelvorioControllerMessageRequest BuildSystemSoftwareResetRequest(bool isReply)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.SystemManagement, AcmMessageLeafType.SoftwareReset, new byte[0]);
        }

        public SelvorioControllerMessageRequest BuildSystemGetSystemInfoRequest(bool isReply)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.SystemManagement, AcmMessageLeafType.GetSysInfoRsp, new byte[0]);
        }

        public SelvorioControllerMessageRequest BuildSystemEnterUpgradeModeRequest(bool isReply, AcmUpgradeType upgradeType)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.SystemManagement, AcmMessageLeafType.SetUpgradeMode, new byte[] { (byte)upgradeType });
        }

        public SelvorioControllerMessageRequest BuildWifiGetRoamingControlRequest(bool isReply)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetRoamingControl, new byte[0]);
        }

        public SelvorioControllerMessageRequest BuildWifiSetRoamingControlRequest(bool isReply, sbyte roamingTrigger, byte roamingDelta, byte roamingPeriod)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetRoamingControl, new byte[] { (byte)roamingTrigger, roamingDelta, roamingPeriod });
        }

        public SelvorioControllerMessageRequest BuildWifiGetApInfoRequest(bool isReply)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetWiFiAp, new byte[0]);
        }

        /// <summary>
        /// Payload: SSID length and bytes, security, password length and bytes, channel, BSS type,
        /// band and the six BSSID bytes, all zero when bssid is null. The AP reply carries the
        /// same fields after its return code.
        /// </summary>
        public SelvorioControllerMessageRequest BuildWifiJoinRequest(bool isReply, string ssid, WifiSecurityCode security, string password, byte channel, WifiBssType bssType, WifiBandType band, MacAddress bssid)
        {
            List<byte> payload = new List<byte>();
            byte[] ssidBytes = TextEncoding.GetBytes(ssid);
            byte[] passwordBytes = TextEncoding.GetBytes(password);
            payload.Add((byte)ssidBytes.Length);
            payload.AddRange(ssidBytes);
            payload.Add((byte)security);
            payload.Add((byte)passwordBytes.Length);
            payload.AddRange(passwordBytes);
            payload.Add(channel);
            payload.Add((byte)bssType);
            payload.Add((byte)band);
            payload.AddRange(bssid == null ? new byte[MacAddress.Length] : bssid.GetBytes());
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.JoinWiFiAp, payload);
        }

        /// <summary>
        /// The code goes out as its ASCII letters.
        /// </summary>
        public SelvorioControllerMessageRequest BuildWifiSetCountryCodeRequest(bool isReply, string countryCode)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetCountryCode, Encoding.ASCII.GetBytes(countryCode));
        }

        public SelvorioControllerMessageRequest BuildWifiGetCountryCodeRequest(bool isReply)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetCountryCode, new byte[0]);
        }

        public SelvorioControllerMessageRequest BuildWifiSetSoftApSwitchRequest(bool isReply, AcmSoftApHidden softApSwitch)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetSoftApSwitch, new byte[] { (byte)softApSwitch });
        }

        public SelvorioControllerMessageRequest BuildWifiGetSoftApSwitchRequest(bool isReply)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetSoftApSwitch, new byte[0]);
        }
    }
}
