/*
 * Totalizer volume units 0 to 6, each with one unit text.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Totalflow 단위
    public enum TotalFlowUnit
    {
        [Description("m³")]
        M3 = 0,

        [Description("l")]
        L = 1,

        [Description("gal")]
        GAL = 2,

        [Description("ft³")]
        FT3 = 3,

        /// <summary>
        /// ML is 4 and comes after FT3, so milliliters do not follow liters in value order.
        /// </summary>
        [Description("ml")]
        ML = 4, // 4

        [Description("gal (Imp.gal.)")]
        GAL_GB = 5,

        [Description("gal (US.liq.gal.)")]
        GAL_US = 6,
    }
}
