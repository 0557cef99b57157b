/*
 * Builds roaming-control read and write requests with the shared AcmBuilder and sends them over
 * the single TcpClientConnect link. Both methods return only whether the request was written; the
 * reply comes back later through TcpClientConnect.Listen to MainForm.
 */
using Selvorio.Host.Messages.ACM;
using Selvorio.Tools.ALXB10Tool.SelvorioWiFiAcm;

namespace ALXB10ConfigurationTool.SelvorioWiFiAcm
{
    /// <summary>
    /// Roaming requests over the Wi-Fi link.
    /// </summary>
    public class RoamingConfiguration
    {
        private TcpClientConnect tcc = TcpClientConnect.getInstance;
        private AcmBuilder acmBuilder = AcmBuilder.Instance;

        public bool ReadRoamingControlInfo()
        {
            return tcc.Send(acmBuilder.BuildWifiGetRoamingControlRequest(false));
        }

        public bool WriteRoamingControlInfo(sbyte roamingTrigger, byte roamingDelta, byte roamingPeriod)
        {
            return tcc.Send(acmBuilder.BuildWifiSetRoamingControlRequest(false, roamingTrigger, roamingDelta, roamingPeriod));
        }
    }
}
