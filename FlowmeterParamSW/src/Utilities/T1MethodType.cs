/*
 * T1 is 0 and T1A is 1, labeled t1 and t1a.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum T1MethodType
    {
        [Description("t1")]
        T1 = 0, //0

        [Description("t1a")]
        T1A = 1, //1

    }
}
