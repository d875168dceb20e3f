/*
 * Celsius is 0 and Fahrenheit is 1, shown as °C and °F.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum TemperatureUnit
    {
        [Description("°C")]
        C = 0, //0

        [Description("°F")]
        F = 1, //1

    }
}
