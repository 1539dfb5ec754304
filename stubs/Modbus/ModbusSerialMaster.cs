// Stand-in for the Modbus library's serial master (the registry here does not serve the library):
// a Modbus ASCII master for functions 3, 4 and 16, with only the members the program calls.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Modbus.IO;

namespace Modbus.Device
{
    public class ModbusSerialMaster
    {
        private const int ReplyTimeout = 1000;
        private readonly SerialPortAdapter _adapter;

        private ModbusSerialMaster(SerialPortAdapter adapter)
        {
            _adapter = adapter;
        }

        public static ModbusSerialMaster CreateAscii(SerialPortAdapter adapter)
        {
            return new ModbusSerialMaster(adapter);
        }

        public Task<ushort[]> ReadHoldingRegistersAsync(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return Task.Run(() => ReadRegisters(slaveAddress, 3, startAddress, numberOfPoints));
        }

        public Task<ushort[]> ReadInputRegistersAsync(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return Task.Run(() => ReadRegisters(slaveAddress, 4, startAddress, numberOfPoints));
        }

        public Task WriteMultipleRegistersAsync(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            var request = new byte[] { slaveAddress, 16, (byte)(startAddress >> 8), (byte)startAddress,
                    (byte)(data.Length >> 8), (byte)data.Length, (byte)(data.Length * 2) }
                .Concat(data.SelectMany(x => new[] { (byte)(x >> 8), (byte)x }))
                .ToArray();
            return Task.Run(() => Transact(request, 6));
        }

        private ushort[] ReadRegisters(byte slaveAddress, byte function, ushort startAddress, ushort numberOfPoints)
        {
            var request = new[] { slaveAddress, function, (byte)(startAddress >> 8), (byte)startAddress,
                (byte)(numberOfPoints >> 8), (byte)numberOfPoints };
            var reply = Transact(request, 3 + numberOfPoints * 2);
            if (reply[2] != numberOfPoints * 2)
            {
                throw new IOException($"Reply carries {reply[2]} bytes, {numberOfPoints * 2} expected.");
            }

            return Enumerable.Range(0, numberOfPoints)
                .Select(i => (ushort)(reply[3 + i * 2] << 8 | reply[4 + i * 2]))
                .ToArray();
        }

        /// <summary>
        /// Sends one request frame (":", hex bytes, LRC, CR LF) and returns the reply's bytes without its LRC.
        /// </summary>
        private byte[] Transact(byte[] request, int replyLength)
        {
            _adapter.WriteLine(":" + string.Concat(request.Concat(new[] { Lrc(request) }).Select(x => x.ToString("X2"))));

            string line;
            try
            {
                do
                {
                    line = _adapter.ReadLine(ReplyTimeout);
                }
                while (!line.StartsWith(":"));
            }
            catch (TimeoutException ex)
            {
                // Each request is sent once, and a timeout ends it here, while the library's
                // transport retries a failed request a set number of times before throwing.
                throw new TimeoutException($"No reply from slave {request[0]} within {ReplyTimeout} ms.", ex);
            }

            if (line.Length % 2 == 0)
            {
                throw new IOException("Reply frame has an odd number of hex digits.");
            }

            var frame = Enumerable.Range(0, line.Length / 2)
                .Select(i => byte.Parse(line.Substring(1 + i * 2, 2), NumberStyles.HexNumber))
                .ToArray();
            var reply = frame.Take(frame.Length - 1).ToArray();
            if (frame.Length < 3 || Lrc(reply) != frame[frame.Length - 1])
            {
                throw new IOException("Reply LRC check failed.");
            }

            if (reply[0] != request[0])
            {
                throw new IOException($"Reply from slave {reply[0]}, {request[0]} expected.");
            }

            // A Modbus exception reply throws IOException in this stub, whereas the library throws
            // its SlaveException.
            if (reply[1] == (request[1] | 0x80))
            {
                throw new IOException($"Slave {reply[0]} answered function {request[1]} with exception code {reply[2]}.");
            }

            if (reply[1] != request[1] || reply.Length != replyLength)
            {
                throw new IOException($"Unexpected reply to function {request[1]}.");
            }

            return reply;
        }

        private static byte Lrc(byte[] bytes)
        {
            return (byte)-bytes.Aggregate(0, (sum, x) => sum + x);
        }
    }
}
