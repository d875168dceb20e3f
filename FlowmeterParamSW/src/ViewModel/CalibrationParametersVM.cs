/*
 * Exposes the calibration parameters of a ParameterModel to data binding. Each value is a decimal
 * property that reads and writes one entry of the model's ParameterDetailsList, picked by casting
 * a ParameterIndex member to int, and then raises a change notification under its own name. Label
 * texts are fetched from Translation.calibration_param each time they are read, so they follow the
 * current language once bindings re-read them. Limits and decimal places sit on each value as
 * [Range] and [Decimal] attributes, which the setters themselves do not apply. Refresh makes
 * bindings re-read everything, and is how changes made outside this class reach the tab.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// Calibration tab: flow and PT100 parameters, the corrections of the analog outputs and
    /// inputs, and the flow correction table of ten velocities and their correction values.
    /// </summary>
    public class CalibrationParametersVM : ViewModelBase
    {
        /// <summary>
        /// The model whose ParameterDetailsList backs every value property. This class keeps no
        /// copy of any value, so each get returns what the list holds at that moment.
        /// </summary>
        private ParameterModel _model;

        /// <summary>
        /// Keeps the reference it is given without a null check. With a null model the object is
        /// still built, but the first value get or set throws NullReferenceException. Label
        /// properties do not touch the model and work either way.
        /// </summary>
        public CalibrationParametersVM(ParameterModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Each label getter indexes Translation.calibration_param by the int value of a
        /// CalibrationParamLabelsEnum member, so that array must hold its texts in the enum's
        /// order. A label added to the enum needs a text at the same position, or the getter reads
        /// a neighbour's text or throws IndexOutOfRangeException. Nothing is cached: a getter
        /// returns whatever the array holds when the binding reads it.
        /// </summary>
        public string Flow_parameters_section_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_parameters_section]; } }
        public string Damping_flow_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Damping_flow]; } }
        public string Cutoff_flow_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Cutoff_flow]; } }
        public string Lamdacorr_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Lamdacorr]; } }
        public string Dtcorr_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Dtcorr]; } }
        public string Offset_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Offset]; } }
        /// <summary>
        /// PT100 group: a heading, then the damping and the three offsets, whose value properties
        /// come further down in the same order.
        /// </summary>
        public string PT100_parameters_section_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.PT100_parameters_section]; } }
        public string Damping_pt100_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Damping_pt100]; } }
        public string Offset_t1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Offset_t1]; } }
        public string Offset_t2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Offset_t2]; } }
        public string Offset_diff_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Offset_diff]; } }
        /// <summary>
        /// Analog output group: a 4 mA and a 20 mA correction for each of the two outputs, matching
        /// the four AnalogOutput value properties below.
        /// </summary>
        public string Analog_output_correction_parameters_section_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Analog_output_correction_parameters_section]; } }
        public string AO4ma_analog_output1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AO4ma_analog_output1]; } }
        public string AO20ma_analog_output1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AO20ma_analog_output1]; } }
        public string AO4ma_analog_output2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AO4ma_analog_output2]; } }
        public string AO20ma_analog_output2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AO20ma_analog_output2]; } }
        /// <summary>
        /// Analog input group, laid out like the output group: two inputs, each with a 4 mA and a
        /// 20 mA correction.
        /// </summary>
        public string Analog_input_correction_parameters_section_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Analog_input_correction_parameters_section]; } }
        public string AI4ma_analog_input1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AI4ma_analog_input1]; } }
        public string AI20ma_analog_input1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AI20ma_analog_input1]; } }
        public string AI4ma_analog_input2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AI4ma_analog_input2]; } }
        public string AI20ma_analog_input2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.AI20ma_analog_input2]; } }
        /// <summary>
        /// Flow correction table: labels 1 to 10 for the velocities, then 1 to 10 for the
        /// correction values. Velocity N and correction value N make row N of the table.
        /// </summary>
        public string Flow_correction_parameters_section_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_parameters_section]; } }
        public string Flow_velocity1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity1]; } }
        public string Flow_velocity2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity2]; } }
        public string Flow_velocity3_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity3]; } }
        public string Flow_velocity4_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity4]; } }
        public string Flow_velocity5_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity5]; } }
        public string Flow_velocity6_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity6]; } }
        public string Flow_velocity7_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity7]; } }
        public string Flow_velocity8_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity8]; } }
        public string Flow_velocity9_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity9]; } }
        public string Flow_velocity10_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_velocity10]; } }
        /// <summary>
        /// The correction value labels are indexed separately from the velocity labels. Moving a
        /// velocity label in the enum therefore does not shift these texts, as long as the array
        /// keeps its order.
        /// </summary>
        public string Flow_correction_value1_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value1]; } }
        public string Flow_correction_value2_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value2]; } }
        public string Flow_correction_value3_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value3]; } }
        public string Flow_correction_value4_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value4]; } }
        public string Flow_correction_value5_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value5]; } }
        public string Flow_correction_value6_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value6]; } }
        public string Flow_correction_value7_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value7]; } }
        public string Flow_correction_value8_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value8]; } }
        public string Flow_correction_value9_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value9]; } }
        public string Flow_correction_value10_label { get { return Translation.calibration_param[(int)Translation.CalibrationParamLabelsEnum.Flow_correction_value10]; } }

        /// <summary>
        /// The value properties share one pattern. [Range] gives the limits, with the bounds
        /// written as doubles, and [Decimal] gives the count of decimal places. For DampingFlow, 0
        /// places within 0 to 99 allow the whole numbers 0, 1, ..., 99, which is 100 settings. The
        /// setter applies neither attribute and hands the value on as given.
        /// </summary>
        [Range(0d, 99d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal DampingFlow
        {
            // Reads through the cast index on every call. ParameterIndex.FlowDamping as int must
            // be this parameter's position in ParameterDetailsList, so the enum and the list order
            // have to be kept in step, or the property shows another parameter.
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowDamping].ParameterDecimalValue; }
            set
            {
                // Writes to the model's entry first and notifies second. A binding that re-reads
                // on the notification then gets whatever the entry now reports through
                // ParameterDecimalValue.
                _model.ParameterDetailsList[(int)ParameterIndex.FlowDamping].SetParameterValueForDecimal(value);
                // The string must equal the property name exactly. If the property is renamed and
                // this string is not, the value is still stored but the bound control is never
                // told to re-read it.
                OnPropertyChanged("DampingFlow");
            }
        }

        /// <summary>
        /// Two decimal places up to 999.99 give a finest step of 0.01. An input such as 12.345 has
        /// one place more than [Decimal] allows.
        /// </summary>
        [Range(0d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal CutoffFlow
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.CutoffFlow].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.CutoffFlow].SetParameterValueForDecimal(value);
                OnPropertyChanged("CutoffFlow");
            }
        }

        /// <summary>
        /// The only signed value with no decimal places: whole numbers from -99 to 99, 199 settings
        /// in all.
        /// </summary>
        [Range(-99d, 99d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal Lamdacorr
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.LamdaCorrection].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.LamdaCorrection].SetParameterValueForDecimal(value);
                OnPropertyChanged("Lamdacorr");
            }
        }

        /// <summary>
        /// Signed, with two places within ±999.99. The range covers 199999 steps of 0.01, from
        /// -999.99 through 0 to 999.99.
        /// </summary>
        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal Dtcorr
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.DtCorrection].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.DtCorrection].SetParameterValueForDecimal(value);
                OnPropertyChanged("Dtcorr");
            }
        }

        /// <summary>
        /// Same form as Dtcorr, but with a bound ten times smaller: -99.99 to 99.99.
        /// </summary>
        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal Offset
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.Offset].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.Offset].SetParameterValueForDecimal(value);
                OnPropertyChanged("Offset");
            }
        }

        /// <summary>
        /// Mirrors DampingFlow (whole numbers from 0 to 99) but is backed by its own
        /// ParameterIndex.PT100Damping entry. The flow and PT100 dampings are therefore stored and
        /// set independently.
        /// </summary>
        [Range(0d, 99d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal DampingPT100
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PT100Damping].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.PT100Damping].SetParameterValueForDecimal(value);
                OnPropertyChanged("DampingPT100");
            }
        }

        /// <summary>
        /// The three temperature offsets each take one decimal place within ±999.9, a step of 0.1.
        /// OffsetT1, OffsetT2 and OffsetDiff each write to a separate entry.
        /// </summary>
        [Range(-999.9d, 999.9d, ErrorMessage = "Invalid value!")]
        [Decimal(1)]
        public decimal OffsetT1
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.OffsetT1].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.OffsetT1].SetParameterValueForDecimal(value);
                OnPropertyChanged("OffsetT1");
            }
        }

        [Range(-999.9d, 999.9d, ErrorMessage = "Invalid value!")]
        [Decimal(1)]
        public decimal OffsetT2
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.OffsetT2].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.OffsetT2].SetParameterValueForDecimal(value);
                OnPropertyChanged("OffsetT2");
            }
        }

        /// <summary>
        /// Bound to ParameterIndex.OffsetDifference. The property name and the index name differ,
        /// so searching for one does not find the other.
        /// </summary>
        [Range(-999.9d, 999.9d, ErrorMessage = "Invalid value!")]
        [Decimal(1)]
        public decimal OffsetDiff
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.OffsetDifference].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.OffsetDifference].SetParameterValueForDecimal(value);
                OnPropertyChanged("OffsetDiff");
            }
        }

        /// <summary>
        /// The eight analog corrections share ±99.999 with three decimal places, a step of 0.001.
        /// Each one pairs an output or input number with its 4 mA or 20 mA point and has its own
        /// index. A value such as 0.0125 has one place too many.
        /// </summary>
        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogOutput1Correction4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1Correction_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1Correction_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogOutput1Correction4mA");
            }
        }

        /// <summary>
        /// The 20 mA point of output 1. It is stored apart from the 4 mA point above, so each end
        /// of the range is corrected on its own.
        /// </summary>
        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogOutput1Correction20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1Correction_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1Correction_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogOutput1Correction20mA");
            }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogOutput2Correction4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2Correction_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2Correction_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogOutput2Correction4mA");
            }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogOutput2Correction20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2Correction_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2Correction_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogOutput2Correction20mA");
            }
        }

        /// <summary>
        /// The analog input corrections start here. Their indexes follow the
        /// AnalogInputNCorrection_4ma and _20ma pattern, spelled with a lower-case "ma", unlike the
        /// property names.
        /// </summary>
        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogInput1Correction4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1Correction_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1Correction_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput1Correction4mA");
            }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogInput1Correction20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1Correction_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1Correction_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput1Correction20mA");
            }
        }

        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogInput2Correction4mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2Correction_4ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2Correction_4ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput2Correction4mA");
            }
        }

        /// <summary>
        /// Last of the analog corrections. Like each one above, its notification string spells mA
        /// with a capital A, as the property name does.
        /// </summary>
        [Range(-99.999d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal AnalogInput2Correction20mA
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2Correction_20ma].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2Correction_20ma].SetParameterValueForDecimal(value);
                OnPropertyChanged("AnalogInput2Correction20mA");
            }
        }

        /// <summary>
        /// Row velocities of the flow correction table, from FlowVelocity1 to FlowVelocity10, each
        /// ±999.99 with two places. Nothing here keeps the velocities in rising order or ties a
        /// velocity to its correction value; each property writes only its own entry.
        /// </summary>
        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity1
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity1].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity1].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity1");
            }
        }

        /// <summary>
        /// Row 2 velocity. Its label is Flow_velocity2_label and its correction is
        /// FlowCorrectionValue2; the three are linked only by the shared number in their names.
        /// </summary>
        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity2
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity2].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity2].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity2");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity3
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity3].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity3].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity3");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity4
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity4].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity4].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity4");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity5
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity5].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity5].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity5");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity6
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity6].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity6].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity6");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity7
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity7].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity7].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity7");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity8
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity8].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity8].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity8");
            }
        }

        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity9
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity9].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity9].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity9");
            }
        }

        /// <summary>
        /// The tenth and last velocity. Each row is written out by hand, so another row would need
        /// a new ParameterIndex member, a model entry, a label and two properties.
        /// </summary>
        [Range(-999.99d, 999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowVelocity10
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity10].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowVelocity10].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowVelocity10");
            }
        }

        /// <summary>
        /// Correction values of the table rows take ±99.99 with two places, a tenth of the velocity
        /// bound. FlowCorrectionValueN writes the entry at ParameterIndex.FlowCorrectionN.
        /// </summary>
        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue1
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection1].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection1].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue1");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue2
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection2].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection2].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue2");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue3
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection3].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection3].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue3");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue4
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection4].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection4].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue4");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue5
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection5].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection5].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue5");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue6
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection6].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection6].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue6");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue7
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection7].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection7].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue7");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue8
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection8].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection8].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue8");
            }
        }

        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue9
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection9].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection9].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue9");
            }
        }

        /// <summary>
        /// Tenth correction value, the pair of FlowVelocity10 in the last table row.
        /// </summary>
        [Range(-99.99d, 99.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal FlowCorrectionValue10
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection10].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.FlowCorrection10].SetParameterValueForDecimal(value);
                OnPropertyChanged("FlowCorrectionValue10");
            }
        }

        /// <summary>
        /// Raises one notification for the whole object instead of one per property. Call it after
        /// other code has changed the model's list or after the language has changed, because
        /// neither change raises a notification through this class.
        /// </summary>
        public void Refresh()
        {
            // If this empty string is passed on as the property name, bindings read it, by the
            // INotifyPropertyChanged convention, as "every property changed". Both the value
            // properties and the label texts are then fetched again.
            OnPropertyChanged("");
        }
    }
}
