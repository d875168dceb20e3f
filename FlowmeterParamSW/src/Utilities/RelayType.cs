/*
 * Quantities a relay can be tied to, 0 to 5, labeled English;German.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum RelayType
    {
        [Description("Flow;Durchfluss")]
        Flow = 0, //0

        [Description("Fluid Velocity;Fließgeschwindigkeit")]
        FluidVelocity = 1, //1

        [Description("Diff. Temp. T2-T1;Diff. Temp. T2-T1")]
        DiffTemperature = 2, //2

        [Description("Temp. PT100 T1;Temp. PT100 T1")]
        TemperaturePT100_T1 = 3,// 3

        [Description("Temp. PT100 T2;Temp. PT100 T2")]
        TemperaturePT100_T2 = 4, //4

        /// <summary>
        /// There is no Power entry as in AnalogOutputType, so SonicVelocity is 5 here rather than
        /// 6.
        /// </summary>
        [Description("Sonic Velocity;Schallgeschwindigkeit")]
        SonicVelocity = 5, //5

    }
}
