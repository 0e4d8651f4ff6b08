/*
 * Provides the same connection interface over TCP to a network device, using text commands ended
 * by ";" and replies made of fields separated by semicolons. The constructor connects at once.
 * DeviceInfo fills the TopHelp configuration, and StartSending polls for measurements on a timer
 * and raises AddRecorderPoint for each reading. Both exchanges hold streamLock, so only one
 * request and reply is on the stream at a time. The bulk download members are not supported, and
 * StartListen does nothing, because each reply is read right after its request.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Communication.Serial;
using CrcLib;
using CalviRo.Data;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using Data;
using System.IO;
using System.Timers;
using System.Net.Sockets;
using Common;
using System.Text;
using Data.Events;
using Data.Enums;
using Data.View;
using System.Collections;
using NLog;
using SettingsLib;
using SettingsLib.Enum;
using TranslateManager;
using Timer = System.Timers.Timer;

namespace Communication
{
    public class TcpDeviceConnection : IConnectionManager
    {
        #region Fields

        /// <summary>
        /// Set by Connect from the connected client; it stays null until a connection succeeds.
        /// </summary>
        private Stream networkStream;

        private Timer timer;

        public string Name { get { return "NETWORK DEVICE"; } }

        public Timer Timer
        {
            get { return timer; }
            set { timer = value; }
        }

        private int interval;
        public int Interval
        {
            get { return interval; }
            // Stop, set and Start restart the countdown, so the next poll comes one full new
            // interval after the change; before StartSending the value is only stored.
            set
            {
                interval = value;
                if (timer != null)
                {
                    timer.Stop();
                    timer.Interval = interval;
                    timer.Start();
                }
            }
        }

        private IDevice device;
        public IDevice Device
        {
            // Device reads and writes topHelp, so assigning an object that is not a TopHelp throws
            // InvalidCastException; each assignment also binds a new TemperatureConverter to that
            // object.
            get { return topHelp; }
            set
            {
                topHelp = (TopHelp)value;
                temperatureConverter = new TemperatureConverter();
                temperatureConverter.DeviceConfiguration = topHelp;
            }
        }

        private TemperatureConverter temperatureConverter;
        public TemperatureConverter TemperatureConverter { get { return temperatureConverter; } }

        TcpClient tcpClient = new TcpClient();
        UTF8Encoding encoder = new UTF8Encoding();
        /// <summary>
        /// Serialises use of networkStream, so a timer poll and a DeviceInfo call cannot interleave
        /// their requests and replies.
        /// </summary>
        private readonly object streamLock = new object();

        private TopHelp topHelp;
        
        #endregion


        #region Contructor

        /// <summary>
        /// Connects synchronously, so a failed connection throws out of the constructor.
        /// </summary>
        public TcpDeviceConnection(TopHelp topHelp)
        {
            this.topHelp = topHelp;
            Connect();
        }
        #endregion

        #region Event

        public event DelegateAddRecorderPoint AddRecorderPoint;

        #endregion
        

        #region Methods

        public string GetConnectionDescription()
        {
            // Reads the host and port through the ITopDevice view of Device, giving "description;
            // SN: number; IP:host:port".
            return Device.DeviceDescription + "; SN: " + Device.SerialNumber + "; IP:" + ((ITopDevice)Device).Hostname + ":" + ((ITopDevice)Device).Port;
        }

        public void StartListen()
        {

        }

        /// <summary>
        /// Polls once immediately on the calling thread, so a failing first exchange throws to the
        /// caller; later polls run every interval ms on timer threads. Interval must be positive
        /// first, because System.Timers.Timer rejects 0.
        /// </summary>
        public void StartSending()
        {
            timer = new Timer(interval);
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Start();
            GetRecorderValue();
        }

        void timer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            GetRecorderValue();
        }

        /// <summary>
        /// Sends "GetDeviceConfiguration;" and reads the reply fields by position; field 0 is not
        /// read.
        /// </summary>
        public IDevice DeviceInfo()
        {
            ITopDevice topDevice = null;
            lock (streamLock)
            try
            {
                byte[] buffer = encoder.GetBytes("GetDeviceConfiguration;");
                byte[] data = new byte[1024];
                networkStream.Write(buffer, 0, buffer.Length);
                if (networkStream.CanRead)
                {
                    // A single Read after 500 ms takes whatever has arrived, up to 1024 bytes; the
                    // zero padding is trimmed before the text is split on ";".
                    Thread.Sleep(500);
                    networkStream.Read(data, 0, 1024);
                    string[] frames = encoder.GetString(data).TrimEnd('\0').Split(';');
                    topDevice = (ITopDevice)Device;
                    topDevice.DeviceType = (DeviceType)Enum.Parse(typeof(DeviceType), frames[1]);//1
                    topDevice.TemperatureMin = Convert.ToInt16(frames[2]);//2
                    topDevice.TemperatureMax = Convert.ToInt16(frames[3]);//3
                    // A TOP+ device always measures its chamber temperature; the files written
                    // from its readings hold the temperature only with this flag set.
                    topHelp.IsTemperatureSensor = true;
                    topDevice.IsOpenDoorSensor = Convert.ToBoolean(frames[4]);//4
                    topDevice.AdditionalSensor = (AdditionalSensor)Enum.Parse(typeof(AdditionalSensor), frames[5]);//5

                    // The additional temperature flag is derived from the sensor type rather than
                    // sent as a field of its own.
                    topDevice.IsAdditionalTemperatureSensor = topDevice.AdditionalSensor != AdditionalSensor.None ? true : false;

                    topDevice.IsHumiditySensor = Convert.ToBoolean(frames[6]);//6
                    topDevice.IsSegmentAirFlapControl = Convert.ToBoolean(frames[7]);//7
                    topDevice.IsSegmentFanControl = Convert.ToBoolean(frames[8]);//8
                    topDevice.IsSegmentHumidityControl = Convert.ToBoolean(frames[9]);//9
                    topDevice.IsSegmentLightControl = Convert.ToBoolean(frames[10]);//10
                    topDevice.IsMobileAlarming = Convert.ToBoolean(frames[11]);//11
                    topDevice.TemperatureScale = (TemperatureScale)Enum.Parse(typeof(TemperatureScale), frames[12]);//12
                    topDevice.IsSegmentUVAControl = Convert.ToBoolean(frames[13]);//13
                    topDevice.IsSegmentUVBControl = Convert.ToBoolean(frames[14]);//14
                    topDevice.IsSegmentLightOnOffStep = Convert.ToBoolean(frames[15]);//15
                    topDevice.LightTemperatureMin = Convert.ToInt16(frames[16]);//16
                    topDevice.LightTemperatureMax = Convert.ToInt16(frames[17]);//17
                    topDevice.ProgramSegments = Convert.ToInt16(frames[18]);//18
                    topDevice.RunningProgram = frames[19];//19
                    topDevice.HumidityTemperatureMin = Convert.ToInt16(frames[20]);//20
                    topDevice.HumidityTemperatureMax = Convert.ToInt16(frames[21]);//21
                    topDevice.FanMinimumValue = Convert.ToByte(frames[22]);//22
                    topDevice.HumidityMin = Convert.ToInt16(frames[23]);//23
                    topDevice.HumidityMax = Convert.ToInt16(frames[24]);//24
                    topDevice.IsDaliProtocolEnabled = Convert.ToBoolean(frames[25]);//25
                    topDevice.DaliGroups = Convert.ToByte(frames[26]);//26
                    // The protection class is parsed case-insensitively, unlike the other enum
                    // fields in this reply.
                    topDevice.ProtectionClass = (SecurityClass)Enum.Parse(typeof(SecurityClass), frames[27], true);//27
                    topDevice.ProtectionTempMin = Convert.ToInt16(frames[28]);//28
                    topDevice.ProtectionTempMax = Convert.ToInt16(frames[29]);//29
                    // Fields from index 30 on are optional. A 30-field reply leaves SerialNumber,
                    // RS485Device, AdditionalRS485SensorsNumber and the description unchanged. It
                    // sets HumiditySensor to Hygroclip only when a humidity sensor is reported.
                    if (frames.Length > 30)
                    {
                        topDevice.HumiditySensor = (HumiditySensor)Enum.Parse(typeof(HumiditySensor), frames[30]);
                    }
                    else
                    {
                        if (topDevice.IsHumiditySensor)
                        {
                            topDevice.HumiditySensor = HumiditySensor.Hygroclip;
                        }
                    }
                    if (frames.Length > 31)
                    {
                        topDevice.SerialNumber = frames[31];
                    }
                    if (frames.Length > 32)
                    {
                        topDevice.RS485Device = (RS485Devices)Enum.Parse(typeof(RS485Devices), frames[32]);
                    }
                    if (frames.Length > 33)
                    {
                        topDevice.AdditionalRS485SensorsNumber = Convert.ToByte(frames[33]);
                    }
                    if (frames.Length > 34)
                    {
                        topHelp.DeviceDescription = frames[34];
                    }
                }
                // Device returns topHelp, so the fields set through topDevice are on the returned
                // object. If the stream cannot read, the request is still sent and topHelp comes
                // back unchanged.
                return topHelp;
            }
            catch (Exception ex) 
            {
                throw ex;
            }
        }

        public void CloseSendingTimer()
        {
            if (Timer != null)
            {
                Timer.Dispose();
                Timer = null;
            }
        }
        public void Close()
        {
            // Closes only the client; a running poll timer is left in place.
            tcpClient.Close();
        }
        public void CloseEx()
        {
            try
            {
                if (timer != null)
                {
                    timer.Dispose();
                }
                tcpClient.Close();
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        /// <summary>
        /// With a TopHelp present, connects a new client with a 10-second receive timeout, then
        /// adopts it and its stream; Connect throws if the host cannot be reached. Without a
        /// TopHelp, nothing changes.
        /// </summary>
        public void Connect()
        {
            if (topHelp != null)
            {
                TcpClient client = new TcpClient();
                client.ReceiveTimeout = 10000;
                client.Connect(topHelp.Hostname, topHelp.Port);
                if (client != null)
                {
                    tcpClient = client;
                    networkStream = client.GetStream();
                }
            }
        }
        /// <summary>
        /// Sends "GetMeasureData;" and turns the reply into one RecorderPointValue stamped with the
        /// local time, then raises AddRecorderPoint. Any exception is rethrown to the caller, which
        /// is either StartSending or the timer thread.
        /// </summary>
        private void GetRecorderValue()
        {
            lock (streamLock)
            try
            {
                RecorderPointValue recorderPointValue = null;
                byte[] buffer = encoder.GetBytes("GetMeasureData;");
                byte[] data = new byte[1024];
                networkStream.Write(buffer, 0, buffer.Length);
                if (networkStream.CanRead)
                {
                    Thread.Sleep(150);
                    try
                    {
                        // A read failure, such as the 10-second receive timeout, is logged, and
                        // parsing continues on whatever the buffer holds.
                        networkStream.Read(data, 0, 1024);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("timeout");
                        logger.Error(ex);
                    }
                    // Field 1 is the profile phase, 2 the program segment, 3 the temperature, 4
                    // the door state, 5 the additional temperature and 6 the humidity. "Null"
                    // gives a null value, and optional readings are also null when the device
                    // reports no such sensor. Numbers are parsed with en-US rules, so the decimal
                    // separator is a dot.
                    string[] frames = encoder.GetString(data).TrimEnd('\0').Split(';');
                    recorderPointValue = new RecorderPointValue()
                    {
                        Date = DateTime.Now,
                        ProfilePhase = (ProfilePhase)Enum.Parse(typeof(ProfilePhase), frames[1], true),
                        ProgramSegment = frames[2] == "Null" ? (byte?)null : Convert.ToByte(frames[2]),
                        Temperature = double.Parse(frames[3], new CultureInfo("en-US")),
                        IsDoorOpen = Device.IsOpenDoorSensor && frames[4] != "Null" ? Convert.ToBoolean(frames[4]) : (bool?)null,
                        Additional = Device.IsAdditionalTemperatureSensor && frames[5] != "Null" ? Convert.ToDouble(frames[5], new CultureInfo("en-US")) : (double?)null,
                        Humidity = Device.IsHumiditySensor && frames[6] != "Null" ? Convert.ToDouble(frames[6], new CultureInfo("en-US")) : (double?)null
                    };
                    if (Device.HumiditySensor.Has(HumiditySensor.RS485))
                    {
                        // Each extra RS485 humidity value fills the matching property by
                        // reflection: with AdditionalRS485SensorsNumber at 2, frames[7] goes to
                        // HumidityAdditional1 and frames[8] to HumidityAdditional2, so those
                        // properties must exist for every index used.
                        for (int i = 0; i < Device.AdditionalRS485SensorsNumber; i++)
                        {
                            if (frames[i + 7] != "Null")
                            {
                                recorderPointValue
                                .GetType()
                                .GetProperty("HumidityAdditional" + (i + 1))
                                .SetValue(recorderPointValue, Convert.ToDouble(frames[i + 7], new CultureInfo("en-US")), null);
                            }
                        }
                    }
                    // Raised while streamLock is still held, so handlers run before any other
                    // exchange can start.
                    if (AddRecorderPoint != null)
                    {
                        AddRecorderPoint.Invoke(recorderPointValue);
                    }
                }
            }
            catch (Exception ex) 
            {
                throw ex;
            }
        }
        #endregion


        #region IConnection Members


        /// <summary>
        /// Event and recorder downloads and count queries exist only on the serial connection; here
        /// they throw NotSupportedException.
        /// </summary>
        public IList<DeviceEventModel> GetEventsLogger(BackgroundWorker worker, int eventsCount)
        {
            throw new NotSupportedException();
        }

        public IList<RecorderPointValue> GetRecorderPackage(BackgroundWorker bw, int recorderCount)
        {
            throw new NotSupportedException();
        }

        public int DataCountInfo(Communication.Serial.Enums.SerialCommand command)
        {
            throw new NotSupportedException();
        }



        #endregion

        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
