/*
 * Lists companies; listed order fixes values, with CALVIRO as zero and default.
 */
using System;

namespace SettingsLib.Enum
{
    public enum Company
    {
        CALVIRO,
        BELLELIN,
        Quanenor,
        Evnotra,
        Sable,
        DALRINIA,
        WELREREN,
    }

}
