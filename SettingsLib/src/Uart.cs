/*
 * Holds one serial port's settings as plain get/set properties with no validation. Nothing links
 * BaudRate to BaudRateIndex, so each keeps whatever value it was given.
 */
using System;
using SettingsLib.Enum;

namespace SettingsLib
{
    #region Protocol

    #endregion

    #region Uart

    public class Uart
    {
        private UartProtocol protocol;
        private int baudRate;
        private byte baudRateIndex;
        /// <summary>
        /// Defaults to TimeSpan.Zero, as the other fields default to zero or None.
        /// </summary>
        private TimeSpan interval;
        /// <summary>
        /// Being a byte, it holds 0 to 255 only.
        /// </summary>
        private byte modbusAddress;

        public UartProtocol Protocol { get { return protocol; } set { protocol = value; } }
        public int BaudRate { get { return baudRate; } set { baudRate = value; } }
        public byte BaudRateIndex { get { return baudRateIndex; } set { baudRateIndex = value; } }
        public TimeSpan Interval { get { return interval; } set { interval = value; } }
        public byte ModbusAddress { get { return modbusAddress; } set { modbusAddress = value; } }

    }

    #endregion
}
