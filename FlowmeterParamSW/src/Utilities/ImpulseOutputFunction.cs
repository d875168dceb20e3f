/*
 * Chooses whether impulses count TotalFlow (0) or Heat (1); labels are English;German.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Impuls
    public enum ImpulseOutputFunction
    {
        [Description("Total Flow;Gesamtvolumen")]
        TotalFlow = 0,

        [Description("Heat;Wärme")]
        Heat = 1
    }
}
