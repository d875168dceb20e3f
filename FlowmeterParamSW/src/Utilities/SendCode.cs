/*
 * Four transmit codes, 0 to 3: a single pulse, a 4-burst, and Barker codes of length 5 and 7.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum SendCode
    {
        [Description("Puls")]
        Puls = 0,

        [Description("Burst 4")]
        Burst4 = 1,

        [Description("Barker 5")]
        Barker5 = 2,

        [Description("Barker 7")]
        Barker7 = 3

    }
}
