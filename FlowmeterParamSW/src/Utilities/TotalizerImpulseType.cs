/*
 * Which totalized flow drives impulses, 0 to 3: the +/- sum, the +/- difference, only the positive
 * part, or only the negative part. Labels are English;German.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum TotalizerImpulseType
    {
        [Description("Totalflow(+/- SUM.);Gesamtvolumen(+/- SUM.)")]
        TotalFlowSum = 0, //0

        [Description("Totalflow(+/- DIFF.);Gesamtvolumen(+/- DIFF.)")]
        TotalFlowDiff = 1, //1

        [Description("Totalflow(+);Gesamtvolumen(+)")]
        TotalFlowPlus = 2, // 2

        [Description("Totalflow(-);Gesamtvolumen(-)")]
        TotalFlowMinus = 3, //3
    }
}
