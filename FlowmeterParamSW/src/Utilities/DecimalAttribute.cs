using System;

namespace FlowmeterParamSW.Utilities
{
    /// <summary>
    /// Number of decimal places of a view-model value, beside its [Range].
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DecimalAttribute : Attribute
    {
        public int DecimalPlaces { get; private set; }

        public DecimalAttribute(int decimalPlaces)
        {
            DecimalPlaces = decimalPlaces;
        }
    }
}
