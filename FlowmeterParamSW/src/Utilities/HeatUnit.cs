/*
 * Heat quantity units 0 to 4: MWh down to Wh, then BTU and joule, each with a single text.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Wärmemenge Einheit
    public enum HeatUnit
    {
        [Description("MWh")]
        MWH = 0,

        [Description("kWh")]
        KWH = 1,

        [Description("Wh")]
        WH = 2,

        [Description("BTU[I.T]")]
        BTU_IT = 3,

        [Description("J")]
        J = 4
    }
}
