/*
 * Telnet command byte values: IAC marks a command, and WILL, WONT, DO and DONT negotiate options.
 */
using Common;

namespace Communication.Telnet
{
    // http://www.networksorcery.com/enp/protocol/telnet.htm#Figure%2010
    public enum Verbs
    {
        WILL = 251,
        WONT = 252,
        DO = 253,
        DONT = 254,
        IAC = 255
    }
}
