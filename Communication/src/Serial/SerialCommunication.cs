/*
 * Talks to a recorder device over a serial port using binary frames whose first byte is the frame
 * length and which are checked by CRC. Live readings are event-driven: StartListen attaches
 * serial_DataReceived, StartSending starts a timer that sends DeviceData requests, and each valid
 * reply is raised through AddRecorderPoint. The blocking exchanges (DeviceInfo, DataCountInfo and
 * the package and event downloads) detach that handler while they poll the port themselves, then
 * attach it again on every exit. Device must be set, usually by DeviceInfo, before frames are
 * validated, because the address check and the CRC variant come from it.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using Communication.Serial;
using CrcLib;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using Common;
using Data.Events;
using Data.View;
using Data;
using TranslateManager;
using NLog;
using SettingsLib;

namespace Communication.Serial
{
    public class SerialCommunication : IConnectionManager
    {
        #region Fields

        private AutoResetEvent autoEvent = new AutoResetEvent(false);
        
        private SerialPort serial;
        public SerialPort Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        /// <summary>
        /// Reads PortName from Serial, so a port must have been supplied.
        /// </summary>
        public string Name { get { return this.Serial.PortName; } }

        private Timer timer;
        public Timer Timer
        {
            get { return timer; }
            set { timer = value; }
        }

        private int interval;
        public int Interval
        {

            get { return interval; }
            // While polling, the running timer is rescheduled so the next DeviceData request comes
            // one full interval after the change and then every interval; before StartSending the
            // value is only stored for use there.
            set
            {
                interval = value;
                if (Timer != null)
                {
                    Timer.Change(interval, interval);
                }
            }
        }

        private IDevice device;
        public IDevice Device
        {
            get { return device; }
            // Each assignment also builds a new TemperatureConverter bound to the device, so
            // TemperatureConverter is null until Device is first set, and later assignments,
            // including the one in DeviceInfo, replace it.
            set
            {
                device = value;
                temperatureConverter = new TemperatureConverter();
                temperatureConverter.DeviceConfiguration = device;
            }
        }

        private TemperatureConverter temperatureConverter;
        public TemperatureConverter TemperatureConverter { get { return temperatureConverter; } }
       
        private Thread listenThread;
        #endregion

        #region Constructor

        /// <summary>
        /// With one-second read and write timeouts, a silent device makes Read, ReadByte or Write
        /// throw TimeoutException instead of blocking, and the download loops depend on this to
        /// move on to their next attempt.
        /// </summary>
        public SerialCommunication(SerialPort serial)
        {
            this.serial = serial;
            this.serial.ReadTimeout = 1000;
            this.serial.WriteTimeout = 1000;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs on listenThread only to attach the handler; serial_DataReceived itself is then
        /// raised on the port's own event thread, not on listenThread.
        /// </summary>
        private void ListenForSerialData()
        {
            try
            {
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
        }

        /// <summary>
        /// Timer callback: each tick sends one DeviceData request, and its reply arrives through
        /// serial_DataReceived, not here.
        /// </summary>
        private void SendMethod(Object obj)
        {
            Send(SerialMethods.CreateDataRequestFrame(Communication.Serial.Enums.SerialCommand.DeviceData));
        }

        #endregion

        #region Event

        public event DelegateAddRecorderPoint AddRecorderPoint;

        #endregion

        /// <summary>
        /// Waits 50 ms so the rest of the frame can arrive, then treats everything buffered as one
        /// frame. Byte 1 is the command and byte 2 the device address. The frame is accepted only
        /// when the address matches Device and the CRC over the whole frame, checksum included,
        /// comes out 0. Only DeviceData frames produce a point; other commands, short frames and
        /// parse failures end without raising anything.
        /// </summary>
        void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Thread.Sleep(50);
                byte[] data = new byte[serial.BytesToRead];
                serial.Read(data, 0, serial.BytesToRead);
                if (Device.Address == data[2] && CrcManager.ComputeChecksum(data, data.Length, device.IsModbusCrc) == 0)
                {
                    Communication.Serial.Enums.SerialCommand command = (Communication.Serial.Enums.SerialCommand)(data[1]);
                    switch (command)
                    {
                        case Communication.Serial.Enums.SerialCommand.DeviceData:
                            {
                                RecorderPointValue pointValue = SerialMethods.GetDataFrame(data, device);

                                if (AddRecorderPoint != null)
                                {
                                    AddRecorderPoint(pointValue);
                                }
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds a line such as "description; SN: number; COM3: 9600, 8, " followed by the stop
        /// bits and parity names translated for the current culture, then "; " and the device name.
        /// </summary>
        public string GetConnectionDescription()
        {
            return Device.DeviceDescription + "; SN: " + Device.SerialNumber + "; " +
                this.Serial.PortName + ": " +
                            this.Serial.BaudRate + ", " +
                            this.Serial.DataBits + ", " +
                            ResourceTranslateManager.Instance.GetString(this.Serial.StopBits.ToString(), ConfigurationSettings.CurrentCulture) + ", " +
                            ResourceTranslateManager.Instance.GetString(this.Serial.Parity.ToString(), ConfigurationSettings.CurrentCulture) +
                            "; " + Device.DeviceName;
        }


        /// <summary>
        /// Send command
        /// </summary>
        /// <param name="frame">Command to send.</param>
        public void Send(byte[] frame)
        {
            try
            {
                // When the port is closed the frame is dropped without an error; only
                // UnauthorizedAccessException is caught, so a write timeout reaches the caller.
                if (this.Serial.IsOpen)
                {
                    serial.Write(frame, 0, frame.Length);
                }
            }
            catch (UnauthorizedAccessException accessException)
            {
                logger.Error(accessException);
            }
        }

        /// <summary>
        /// Start listenning for data on serial port
        /// </summary>
        public void StartListen()
        {
            // The new thread only performs the subscription, so each call attaches
            // serial_DataReceived once more, and two calls would handle every frame twice.
            listenThread = new Thread(new ThreadStart(ListenForSerialData));
            listenThread.Priority = ThreadPriority.Normal;
            listenThread.Start();
        }

        /// <summary>
        /// Start self sending command.
        /// </summary>
        public void StartSending()
        {
            // A due time of 0 sends the first request at once, then one every interval ms; with
            // interval still 0 the request is sent only once, because a period of 0 disables
            // repeating.
            timer = new Timer(new TimerCallback(SendMethod), null, 0, interval);
        }

        /// <summary>
        /// Method returns info about device.
        /// </summary>
        /// <returns>return model IDevice</returns>
        public IDevice DeviceInfo()
        {
            try
            {
                byte[] request = SerialMethods.CreateRequestForDeviceInfoFrame(1);
                serial.Write(request, 0, request.Length);
                // The reply is collected by waiting a fixed second and taking whatever is
                // buffered, so a reply that arrives later is read only in part and fails the
                // checks below.
                Thread.Sleep(1000);
                byte[] dane = new byte[serial.BytesToRead];
                serial.Read(dane, 0, serial.BytesToRead);
                // Crc8 covers the first dane[0] bytes, which is the length the frame declares,
                // while ModbusCrc covers every byte received; either one coming out 0 accepts the
                // reply, since no Device setting is consulted at this point.
                byte crc = Crc8.ComputeCRC(dane, dane[0]);
                int modbusCrc = ModbusCrc.ComputeChecksum(dane, dane.Length);
                if (crc == 0 || modbusCrc == 0)
                {
                    // A rejected reply leaves Device as it was and returns it (null on the first
                    // call); an empty reply throws at dane[0] and yields null through the catch.
                    Device = SerialMethods.GetDeviceInfoResponseFrame(dane);
                }
                return device;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Same exchange as DeviceInfo, but the reply is parsed by GetBellelinDeviceInfoResponseFrame.
        /// </summary>
        public IDevice DeviceVwrInfo()
        {
            try
            {
                byte[] request = SerialMethods.CreateRequestForDeviceInfoFrame(1);
                serial.Write(request, 0, request.Length);
                Thread.Sleep(1000);
                byte[] dane = new byte[serial.BytesToRead];
                serial.Read(dane, 0, serial.BytesToRead);
                byte crc = Crc8.ComputeCRC(dane, dane[0]);
                int modbusCrc = ModbusCrc.ComputeChecksum(dane, dane.Length);
                if (crc == 0 || modbusCrc == 0)
                {
                    Device = SerialMethods.GetBellelinDeviceInfoResponseFrame(dane);
                }
                return device;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns -1 when the reply fails the CRC check; Device must already be set, because its
        /// IsModbusCrc selects the checksum.
        /// </summary>
        public int DataCountInfo(Communication.Serial.Enums.SerialCommand command)
        {
            int count = -1;
            try
            {
                // The live handler is detached so it cannot take this reply. Removing it with a
                // new delegate instance works because delegates with the same target and method
                // compare equal.
                serial.DataReceived -= new SerialDataReceivedEventHandler(serial_DataReceived);
                byte[] request = SerialMethods.CreateDataRequestFrame(command);
                serial.Write(request, 0, request.Length);
                Thread.Sleep(1000);
                byte[] data = new byte[serial.BytesToRead];
                serial.Read(data, 0, serial.BytesToRead);
                if (CrcManager.ComputeChecksum(data, data.Length, device.IsModbusCrc) == 0)
                {
                    count = SerialMethods.GetRecorderDataCountFrame(data);
                }
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                return count;
            }
            catch (Exception e)
            {
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                throw e;
            }
        }

        /// <summary>
        /// Downloads recorderCount stored points. Each request starts at index i and a reply may
        /// carry several points, so i advances by the number of points parsed, and that running
        /// index is reported as progress. Returns null on cancellation or on any error outside the
        /// per-request try.
        /// </summary>
        public IList<Data.RecorderPointValue> GetRecorderPackage(BackgroundWorker bw, int recorderCount)
        {
            List<Data.RecorderPointValue> recorderPoints = new List<Data.RecorderPointValue>();
            int missingCounter = 0;
            int missing2 = 0;
            byte[] request;
            int crc;
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                serial.DataReceived -= new SerialDataReceivedEventHandler(serial_DataReceived);
                for (int i = 0; i < recorderCount; )
                {
                    if (bw.CancellationPending)
                    {
                        serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                        return null;
                    }
                    missing2 = 0;

                    // Up to three attempts per index: each one clears stale input, resends the
                    // request and reads one frame by its length prefix.
                    for (int n = 0; n < 3; n++) {

                        serial.DiscardInBuffer();
                        request = SerialMethods.CreateRecorderDataRequestFrame(i, Communication.Serial.Enums.SerialCommand.RecorderData);
                        try
                        {
                            serial.Write(request, 0, request.Length);
                            serial.BaseStream.Flush();

                            Queue<byte> data = ReadPackageData();
                            if (data.Count > 0)
                            {
                                crc = CrcManager.ComputeChecksum(data, device.IsModbusCrc);
                                // Byte 2 of the frame must equal the device address; the count of
                                // points collected so far is passed to the parser along with the
                                // frame.
                                if (crc == 0 && data.ElementAt(2) == Device.Address)
                                {
                                    IList<RecorderPointValue> points = SerialMethods.GetRecorderPackageDataFrame(data.ToArray(), device, recorderPoints.Count);
                                    bool flag = false;
                                    foreach (RecorderPointValue item in points)
                                    {
                                        // A package is taken only when none of its points has an
                                        // Id that is already collected; one repeated Id rejects
                                        // the whole package, and the same index is requested on
                                        // the next attempt.
                                        if (recorderPoints.Any(r => r.Id == item.Id))
                                        {
                                            flag = true;
                                            logger.Error("GetRecorderPackage duplicates");
                                        }
                                    }
                                    if (!flag)
                                    {
                                        recorderPoints.AddRange(points);
                                        // For example, with i at 20 and a package of 5 points, i
                                        // becomes 25 and the next request starts at 25.
                                        i += points.Count;
                                        bw.ReportProgress(i);
                                        break;
                                    }
                                }
                                else
                                {
                                    // A CRC or address failure is logged only on the last attempt;
                                    // missing2 is reset for each index, so it always shows 1 here.
                                    if (n == 2) {
                                        string frase = "Missing2: " + (++missing2) + " CRC: " + crc + " Frame: " + BitConverter.ToString(data.ToArray()) + " Index: " + i;
                                        logger.Info(frase);
                                    }
                                }
                            }
                            else
                            {
                                string frase;
                                if (data.Count > 0)
                                {
                                    frase = string.Format("Resp frame error: {0} of {1} ", data.First(), data.Count);
                                    frase += BitConverter.ToString(data.ToArray());
                                }
                                else
                                {
                                    frase = "Resp frame length error: " + data.Count;
                                }
                                logger.Info(frase);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception on the third attempt counts the index as missing and
                            // skips it by one. Three failed attempts without an exception leave i
                            // unchanged, so the outer loop requests the same index again.
                            if (n == 2) {
                                missingCounter++;
                                i++;
                            }
                            string frase = "Repeate req ex: " + ex.Message;
                            logger.Error(frase);
                        }
                        // Cancellation is also checked after each attempt. The 200 ms pause lets
                        // any reply still in flight arrive, so DiscardInBuffer removes it before
                        // the live handler is attached again.
                        if (bw.CancellationPending)
                        {
                            Thread.Sleep(200);
                            serial.DiscardInBuffer();
                            serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                            return null;
                        }
                    }
                }
                if (missingCounter > 0)
                {
                    string frase = "ERROR MISSING: " + missingCounter;
                    logger.Info(frase);
                }
                // The same settle-and-discard step runs before reattaching, so a late package
                // reply is not read by serial_DataReceived as a live frame.
                Thread.Sleep(150);
                serial.DiscardInBuffer();
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                sw.Stop();
                Console.WriteLine("Elapsed={0}", sw.Elapsed);
                return recorderPoints;
            }
            catch
            {
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                return null;
            }
        }

        /// <summary>
        /// Downloads eventsCount log entries with one index per request. Unlike the package
        /// download, i always advances by one, so an index whose three attempts all fail is skipped
        /// whatever the cause.
        /// </summary>
        public IList<DeviceEventModel> GetEventsLogger(BackgroundWorker bw, int eventsCount)
        {
            IList<Data.Events.DeviceEventModel> events = new List<Data.Events.DeviceEventModel>();
            int missingCounter = 0;
            int missing2 = 0;
            try
            {
                serial.DataReceived -= new SerialDataReceivedEventHandler(serial_DataReceived);
                for (int i = 0; i < eventsCount; i++)
                {
                    missing2 = 0;
                    if (bw.CancellationPending)
                    {
                        serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                        return null;
                    }

                    for (int n = 0; n < 3; n++)
                    {

                        serial.DiscardInBuffer();
                        byte[] request = SerialMethods.CreateRecorderDataRequestFrame(i, Communication.Serial.Enums.SerialCommand.EventLoggerData);
                        try
                        {
                            serial.Write(request, 0, request.Length);
                            serial.BaseStream.Flush();
                            // Waits a baud-dependent time, then reads whatever is buffered as the
                            // whole reply.
                            Thread.Sleep(TimeoutForBoudrate());
                            byte[] resp = new byte[serial.BytesToRead];
                            int size = serial.Read(resp, 0, resp.Length);
                            // Byte 0 is the declared frame length and must not exceed the bytes
                            // received; for example, a 12-byte reply starting with 14 is rejected
                            // as incomplete.
                            if (resp.Length != 0 && size > 0 && resp[0] <= resp.Length)
                            {

                                int crc = CrcManager.ComputeChecksum(resp, resp.Length, device.IsModbusCrc);
                                if (crc == 0)
                                {
                                    Data.Events.DeviceEventModel dvm = SerialMethods.GetLoggerDataFrame(resp, device);
                                    // The address and Id are checked after parsing; a frame from
                                    // another address or with an Id already stored is not counted,
                                    // and the next attempt is made.
                                    if (resp[2] == Device.Address && !events.Any(item => item.Id == dvm.Id))
                                    {
                                        events.Add(dvm);
                                        bw.ReportProgress(i);
                                        break;
                                    }
                                }
                                else
                                {
                                    if (n == 2)
                                    {
                                        string frase = "Missing2: " + (++missing2) + " CRC: " + crc + " Frame: " + BitConverter.ToString(resp) + " Index: " + i;
                                        logger.Info(frase);
                                    }
                                }

                            }
                            else
                            {
                                string frase;
                                if (resp.Length != 0)
                                {
                                    frase = string.Format("Resp frame error: {0} of {1} ", resp[0], resp.Length);
                                    frase += BitConverter.ToString(resp);
                                }
                                else
                                {
                                    frase = "Resp frame length error: " + resp.Length;
                                }
                                logger.Info(frase);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (n == 2)
                            {
                                // Only an exception on the third attempt counts toward the missing
                                // total logged at the end.
                                missingCounter++;
                            }
                            string frase = "Repeate req ex: " + ex.Message;
                            logger.Info(frase);
                        }
                        if (bw.CancellationPending)
                        {
                            Thread.Sleep(200);
                            serial.DiscardInBuffer();
                            serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                            return null;
                        }
                    }
                }

                if (missingCounter > 0)
                {
                    string frase = "ERROR MISSING: " + missingCounter;
                    logger.Info(frase);
                }
                Thread.Sleep(150);
                serial.DiscardInBuffer();
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                return events;
            }
            catch
            {
                serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                return null;
            }
        }
        /// <summary>
        /// Stops the periodic polling but leaves the port open and the live handler attached.
        /// </summary>
        public void CloseSendingTimer()
        {
            if (Timer != null)
            {
                Timer.Dispose();
                Timer = null;
            }
        }
        /// <summary>
        /// Closes only the port; a running polling timer keeps firing, and Send then skips the
        /// writes because IsOpen is false.
        /// </summary>
        public void Close()
        {
            serial.Close();
        }
        /// <summary>
        /// Full shutdown: disposes the polling timer, aborts the listen thread and closes the port;
        /// any failure is logged instead of thrown.
        /// </summary>
        public void CloseEx()
        {
            try
            {
                if (timer != null)
                {
                    timer.Dispose();
                }
                if (listenThread != null)
                {
                    listenThread.Abort();
                }
                serial.Close();
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        /// <summary>
        /// The wait shrinks as the baud rate rises: 9600 baud gives -0.55 × 9.6 + 195 = 189.72,
        /// truncated to 189 ms, and 115200 baud gives 131 ms.
        /// </summary>
        private int TimeoutForBoudrate()
        {
            return (int)(-0.55 * (serial.BaudRate / 1000.0) + 195);
        }
        /// <summary>
        /// The first byte gives the total frame length, itself included, and bytes are read one at
        /// a time until that many are queued; a first byte of 10 yields 10 bytes. Each ReadByte
        /// waits up to ReadTimeout, so a stalled frame throws TimeoutException into the caller's
        /// per-attempt catch. A first byte of 0 or 1 returns just that byte.
        /// </summary>
        private Queue<byte> ReadPackageData()
        {
            Thread.Sleep(15);
            Queue<byte> data = new Queue<byte>();
            data.Enqueue((byte)serial.ReadByte());
            while (data.Count < data.First())
            {
                data.Enqueue((byte)serial.ReadByte());
                Thread.Sleep(1);
            }
            return data;
        }

        private static Logger logger = LogManager.GetCurrentClassLogger();

    }
}
