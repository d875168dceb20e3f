/*
 * Describes one flowmeter parameter: its name, its value type, and either numeric limits or a list
 * of allowed texts. Its current value is kept only as a string. IsValidParameterValue checks
 * candidate input against the limits or the list. The Set methods write a number back as text, and
 * the typed getters parse that text again on every read, so ParameterValue is the single stored
 * value.
 */
using FlowmeterParamSW.Utilities;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows;

namespace FlowmeterParamSW.Model
{
  
    public class ParameterDetails
    {
        /// <summary>
        /// Decides which rule IsValidParameterValue applies: typeof(String) means the list check,
        /// and any other type means the numeric range check.
        /// </summary>
        private Type _parameterValueType;
        private string _parameterName;
        private string _defaultValue;
        private string _parameterValue;
        /// <summary>
        /// Together with _maximumValue forms an inclusive range; leaving both at 0 turns the range
        /// check off.
        /// </summary>
        private float _minimumValue;
        private float _maximumValue;
        /// <summary>
        /// Allowed texts for list parameters; when null, any text is accepted.
        /// </summary>
        private List<string> _databaseValues;
        private int _decimalPlaces;
        public Type ParameterValueType
        {
            get { return this._parameterValueType; }
            set { this._parameterValueType = value; }
        }
        
        public string ParameterName
        {
            get { return _parameterName; }
            set { this._parameterName = value; }
        }

        public string DefaultValue
        {
            get { return this._defaultValue; }
            set { this._defaultValue = value; }
        }
        
        public string ParameterValue
        {
            get { return this._parameterValue; }
            set { this._parameterValue = value; }
        }

        public float MinimumValue
        {
            get { return this._minimumValue; }
            set { this._minimumValue = value; }
        }

        public float MaximumValue
        {
            get { return this._maximumValue; }
            set { this._maximumValue = value; }
        }
        

        public List<string> DatabaseValues
        {
            get { return _databaseValues; }
            set { this._databaseValues = value; }
        }

        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }

        /// <summary>
        /// Parsed anew from ParameterValue on each read, so it always reflects the latest text,
        /// however it was set.
        /// </summary>
        public float ParameterFloatValue
        {
            get { return Utils.ConvertToSingle(this.ParameterValue); }
        }

        public decimal ParameterDecimalValue
        {
            get { return Utils.ConvertToDecimal(this.ParameterValue); }
        }

        public int ParameterIntegerValue
        {
            // Convert.ToInt32 parses with the current culture and throws on text such as "1.5";
            // the float and decimal getters go through Utils instead.
            get { return Convert.ToInt32(this.ParameterValue); }
        }


        //PlaceHolderDetails Constructor
        public ParameterDetails(String name, Type type, float minValue=0f, float maxValue=0f,String Format="",int genauigkeit=0)
        {
            // Numeric constructor: DatabaseValues, ParameterValue and DefaultValue stay null.
            // Limits left at their 0/0 defaults make IsValidParameterValue accept any number.
            this.ParameterName = name;
            this.ParameterValueType = type;
            this.MinimumValue = minValue;
            this.MaximumValue = maxValue;
            this.DecimalPlaces = genauigkeit;
        }
        //ComboBox Constructor
        public ParameterDetails(String name, Type type, List<String> database)
        {
            // List constructor: limits stay 0/0 and DecimalPlaces 0, so for a String type only the
            // database list decides validity.
            this.ParameterName = name;
            this.ParameterValueType = type;
            this.DatabaseValues = database;
        }

        #region Methods
        /**
         * Validates if the input is the right type and in the right limits
         * 
         */
        public bool IsValidParameterValue(String value)
        {
            Boolean result = true;
            try
            {
                // Text parameters are valid only when no list is set or the list holds the exact,
                // case-sensitive text.
                if (this.ParameterValueType == typeof(String))
                    result = (DatabaseValues == null || DatabaseValues.Contains(value));
                else
                {
                    var parsedValue = Utils.ConvertToSingle(value);
                    // Inclusive range: limits 0..100 accept "100" and reject "150", while limits
                    // 0..0 accept any number that parses.
                    result = (this.MinimumValue <= parsedValue && parsedValue <= this.MaximumValue)
                    //set limits error
                    || (this.MinimumValue == 0 && this.MaximumValue == 0);
                }
                return result;
            }
            catch (Exception e)
            {
                // Any exception raised while checking is written to the console and reported as
                // invalid instead of being thrown.
                Console.WriteLine(e.Message);
                return false;
            }
        }
        
        public void SetParameterValue(float value)
        {
            // Stores the number as text via Utils.ToInvariantString; the float, decimal and
            // integer getters parse it back.
            this.ParameterValue = Utils.ToInvariantString(value);
        }

        public void SetParameterValueForDecimal(decimal value)
        {
            this.ParameterValue = Utils.ToInvariantString(value);
        }

       
        #endregion

    }
}
