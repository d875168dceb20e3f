/*
 * Six impulse lengths at positions 0 to 5; the numeric length appears only in each Description.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Impulslänge
    public enum ImpulseLength
    {
        [Description("20")]
        Twenty = 0,

        [Description("40")]
        Forty = 1,

        [Description("60")]
        Sixty = 2,

        [Description("100")]
        Hundred = 3,

        [Description("260")]
        Twohundredsixty = 4,

        [Description("500")]
        Fivehundred = 5,

    }
}
