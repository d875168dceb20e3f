/*
 * Fluid velocity unit: m/s is 0 and ft/s is 1.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // 유속 단위
    public enum VelocityUnit
    {
        [Description("m/s")]
        M_S = 0,

        [Description("ft/s")]
        FT_S = 1
    }
}
