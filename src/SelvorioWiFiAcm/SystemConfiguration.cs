using Selvorio.Host.Messages.ACM;
using Selvorio.Tools.ALXB10Tool.SelvorioWiFiAcm;

namespace ALXB10ConfigurationTool.SelvorioWiFiAcm
{
    /// <summary>
    /// System requests over the Wi-Fi link. Each method gives false when the request could not
    /// be sent; the reply comes back through TcpClientConnect.Listen.
    /// </summary>
    public class SystemConfiguration
    {
        private TcpClientConnect tcc = TcpClientConnect.getInstance;
        private AcmBuilder acmBuilder = AcmBuilder.Instance;

        public bool GetSystemInfo()
        {
            return tcc.Send(acmBuilder.BuildSystemGetSystemInfoRequest(false));
        }

        public bool SetSoftwareReset()
        {
            return tcc.Send(acmBuilder.BuildSystemSoftwareResetRequest(false));
        }

        public bool SetUpgradeMode()
        {
            return tcc.Send(acmBuilder.BuildSystemEnterUpgradeModeRequest(false, AcmUpgradeType.NormalAll));
        }
    }
}
