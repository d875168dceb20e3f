/*
 * Exposes the I/O and unit parameters of a shared ParameterModel to the view. Each value property
 * reads and writes one entry of ParameterDetailsList, picked by a ParameterIndex member, so the
 * model holds all the state and this class keeps none of its own. Choices are stored as text
 * through ParameterValue, and numbers through ParameterDecimalValue and
 * SetParameterValueForDecimal. Each unit setter first asks the model to convert the values from
 * the stored old unit to the new one, then stores the new unit and refreshes every binding; the
 * velocity and pipe-dimension setters also call UpdateDelayValue before the refresh. Captions come
 * from Translation.IO_param and the choice lists from enums.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// I/O and units tab: analog outputs and relay, the units, the impulse output and the analog
    /// inputs. A unit change converts the values that are given in that unit.
    /// </summary>
    public class InputOutputParametersVM : ViewModelBase
    {
        /// <summary>
        /// The only state held here. Every getter and setter goes straight to this model, so a
        /// change made to the model by other code shows on the next read, but this class raises no
        /// notice for it.
        /// </summary>
        private ParameterModel _model;

        /// <summary>
        /// The model is stored as given. A null model is not checked here and fails with a
        /// NullReferenceException at the first property access.
        /// </summary>
        public InputOutputParametersVM(ParameterModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Each caption is looked up afresh on every get by casting the enum member to int and
        /// indexing Translation.IO_param, so the enum order and the array order must stay in step.
        /// For example, IO_parameters_section reads the array slot whose index is that member's
        /// numeric value. A caption changes on screen only when PropertyChanged is raised for its
        /// name or for all properties.
        /// </summary>
        public string IO_parameters_section_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.IO_parameters_section]; } }
        public string Analog_output1_function_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Analog_output1_function]; } }
        public string Output1_4mA_equivalent_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Output1_4mA_equivalent_value]; } }
        public string Output1_20mA_equivalent_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Output1_20mA_equivalent_value]; } }
        public string Analog_output2_function_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Analog_output2_function]; } }
        public string Output2_4mA_equivalent_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Output2_4mA_equivalent_value]; } }
        public string Output2_20mA_equivalent_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Output2_20mA_equivalent_value]; } }
        public string Relay_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Relay]; } }
        public string Minimum_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Minimum_value]; } }
        public string Maximum_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Maximum_value]; } }
        public string Unit_parameters_section_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Unit_parameters_section]; } }
        public string Flow_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Flow]; } }
        public string Total_flow_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Total_flow]; } }
        public string Fluid_velocity_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Fluid_velocity]; } }
        public string Power_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Power]; } }
        public string Heat_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Heat]; } }
        public string Pipe_dimension_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Pipe_dimension]; } }
        public string Temperature_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Temperature]; } }
        public string Impulse_output_section_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Impulse_output_section]; } }
        public string Impulse_output_configuration_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Impulse_output_configuration]; } }
        public string Impulse_length_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Impulse_length]; } }
        public string Impulse_value_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Impulse_value]; } }
        public string Totalizer_impulse_type_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Totalizer_impulse_type]; } }
        public string Number_of_impulses_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Number_of_impulses]; } }
        public string Impulse_start_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Impulse_start]; } }
        public string Impulse_signal_type_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Impulse_signal_type]; } }
        /// <summary>
        /// The analog-input captions index the same IO_param array as the output captions above,
        /// not a separate table. Adding a caption needs both a new enum member and a matching array
        /// entry.
        /// </summary>
        public string IO_analog_input_parameters_section_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.IO_analog_input_parameters_section]; } }
        public string Analog_input1_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Analog_input1]; } }
        public string AI4ma_input1_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.AI4ma_input1]; } }
        public string AI20ma_input1_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.AI20ma_input1]; } }
        public string Analog_input2_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.Analog_input2]; } }
        public string AI4ma_input2_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.AI4ma_input2]; } }
        public string AI20ma_input2_label { get { return Translation.IO_param[(int)Translation.IOParamLabelsEnum.AI20ma_input2]; } }

        /// <summary>
        /// The string choice properties share one pattern: the getter returns the stored
        /// ParameterValue text, and the setter ignores null, leaving the stored value unchanged and
        /// raising no notice, so a null from the binding cannot erase the choice.
        /// </summary>
        public string AnalogOutput1
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // The value is stored before the notice is raised, so the binding reads back
                    // the new text when it re-queries the getter.
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue = value;
                    OnPropertyChanged("AnalogOutput1");
                }
            }
        }

        /// <summary>
        /// A new EnumToItemsSource over AnalogOutputType is built on each get, so the list is
        /// rebuilt every time the binding reads it.
        /// </summary>
        public IEnumerable AnalogOutputList
        {
            get { return new EnumToItemsSource(typeof(AnalogOutputType)).getItemsList(); }
        }

        /// <summary>
        /// The Range attribute declares -9999.99 to 9999.99 for whatever validator reads it. The
        /// setter itself does not check it and hands any decimal to SetParameterValueForDecimal.
        /// </summary>
        [Range(-9999.99d, 9999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal Output1_4mA
        {
            // Reads the decimal view of the same list entry that the setter writes.
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterDecimalValue; }
            set
            {
                // There is no null guard as in the string setters, since decimal is a value type
                // and cannot be null.
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("Output1_4mA");
            }
        }

        [Range(-9999.99d, 9999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal Output1_20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("Output1_20mA");
            }
        }

        public string AnalogOutput2
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue = value;
                    OnPropertyChanged("AnalogOutput2");
                }
            }
        }

        /// <summary>
        /// The second output mirrors the first, with its own three list entries: function, 4 mA
        /// value and 20 mA value.
        /// </summary>
        [Range(-9999.99d, 9999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal Output2_4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("Output2_4mA");
            }
        }

        [Range(-9999.99d, 9999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal Output2_20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("Output2_20mA");
            }
        }

        /// <summary>
        /// The relay takes its choices from RelayType. MinimumValue and MaximumValue below declare
        /// the same -9999.99 to 9999.99 Range as the outputs.
        /// </summary>
        public string Relay
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue = value;
                    OnPropertyChanged("Relay");
                }
            }
        }

        public IEnumerable RelayList
        {
            get { return new EnumToItemsSource(typeof(RelayType)).getItemsList(); }
        }

        [Range(-9999.99d, 9999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal MinimumValue
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.MinimumValue].SetParameterValueForDecimal(value);
                OnPropertyChanged("MinimumValue");
            }
        }

        [Range(-9999.99d, 9999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal MaximumValue
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.MaximumValue].SetParameterValueForDecimal(value);
                OnPropertyChanged("MaximumValue");
            }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string FlowUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowUnit].ParameterValue; }
            set
            {
                // On null, the unit and the values stay untouched: no conversion runs and no
                // refresh is raised.
                if (value != null)
                {
                    // The old unit is read from the entry before that entry is overwritten;
                    // storing first would pass the new unit as both the old and the new argument.
                    // For example, a change from unit A to unit B calls
                    // ConvertParametersForFlowUnit(A, B) and only then writes B.
                    _model.ConvertParametersForFlowUnit(_model.ParameterDetailsList[(int)ParameterIndex.FlowUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.FlowUnit].ParameterValue = value;
                    // The conversion can change values that other properties show, so all bindings
                    // are refreshed rather than only FlowUnit.
                    Refresh();
                }
            }
        }

        public IEnumerable FlowUnitList
        {
            // FlowUnit here names the enum type, not the string property of the same name, because
            // typeof accepts only a type.
            get { return new EnumToItemsSource(typeof(FlowUnit)).getItemsList(); }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string TotalFlowUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.TotalFlowUnit].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // Same order as FlowUnit: convert from the stored unit with the new one, then
                    // store the new unit.
                    _model.ConvertParametersForTotalFlowUnit(_model.ParameterDetailsList[(int)ParameterIndex.TotalFlowUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.TotalFlowUnit].ParameterValue = value;
                    Refresh();
                }
            }
        }

        public IEnumerable TotalFlowUnitList
        {
            // This list comes from the model instead of being built from an enum, so it holds
            // whatever the model has at the moment of the read.
            get { return _model.TotalFlowUnitList; }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string VelocityUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FluidVelocityUnit].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ConvertParametersForVelocityUnit(_model.ParameterDetailsList[(int)ParameterIndex.FluidVelocityUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.FluidVelocityUnit].ParameterValue = value;
                    // UpdateDelayValue runs after the new velocity unit is stored, so it reads the
                    // model with the new unit and the converted values in place. Called before the
                    // store, it would see the old unit.
                    _model.UpdateDelayValue();
                    Refresh();
                }
            }
        }

        public IEnumerable VelocityUnitList
        {
            // As with FlowUnit, typeof(VelocityUnit) names the enum even though the string
            // property above has the same name.
            get { return new EnumToItemsSource(typeof(VelocityUnit)).getItemsList(); }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string PowerUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PowerUnit].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ConvertParametersForPowerUnit(_model.ParameterDetailsList[(int)ParameterIndex.PowerUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.PowerUnit].ParameterValue = value;
                    Refresh();
                }
            }
        }

        public IEnumerable PowerUnitList
        {
            get { return new EnumToItemsSource(typeof(PowerUnit)).getItemsList(); }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string HeatUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.HeatUnit].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // Heat follows the flow pattern: convert with (stored old unit, new unit),
                    // store, then refresh everything.
                    _model.ConvertParametersForHeatUnit(_model.ParameterDetailsList[(int)ParameterIndex.HeatUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.HeatUnit].ParameterValue = value;
                    Refresh();
                }
            }
        }

        public IEnumerable HeatUnitList
        {
            get { return new EnumToItemsSource(typeof(HeatUnit)).getItemsList(); }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string DimensionUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PipeDimensionUnit].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ConvertParametersForDimensionUnit(_model.ParameterDetailsList[(int)ParameterIndex.PipeDimensionUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.PipeDimensionUnit].ParameterValue = value;
                    // As with velocity, the pipe dimension feeds UpdateDelayValue only after the
                    // new unit and the converted values are in the model.
                    _model.UpdateDelayValue();
                    Refresh();
                }
            }
        }

        public IEnumerable DimensionUnitList
        {
            get { return new EnumToItemsSource(typeof(DimensionUnit)).getItemsList(); }
        }

        /// <summary>
        /// The values in the old unit are converted before the new unit is stored.
        /// </summary>
        public string TemperatureUnit
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.TemperatureUnit].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // Temperature has its own converter in the model, called with the same (old,
                    // new) pair before the store.
                    _model.ConvertParametersForTemperatureUnit(_model.ParameterDetailsList[(int)ParameterIndex.TemperatureUnit].ParameterValue, value);
                    _model.ParameterDetailsList[(int)ParameterIndex.TemperatureUnit].ParameterValue = value;
                    Refresh();
                }
            }
        }

        public IEnumerable TemperatureUnitList
        {
            get { return new EnumToItemsSource(typeof(TemperatureUnit)).getItemsList(); }
        }

        public string ImpulseOutputConfiguration
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // The impulse settings are plain stores: no conversion and no full refresh,
                    // only a notice for this one property.
                    _model.ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].ParameterValue = value;
                    OnPropertyChanged("ImpulseOutputConfiguration");
                }
            }
        }

        public IEnumerable ImpulseOutputConfigurationList
        {
            get { return new EnumToItemsSource(typeof(ImpulseOutputFunction)).getItemsList(); }
        }

        public string ImpulseLength
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.ImpulseLength].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.ImpulseLength].ParameterValue = value;
                    OnPropertyChanged("ImpulseLength");
                }
            }
        }

        public IEnumerable ImpulseLengthList
        {
            get { return new EnumToItemsSource(typeof(ImpulseLength)).getItemsList(); }
        }

        /// <summary>
        /// The declared Range is 0 to 9999.9. As with the other decimals, the setter stores
        /// whatever value it receives.
        /// </summary>
        [Range(0d, 9999.9d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal ImpulseValue
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.ImpulseValue].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.ImpulseValue].SetParameterValueForDecimal(value);
                OnPropertyChanged("ImpulseValue");
            }
        }

        public string TotalizerImpulseType
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.TotalizerImpulseType].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.TotalizerImpulseType].ParameterValue = value;
                    OnPropertyChanged("TotalizerImpulseType");
                }
            }
        }

        public IEnumerable TotalizerImpulseTypeList
        {
            get { return new EnumToItemsSource(typeof(TotalizerImpulseType)).getItemsList(); }
        }

        [Range(0d, 0d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal NumberOfImpulses
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.NumberOfImpulses].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.NumberOfImpulses].SetParameterValueForDecimal(value);
                OnPropertyChanged("NumberOfImpulses");
            }
        }

        [Range(0d, 0d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal ImpulseStart
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.ImpulseStart].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.ImpulseStart].SetParameterValueForDecimal(value);
                OnPropertyChanged("ImpulseStart");
            }
        }

        public string ImpulseSignalType
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.ImpulseSignalType].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.ImpulseSignalType].ParameterValue = value;
                    OnPropertyChanged("ImpulseSignalType");
                }
            }
        }

        /// <summary>
        /// The signal-type choices come from the ImpulseSignalType enum and are rebuilt on each
        /// read.
        /// </summary>
        public IEnumerable ImpulseSignalTypeList
        {
            get { return new EnumToItemsSource(typeof(ImpulseSignalType)).getItemsList(); }
        }

        /// <summary>
        /// Both analog inputs follow the output pattern: a choice stored as text plus two decimal
        /// scale points, each with its own ParameterIndex entry.
        /// </summary>
        public string AnalogInput1
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1].ParameterValue = value;
                    OnPropertyChanged("AnalogInput1");
                }
            }
        }

        public IEnumerable AnalogInput1List
        {
            get { return new EnumToItemsSource(typeof(AnalogInput1)).getItemsList(); }
        }

        /// <summary>
        /// The input scale points declare -99.999 to 99.999, a narrower Range than the -9999.99 to
        /// 9999.99 of the outputs.
        /// </summary>
        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal AnalogInput1_4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput1_4mA");
            }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal AnalogInput1_20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput1_20mA");
            }
        }

        public string AnalogInput2
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2].ParameterValue; }
            set
            {
                if (value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2].ParameterValue = value;
                    OnPropertyChanged("AnalogInput2");
                }
            }
        }

        public IEnumerable AnalogInput2List
        {
            get { return new EnumToItemsSource(typeof(AnalogInput2)).getItemsList(); }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal AnalogInput2_4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput2_4mA");
            }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal AnalogInput2_20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput2_20mA");
            }
        }

        /// <summary>
        /// Raises one notice covering every property. The unit setters call it after a conversion,
        /// and it is public, so callers outside the class can use it too.
        /// </summary>
        public void Refresh()
        {
            // An empty property name is the INotifyPropertyChanged convention for "all properties
            // changed", so every binding on this view model, captions included, reads its value
            // again.
            OnPropertyChanged("");
        }
    }
}
