/*
 * Passes whatever text arrives on a serial port to subscribers of OnDataReceived, without parsing
 * or framing it. The DataReceived subscription follows the port: the constructor attaches it, and
 * the Serial setter moves it from the old port to the new one.
 */
using System;
using System.IO.Ports;

namespace Communication.Serial.UnknownDevice
{
    public class UnknownDevice : IUnknownDevice
    {
        /// <summary>
        /// COM port
        /// </summary>
        private SerialPort serial;
        private int interval;

        public SerialPort Serial
        {
            get
            {
                return serial;
            }
            set
            {
                // Removing the old handler first keeps a replaced port from raising into this
                // object; a new delegate for the same method and target matches the one
                // subscribed.
                if (serial != null)
                {
                    serial.DataReceived -= new SerialDataReceivedEventHandler(serial_DataReceived);
                }
                serial = value;
                if (serial != null)
                {
                    serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
                }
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

        public int Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        public UnknownDevice(SerialPort serial)
        {
            this.serial = serial;
            // A null port throws NullReferenceException here.
            this.serial.ReadTimeout = 1000;
            this.serial.WriteTimeout = 1000;

            this.serial.DataReceived += new SerialDataReceivedEventHandler(serial_DataReceived);
        }

        public event DelegateShowIncomingData OnDataReceived;
        public delegate void DelegateShowIncomingData(string response);

        private void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadExisting returns only what is buffered, so one message can arrive split across
            // several events, and subscribers run on the port's event thread.
            string frame = serial.ReadExisting();
            if (OnDataReceived != null)
            {
                OnDataReceived(frame);
            }
        }

        /// <summary>
        /// Closes the port and swallows any exception, while the handler stays attached.
        /// </summary>
        public void CloseEx()
        {
            try
            {
                serial.Close();
            }
            catch (Exception e)
            {
                var message = e.Message;
            }
        }
    }
}
