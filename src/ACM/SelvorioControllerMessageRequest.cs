using System.Collections.Generic;

namespace Selvorio.Host.Messages.ACM
{
    /// <summary>
    /// One ACM frame, the same on the serial link and on the Wi-Fi link:
    /// start byte 0xA5, flags (bit 0 set on a reply), branch, leaf, payload length (two bytes, low
    /// byte first), payload, and a checksum that is the low byte of the sum of every byte after
    /// the start byte.
    /// </summary>
    public class SelvorioControllerMessageRequest
    {
        public const byte StartByte = 0xA5;
        public const byte ReplyFlag = 0x01;
        public const int HeaderLength = 6;

        public byte[] Message { get; private set; }

        public SelvorioControllerMessageRequest(bool isReply, AcmMessageBranchType branch, AcmMessageLeafType leaf, IList<byte> payload)
        {
            List<byte> frame = new List<byte>();
            frame.Add(StartByte);
            frame.Add(isReply ? ReplyFlag : (byte)0);
            frame.Add((byte)branch);
            frame.Add((byte)leaf);
            frame.Add((byte)(payload.Count & 0xFF));
            frame.Add((byte)(payload.Count >> 8));
            frame.AddRange(payload);
            frame.Add(Checksum(frame, frame.Count));
            Message = frame.ToArray();
        }

        /// <summary>
        /// The length of the whole frame that starts with this header. It needs HeaderLength bytes.
        /// </summary>
        public static int FrameLength(IList<byte> header)
        {
            return HeaderLength + (header[4] | (header[5] << 8)) + 1;
        }

        /// <summary>
        /// The checksum over the bytes after the start byte and before count.
        /// </summary>
        public static byte Checksum(IList<byte> frame, int count)
        {
            int sum = 0;
            for (int i = 1; i < count; i++)
            {
                sum += frame[i];
            }
            return (byte)sum;
        }
    }
}
