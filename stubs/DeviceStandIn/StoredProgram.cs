// Plain stand-in for the climate-chamber controller: a program as the device keeps it, read from
// the frame that NetworkCommunication.CreateProgramFrame writes and written back in the layout that
// NetworkCommunication.GetProgram reads.
using System;
using System.Collections.Generic;
using System.Text;
using CrcLib;

namespace DeviceStandIn
{
    /// <summary>
    /// One stored program: the bytes that come in are kept as they were sent, so GetProgram gives
    /// back what AddProgram or UpdateProgram stored.
    /// </summary>
    internal class StoredProgram
    {
        /// <summary>
        /// Incoming frame: length (2), id (2), name (10), segments before edit (2), segments (2),
        /// then the 39 header bytes, 12 bytes a segment and the edges.
        /// </summary>
        private const int HeaderStart = 18;
        private const int HeaderLength = 39;
        private const int SegmentsStart = HeaderStart + HeaderLength;

        public int Id { get; set; }

        public string Name { get; set; }

        public int OwnerId { get; set; }

        /// <summary>
        /// Type, cycle, interval, protection class, under and over temperatures, start type, start
        /// delay and the seven days, as sent.
        /// </summary>
        public byte[] Header { get; private set; }

        /// <summary>
        /// 12 bytes a segment: temperature x10, hours, minutes, fan, air flap, humidity, lights 1 to
        /// 3, outputs.
        /// </summary>
        public List<byte[]> Segments { get; private set; }

        /// <summary>
        /// 4 bytes an edge: hours, minutes, fan, air flap.
        /// </summary>
        public List<byte[]> Edges { get; private set; }

        public byte ProgramType { get { return Header[0]; } }

        /// <summary>
        /// 0 runs the segments once, 255 without end, any other value that many times.
        /// </summary>
        public byte Cycle { get { return Header[1]; } }

        public byte StartProgramType { get { return Header[8]; } }

        public TimeSpan StartDelay { get { return new TimeSpan(Header[9], Header[10], 0); } }

        public double SegmentTemperature(int k)
        {
            return (short)(Segments[k][0] << 8 | Segments[k][1]) / 10.0;
        }

        public TimeSpan SegmentTime(int k)
        {
            return TimeSpan.FromMinutes((Segments[k][2] << 8 | Segments[k][3]) * 60 + Segments[k][4]);
        }

        public byte SegmentHumidity(int k)
        {
            return Segments[k][7];
        }

        /// <summary>
        /// Reads a frame that follows "AddProgram;" or "UpdateProgram;": 4 bytes an edge for the
        /// program types that have them, then the CRC, at the length the frame gives. Null when the
        /// CRC does not close the frame there.
        /// </summary>
        public static StoredProgram Parse(byte[] frame)
        {
            if (frame.Length < SegmentsStart + 2)
                return null;
            int length = frame[0] << 8 | frame[1];
            int segments = frame[16] << 8 | frame[17];
            int edges = (length - SegmentsStart - 2 - 12 * segments) / 4;
            if (length > frame.Length || new Crc16().ComputeChecksum(frame, (ushort)length) != 0)
                return null;

            var program = new StoredProgram
            {
                Id = frame[2] << 8 | frame[3],
                Name = Encoding.UTF8.GetString(frame, 4, 10).TrimEnd('\0'),
                Header = new byte[HeaderLength],
                Segments = new List<byte[]>(),
                Edges = new List<byte[]>()
            };
            Array.Copy(frame, HeaderStart, program.Header, 0, HeaderLength);
            int i = SegmentsStart;
            for (int k = 0; k < segments; k++, i += 12)
            {
                var segment = new byte[12];
                Array.Copy(frame, i, segment, 0, 12);
                program.Segments.Add(segment);
            }
            for (int k = 0; k < edges; k++, i += 4)
            {
                var edge = new byte[4];
                Array.Copy(frame, i, edge, 0, 4);
                program.Edges.Add(edge);
            }
            return program;
        }

        /// <summary>
        /// The GetProgram reply: length (2, CRC included), id (2), segments (2), the header, per
        /// segment its id (1), number (2) and the 12 bytes as sent, the edges, then the CRC.
        /// </summary>
        public byte[] ToReplyFrame()
        {
            int length = 6 + HeaderLength + 15 * Segments.Count + 4 * Edges.Count + 2;
            var frame = new List<byte>(length)
            {
                (byte)(length >> 8), (byte)length, (byte)(Id >> 8), (byte)Id,
                (byte)(Segments.Count >> 8), (byte)Segments.Count
            };
            frame.AddRange(Header);
            for (int k = 0; k < Segments.Count; k++)
            {
                frame.Add((byte)(k + 1));
                frame.Add((byte)((k + 1) >> 8));
                frame.Add((byte)(k + 1));
                frame.AddRange(Segments[k]);
            }
            Edges.ForEach(frame.AddRange);
            frame.AddRange(new Crc16().ComputeChecksumBytes(frame.ToArray(), (ushort)frame.Count));
            return frame.ToArray();
        }
    }
}
