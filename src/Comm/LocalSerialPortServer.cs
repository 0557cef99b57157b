using System.Collections.Generic;

namespace Selvorio.Comm.SerialPort
{
    /// <summary>
    /// Hands out one SerialPortBase a port number, so a port that an earlier request left open
    /// serves the next one.
    /// </summary>
    public static class LocalSerialPortServer
    {
        private static Dictionary<int, SerialPortBase> ports = new Dictionary<int, SerialPortBase>();

        public static SerialPortBase GetLocalSerialPort(int portNumber, int baudRate, bool dtrEnable)
        {
            lock (ports)
            {
                SerialPortBase port;
                if (!ports.TryGetValue(portNumber, out port))
                {
                    port = new SerialPortBase(portNumber, baudRate, dtrEnable);
                    ports.Add(portNumber, port);
                }
                return port;
            }
        }
    }
}
