/*
 * Three language packages, 0 to 2; each member name matches its Description text.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    // Sprachenpacket
    public enum LanguagePackage
    {
        [Description("EN_DE_FR")]
        EN_DE_FR = 0,

        [Description("EN_ES_FR")]
        EN_ES_FR = 1,

        [Description("EN_RU_CH")]
        EN_RU_CH = 2

    }
}
