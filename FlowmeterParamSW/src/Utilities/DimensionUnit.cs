/*
 * MM is 0 and INCH is 1; each Description is a single text with no language split.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Rohrdimension Einheit
    public enum DimensionUnit
    {
        [Description("mm")]
        MM = 0,

        [Description("inch")]
        INCH = 1
    }
}
