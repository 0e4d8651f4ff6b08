using System.Collections.Generic;
using System.Linq;

namespace CrcLib
{
    /// <summary>
    /// Checks a serial frame with the CRC its device uses: Modbus CRC or CRC-8. 0 means valid.
    /// </summary>
    public static class CrcManager
    {
        public static int ComputeChecksum(byte[] data, int length, bool isModbusCrc)
        {
            return isModbusCrc ? ModbusCrc.ComputeChecksum(data, length) : Crc8.ComputeCRC(data, length);
        }

        public static int ComputeChecksum(IEnumerable<byte> data, bool isModbusCrc)
        {
            byte[] frame = data.ToArray();
            return ComputeChecksum(frame, frame.Length, isModbusCrc);
        }
    }
}
