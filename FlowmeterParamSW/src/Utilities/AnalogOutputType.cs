/*
 * Lists the quantities an analog output can represent, numbered 0 to 8. Each Description pairs an
 * English label with a German one after the semicolon.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum AnalogOutputType
    {
        [Description("Flow;Durchfluss")]
        Flow=0, //0

        [Description("Fluid Velocity;Fließgeschwindigkeit")]
        FluidVelocity = 1, //1

        [Description("Diff. Temp. T2-T1;Diff. Temp. T2-T1")]
        DiffTemperature = 2, //2

        [Description("Temp. PT100 T1;Temperatur PT100 T1")]
        TemperaturePT100_T1 = 3, // 3

        [Description("Temp. PT100 T2;Temperatur PT100 T2")]
        TemperaturePT100_T2 = 4, //4

        [Description("Power;Wärmeleistung")]
        Power = 5, //5

        [Description("Sonic Velocity;Schallgeschwindigkeit")]
        SonicVelocity = 6, //6

        /// <summary>
        /// T1 and DeltaT repeat the same text on both sides of the semicolon, so both languages
        /// show identical labels.
        /// </summary>
        [Description("t1;t1")]
        T1 = 7, //7

        [Description("delta t;delta t")]
        DeltaT = 8 //8

    }
}
