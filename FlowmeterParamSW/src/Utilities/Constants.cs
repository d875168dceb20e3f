/*
 * Holds shared constants: numeric bounds, message-box titles, transducer type suffixes, gallon
 * unit labels and pi, plus properties that return messages in the current language. The message
 * properties read Translation.messages on every access, so they follow language changes but need
 * the translation files loaded first.
 */
namespace FlowmeterParamSW.Utilities
{
    public class Constants
    {
        /// <summary>
        /// Largest value of each integer-and-decimal digit layout, e.g. ThreeDigitTwoDecimalPoint
        /// is 999.99; some are float and some double, and a float value such as 9999.999f is stored
        /// only approximately.
        /// </summary>
        public const float Zero = 0.0f;
        public const float TwoDigitOneDecimalPoint = 99.9f;
        public const double TwoDigitTwoDecimalPoint = 99.99;
        public const float TwoDigitThreeDecimalPoint = 99.999f;
        public const double ThreeDigitOneDecimalPoint = 999.9;
        public const double ThreeDigitTwoDecimalPoint = 999.99;
        public const float ThreeDigitThreeDecimalPoint = 999.999f;
        public const float FourDigitOneDecimalPoint = 9999.9f;
        public const float FourDigitTwoDecimalPoint = 9999.99f;
        public const float FourDigitThreeDecimalPoint = 9999.999f;
        public const float FiveDigitOneDecimalPoint = 99999.9f;
        public const float FiveDigitTwoDecimalPoint = 99999.99f;

        /// <summary>
        /// Negatives of the values above, for the same digit layouts.
        /// </summary>
        public const float TwoDigitOneDecimalPointNegative = -99.9f;
        public const double TwoDigitTwoDecimalPointNegative = -99.99;
        public const float TwoDigitThreeDecimalPointNegative = -99.999f;
        public const double ThreeDigitOneDecimalPointNegative = -999.9;
        public const double ThreeDigitTwoDecimalPointNegative = -999.99;
        public const float ThreeDigitThreeDecimalPointNegative = -999.999f;
        public const float FourDigitOneDecimalPointNegative = -9999.9f;
        public const float FourDigitTwoDecimalPointNegative = -9999.99f;
        public const float FourDigitThreeDecimalPointNegative = -9999.999f;
        public const float FiveDigitOneDecimalPointNegative = -99999.9f;
        public const float FiveDigitTwoDecimalPointNegative = -99999.99f;

        public const string Error = "Error";
        public const string Information = "Information";
        public const string Warning = "Warning";

        /// <summary>
        /// Type code suffixes; GetTransducerType in Algorithms matches only the endings 21, 20, 10
        /// and 05, so a name ending in F40 gets its default index XUDC21.
        /// </summary>
        public const string TransducerF05 = "F05";
        public const string TransducerF10 = "F10";
        public const string TransducerF20 = "F20";
        public const string TransducerF21 = "F21";
        public const string TransducerF40 = "F40";

        public const string gal_GB = "(Imp.gal.)";
        public const string gal_US = "(US.liq.gal.)";

        public const string MSG_INVALID_VALUE = "Invalid value!";

        /// <summary>
        /// Decimal pi to five places, the same digits as M_PI in Algorithms.
        /// </summary>
        public static readonly decimal PiValue = 3.14159M; 

        /// <summary>
        /// A private constructor keeps the class from being instantiated outside itself; all its
        /// members are static.
        /// </summary>
        private Constants() { }

        /// <summary>
        /// Each property indexes Translation.messages by the matching MessagesEnum member, so a
        /// messages array shorter than that member throws IndexOutOfRangeException.
        /// </summary>
        public static string MSG_LOAD_FILE_SUCCESS
        {
            get { return Translation.messages[(int)Translation.MessagesEnum.MSG_LOAD_FILE_SUCESS]; }
        }

        public static string MSG_LOAD_FILE_FAILED
        {
            get { return Translation.messages[(int)Translation.MessagesEnum.MSG_LOAD_FILE_FAILED]; }
        }

        public static string MSG_SAVE_FILE_SUCCESS
        {
            get { return Translation.messages[(int)Translation.MessagesEnum.MSG_SAVE_FILE_SUCCESS]; }
        }

        public static string MSG_SAVE_FILE_FAILED
        {
            get { return Translation.messages[(int)Translation.MessagesEnum.MSG_SAVE_FILE_FAILED]; }
        }

        public static string MSG_CURRENT_SELECTION_NOT_VALID
        {
            get
            {
                return Translation.messages[(int)Translation.MessagesEnum.MSG_CURRENT_SELECTION_NOT_VALID];
            }
        }

        public static string MSG_SUPPORT_FIRMWARE_DEPENDENT
        {
            get
            {
                return Translation.messages[(int)Translation.MessagesEnum.MSG_SUPPORT_FIRMWARE_DEPENDENT];
            }
        }
    }
}
