/*
 * Type_0 to Type_4 are told apart only by their Descriptions: constant, Pt100-1, Pt100-2, ANA1IN
 * and ANA2IN.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum CompensationType
    {
        [Description("constant;konstant")]
        Type_0 = 0, //0

        [Description("Pt100-1;Pt100-1")]
        Type_1 = 1, //1

        [Description("Pt100-2;Pt100-2")]
        Type_2 = 2, //2

        [Description("ANA1IN;ANA1IN")]
        Type_3 = 3, //3

        [Description("ANA2IN;ANA2IN")]
        Type_4 = 4, //4

    }
}
