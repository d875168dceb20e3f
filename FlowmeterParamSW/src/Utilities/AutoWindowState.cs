/*
 * On is 0 and Off is 1, labeled English;German.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum AutoWindowState
    {
        [Description("ON;AN")]
        On = 0,

        [Description("OFF;AUS")]
        Off = 1
    }
}
