/*
 * Reads an Intel HEX file record by record and keeps each data record with its absolute address.
 * It then lays all of them into one byte array, running from the lowest start to the highest end
 * address, and writes that array as main.bin in the same folder. Extended segment (type 2) and
 * extended linear (type 4) records change the base added to later addresses. The end-of-file
 * record (type 1) stops reading, and other record types are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Common
{
    /// <summary>
    /// Turns an Intel HEX firmware file into the binary image main.bin beside it. The image starts
    /// at the lowest address the file holds; gaps are filled with 0xFF.
    /// </summary>
    public class IntelHexConverter
    {
        public void ConvertToBinFile(FileInfo hexFile)
        {
            var blocks = new List<KeyValuePair<long, byte[]>>();
            long baseAddress = 0;
            foreach (string line in File.ReadAllLines(hexFile.FullName))
            {
                string text = line.Trim();
                if (!text.StartsWith(":"))
                {
                    continue;
                }
                // Record: length, address (2 bytes), type, data, checksum.
                byte[] record = new byte[(text.Length - 1) / 2];
                for (int i = 0; i < record.Length; i++)
                {
                    // Each record byte is two hex digits after the colon; the halving in the array
                    // size drops an odd trailing digit.
                    record[i] = Convert.ToByte(text.Substring(1 + 2 * i, 2), 16);
                }
                byte[] data = new byte[record[0]];
                Array.Copy(record, 4, data, 0, data.Length);
                byte type = record[3];
                if (type == 0)
                {
                    // Example: a type 4 record with data 00 01 sets the base to 0x10000, so a
                    // record address of 0x0120 lands at 0x10120.
                    blocks.Add(new KeyValuePair<long, byte[]>(baseAddress + (record[1] << 8 | record[2]), data));
                }
                else if (type == 1)
                {
                    break;
                }
                else if (type == 2)
                {
                    // The segment base is the 16-bit value times 16, so 0x1000 gives 0x10000.
                    baseAddress = (long)(data[0] << 8 | data[1]) << 4;
                }
                else if (type == 4)
                {
                    baseAddress = (long)(data[0] << 8 | data[1]) << 16;
                }
            }

            long start = long.MaxValue;
            long end = 0;
            foreach (var block in blocks)
            {
                start = Math.Min(start, block.Key);
                end = Math.Max(end, block.Key + block.Value.Length);
            }
            // With no data records, start stays at long.MaxValue, so the size is forced to 0 and
            // an empty main.bin is written.
            byte[] image = new byte[blocks.Count == 0 ? 0 : end - start];
            for (int i = 0; i < image.Length; i++)
            {
                image[i] = 0xFF;
            }
            foreach (var block in blocks)
            {
                // Blocks are copied in file order, so where two overlap the later one wins.
                block.Value.CopyTo(image, block.Key - start);
            }
            File.WriteAllBytes(Path.Combine(hexFile.DirectoryName, "main.bin"), image);
        }
    }
}
