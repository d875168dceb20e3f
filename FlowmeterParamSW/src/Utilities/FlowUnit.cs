/*
 * Flow-rate units numbered 0 to 17, each with one unit text rather than an English;German pair.
 * Values 0 to 11 step through each volume unit per second, per minute, then per hour. Values 12 to
 * 14 and 15 to 17 repeat that order for imperial and US liquid gallons.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    //Durchfluss Einheit
    public enum FlowUnit
    {
        [Description("m³/s")]
        M3_S = 0, //0

        [Description("m³/min")]
        M3_MIN = 1, // 1

        [Description("m³/h")]
        M3_H = 2, //2

        [Description("l/s")]
        L_S = 3, //3

        [Description("l/min")]
        L_MIN = 4, //4

        [Description("l/h")]
        L_H = 5, //5

        /// <summary>
        /// The plain gal entries 6 to 8 name no gallon kind in their labels, unlike 12 to 17.
        /// </summary>
        [Description("gal/s")]
        GAL_S = 6, //6

        [Description("gal/min")]
        GAL_MIN = 7, //7

        [Description("gal/h")]
        GAL_H = 8, //8

        [Description("ft³/s")]
        FT3_S = 9, //9

        [Description("ft³/min")]
        FT3_MIN = 10, // 10

        [Description("ft³/h")]
        FT3_H = 11, // 11

        [Description("gal/s (Imp.gal.)")]
        GAL_S_GB = 12, //12

        [Description("gal/min (Imp.gal.)")]
        GAL_MIN_GB = 13, //13

        [Description("gal/h (Imp.gal.)")]
        GAL_H_GB = 14, //14

        [Description("gal/s (US.liq.gal.)")]
        GAL_S_US = 15, //15

        [Description("gal/min (US.liq.gal.)")]
        GAL_MIN_US = 16, // 16

        [Description("gal/h (US.liq.gal.)")]
        GAL_H_US = 17 // 17

    }
}
