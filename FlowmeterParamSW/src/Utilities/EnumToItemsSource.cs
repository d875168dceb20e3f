using System;
using System.Collections.Generic;

namespace FlowmeterParamSW.Utilities
{
    /// <summary>
    /// Item list of a combo box over an enum: the members' texts in the current language.
    /// </summary>
    public class EnumToItemsSource
    {
        private readonly Type _enumType;

        public EnumToItemsSource(Type enumType)
        {
            _enumType = enumType;
        }

        public List<string> getItemsList()
        {
            return DataProvider.Instance.GetEnumValues(_enumType);
        }
    }
}
