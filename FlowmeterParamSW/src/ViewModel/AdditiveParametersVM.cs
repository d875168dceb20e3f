/*
 * View model for an additive-parameters screen. It exposes localized labels and reads and writes
 * entries of the shared model's ParameterDetailsList, chosen by ParameterIndex, for status, sensor
 * distance, temperature compensation and pipe roughness. Status and compensation status are stored
 * as translated text, so the code first maps that text back to a language-independent name by
 * matching enum descriptions. It then uses that name to set the three Is...Enabled flags. Setters
 * that change status, compensation status or compensation type ask the model to recompute its
 * delay, and they raise a "Delay" notification.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using FlowmeterParamSW.Utilities;
using FlowmeterParamSW.Model;
using System.ComponentModel.DataAnnotations;

namespace FlowmeterParamSW.ViewModel
{
    public class AdditiveParametersVM : ViewModelBase
    {
        /// <summary>
        /// Every property goes straight to this shared model, so values set elsewhere appear here
        /// once a change notification makes the bindings read again.
        /// </summary>
        ParameterModel _model;

        public AdditiveParametersVM(ParameterModel model)
        {
            this._model = model;
        }

        /// <summary>
        /// The backing field is public, so writing it directly skips the change notification. Set
        /// the property instead. The same holds for the two fields below.
        /// </summary>
        public bool _isSensorDistanceEnabled;
        public bool IsSensorDistanceEnabled
        {
            get
            {
                return _isSensorDistanceEnabled;
            }
            set
            {
                _isSensorDistanceEnabled = value;
                OnPropertyChanged("IsSensorDistanceEnabled");
            }
        }       

        public bool _isCompensationTemperatureEnabled;
        public bool IsCompensationTemperatureEnabled
        {
            get
            {
                return _isCompensationTemperatureEnabled;
            }
            set
            {
                _isCompensationTemperatureEnabled = value;
                OnPropertyChanged("IsCompensationTemperatureEnabled");
            }
        }

        public bool _isCompensationTypeEnabled;
        public bool IsCompensationTypeEnabled
        {
            get
            {
                return _isCompensationTypeEnabled;
            }
            set
            {
                _isCompensationTypeEnabled = value;
                OnPropertyChanged("IsCompensationTypeEnabled");
            }
        }

        /// <summary>
        /// Each label is looked up in Translation.additive_param by enum position on every read. A
        /// language switch therefore shows up only after a notification, such as the empty-name one
        /// raised by Refresh.
        /// </summary>
        public string Alternative_transducer_distance_section_label
        {
            get
            { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Alternative_transducer_distance_section]; }
        }
        public string Status_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Status]; }
        }
        public string Distance_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Distance]; }
        }

        public string Gauge_temperature_parameters_section_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Gauge_temperature_parameters_section]; }
        }
        public string Compensation_status_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Compensation_status]; }
        }
        public string Compensation_type_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Compensation_type]; }
        }
        public string Compensation_temperature_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Compensation_temperature]; }
        }

        public string Conduit_parameters_section_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Conduit_parameters_section]; }
        }
        public string Pipe_roughness_label
        {
            get { return Translation.additive_param[(int)Translation.AdditiveParamLabelsEnum.Pipe_roughness]; }
        }

        public string Status
        {
            get
            {
                // This getter also sets IsSensorDistanceEnabled, which raises its own
                // notification. Any read of Status by the view therefore brings the flag in line
                // with the stored value.
                SetDistanceEnableDisable(getEnglishStatusName(_model.ParameterDetailsList[(int)ParameterIndex.Status].ParameterValue));
                return _model.ParameterDetailsList[(int)ParameterIndex.Status].ParameterValue;
            }
            set
            {
                // A null value is ignored so the stored status is kept when the bound list sends
                // null, for example while its items are being rebuilt.
                if (value == null)
                    return;
                // The value is stored before UpdateDelayValue runs, so the model recomputes from
                // the new status.
                _model.ParameterDetailsList[(int)ParameterIndex.Status].ParameterValue = value;
                SetDistanceEnableDisable(getEnglishStatusName(value));
                UpdateDelayValue();
                OnPropertyChanged("Status");
            }
        }

        public IEnumerable StatusList
        {
            get
            {
                // A new items source is built from the Status enum on every read.
                return (new EnumToItemsSource(typeof(Status))).getItemsList(); 
            }
        }

        [Range(0, UInt16.MaxValue, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal Distance
        {
            get
            {
                return (_model.ParameterDetailsList[(int)ParameterIndex.Distance].ParameterDecimalValue);
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.Distance].SetParameterValueForDecimal(value);
                // The distance is copied to the mounting bar as a float read back from the entry
                // after SetParameterValueForDecimal. The bar therefore gets the value as the entry
                // stores it, not the raw input.
                _model.MountingBarInformation.SensorDistance = _model.ParameterDetailsList[(int)ParameterIndex.Distance].ParameterFloatValue;
                OnPropertyChanged("Distance");
            }
        }

        public string CompensationStatus
        {
            get
            {
                // Both compensation flags are derived from the same stored status on every read,
                // just as Status does for the distance flag.
                SetCompensationTemperatureEnableDisable(getEnglishCompensationStatusName(_model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue));
                SetCompensationTypeEnableDisable(getEnglishCompensationStatusName(_model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue));
                return _model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue;
            }
            set
            {
                // Null is ignored for the same reason as in Status.
                if (value == null)
                    return;
                _model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue = value;
                // The test uses the language-independent name, so it works whichever language the
                // list is showing.
                if (getEnglishCompensationStatusName(_model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue) == "DISABLE")
                {
                    // Turning compensation off resets the type to "constant" in the current language
                    // and the reference temperature to 20.00 when the unit in entry 129 is "°C",
                    // otherwise to 68.00 (20 °C expressed in °F).
                    _model.ParameterDetailsList[(int)ParameterIndex.CompensationType].ParameterValue = Utils.Description(Utilities.CompensationType.Type_0);
                    // This is an exact string match. Any other unit text leads to 68.00.
                    if(_model.ParameterDetailsList[(int)ParameterIndex.TemperatureUnit].ParameterValue == "°C")
                        _model.ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterValue = ("20.00");
                    else
                        _model.ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterValue = ("68.00");
                }
                
                SetCompensationTypeEnableDisable(getEnglishCompensationStatusName(value));
                SetCompensationTemperatureEnableDisable(getEnglishCompensationStatusName(value));
                UpdateDelayValue();
                OnPropertyChanged("CompensationStatus");
                // The type and temperature notifications are needed because the reset above writes
                // those entries straight into the model, bypassing their setters. They are raised
                // even when no reset took place.
                OnPropertyChanged("CompensationType");  
                OnPropertyChanged("CompensationTemperature"); 
            }
        }

        public IEnumerable CompensationStatusList
        {
            get
            {
                return (new EnumToItemsSource(typeof(CompensationStatus))).getItemsList();
            }
        }

        public string CompensationType
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.CompensationType].ParameterValue;
            }
            set
            {
                // Null is ignored, as in Status. Unlike the two status setters, this setter leaves
                // the enable flags unchanged.
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.CompensationType].ParameterValue = (value);
                    UpdateDelayValue();
                    OnPropertyChanged("CompensationType");
                }
            }
        }

        public IEnumerable CompensationTypeList
        {
            get
            {
                return (new EnumToItemsSource(typeof(CompensationType))).getItemsList();
            }
        }

        [Range(0, UInt16.MaxValue, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal CompensationTemperature
        {
            get
            {
                return (_model.ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterDecimalValue);
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].SetParameterValueForDecimal(value);
                // The warning is only informational: the value stays stored either way. For
                // example, 151.00 is kept and the message is shown, while 150.00 shows nothing.
                // The same threshold applies whatever TemperatureUnit holds.
                if (_model.ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterFloatValue > 150)
                {
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.MSG_TRANSDUCER_SPEC], "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                OnPropertyChanged("CompensationTemperature");
            }
        }

        /// <summary>
        /// This property is read-only and raises no notification of its own. It is refreshed only
        /// when Refresh or a change elsewhere makes the view read it again.
        /// </summary>
        public String TemperatureUnit
        {
            get
            {
                return (_model.ParameterDetailsList[(int)ParameterIndex.TemperatureUnit].ParameterValue);
            }
        }

        public decimal GaugeRoughness
        {
            get
            {
                return (_model.ParameterDetailsList[(int)ParameterIndex.GaugeRoughness].ParameterDecimalValue);
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.GaugeRoughness].SetParameterValueForDecimal(value);
                OnPropertyChanged("GaugeRoughness");
            }
        }

        /// <summary>
        /// Only the exact name "ENABLE" turns the flag on. Any other result, including a
        /// DefaultValue returned by the lookup fallback, turns it off.
        /// </summary>
        private void SetDistanceEnableDisable(String Statusvalue)
        {
            if (Statusvalue == "ENABLE")
                IsSensorDistanceEnabled = true;
            else
                IsSensorDistanceEnabled = false;
        }

        private void SetCompensationTemperatureEnableDisable(String Statusvalue)
        {
            if (Statusvalue == "ENABLE")            
                IsCompensationTemperatureEnabled = true;            
            else                            
                IsCompensationTemperatureEnabled = false;            
        }

        private void SetCompensationTypeEnableDisable(String Statusvalue)
        {
            if (Statusvalue == "ENABLE")
                IsCompensationTypeEnabled = true;
            else
                IsCompensationTypeEnabled = false;
        }

        /// <summary>
        /// The model recomputes its delay first, and then bindings listening for "Delay" are told
        /// to read it again.
        /// </summary>
        private void UpdateDelayValue()
        {
            _model.UpdateDelayValue();
            OnPropertyChanged("Delay");
        }

        /// <summary>
        /// The loop walks the Status enum and compares each value's Utils.Description text with the
        /// stored translated text. On a match it returns the part before the first ';' of the
        /// description fetched with false. For example, a description of "ENABLE;x" yields
        /// "ENABLE". When nothing matches, such as text from another language, the entry's
        /// DefaultValue is returned as it stands.
        /// </summary>
        string getEnglishStatusName(String translation)
        {
            foreach (Status statusEnumValue in Enum.GetValues(typeof(Status)))
            {
                if (Utils.Description(statusEnumValue) == translation)                                 
                {
                    return (Utils.Description(statusEnumValue, false)).Split(';')[0];                     
                }
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.Status].DefaultValue;
        }

        /// <summary>
        /// This works the same way as getEnglishStatusName, but over the CompensationStatus enum,
        /// with the CompensationStatus entry's DefaultValue as the fallback.
        /// </summary>
        string getEnglishCompensationStatusName(String translation)
        {
            foreach (CompensationStatus statusEnumValue in Enum.GetValues(typeof(CompensationStatus)))
            {
                if (Utils.Description(statusEnumValue) == translation)
                {
                    return (Utils.Description(statusEnumValue, false)).Split(';')[0];
                }
            }
            return  _model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].DefaultValue;
        }


        /// <summary>
        /// The empty-name notification tells WPF bindings that every property changed, including
        /// the labels. Status, CompensationStatus and CompensationType are then named so their
        /// getters run again, and the getters of the first two re-derive the enable flags.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("");
            OnPropertyChanged("Status");
            OnPropertyChanged("CompensationStatus");
            OnPropertyChanged("CompensationType");          
        }
    }
}
