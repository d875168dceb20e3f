/*
 * Disable is 0 and Enable is 1, each labeled English then German.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum CompensationStatus
    {
        [Description("DISABLE;DEAKTIVIERT")]
        Disable = 0, //0

        [Description("ENABLE;AKTIVIERT")]
        Enable = 1, //1

    }
}
