/*
 * Firmware generations: One is 0, shown as 1.XX, and Two is 1, shown as 2.XX.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum MUS_FirmwareVersion
    {
        [Description("1.XX")]
        One = 0,

        [Description("2.XX")]
        Two = 1

    }
}
