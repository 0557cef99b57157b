using System;
using System.Collections.Generic;

namespace Selvorio.Host.Messages.ACM
{
    /// <summary>
    /// The message group a frame belongs to.
    /// </summary>
    public enum AcmMessageBranchType : byte
    {
        SystemManagement = 0x01,
        WifiManagement = 0x02,
        FirmwareDownload = 0x03
    }

    /// <summary>
    /// The message inside its branch. The values are unique over all branches, so a reply can
    /// be handed on by its leaf alone.
    /// </summary>
    public enum AcmMessageLeafType : byte
    {
        SoftwareReset = 0x01,
        GetSysInfoRsp = 0x02,
        SetUpgradeMode = 0x03,
        JoinWiFiAp = 0x10,
        GetWiFiAp = 0x11,
        GetRoamingControl = 0x12,
        SetRoamingControl = 0x13,
        SetCountryCode = 0x14,
        GetCountryCode = 0x15,
        SetSoftApSwitch = 0x16,
        GetSoftApSwitch = 0x17,
        DownloadStart = 0x20,
        DownloadData = 0x21,
        DownloadEnd = 0x22
    }

    /// <summary>
    /// The first payload byte of every reply.
    /// </summary>
    public enum AcmReturnCode : byte
    {
        Success = 0x00,
        InvalidCountryCode = 0x65
    }

    public enum AcmAck : byte
    {
        Success = 0x00
    }

    /// <summary>
    /// The member names are the items of the security mode combo box.
    /// </summary>
    public enum WifiSecurityCode : byte
    {
        Open,
        Wep_Psk,
        Wep_Shared,
        Wpa_Tkip_Psk,
        Wpa_Aes_Psk,
        Wpa2_Aes_Psk,
        Wpa2_Tkip_Psk,
        Wpa2_Mixed_Psk
    }

    /// <summary>
    /// The member names are the items of the SoftAP switch combo box.
    /// </summary>
    public enum AcmSoftApHidden : byte
    {
        Disable,
        Enable
    }

    public enum WifiBssType : byte
    {
        Infrastructure
    }

    public enum WifiBandType : byte
    {
        Band24G
    }

    public enum AcmUpgradeType : byte
    {
        NormalAll
    }

    /// <summary>
    /// A six byte MAC address, shown as 00:11:22:33:44:55.
    /// </summary>
    public class MacAddress
    {
        public const int Length = 6;
        private byte[] address;

        public MacAddress(byte[] address)
        {
            this.address = (byte[])address.Clone();
        }

        public byte[] GetBytes()
        {
            return (byte[])address.Clone();
        }

        public override string ToString()
        {
            return BitConverter.ToString(address).Replace("-", ":");
        }
    }

    /// <summary>
    /// A reply frame taken apart. payload starts with the return code.
    /// </summary>
    public class AcmStruct
    {
        public AcmMessageBranchType branch;
        public AcmMessageLeafType leaf;
        public List<byte> payload;
    }

    public class RoamingPayload
    {
        public byte result;
        public sbyte roamingTrigger;
        public byte roamingDelta;
        public byte roamingPeriod;
    }

    public class SystemInfoPayload
    {
        public byte result;
        public string moduleModel;
        public string firmwareVersion;
        public MacAddress macAddress;
    }

    public class WiFiApPayload
    {
        public byte result;
        public string cfg_ssid;
        public WifiSecurityCode cfg_securityMode;
        public string cfg_pwd;
        public byte cfg_channel;
        public WifiBssType cfg_bssType;
        public WifiBandType cfg_band;
        public MacAddress cfg_bssid;
    }

    public class CountryCodePayload
    {
        public byte result;
        public string countryCode;
    }

    public class SoftApSwitchPayload
    {
        public byte result;
        public AcmSoftApHidden softApSwitch;
    }
}
