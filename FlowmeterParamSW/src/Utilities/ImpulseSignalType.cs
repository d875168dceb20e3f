/*
 * High is 0 and Low is 1, with single-language labels.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Impulssignal
    public enum ImpulseSignalType
    {
        [Description("HIGH")]
        High = 0,

        [Description("LOW")]
        Low = 1

    }
}
