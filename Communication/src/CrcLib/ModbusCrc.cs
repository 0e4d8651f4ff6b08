namespace CrcLib
{
    /// <summary>
    /// Modbus RTU CRC-16 (polynomial 0xA001 reflected, initial value 0xFFFF), appended low byte
    /// first, so the CRC over a whole frame, CRC included, is 0.
    /// </summary>
    public static class ModbusCrc
    {
        public static int ComputeChecksum(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x0001) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
