namespace CrcLib
{
    /// <summary>
    /// CRC-8 (polynomial 0x31 reflected, initial value 0) of the serial frames. The CRC byte ends
    /// the frame, so the CRC over a whole frame, CRC included, is 0.
    /// </summary>
    public static class Crc8
    {
        public static byte ComputeCRC(byte[] data, int length)
        {
            byte crc = 0;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x01) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }
    }
}
