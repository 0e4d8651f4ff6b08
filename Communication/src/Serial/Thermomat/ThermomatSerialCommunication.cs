/*
 * Polls a Thermomat one channel at a time over a serial port and gathers the readings of the
 * enabled channels into one recorder point. StartSending switches the instrument to remote mode,
 * creates the timeout timer, subscribes serial_DataReceived and queries the first active detector.
 * Each response stops the timer and stores its value, then Send queries the next enabled channel,
 * which arms the timer again. After the last active detector, the point goes to AddRecorderPoint
 * and the handler waits Interval before continuing. An unanswered query makes RequestTimeout
 * restart at the first active detector, and StopSendingReq removes the timer, unsubscribes and
 * restores local mode.
 */
using System;
using System.IO.Ports;
using System.Globalization;
using System.Threading;
using Data.View;
using Common;
using Data;

namespace Communication.Serial.Thermomat
{
    public class ThermomatSerialCommunication
    {
        private AutoResetEvent autoEvent = new AutoResetEvent(false);

        /// <summary>
        /// COM port
        /// </summary>
        private SerialPort serial;
        private int interval;
        private IThermomatDevice thermomatDevice;
        private TemperatureConverter temperatureConverter;

        /// <summary>
        /// The point under construction, shared across DataReceived calls: it is replaced when the
        /// first active detector answers and handed to AddRecorderPoint after the last one.
        /// </summary>
        private ThermomatRecorderPointValue point;
        
        public SerialPort Serial
        {
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }

        /// <summary>
        /// Indicates, if port is open and active
        /// </summary>
        public bool Enabled
        {
            get
            {
                return serial != null ? serial.IsOpen : false;
            }
        }

        /// <summary>
        /// Returns true when the port is already open or none is set, and false when Open throws
        /// for any reason.
        /// </summary>
        public bool ReopenSerialPort()
        {
            try
            {
                if (serial != null && !serial.IsOpen)
                {
                    serial.Open();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region Public properties

        public int Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        public IThermomatDevice ThermomatDevice
        {
            get
            {
                return thermomatDevice;
            }
            // Each assignment builds a new converter bound to the new device.
            set
            {
                thermomatDevice = value;
                temperatureConverter = new TemperatureConverter();
                temperatureConverter.DeviceConfiguration = thermomatDevice;
            }
        }

        public TemperatureConverter TemperatureConverter
        {
            get { return temperatureConverter; }
        }

        #endregion

        #region Thermomat communication

        /// <summary>
        /// Milliseconds, used by Send as both due time and period, so an unanswered query is
        /// repeated every 10 seconds until a response stops the timer.
        /// </summary>
        int timeout = 10000;
        /// <summary>
        /// Null until StartSending and again after StopSendingReq.
        /// </summary>
        Timer timeoutTimer;

        #endregion

        public ThermomatSerialCommunication(SerialPort serial)
        {
            this.serial = serial;
            // Reads and writes that take over a second throw TimeoutException, which Send
            // swallows.
            this.serial.ReadTimeout = 1000;
            this.serial.WriteTimeout = 1000;
        }

        #region Thermomat communication


        /// <summary>
        /// Gets numeric data from response by channel
        /// </summary>
        private double GetData(string response, string channel)
        {
            // Clones the culture's format so that '.' can be set as the decimal separator without
            // changing the shared instance.
            NumberFormatInfo format = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
            format.NumberDecimalSeparator = ".";
            // Drops the first 7 and last 2 characters and parses the rest, so a 15-character
            // response yields characters 7..12; a remainder that is not a number throws
            // FormatException.
            return double.Parse(new string(response.ToCharArray(7, (response.Length - 9))),format);
        }

        /// <summary>
        /// Returns the next enabled sensor after sensorIndex, wrapping around: with sensors 2 and 7
        /// enabled, 7 leads to 2 and 2 leads to 7. With none enabled, index 0 yields 0 and any
        /// other index yields 15.
        /// </summary>
        private int NextSelectedDetector(int sensorIndex)
        {
            // The last active detector closes a cycle: the point is published and this thread
            // sleeps Interval ms. The caller has already stopped the timer, so this wait cannot
            // trigger RequestTimeout.
            if (sensorIndex == thermomatDevice.ThermomatSettings.LastActiveDetector)
            {
                if (AddRecorderPoint != null)
                {
                    AddRecorderPoint(point);
                }
                Thread.Sleep(Interval);
            }

            if (sensorIndex == 0)
            {
                for (int i = 1; i < 16; i++)
                {
                    if (thermomatDevice.ThermomatSettings.GetSensor(i)) return i;
                }
                return 0;
            }
            else if (sensorIndex > 0 && sensorIndex < 15)
            {
                for (int i = (sensorIndex + 1); i < 16; i++)
                {
                    if (thermomatDevice.ThermomatSettings.GetSensor(i)) return i;
                }
                for (int i = 0; i <= sensorIndex; i++)
                {
                    if (thermomatDevice.ThermomatSettings.GetSensor(i)) return i;
                }
            }
            else if (sensorIndex == 15)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (thermomatDevice.ThermomatSettings.GetSensor(i)) return i;
                }
            }
            return 15;
        }

        /// <summary>
        /// Noticing incomming data
        /// </summary>
        public event DelegateAddRecorderPoint AddRecorderPoint;

        private void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var response = string.Empty;
            // Stays 0 if anything below throws or the channel is unknown, so the next query then
            // goes to channel A0.
            int nextDetector = 0;
            try
            {
                // Gives the rest of the response time to arrive, since ReadExisting returns only
                // what is buffered.
                Thread.Sleep(50);
                // Stops the timeout while the response is handled; the Send at the end arms it
                // again.
                timeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);

                response = serial.ReadExisting();
                char[] chanelName = new char[4];
                // Characters 1..4 hold the channel name, for example ChB2; a response shorter than
                // five characters throws into the catch.
                response.CopyTo(1, chanelName, 0, 4);
                string chanel = new string(chanelName);

                // A response from the first active detector starts a new point stamped with the
                // current time; until one arrives, point is null and storing a value throws into
                // the catch.
                if (chanel == "Ch" + ThermomatCommands.CHANEL_LIST[thermomatDevice.ThermomatSettings.FirstActiveDetector])
                {
                    this.point = new ThermomatRecorderPointValue();
                    this.point.Date = DateTime.Now;
                }

                // Each case stores the value in the slot numbered one past the channel's index in
                // CHANEL_LIST and passes that index on.
                switch (chanel)
                {
                    case "ChA0":
                        this.point.Sensor1Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(0);
                        break;
                    case "ChA1":
                        this.point.Sensor2Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(1);
                        break;
                    case "ChA2":
                        this.point.Sensor3Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(2);
                        break;
                    case "ChA3":
                        this.point.Sensor4Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(3);
                        break;
                    case "ChA4":
                        this.point.Sensor5Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(4);
                        break;
                    case "ChB0":
                        this.point.Sensor6Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(5);
                        break;
                    case "ChB1":
                        this.point.Sensor7Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(6);
                        break;
                    case "ChB2":
                        this.point.Sensor8Value = GetData(response, chanel); 
                        nextDetector = NextSelectedDetector(7);
                        break;
                    case "ChB3":
                        this.point.Sensor9Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(8);
                        break;
                    case "ChB4":
                        this.point.Sensor10Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(9);
                        break;
                    case "ChC0":
                        this.point.Sensor11Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(10);
                        break;
                    case "ChC1":
                        this.point.Sensor12Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(11);
                        break;
                    case "ChC2":
                        this.point.Sensor13Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(12);
                        break;
                    case "ChC3":
                        this.point.Sensor14Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(13);
                        break;
                    case "ChC4":
                        this.point.Sensor15Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(14);
                        break;
                    case "ChD0":
                        this.point.Sensor16Value = GetData(response, chanel);
                        nextDetector = NextSelectedDetector(15);
                        break;
                }
            }
            catch (Exception)
            {
            }

