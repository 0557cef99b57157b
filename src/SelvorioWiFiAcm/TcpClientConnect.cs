/*
 * Keeps the single TCP link to the module and moves ACM frames over it. connect opens the link,
 * Send writes requests for any caller, and Listen blocks reading framed replies, parses them and
 * routes each by its leaf to the static MainForm instance. All link state (client, stream, online)
 * is shared and guarded by one lock; the blocking connect and reads run outside it, so Send and
 * the state queries are not held up. Listen reads whatever stream is current when it starts, so it
 * must be called after a successful connect.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Selvorio.Host.Messages.ACM;

namespace Selvorio.Tools.ALXB10Tool.SelvorioWiFiAcm
{
    /// <summary>
    /// The one TCP link to the module, at ModuleIp and ModulePort in the application settings.
    /// </summary>
    public class TcpClientConnect
    {
        /// <summary>
        /// Created once at type load; every caller through getInstance shares this link and its
        /// state.
        /// </summary>
        private static readonly TcpClientConnect instance = new TcpClientConnect();
        /// <summary>
        /// Guards client, stream and online; Send also writes while holding it, so two requests
        /// never interleave their bytes on the stream.
        /// </summary>
        private readonly object sync = new object();
        private TcpClient client;
        private NetworkStream stream;
        /// <summary>
        /// Set by connect and cleared by closeClient or by Listen when its stream ends; Send
        /// refuses to write while it is false.
        /// </summary>
        private bool online;

        public static TcpClientConnect getInstance
        {
            get { return instance; }
        }

        /// <summary>
        /// Opens a new link in place of the old one. False when the module can't be reached.
        /// </summary>
        public bool connect()
        {
            // Closing first makes a Listen loop on the old stream fail or see end of stream and
            // exit, and leaves every field cleared if the new connect fails.
            closeClient();
            try
            {
                // The blocking connect runs outside the lock and the fields are swapped in only
                // after it succeeds, so other threads never see a half-open link.
                TcpClient newClient = new TcpClient();
                newClient.Connect(IPAddress.Parse(ConfigurationManager.AppSettings["ModuleIp"]), int.Parse(ConfigurationManager.AppSettings["ModulePort"]));
                lock (sync)
                {
                    client = newClient;
                    stream = newClient.GetStream();
                    online = true;
                }
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public bool connected()
        {
            lock (sync)
            {
                // Reports the socket's own Connected flag, which reflects its last operation,
                // whereas IsOnlineState reports online as kept by this class.
                return client != null && client.Connected;
            }
        }

        /// <summary>
        /// True until the link is closed here or Listen sees the module close it.
        /// </summary>
        public bool IsOnlineState()
        {
            lock (sync)
            {
                return client != null && online;
            }
        }

        /// <summary>
        /// Closes the link; does nothing when none is open.
        /// </summary>
        public void closeClient()
        {
            lock (sync)
            {
                if (client != null)
                {
                    client.Close();
                }
                client = null;
                stream = null;
                online = false;
            }
        }

        /// <summary>
        /// Writes a request to the link. False when no link is up or the write fails.
        /// </summary>
        public bool Send(SelvorioControllerMessageRequest request)
        {
            lock (sync)
            {
                // A stream still set after Listen marked the link offline is refused as well.
                if (stream == null || !online)
                {
                    return false;
                }
                try
                {
                    // The whole Message array is written as one frame.
                    stream.Write(request.Message, 0, request.Message.Length);
                    return true;
                }
                catch (IOException)
                {
                    // A failed write returns false but leaves the link state as it was.
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads reply frames until the link closes and hands each, by its leaf, to MainForm.
        /// </summary>
        public void Listen()
        {
            NetworkStream listened;
            lock (sync)
            {
                // Reads happen outside the lock on this snapshot, so a blocking read never holds
                // up Send or closeClient.
                listened = stream;
            }
            try
            {
                byte[] frame;
                // Ends when ReadFrame returns null because the module closed the link, or at once
                // when no stream was open.
                while (listened != null && (frame = ReadFrame(listened)) != null)
                {
                    AcmStruct acmstruct = AcmMessageBuilder.Instance.ParseFrame(frame);
                    // Frames that ParseFrame rejects are dropped and reading goes on with the next
                    // one.
                    if (acmstruct != null)
                    {
                        HandOn(acmstruct);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            // Read errors, and the disposal caused by closeClient on another thread, end the loop
            // quietly above. Only the stream this call read from may clear online: if connect
            // swapped in a new link meanwhile, stream differs and the new link stays online.
            lock (sync)
            {
                if (stream == listened)
                {
                    online = false;
                }
            }
        }

        /// <summary>
        /// The next frame, skipping bytes before its start byte, or null when the link closed.
        /// </summary>
        private static byte[] ReadFrame(NetworkStream source)
        {
            // Sized to the header first; it grows once the header gives the full length.
            byte[] frame = new byte[SelvorioControllerMessageRequest.HeaderLength];
            // Bytes before the start byte are discarded one at a time, which resynchronises after
            // noise or a partial frame.
            do
            {
                if (!ReadExactly(source, frame, 0, 1))
                {
                    return null;
                }
            } while (frame[0] != SelvorioControllerMessageRequest.StartByte);
            // The start byte stays at index 0 and the rest of the header fills index 1 onward.
            if (!ReadExactly(source, frame, 1, frame.Length - 1))
            {
                return null;
            }
            // FrameLength gives the whole frame's length, header included; e.g. a length of
            // HeaderLength plus 6 grows the buffer and reads those 6 bytes at offset HeaderLength.
            int length = SelvorioControllerMessageRequest.FrameLength(frame);
            Array.Resize(ref frame, length);
            return ReadExactly(source, frame, SelvorioControllerMessageRequest.HeaderLength, length - SelvorioControllerMessageRequest.HeaderLength) ? frame : null;
        }

        private static bool ReadExactly(NetworkStream source, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                // Read may return fewer bytes than asked, so the loop advances; e.g. count 10
                // arriving as 4 then 6 ends with offset moved by 10.
                int read = source.Read(buffer, offset, count);
                // Zero means the peer closed the connection, so the caller treats the frame as
                // lost.
                if (read == 0)
                {
                    return false;
                }
                offset += read;
                count -= read;
            }
            return true;
        }

        private static void HandOn(AcmStruct acmstruct)
        {
            // Replies go to the static MainForm.mainForm instance, on the thread that runs Listen.
            MainForm form = MainForm.mainForm;
            // Any leaf not listed here is dropped without reaching the form.
            switch (acmstruct.leaf)
            {
                case AcmMessageLeafType.SoftwareReset:
                    form.SetSoftwareResetResponse(acmstruct);
                    break;
                case AcmMessageLeafType.GetSysInfoRsp:
                    form.GetSystemInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.SetUpgradeMode:
                    form.SetUpgradeModeResponse(acmstruct);
                    break;
                case AcmMessageLeafType.GetWiFiAp:
                    form.ReadWifiApInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.JoinWiFiAp:
                    form.WriteWiFiApResponse(acmstruct);
                    break;
                case AcmMessageLeafType.GetRoamingControl:
                    form.ReadRoamingControlInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.SetRoamingControl:
                    form.WriteRoamingControlInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.GetCountryCode:
                    form.ReadCountryCodeInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.SetCountryCode:
                    form.WriteCountryCodeInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.GetSoftApSwitch:
                    form.ReadSoftAPInfoResponse(acmstruct);
                    break;
                case AcmMessageLeafType.SetSoftApSwitch:
                    form.WriteSoftAPInfoResponse(acmstruct);
                    break;
            }
        }
    }
}
