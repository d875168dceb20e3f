using System;
using System.Collections.Generic;
using System.Linq;

namespace FlowmeterParamSW.Utilities
{
    /// <summary>
    /// Choice lists and unit factors of the parameter set. A unit factor F[u] is how many u make
    /// one reference quantity, so a value converts with new = old × F[new] / F[old].
    /// </summary>
    public class DataProvider
    {
        public static DataProvider Instance { get; } = new DataProvider();

        // Litres in one gallon. The plain "gal" of the unit lists is taken as the US gallon.
        private const decimal LitresPerUsGallon = 3.785411784m;
        private const decimal LitresPerImperialGallon = 4.54609m;
        private const decimal LitresPerCubicFoot = 28.316846592m;
        private const decimal JoulesPerBtu = 1055.05585262m;

        private static readonly Dictionary<LanguagePackage, List<string>> languageOptions = new Dictionary<LanguagePackage, List<string>>
        {
            { LanguagePackage.EN_DE_FR, new List<string> { "English", "German", "French" } },
            { LanguagePackage.EN_ES_FR, new List<string> { "English", "Spanish", "French" } },
            { LanguagePackage.EN_RU_CH, new List<string> { "English", "Russian", "Chinese" } }
        };

        private DataProvider()
        {
            FixedFlowMeterTypes = new List<string> { "XUC-FW-" + Constants.TransducerF05, "XUC-FW-" + Constants.TransducerF10 };
            PortableFlowMeterTypes = new List<string> { "XUC-PW-" + Constants.TransducerF05, "XUC-PW-" + Constants.TransducerF21 };
            AvailableTransducerTypes = FixedFlowMeterTypes.Concat(PortableFlowMeterTypes).ToList();

            DimensionUnitFactors = Factors(typeof(DimensionUnit), 1m, 1m / 25.4m);
            VelocityUnitFactors = Factors(typeof(VelocityUnit), 1m, 1m / 0.3048m);
            // Reference: one cubic metre per second.
            FlowUnitFactors = Factors(typeof(FlowUnit),
                1m, 60m, 3600m,
                1000m, 60000m, 3600000m,
                1000m / LitresPerUsGallon, 60000m / LitresPerUsGallon, 3600000m / LitresPerUsGallon,
                1000m / LitresPerCubicFoot, 60000m / LitresPerCubicFoot, 3600000m / LitresPerCubicFoot,
                1000m / LitresPerImperialGallon, 60000m / LitresPerImperialGallon, 3600000m / LitresPerImperialGallon,
                1000m / LitresPerUsGallon, 60000m / LitresPerUsGallon, 3600000m / LitresPerUsGallon);
            // Reference: one megawatt.
            PowerUnitFactors = Factors(typeof(PowerUnit), 1m, 1000m, 1000000m, 3600000000m / JoulesPerBtu, 3600000000m);
            // Reference: one cubic metre.
            TotalFlowUnitFactors = Factors(typeof(TotalFlowUnit),
                1m, 1000m, 1000m / LitresPerUsGallon, 1000m / LitresPerCubicFoot, 1000000m,
                1000m / LitresPerImperialGallon, 1000m / LitresPerUsGallon);
            // Reference: one megawatt hour.
            HeatUnitFactors = Factors(typeof(HeatUnit), 1m, 1000m, 1000000m, 3600000000m / JoulesPerBtu, 3600000000m);
        }

        public List<string> FixedFlowMeterTypes { get; private set; }
        public List<string> PortableFlowMeterTypes { get; private set; }
        public List<string> AvailableTransducerTypes { get; private set; }

        /// <summary>
        /// Every total flow unit, "ml" included; ParameterModel takes it out for old firmware.
        /// </summary>
        public List<string> TotalFlowUnitList { get { return GetEnumValues(typeof(TotalFlowUnit)); } }

        public IDictionary<string, decimal> DimensionUnitFactors { get; private set; }
        public IDictionary<string, decimal> VelocityUnitFactors { get; private set; }
        public IDictionary<string, decimal> FlowUnitFactors { get; private set; }
        public IDictionary<string, decimal> PowerUnitFactors { get; private set; }
        public IDictionary<string, decimal> TotalFlowUnitFactors { get; private set; }
        public IDictionary<string, decimal> HeatUnitFactors { get; private set; }

        /// <summary>
        /// The members' texts in the current language, in the enum's order.
        /// </summary>
        public List<string> GetEnumValues(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<Enum>().Select(value => Utils.Description(value)).ToList();
        }

        public List<string> CompleteSetOfLanguageOptions
        {
            get { return languageOptions.Values.SelectMany(options => options).Distinct().ToList(); }
        }

        /// <summary>
        /// The languages that a package's name lists, English first.
        /// </summary>
        public List<string> GetLanguageOptionsForPackage(string languagePackage)
        {
            return languageOptions.First(entry => Utils.Description(entry.Key) == languagePackage).Value;
        }

        /// <summary>
        /// The first package that offers the option; English is in all of them.
        /// </summary>
        public string GetLanguagePackageForSelectedOption(string languageOption)
        {
            return Utils.Description(languageOptions.First(entry => entry.Value.Contains(languageOption)).Key);
        }

        /// <summary>
        /// Keys the factors, given in the enum's order, by the members' texts.
        /// </summary>
        private IDictionary<string, decimal> Factors(Type unitType, params decimal[] factors)
        {
            return GetEnumValues(unitType).Zip(factors, (unit, factor) => new KeyValuePair<string, decimal>(unit, factor))
                .ToDictionary(entry => entry.Key, entry => entry.Value);
        }
    }
}
