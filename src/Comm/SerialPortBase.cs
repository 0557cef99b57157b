using System.IO.Ports;

namespace Selvorio.Comm.SerialPort
{
    /// <summary>
    /// One local serial port, COM and its number, 8 data bits, no parity, one stop bit.
    /// </summary>
    public class SerialPortBase
    {
        private System.IO.Ports.SerialPort port;

        public SerialPortBase(int portNumber, int baudRate, bool dtrEnable)
        {
            port = new System.IO.Ports.SerialPort("COM" + portNumber, baudRate, Parity.None, 8, StopBits.One);
            port.DtrEnable = dtrEnable;
        }

        /// <summary>
        /// Does no more when the port is already open. A port that another program holds
        /// raises UnauthorizedAccessException.
        /// </summary>
        public void Open()
        {
            if (!port.IsOpen)
            {
                port.Open();
            }
        }

        public void Close()
        {
            if (port.IsOpen)
            {
                port.Close();
            }
        }

        /// <summary>
        /// Drops what was received before, then writes data.
        /// </summary>
        public void Write(byte[] data)
        {
            port.DiscardInBuffer();
            port.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reads what has arrived into buffer, without waiting, and gives the count.
        /// </summary>
        public int Read(byte[] buffer)
        {
            int count = port.BytesToRead;
            if (count == 0)
            {
                return 0;
            }
            return port.Read(buffer, 0, count < buffer.Length ? count : buffer.Length);
        }
    }
}
