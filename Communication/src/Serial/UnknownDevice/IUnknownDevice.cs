/*
 * Exposes an event through which an unknown serial device reports incoming data.
 */
using System.IO.Ports;

namespace Communication.Serial.UnknownDevice
{
    public interface IUnknownDevice
    {
        event UnknownDevice.DelegateShowIncomingData OnDataReceived;
    }
}
