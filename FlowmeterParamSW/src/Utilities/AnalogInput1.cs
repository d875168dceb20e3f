/*
 * Lists the quantities selectable for the first analog input, values 0 to 4. Each Description
 * holds an English and a German label separated by a semicolon.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum AnalogInput1
    {
        [Description("Electric current;elektrischer Strom")]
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
