using System;
using Selvorio.Host.Messages.ACM;
using Selvorio.Tools.ALXB10Tool.SelvorioWiFiAcm;

namespace ALXB10ConfigurationTool.SelvorioWiFiAcm
{
    /// <summary>
    /// Country code and SoftAP switch requests over the Wi-Fi link.
    /// </summary>
    public class CountryCodeConfiguration
    {
        private TcpClientConnect tcc = TcpClientConnect.getInstance;
        private AcmBuilder acmBuilder = AcmBuilder.Instance;

        public bool ReadCountryCodeControlInfo()
        {
            return tcc.Send(acmBuilder.BuildWifiGetCountryCodeRequest(false));
        }

        public bool WriteCountryCodeControlInfo(string countryCode)
        {
            return tcc.Send(acmBuilder.BuildWifiSetCountryCodeRequest(false, countryCode));
        }

        public bool ReadSoftApControlInfo()
        {
            return tcc.Send(acmBuilder.BuildWifiGetSoftApSwitchRequest(false));
        }

        /// <summary>
        /// softAp is an AcmSoftApHidden member name, as on the serial path.
        /// </summary>
        public bool WriteSoftApControlInfo(string softAp)
        {
            AcmSoftApHidden softApSwitch = (AcmSoftApHidden)Enum.Parse(typeof(AcmSoftApHidden), softAp);
            return tcc.Send(acmBuilder.BuildWifiSetSoftApSwitchRequest(false, softApSwitch));
        }
    }
}
