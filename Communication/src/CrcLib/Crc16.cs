namespace CrcLib
{
    /// <summary>
    /// CRC-16 (polynomial 0xA001 reflected, initial value 0) of the binary program frames. The CRC
    /// is appended low byte first, so the CRC over a whole frame, CRC included, is 0.
    /// </summary>
    public class Crc16
    {
        private const ushort polynomial = 0xA001;
        private readonly ushort[] table = new ushort[256];

        public Crc16()
        {
            for (ushort i = 0; i < table.Length; ++i)
            {
                ushort value = 0;
                ushort temp = i;
                for (byte j = 0; j < 8; ++j)
                {
                    if (((value ^ temp) & 0x0001) != 0)
                        value = (ushort)((value >> 1) ^ polynomial);
                    else
                        value >>= 1;
                    temp >>= 1;
                }
                table[i] = value;
            }
        }

        public ushort ComputeChecksum(byte[] bytes, ushort length)
        {
            ushort crc = 0;
            for (int i = 0; i < length; ++i)
            {
                byte index = (byte)(crc ^ bytes[i]);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }
            return crc;
        }

        /// <summary>
        /// The CRC as the two bytes that follow the frame, low byte first.
        /// </summary>
        public byte[] ComputeChecksumBytes(byte[] bytes, ushort length)
        {
            ushort crc = ComputeChecksum(bytes, length);
            return new[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
