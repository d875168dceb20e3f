/*
 * Pipe material choices numbered 0 to 13, each labeled English then German after a semicolon.
 * UserDefined is the last value, 13.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum PipeMaterial
    {
        [Description("C-Steel;C-Stahl")]
        CSteel = 0, //0

        [Description("S-Steel;S-Stahl")]
        SSteel = 1, //1

        [Description("Copper;Kupfer")]
        Copper = 2, //2

        [Description("Ductile Iron;Gusseisen")]
        DuctileIron = 3, //3

        [Description("Titanium;Titan")]
        Titanium = 4, //4

        [Description("Aluminium;Aluminium")]
        Aluminium = 5, //5

        [Description("Glass;Glas")]
        Glass = 6, //6

        /// <summary>
        /// Values 7 to 12 are plastics whose English and German labels are the same text.
        /// </summary>
        [Description("PVC;PVC")]
        PVC = 7, //7

        [Description("PE HD;PE HD")]
        PE_HD = 8, //8

        [Description("PE LD;PE LD")]
        PE_LD = 9, //9

        [Description("Teflon;Teflon")]
        Teflon = 10, //10

        [Description("PP;PP")]
        PP = 11, //11

        [Description("PVDF;PVDF")]
        PVDF = 12, //12

        [Description("User define;Benutzerdefiniert")]
        UserDefined = 13, //13

    }
}
