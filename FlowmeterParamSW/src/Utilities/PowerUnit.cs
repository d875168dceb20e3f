/*
 * Heat power units 0 to 4: MW, kW and W, then BTU and joules per hour.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Wärmeleistung Einheit
    public enum PowerUnit
    {
        [Description("MW")]
        MW = 0,

        [Description("kW")]
        KW = 1,

        [Description("W")]
        W = 2,

        [Description("BTU/Hr")]
        BTU_HR = 3,

        [Description("J/Hr")]
        J_HR = 4

    }
}
