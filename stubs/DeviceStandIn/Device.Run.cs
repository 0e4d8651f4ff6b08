// Plain stand-in for the climate-chamber controller: the running program, the chamber's
// temperature and humidity, the recorder and event logs, and the record streams.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    internal partial class Device
    {
        /// <summary>
        /// Once a second: moves the program on through its segments and cycles, brings the
        /// temperature (0.5 degree a second) and humidity (1 % a second) toward the set values
        /// and records a point every few seconds while a segment runs.
        /// </summary>
        public void Tick()
        {
            lock (Sync)
            {
                double setTemperature = AmbientTemperature;
                double setHumidity = AmbientHumidity;
                if (run != null && Step())
                {
                    setTemperature = run.SetTemperature;
                    if (run.SetHumidity > 0)
                        setHumidity = run.SetHumidity;
                }
                Temperature += Math.Max(-0.5, Math.Min(0.5, setTemperature - Temperature));
                Humidity += Math.Max(-1.0, Math.Min(1.0, setHumidity - Humidity));
                if (run != null && run.Segment > 0 && (Now - run.LastPoint).TotalSeconds >= RecorderSeconds)
                {
                    run.LastPoint = Now;
                    Recorder.Add(new RecorderPoint { Date = Now, Program = run.Program.Name, RunId = run.Id, Segment = run.Segment, Temperature = Temperature, Humidity = Humidity });
                }
            }
        }

        /// <summary>
        /// Finds the segment and cycle that the run stands in now; ends the run when its segment
        /// times have all elapsed. False while it waits for its start, or once it has ended.
        /// </summary>
        private bool Step()
        {
            var now = Now;
            if (now < run.Begin)
                return false;
            var p = run.Program;
            double total = Enumerable.Range(0, p.Segments.Count).Sum(k => p.SegmentTime(k).TotalSeconds);
            double elapsed = (now - run.Begin).TotalSeconds;
            int cycle = total > 0 ? (int)(elapsed / total) : 0;
            if (total <= 0 || (p.Cycle != 255 && cycle >= Math.Max(1, (int)p.Cycle)))
            {
                Finish("ProgramEnded", 11);
                return false;
            }
            double begin = cycle * total;
            int segment = 0;
            while (elapsed >= begin + p.SegmentTime(segment).TotalSeconds)
                begin += p.SegmentTime(segment++).TotalSeconds;
            if (run.Segment != segment + 1 || run.Cycle != cycle)
            {
                if (run.Segment == 0)
                    AddEvent(Events, "ProgramStarted", "Device", "Program", p.Name + " started", 9);
                run.Segment = segment + 1;
                run.Cycle = cycle;
                run.SegmentBegin = run.Begin.AddSeconds(begin);
                AddEvent(Events, "SegmentStarted", "Device", "Program", p.Name + ": segment " + run.Segment + ", cycle " + (cycle + 1), 25);
            }
            run.SetTemperature = p.SegmentTemperature(segment);
            run.SetHumidity = p.SegmentHumidity(segment);
            return true;
        }

        /// <summary>
        /// ProgramStart;id or ProgramStart;id;yyyy-MM-dd HH:mm:ss. A program with a start delay
        /// (start type 1) begins that long after the start.
        /// </summary>
        private string ProgramStart(string args)
        {
            var parts = args.Split(';');
            if (run != null)
                return "OtherProgramRunning";
            var program = FindProgram(parts[0]);
            if (program == null)
                return "ProgramNotFound";
            DateTime begin = Now;
            DateTime? delayed = null;
            if (parts.Length > 1)
            {
                DateTime date;
                if (!DateTime.TryParseExact(parts[1], DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date <= Now)
                    return "DelayedProgramStartedError";
                begin = date;
                delayed = date;
            }
            if (program.StartProgramType == 1)
                begin += program.StartDelay;
            run = new Run { Id = ++runCount, Program = program, User = CurrentUser.Name, Begin = begin, DelayedStart = delayed, LastPoint = DateTime.MinValue };
            AddEvent(userEvents, "ProgramStart", "User", "Program", program.Name + " started by " + CurrentUser.Name, 0);
            Step();
            return delayed.HasValue ? "DelayedProgramStarted" : "ProgramStarted";
        }

        private void Finish(string name, byte code)
        {
            run.End = Now;
            AddEvent(Events, name, "Device", "Program", run.Program.Name + (code == 10 ? " stopped" : " ended"), code);
            lastRun = run;
            run = null;
        }

        /// <summary>
        /// Per segment of the running program, or else of the last one: its number (from 0),
        /// recorder points, then minimum, maximum and average temperature and humidity (""
        /// without points).
        /// </summary>
        private string Statistics()
        {
            var of = run ?? lastRun;
            if (of == null)
                return "Null";
            var segments = new List<string>();
            for (int k = 1; k <= of.Program.Segments.Count; k++)
            {
                var points = Recorder.Where(p => p.RunId == of.Id && p.Segment == k).ToList();
                var fields = new List<string> { (k - 1).ToString(), points.Count.ToString() };
                foreach (Func<RecorderPoint, double> value in new Func<RecorderPoint, double>[] { p => p.Temperature, p => p.Humidity })
                {
                    fields.AddRange(points.Count == 0 ? new[] { "", "", "" }
                        : new[] { Number(points.Min(value)), Number(points.Max(value)), Number(points.Average(value)) });
                }
                segments.Add(string.Join(";", fields));
            }
            return string.Join("|", segments);
        }

        private void AddEvent(List<DeviceEvent> log, string name, string source, string category, string description, byte code)
        {
            lastEvent = new DeviceEvent { Date = Now, Name = name, Source = source, Category = category, Description = description, Temperature = Temperature, Code = code };
            log.Add(lastEvent);
        }

        private string EventRecord(DeviceEvent e, int index)
        {
            return Fit(string.Join(";", index + 1, e.Date.ToString(DateFormat), e.Name, "Info", e.Source, e.Category, e.Description), 200);
        }

        /// <summary>
        /// Answers a recorder or event command with the count; each StartTransmission then gets
        /// the next record.
        /// </summary>
        private static byte[] StartStream(Session session, IEnumerable<string> records)
        {
            session.Stream = new Queue<string>(records);
            return Text(session.Stream.Count.ToString());
        }

        /// <summary>
        /// The client sends one StartTransmission more than there are records and reads no
        /// answer to it: that one, like any outside a stream, is swallowed.
        /// </summary>
        private static byte[] NextRecord(Session session)
        {
            if (session.Stream == null || session.Stream.Count == 0)
            {
                session.Stream = null;
                return null;
            }
            return Text(session.Stream.Dequeue());
        }
    }
}
