// Module stand-in: a plain replacement for the ALX-B1xx Wi-Fi module, which is a device and is
// not rebuilt here. It answers the tool's ACM request frames on the loopback address at the
// ModulePort of the tool's App.config and, given --serial DEVICE, on that device (one end of a
// pseudo terminal pair). The settings it is given are kept in memory only.
//
// Usage: ModuleStandIn.exe [--serial DEVICE] [--model TEXT] [--firmware TEXT]
//                          [--mac 02:00:00:00:00:01] [--image-out FILE]
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ModuleStandIn
{
    class Program
    {
        const byte Start = 0xA5;
        const byte Ok = 0x00;
        const byte Failed = 0x01;
        const byte BadCountryCode = 0x65;

        static readonly object sync = new object();
        static string model = "ALX-B100";
        static string firmware = "1.0.0";
        static byte[] mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };
        static string imageOut = "firmware.bin";
        // The last join request's payload: SSID, security, password, channel, BSS type, band, BSSID.
        static byte[] ap = new byte[12];
        static byte[] roaming = new byte[3];
        static string countryCode = "CN";
        static byte softAp = 0;
        static List<byte> image;
        static uint imageSize;

        static void Main(string[] args)
        {
            string serial = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--serial": serial = args[i + 1]; break;
                    case "--model": model = args[i + 1]; break;
                    case "--firmware": firmware = args[i + 1]; break;
                    case "--mac": mac = args[i + 1].Split(':').Select(x => Convert.ToByte(x, 16)).ToArray(); break;
                    case "--image-out": imageOut = args[i + 1]; break;
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["ModulePort"]));
            listener.Start();
            if (serial != null)
            {
                Stream device = new FileStream(serial, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                new Thread(() => Serve(device, false)) { IsBackground = true }.Start();
            }
            Console.WriteLine("module stand-in ready");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Serve(client.GetStream(), true);
                }
            }
        }

        // Answers frames until the link closes; on TCP a software reset closes it after the reply.
        static void Serve(Stream link, bool closeOnReset)
        {
            try
            {
                while (true)
                {
                    int first = link.ReadByte();
                    if (first < 0)
                    {
                        return;
                    }
                    byte[] header = first == Start ? ReadBytes(link, 5) : null;
                    if (header == null)
                    {
                        continue;
                    }
                    byte[] rest = ReadBytes(link, (header[3] | header[4] << 8) + 1);
                    byte[] body = header.Concat(rest.Take(rest.Length - 1)).ToArray();
                    if ((byte)body.Sum(b => (int)b) != rest[rest.Length - 1] || (header[0] & 1) != 0)
                    {
                        continue;
                    }
                    byte[] reply;
                    lock (sync)
                    {
                        reply = Answer(header[2], body.Skip(5).ToArray());
                    }
                    byte[] frame = new byte[] { 1, header[1], header[2], (byte)reply.Length, (byte)(reply.Length >> 8) }.Concat(reply).ToArray();
                    byte[] whole = new byte[] { Start }.Concat(frame).Concat(new byte[] { (byte)frame.Sum(b => (int)b) }).ToArray();
                    // Mono's FileStream reads and writes through one buffer of at least 8 bytes:
                    // Flush drops the request still held there, or a reply that fits in it would go
                    // out behind that request.
                    link.Flush();
                    link.Write(whole, 0, whole.Length);
                    link.Flush();
                    if (closeOnReset && header[2] == 0x01)
                    {
                        return;
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        static byte[] ReadBytes(Stream link, int count)
        {
            byte[] data = new byte[count];
            for (int done = 0; done < count; )
            {
                int read = link.Read(data, done, count - done);
                if (read == 0)
                {
                    throw new IOException("link closed");
                }
                done += read;
            }
            return data;
        }

        // The reply payload, return code first, for a request's leaf and payload.
        static byte[] Answer(byte leaf, byte[] p)
        {
            switch (leaf)
            {
                case 0x01: // software reset
                case 0x03: // upgrade mode
                    return new byte[] { Ok };
                case 0x02: // system information
                    return new byte[] { Ok, (byte)model.Length }.Concat(Encoding.ASCII.GetBytes(model))
                        .Concat(new byte[] { (byte)firmware.Length }).Concat(Encoding.ASCII.GetBytes(firmware)).Concat(mac).ToArray();
                case 0x10: // join: SSID and password are length-prefixed
                    if (p.Length < p[0] + 3 || p.Length != p[0] + p[p[0] + 2] + 12)
                    {
                        return new byte[] { Failed };
                    }
                    ap = p;
                    return new byte[] { Ok };
                case 0x11:
                    return new byte[] { Ok }.Concat(ap).ToArray();
                case 0x12:
                    return new byte[] { Ok }.Concat(roaming).ToArray();
                case 0x13:
                    if (p.Length != 3)
                    {
                        return new byte[] { Failed };
                    }
                    roaming = p;
                    return new byte[] { Ok };
                case 0x14:
                    try
                    {
                        countryCode = new RegionInfo(Encoding.ASCII.GetString(p)).TwoLetterISORegionName;
                        return new byte[] { Ok };
                    }
                    catch (ArgumentException)
                    {
                        return new byte[] { BadCountryCode };
                    }
                case 0x15:
                    return new byte[] { Ok }.Concat(Encoding.ASCII.GetBytes(countryCode)).ToArray();
                case 0x16:
                    if (p.Length != 1 || p[0] > 1)
                    {
                        return new byte[] { Failed };
                    }
                    softAp = p[0];
                    return new byte[] { Ok };
                case 0x17:
                    return new byte[] { Ok, softAp };
                case 0x20: // download start: image size
                    imageSize = BitConverter.ToUInt32(p, 0);
                    image = new List<byte>();
                    return new byte[] { Ok };
                case 0x21: // download data: offset, then the block
                    if (image == null || BitConverter.ToUInt32(p, 0) != image.Count || image.Count + p.Length - 4 > imageSize)
                    {
                        return new byte[] { Failed };
                    }
                    image.AddRange(p.Skip(4));
                    return new byte[] { Ok };
                case 0x22: // download end: sum of the image bytes
                    if (image == null || image.Count != imageSize || BitConverter.ToUInt32(p, 0) != (uint)image.Sum(b => (long)b))
                    {
                        return new byte[] { Failed };
                    }
                    File.WriteAllBytes(imageOut, image.ToArray());
                    image = null;
                    return new byte[] { Ok };
            }
            return new byte[] { Failed };
        }
    }
}
