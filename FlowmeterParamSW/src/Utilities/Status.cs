/*
 * Disable (0) / Enable (1) switch with English;German labels, matching CompensationStatus.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum Status
    {
        [Description("DISABLE;DEAKTIVIERT")]
        Disable = 0, //0

        [Description("ENABLE;AKTIVIERT")]
        Enable = 1, // 1

    }
}
