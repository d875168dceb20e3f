using System;
using System.ComponentModel;
using System.Globalization;
using FlowmeterParamSW.ViewModel;

namespace FlowmeterParamSW.Utilities
{
    /// <summary>
    /// Enum texts and invariant number conversion. An enum text holds every language, split by
    /// ';', in the column order of Translations.txt: "English;German".
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The member's [Description]: with currentLanguage only the part of the current language,
        /// or the whole text where it has no ';'; without, every language as written.
        /// </summary>
        public static string Description(Enum value, bool currentLanguage = true)
        {
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(
                value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute));
            string text = attribute == null ? value.ToString() : attribute.Description;
            if (!currentLanguage || !text.Contains(";"))
                return text;
            return text.Split(';')[ParameterVM.Language_index - 1];
        }

        public static float ConvertToSingle(string value)
        {
            return float.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static decimal ConvertToDecimal(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static double ConvertToDouble(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static string ToInvariantString(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToInvariantString(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToInvariantString(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
