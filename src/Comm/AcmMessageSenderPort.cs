using System;
using System.Collections.Generic;
using System.Threading;
using Selvorio.Comm.SerialPort;
using Selvorio.Host.Messages.ACM;

namespace Selvorio.Tools.SelvorioLibraries
{
    /// <summary>
    /// Sends ACM requests over a serial port and collects each reply frame.
    /// </summary>
    public class AcmMessageSenderPort
    {
        private SerialPortBase port;

        public AcmMessageSenderPort(SerialPortBase port)
        {
            this.port = port;
        }

        public void Open()
        {
            port.Open();
        }

        /// <summary>
        /// Writes the request, then reads until a whole frame has come or timeout milliseconds
        /// have passed. Bytes before a start byte are dropped.
        /// </summary>
        public AcmResponsePackPort SendMessage(SelvorioControllerMessageRequest request, int timeout)
        {
            port.Write(request.Message);
            DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[512];
            while (true)
            {
                int count = port.Read(buffer);
                received.AddRange(new ArraySegment<byte>(buffer, 0, count));
                while (received.Count > 0 && received[0] != SelvorioControllerMessageRequest.StartByte)
                {
                    received.RemoveAt(0);
                }
                if (received.Count >= SelvorioControllerMessageRequest.HeaderLength)
                {
                    int length = SelvorioControllerMessageRequest.FrameLength(received);
                    if (received.Count >= length)
                    {
                        return new AcmResponsePackPort(received.GetRange(0, length).ToArray());
                    }
                }
                if (DateTime.Now >= deadline)
                {
                    return new AcmResponsePackPort(null);
                }
                if (count == 0)
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Releases the port.
        /// </summary>
        public void Stop()
        {
            port.Close();
        }
    }

    /// <summary>
    /// What SendMessage got: Response is the reply frame, or null when no whole frame came.
    /// </summary>
    public class AcmResponsePackPort
    {
        public byte[] Response { get; private set; }

        public AcmResponsePackPort(byte[] response)
        {
            Response = response;
        }
    }
}
