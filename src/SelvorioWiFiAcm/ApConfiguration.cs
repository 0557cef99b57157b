using System;
using Selvorio.Host.Messages.ACM;
using Selvorio.Tools.ALXB10Tool.SelvorioWiFiAcm;

namespace ALXB10ConfigurationTool.SelvorioWiFiAcm
{
    /// <summary>
    /// AP requests over the Wi-Fi link.
    /// </summary>
    public class ApConfiguration
    {
        private TcpClientConnect tcc = TcpClientConnect.getInstance;
        private AcmBuilder acmBuilder = AcmBuilder.Instance;

        public bool ReadWifiApInfo()
        {
            return tcc.Send(acmBuilder.BuildWifiGetApInfoRequest(false));
        }

        /// <summary>
        /// Sends a join request as the serial path does: security is a WifiSecurityCode member
        /// name, channel 0, an infrastructure BSS, the Band24G band and no MAC address.
        /// </summary>
        public bool WriteWiFiApInfo(string ssid, string security, string password)
        {
            WifiSecurityCode code = (WifiSecurityCode)Enum.Parse(typeof(WifiSecurityCode), security);
            return tcc.Send(acmBuilder.BuildWifiJoinRequest(false, ssid, code, password, 0, WifiBssType.Infrastructure, WifiBandType.Band24G, null));
        }
    }
}