            // Sent outside the try so that polling continues after a response that could not be
            // handled.
            Send(ThermomatCommands.GetCommandForSensor(nextDetector));
        }

        /// <summary>
        /// Runs on a timer thread when a query goes unanswered and restarts the cycle at the first
        /// active detector.
        /// </summary>
        private void RequestTimeout(object val)
        {
            Send(ThermomatCommands.GetCommandForSensor(thermomatDevice.ThermomatSettings.FirstActiveDetector));
        }

        /// <summary>
        /// Sends command to Thermomat.
        /// </summary>
        public void Send(string command)
        {
            try
            {
                // Nothing is sent before StartSending creates the timer, or after StopSendingReq
                // removes it. The timer is read once, as StopSendingReq may remove it meanwhile.
                Timer timer = timeoutTimer;
                if (serial.IsOpen && timer != null)
                {
                    serial.Write(command);
                    // Only channel queries arm the timer; START and STOP leave it unchanged.
                    if (command != ThermomatCommands.START && command != ThermomatCommands.STOP) { timer.Change(timeout, timeout); }
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            // A write that times out, a port closed meanwhile or a timer disposed by
            // StopSendingReq ends this request; the callers run on pool threads.
            catch (TimeoutException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Starts data sending (first channel).
        /// </summary>
        /// <param name="thermomatDevice">Thermomat default settings.</param>
        public void StartSending(IThermomatDevice thermomatDevice)
        {
            // Sets the field directly, so TemperatureConverter keeps whatever configuration the
            // ThermomatDevice property last gave it.
            this.thermomatDevice = thermomatDevice;
            //1. set to remote mode
            serial.Write(ThermomatCommands.START);
            //2. activate time out for requests
            timeoutTimer = new Timer(RequestTimeout, null, Timeout.Infinite, Timeout.Infinite);
            //3. start receiving data
            serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
            // Pauses after the remote-mode command before the first query is sent.
            Thread.Sleep(100);
            //4. start with first selected channel
            Send(ThermomatCommands.GetCommandForSensor(thermomatDevice.ThermomatSettings.FirstActiveDetector));
        }

        /// <summary>
        /// Stops data sending.
        /// </summary>
        public void StopSendingReq()
        {
            //1. deactivate time out for requests
            if (timeoutTimer != null)
            {
                // Stopped before disposal so that no further RequestTimeout is scheduled.
                timeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
                timeoutTimer.Dispose();
                timeoutTimer = null;
            }
            //2. stop receiving data
            serial.DataReceived -= new SerialDataReceivedEventHandler(serial_DataReceived);
            //3. set back to local mode (written directly: Send is a no-op once the timer is gone)
            if (serial.IsOpen)
            {
                serial.Write(ThermomatCommands.STOP);
                // Pushes the STOP command out of the stream buffer before the port can be closed.
                serial.BaseStream.Flush();
            }
        }
        #endregion CommPort

        /// <summary>
        /// Stops polling, then closes the port; an exception from either step is caught and not
        /// rethrown.
        /// </summary>
        public void CloseEx()
        {
            try
            {
                StopSendingReq();
                serial.Close();
            }
            catch (Exception e)
            {
                var message = e.Message;
            }
        }
    }
}
