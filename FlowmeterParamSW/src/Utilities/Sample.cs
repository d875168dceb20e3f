/*
 * Five sample counts, doubling from 256 to 4096 across values 0 to 4; the count is read from each
 * Description.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum Sample
    {
        [Description("256")]
        ZeroByte = 0,

        [Description("512")]
        FourByte = 1,

        [Description("1024")]
        OneByte = 2,

        [Description("2048")]
        TwoByte = 3,

        [Description("4096")]
        ThreeByte = 4

    }
}
