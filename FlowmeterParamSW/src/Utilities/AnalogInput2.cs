/*
 * Same choices and values as AnalogInput1, for the second input; only the German ElectricCurrent
 * label differs, the rest match.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum AnalogInput2
    {
        [Description("Electric current;Strom")]
        ElectricCurrent = 0, //0

        [Description("Level;Level")]
        Level = 1, //1

        [Description("Absolute pressure;absoluter Druck")]
        AbsolutePressure = 2, //2

        [Description("Temperature;Temperatur")]
        Temperature = 3, //3

        [Description("Flow velocity;Fließgeschwindigkeit")]
        FlowVelocity = 4 //4

    }
}
