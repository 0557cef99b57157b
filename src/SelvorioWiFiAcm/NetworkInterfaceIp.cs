/*
 * Declares NetworkInterfaceIp, a public class with no members.
 */
namespace ALXB10ConfigurationTool.SelvorioWiFiAcm
{
    public class NetworkInterfaceIp
    {
    }
}
