/*
 * Binds the quick setup controls to one shared ParameterModel. Each value property reads and
 * writes one entry of the model's ParameterDetailsList, chosen by a ParameterIndex value, and each
 * caption property looks up its text in the Translation tables. Setters of the values that feed
 * the delay calculation call UpdateDelayValue. It asks the model to recalculate and then announces
 * the four read-only mounting bar properties. One private flag decides whether the shared
 * dimension input edits the circumference entry or the diameter entry, and its setter keeps the
 * other entry derived from it. Refresh makes the view read every property again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// Quick setup tab: transducer and mounting, pipe, fluid, pipe dimensions, lining and the
    /// mounting bar that the delay calculation chooses. Every value reads and writes the shared
    /// model; a change to an input of the delay calculation recalculates it.
    /// </summary>
    public class QuickSetupParametersVM : ViewModelBase
    {
        /// <summary>
        /// Holds no copies of the values: every getter reads the model directly, so a change made
        /// to the model elsewhere shows up only after a change notification such as Refresh.
        /// </summary>
        private ParameterModel _model;

        /// <summary>
        /// The constructor does not check for null, but every property dereferences the model, so
        /// the caller must pass a real instance.
        /// </summary>
        public QuickSetupParametersVM(ParameterModel model)
        {
            _model = model;
        }

        /// <summary>
        /// True while the circumference is entered, false while the diameter is; the other one is
        /// calculated from it.
        /// </summary>
        private bool _isCircumferenceSelected = false;

        /// <summary>
        /// Captions are looked up on every read by casting the enum value to an array index, so
        /// each enum value must lie inside the quick_setup_param array. After the language changes,
        /// Refresh makes the bindings fetch the new text.
        /// </summary>
        public string Transducer_mounting_section_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Transducer_mounting_section]; } }
        public string Flowmeter_type_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Flowmeter_type]; } }
        public string Transducer_type_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Transducer_type]; } }
        public string Mounting_method_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Mounting_method]; } }
        public string Pipe_material_section_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_material_section]; } }
        public string Pipe_material_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_material]; } }
        public string User_sonic_velocity_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.User_sonic_velocity]; } }
        public string Pipe_poisson_number_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_poisson_number]; } }
        public string Pipe_thermal_coefficient_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_thermal_coefficient]; } }
        public string Fluid_section_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Fluid_section]; } }
        public string Fluid_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Fluid]; } }
        public string Sonic_velocity_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Sonic_velocity]; } }
        public string Kinematic_viscosity_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Kinematic_viscosity]; } }
        public string Heat_capacity_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Heat_capacity]; } }
        public string Density_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Density]; } }
        public string Pipe_dimensions_section_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_dimensions_section]; } }
        public string Circumference_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Circumference]; } }
        public string Diameter_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Diameter]; } }
        public string Circumference_or_diameter_value_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Circumference_or_diameter_value]; } }
        public string Pipe_wall_thickness_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_wall_thickness]; } }
        public string Pipe_liner_section_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_liner_section]; } }
        public string Pipe_liner_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_liner]; } }
        public string Pipe_liner_thickness_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_liner_thickness]; } }
        public string Pipe_lining_sonic_velocity_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_lining_sonic_velocity]; } }
        public string Pipe_lining_poisson_number_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_lining_poisson_number]; } }
        public string Pipe_lining_thermal_coefficient_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Pipe_lining_thermal_coefficient]; } }
        public string Mounting_bar_setup_section_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Mounting_bar_setup_section]; } }
        public string Bar_index_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Bar_index]; } }
        public string Bar_type_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Bar_type]; } }
        public string Rail_index_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Rail_index]; } }
        public string Sensor_distance_label { get { return Translation.quick_setup_param[(int)Translation.QuickParamLabelsEnum.Sensor_distance]; } }

        /// <summary>
        /// Fixed or portable meter. The model swaps its transducer list with it, so the list and
        /// the transducer are read again.
        /// </summary>
        public string FlowmeterType
        {
            get { return _model.FlowmeterType; }
            set
            {
                // A null selection is ignored, so the model keeps its previous meter type and
                // nothing is announced.
                if (value != null)
                {
                    // The model is updated before the notifications below, so when the view reads
                    // TransducerTypes and TransducerType again it gets the list and value that
                    // belong to the new meter type.
                    _model.FlowmeterType = value;
                    OnPropertyChanged("FlowmeterType");
                    OnPropertyChanged("TransducerTypes");
                    OnPropertyChanged("TransducerType");
                }
            }
        }

        public IEnumerable FlowmeterTypeList
        {
            // Builds a new items list from the FlowMeterType enum on each read, so the choices
            // offered always match that enum's members.
            get { return new EnumToItemsSource(typeof(FlowMeterType)).getItemsList(); }
        }

        public List<string> TransducerTypes
        {
            // Returns the model's own list rather than a copy; the FlowmeterType setter announces
            // this property because the model's list changes with the meter type.
            get { return _model.TransducerTypes; }
        }

        public string TransducerType
        {
            // The transducer is stored as the string value of its parameter entry, the same form
            // the combo box binds to.
            get { return _model.ParameterDetailsList[(int)ParameterIndex.TransducerType].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // The new value must be stored before UpdateDelayValue runs, because the
                    // recalculation reads the transducer from the model.
                    _model.ParameterDetailsList[(int)ParameterIndex.TransducerType].ParameterValue = value;
                    UpdateDelayValue();
                    OnPropertyChanged("TransducerType");
                }
            }
        }

        public string MountingMethod
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.MountType].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // Storing first and then recalculating lets the delay calculation see the new
                    // mounting method. UpdateDelayValue also announces the changed mounting bar
                    // values.
                    _model.ParameterDetailsList[(int)ParameterIndex.MountType].ParameterValue = value;
                    UpdateDelayValue();
                    OnPropertyChanged("MountingMethod");
                }
            }
        }

        public IEnumerable MountingMethodList
        {
            get { return new EnumToItemsSource(typeof(MountingMethod)).getItemsList(); }
        }

        public string PipeMaterial
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.Pipe].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // The pipe material is stored and announced only; this setter does not call
                    // UpdateDelayValue.
                    _model.ParameterDetailsList[(int)ParameterIndex.Pipe].ParameterValue = value;
                    OnPropertyChanged("PipeMaterial");
                }
            }
        }

        public IEnumerable PipeMaterialList
        {
            // Offers the members of the PipeMaterial enum as the choices for the pipe material
            // box.
            get { return new EnumToItemsSource(typeof(PipeMaterial)).getItemsList(); }
        }

        /// <summary>
        /// The Range attribute only declares the bounds 0 to 99999.99; this setter does not check
        /// them itself and passes any value on to the model.
        /// </summary>
        [Range(0d, 99999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal UserSonicVelocity
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PipeSpeedSound].ParameterDecimalValue; }
            set
            {
                // Decimal values are written through SetParameterValueForDecimal and read back
                // through ParameterDecimalValue. The getter therefore shows whatever the parameter
                // entry holds after the write.
                _model.ParameterDetailsList[(int)ParameterIndex.PipeSpeedSound].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("UserSonicVelocity");
            }
        }

        [Range(0d, 0.9999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal PipePoissonNumber
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PipePoissonNumber].ParameterDecimalValue; }
            set
            {
                // The Poisson number is an input of the delay calculation, so the store is
                // followed by a recalculation, unlike the thermal coefficient below.
                _model.ParameterDetailsList[(int)ParameterIndex.PipePoissonNumber].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("PipePoissonNumber");
            }
        }

        [Range(0d, 999.999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal PipeThermalCoefficient
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PipeThermalCoefficient].ParameterDecimalValue; }
            set
            {
                // Only stores and announces the value; a change here does not trigger
                // UpdateDelayValue, so the mounting bar shown stays as it was.
                _model.ParameterDetailsList[(int)ParameterIndex.PipeThermalCoefficient].SetParameterValueForDecimal(value);
                OnPropertyChanged("PipeThermalCoefficient");
            }
        }

        public string Fluid
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FluidType].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // The fluid choice is stored without a recalculation. The fluid's sonic
                    // velocity, by contrast, is recalculated through its own setter.
                    _model.ParameterDetailsList[(int)ParameterIndex.FluidType].ParameterValue = value;
                    OnPropertyChanged("Fluid");
                }
            }
        }

        public IEnumerable FluidList
        {
            get { return new EnumToItemsSource(typeof(FluidType)).getItemsList(); }
        }

        [Range(0d, 9999.9d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal SonicVelocity
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.FluidSpeedSound].ParameterDecimalValue; }
            set
            {
                // The fluid's sonic velocity feeds the delay calculation, so UpdateDelayValue runs
                // before the property's own notification.
                _model.ParameterDetailsList[(int)ParameterIndex.FluidSpeedSound].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("SonicVelocity");
            }
        }

        [Range(0d, 999.999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal KinematicViscosity
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.KinematicViscosity].ParameterDecimalValue; }
            set
            {
                // Kinematic viscosity, heat capacity and density are stored and announced only;
                // none of their setters recalculates the delay.
                _model.ParameterDetailsList[(int)ParameterIndex.KinematicViscosity].SetParameterValueForDecimal(value);
                OnPropertyChanged("KinematicViscosity");
            }
        }

        [Range(0d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal HeatCapacity
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.HeatCapacity].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.HeatCapacity].SetParameterValueForDecimal(value);
                OnPropertyChanged("HeatCapacity");
            }
        }

        [Range(0d, 99999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal Density
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.Density].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.Density].SetParameterValueForDecimal(value);
                OnPropertyChanged("Density");
            }
        }

        public bool IsCircumferenceSelected
        {
            get { return _isCircumferenceSelected; }
            set
            {
                // Switching the flag moves no data. Both the circumference and the diameter
                // entries are already kept in step by the CircumferenceOrDiameter setter, so only
                // the three dependent properties need to be announced.
                _isCircumferenceSelected = value;
                OnPropertyChanged("IsCircumferenceSelected");
                // IsDiameterSelected is derived from the same flag, and CircumferenceOrDiameter
                // now reads the other entry, so both must be announced too or the view would show
                // stale values.
                OnPropertyChanged("IsDiameterSelected");
                OnPropertyChanged("CircumferenceOrDiameter");
            }
        }

        public bool IsDiameterSelected
        {
            get { return !_isCircumferenceSelected; }
            // Lets a second radio button drive the same flag: checking diameter clears the
            // circumference flag, and unchecking it sets the flag again.
            set { IsCircumferenceSelected = !value; }
        }

        /// <summary>
        /// The circumference (14) or the diameter (15), whichever radio button is chosen; the other
        /// one follows from D = C / π, rounded to three decimals.
        /// </summary>
        [Range(0d, 100000d, ErrorMessage = "Invalid value!")]
        [Decimal(3)]
        public decimal CircumferenceOrDiameter
        {
            get
            {
                // With the flag at its initial false, the diameter entry is shown and edited
                // first.
                return _isCircumferenceSelected ? _model.ParameterDetailsList[(int)ParameterIndex.Circumference].ParameterDecimalValue : _model.ParameterDetailsList[(int)ParameterIndex.Diameter].ParameterDecimalValue;
            }
            set
            {
                // Any exception from the arithmetic or from storing a value is caught and shown as
                // a translated message. The recalculation and notification after the block still
                // run.
                try
                {
                    if (_isCircumferenceSelected)
                    {
                        _model.ParameterDetailsList[(int)ParameterIndex.Circumference].SetParameterValueForDecimal(value);
                        // For example, entering a circumference of 100 gives a diameter of 100 / π
                        // = 31.8309…, stored as 31.831. Math.Round on a decimal rounds an exact
                        // midpoint to the even digit.
                        _model.ParameterDetailsList[(int)ParameterIndex.Diameter].SetParameterValueForDecimal(Math.Round(value / Constants.PiValue, 3));
                    }
                    else
                    {
                        _model.ParameterDetailsList[(int)ParameterIndex.Diameter].SetParameterValueForDecimal(value);
                        // For example, entering a diameter of 100 gives a circumference of
                        // 314.159…, stored as 314.159, so switching the radio button shows the
                        // matching figure.
                        _model.ParameterDetailsList[(int)ParameterIndex.Circumference].SetParameterValueForDecimal(Math.Round(value * Constants.PiValue, 3));
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.MSG_ERR_CALC_DIAM_CIRC]);
                }
                // Runs whether or not the conversion failed, so the mounting bar always reflects
                // the entries as they now stand in the model.
                UpdateDelayValue();
                OnPropertyChanged("CircumferenceOrDiameter");
            }
        }

        [Range(0d, 9999.999d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal PipeWallThickness
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.PipeThickness].ParameterDecimalValue; }
            set
            {
                // Wall thickness is an input of the delay calculation, so it is stored before
                // UpdateDelayValue reads it.
                _model.ParameterDetailsList[(int)ParameterIndex.PipeThickness].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("PipeWallThickness");
            }
        }

        public string PipeLiner
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.Lining].ParameterValue; }
            set
            {
                if (value != null)
                {
                    // The lining material is stored without a recalculation. The lining thickness,
                    // sonic velocity and Poisson number below each recalculate through their own
                    // setters.
                    _model.ParameterDetailsList[(int)ParameterIndex.Lining].ParameterValue = value;
                    OnPropertyChanged("PipeLiner");
                }
            }
        }

        public IEnumerable PipeLinerList
        {
            // Offers the members of the LiningMaterial enum as the choices for the lining box.
            get { return new EnumToItemsSource(typeof(LiningMaterial)).getItemsList(); }
        }

        [Range(0d, 99.999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal PipeLinerThickness
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.LiningThickness].ParameterDecimalValue; }
            set
            {
                // The lining thickness is stored first so that the recalculation started next
                // works with the new thickness.
                _model.ParameterDetailsList[(int)ParameterIndex.LiningThickness].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("PipeLinerThickness");
            }
        }

        [Range(0d, 99999.99d, ErrorMessage = "Invalid value!")]
        [Decimal(2)]
        public decimal PipeLiningSonicVelocity
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.LiningSpeedSound].ParameterDecimalValue; }
            set
            {
                // The lining sonic velocity is stored and then recalculated, like the pipe's own
                // sonic velocity.
                _model.ParameterDetailsList[(int)ParameterIndex.LiningSpeedSound].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("PipeLiningSonicVelocity");
            }
        }

        [Range(0d, 0.9999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal PipeLiningPoissonNumber
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.LiningPoissonNumber].ParameterDecimalValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.LiningPoissonNumber].SetParameterValueForDecimal(value);
                UpdateDelayValue();
                OnPropertyChanged("PipeLiningPoissonNumber");
            }
        }

        [Range(0d, 999.999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public decimal PipeLiningThermalCoefficient
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.LiningThermalCoefficient].ParameterDecimalValue; }
            set
            {
                // Like the pipe thermal coefficient, the lining thermal coefficient is only stored
                // and announced, with no recalculation.
                _model.ParameterDetailsList[(int)ParameterIndex.LiningThermalCoefficient].SetParameterValueForDecimal(value);
                OnPropertyChanged("PipeLiningThermalCoefficient");
            }
        }

        /// <summary>
        /// The mounting bar that the last delay calculation chose; shown only.
        /// </summary>
        public ushort BarIndex
        {
            // Has no setter. The view learns of new values only through the notifications raised
            // in UpdateDelayValue.
            get { return _model.MountingBarInformation.BarIndex; }
        }

        public string BarType
        {
            get { return _model.MountingBarInformation.BarType; }
        }

        public string RailIndex
        {
            get { return _model.MountingBarInformation.RailIndex; }
        }

        public double SensorDistance
        {
            // The sensor distance comes from the same mounting bar record as the three properties
            // above and changes only when the model recalculates.
            get { return _model.MountingBarInformation.SensorDistance; }
        }

        /// <summary>
        /// Recalculates the delay and the mounting bar after a change to one of their inputs.
        /// </summary>
        private void UpdateDelayValue()
        {
            // The model recalculates first, so that when the four notifications below make the
            // view read the bar values, it gets the results of this recalculation.
            _model.UpdateDelayValue();
            OnPropertyChanged("BarIndex");
            OnPropertyChanged("BarType");
            OnPropertyChanged("RailIndex");
            OnPropertyChanged("SensorDistance");
        }

        public void Refresh()
        {
            // An empty property name tells WPF bindings that every property has changed. Captions
            // and values are then all read again, for example after a language change.
            OnPropertyChanged("");
        }
    }
}
