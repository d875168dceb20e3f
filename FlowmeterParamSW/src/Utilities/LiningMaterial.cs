/*
 * Lining material choices 0 to 7, each labeled English then German after a semicolon.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    //Auskleidungsmaterial
    public enum LiningMaterial
    {
        [Description("Cement;Zement")]
        Cement = 0, //0

        [Description("Tar;Teer")]
        Tar = 1, //1

        [Description("Porcelain;Porzelan")]
        Porcelain = 2, //2

        [Description("Teflon;Teflon")]
        Teflon = 3, //3

        [Description("Rubber;Gummi")]
        Rubber = 4, //4

        [Description("Plastic;Plastik")]
        Plastic = 5, //5

        /// <summary>
        /// UserDefined is 6 and NoLining follows it as 7, unlike PipeMaterial and FluidType, where
        /// the user-defined entry is last.
        /// </summary>
        [Description("User define;Benutzerdefiniert")]
        UserDefined = 6, //6

        [Description("No lining;Keine Auskleidung")]
        NoLining = 7 //7

    }
}
