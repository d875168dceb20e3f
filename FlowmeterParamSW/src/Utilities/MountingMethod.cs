/*
 * Three mounting modes: V is 0, W is 1 and Z is 2, labeled English;German.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum MountingMethod
    {
        [Description("V-Mode;V-Modus")]
        VMode = 0,

        [Description("W-Mode;W-Modus")]
        WMode = 1,

        [Description("Z-Mode;Z-Modus")]
        ZMode = 2
    }
}
