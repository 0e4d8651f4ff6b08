/*
 * Declares a handler type that receives one Thermomat recorder point per call.
 */
using Data;

namespace Communication.Serial.Thermomat
{
    public delegate void DelegateAddRecorderPoint(ThermomatRecorderPointValue point);
}
