/*
 * Fixed is 0 and Portable is 1, each with one display text.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum FlowMeterType
    {
        [Description("DeltawaveC-F 1 channel")]
        Fixed = 0,

        [Description("DeltawaveC-P")]
        Portable = 1
    }
}
