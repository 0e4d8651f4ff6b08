/*
 * Telnet option codes; only suppress-go-ahead, value 3, is defined.
 */
using Common;

namespace Communication.Telnet
{
    public enum Options
    {
        // http://www.networksorcery.com/enp/protocol/telnet.htm#Figure%2011

        // RFC 858
        SGA = 3,
    }
}
