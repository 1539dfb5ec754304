// Stand-in for the Modbus library's serial adapter (the registry here does not serve the library):
// it carries Modbus ASCII lines over an open SerialPort.
using System.IO.Ports;

namespace Modbus.IO
{
    public class SerialPortAdapter
    {
        private readonly SerialPort _port;

        public SerialPortAdapter(SerialPort port)
        {
            _port = port;
        }

        internal void WriteLine(string line)
        {
            _port.DiscardInBuffer();
            _port.Write(line + "\r\n");
        }

        /// <summary>
        /// Reads up to the next LF within the timeout; a reply must come within about a second.
        /// </summary>
        internal string ReadLine(int timeoutMilliseconds)
        {
            _port.ReadTimeout = timeoutMilliseconds;
            return _port.ReadLine().TrimEnd('\r');
        }
    }
}
