using System;
using System.Collections.Generic;

namespace Selvorio.Host.Messages.ACM
{
    /// <summary>
    /// Builds the firmware download frames: a start with the image size, data blocks with their
    /// offsets and an end with the image checksum. Numbers go out low byte first. The module
    /// answers each with a return code.
    /// </summary>
    public class DownloadMessageBuilder
    {
        public const int BlockSize = 256;

        private static readonly DownloadMessageBuilder instance = new DownloadMessageBuilder();

        public static DownloadMessageBuilder Instance
        {
            get { return instance; }
        }

        public SelvorioControllerMessageRequest BuildDownloadStartRequest(bool isReply, uint imageSize)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.FirmwareDownload, AcmMessageLeafType.DownloadStart, BitConverter.GetBytes(imageSize));
        }

        public SelvorioControllerMessageRequest BuildDownloadDataRequest(bool isReply, uint offset, byte[] image, int count)
        {
            List<byte> payload = new List<byte>(BitConverter.GetBytes(offset));
            payload.AddRange(new ArraySegment<byte>(image, (int)offset, count));
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.FirmwareDownload, AcmMessageLeafType.DownloadData, payload);
        }

        public SelvorioControllerMessageRequest BuildDownloadEndRequest(bool isReply, byte[] image)
        {
            return new SelvorioControllerMessageRequest(isReply, AcmMessageBranchType.FirmwareDownload, AcmMessageLeafType.DownloadEnd, BitConverter.GetBytes(ImageChecksum(image)));
        }

        /// <summary>
        /// The sum of every image byte.
        /// </summary>
        private uint ImageChecksum(byte[] image)
        {
            uint sum = 0;
            foreach (byte b in image)
            {
                sum += b;
            }
            return sum;
        }
    }
}
