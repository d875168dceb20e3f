using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;
using System.Windows;
using System.Text.RegularExpressions;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// ViewModel class for Expert Parameters, holding all these parameters available in the Expert Parameters window
    /// and corresponding ValueUnits to be displayed in View
    /// </summary>
    public class ExpertParametersVM : ViewModelBase
    {
        /// <summary>
        /// Private reference to the Model class
        /// </summary>
        private ParameterModel _model;
        /// <summary>
        /// Private property to track the boolean value of the CO_active, it is mainly used for the updating values from Model to View
        /// </summary>
        private bool _isCO_Active, _isCO_Deactive;
        /// <summary>
        /// Indicates if the CO_active is True or False
        /// </summary>
        /// <remarks>Mainly used to track checkbox (IsChecked property)</remarks>
        public bool IsCO_Active
        {
            get { return _isCO_Active; }
            set
            {
                _isCO_Active = value;
                // The checkbox state is written straight through to the stored parameter as 1 or
                // 0. IsCO_Deactive is not changed here, so keeping the pair opposite is left to
                // the bindings or to Refresh.
                CO_active = _isCO_Active ? 1 : 0;
                OnPropertyChanged("IsCO_Active");
            }
        }
        /// <summary>
        /// Indicates if the CO_active is True or False
        /// </summary>
        /// <remarks>Mainly used to track checkbox (IsChecked property) </remarks>
        public bool IsCO_Deactive
        {
            get { return _isCO_Deactive; }
            set
            {
                _isCO_Deactive = value;
                OnPropertyChanged("IsCO_Deactive");
            }
        }

        /// <summary>
        /// Property for the Transducer Params label in the View
        /// </summary>
        public string Transducer_Parameters_Section_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Transducer_Parameters_Section]; }
        }

        /// <summary>
        /// Property for the Number Of Samples label in the View
        /// </summary>
        public string Number_of_samples_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Number_of_samples]; }
        }

        /// <summary>
        /// Property for the Send Code label in the View
        /// </summary>
        public string Send_Code_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Send_Code]; }
        }

        /// <summary>
        /// Property for the Delay label in the View
        /// </summary>
        public string Delay_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Delay_Label]; }
        }

        /// <summary>
        /// Property for the Expert Parameters label in the View
        /// </summary>
        public string Expert_Parameters_Section_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Expert_Parameters_Section]; }
        }

        /// <summary>
        /// Property for the Burnout label in the View
        /// </summary>
        public string Burnout_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Burnout_Label]; }
        }

        /// <summary>
        /// Property for the T1 Method label in the View
        /// </summary>
        public string T1_method_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.T1_method_Label]; }
        }

        /// <summary>
        /// Property for the Gain label in the View
        /// </summary>
        public string Gain_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Gain_Label]; }
        }

        /// <summary>
        /// Property for the Quality K2 label in the View
        /// </summary>
        public string Quality_K2_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Quality_K2]; }
        }

        /// <summary>
        /// Property for the Xdcr Freq label in the View
        /// </summary>
        public string Xdcr_Freq_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.Xdcr_Freq_Label]; }
        }

        /// <summary>
        /// Property for the CO Status label in the View
        /// </summary>
        public string CO_Status_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.CO_Status]; }
        }

        /// <summary>
        /// Property for the CO trigger label in the View
        /// </summary>
        public string CO_trigger_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.CO_trigger_Label]; }
        }

        /// <summary>
        /// Property for the CO tv label in the View
        /// </summary>
        public string CO_tv_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.CO_tv_Label]; }
        }

        /// <summary>
        /// Property for the CO tn label in the View
        /// </summary>
        public string CO_tn_Label
        {
            get { return Translation.expert_param[(int)Translation.ExpertParamLabelsEnum.CO_tn_Label]; }
        }

        /// <summary>
        /// Holds the list of number of samples which are allowed as there is a limit
        /// </summary>
        public ObservableCollection<string> NumberOfSamplesAllowed
        {
            get
            {
                return _model.NumberOfSamplesAllowed;
            }
            set
            {
                _model.NumberOfSamplesAllowed = value;
                OnPropertyChanged("NumberOfSamplesAllowed");
            }
        }

        /// <summary>
        /// Parameter display in combo box so the string is fine
        /// </summary>
        public String NumberOfSamples
        {
            // Each parameter is addressed by a fixed index in ParameterDetailsList. These indexes
            // must match the list order built by the model.
            get { return _model.ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue = value;
                // The delay in the model depends on the sample count, so it is recalculated after
                // the new value is stored. Delay is raised again so the view does not show a stale
                // figure.
                UpdateDelayValue();//update delay present in ParameterDetailsList
                OnPropertyChanged("NumberOfSamples");
            }
        }
        
        /// <summary>
        /// Parameter display in combo box so the string is fine
        /// </summary>
        public String SendCode
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.SendCode].ParameterValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.SendCode].ParameterValue = value;
                // The send code also feeds the delay calculation, so the delay is refreshed here
                // too.
                UpdateDelayValue();
                OnPropertyChanged("SendCode");
            }
        }

        public IEnumerable SendCodeList
        {
            get { return new EnumToItemsSource(typeof(SendCode)).getItemsList(); }
        }

        /// <summary>
        /// Parameter value delay
        /// </summary>
        [Range(0, 65535, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public Decimal Delay
        {
            get
            {
                return (_model.ParameterDetailsList[(int)ParameterIndex.Delay].ParameterDecimalValue);
            }
            
            set
            {
                // The Range and Decimal attributes only describe the limits. The value is passed
                // to the model without checking them here.
                _model.ParameterDetailsList[(int)ParameterIndex.Delay].SetParameterValueForDecimal(value);
                OnPropertyChanged("Delay");
            }
        }
        
        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        [Range(0d, 999d, ErrorMessage = "Invalid value!")]
        [Decimal(0)]
        public Decimal Burnout
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.Burnout].ParameterDecimalValue;
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.Burnout].SetParameterValueForDecimal(value);
                OnPropertyChanged("Burnout");
            }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        public string T1Method
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.T1Method].ParameterValue;
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.T1Method].ParameterValue = value;
                OnPropertyChanged("T1Method");
            }
        }

        public IEnumerable T1MethodList
        {
            get { return new EnumToItemsSource(typeof(T1MethodType)).getItemsList(); }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        [Decimal(0)]
        [Range(0, 170, ErrorMessage = "Invalid value!")]
        public float Gain
        {
            // Gain has only a getter, so the screen shows it but cannot change it. The Range
            // attribute is not enforced by this code.
            get { return _model.ParameterDetailsList[(int)ParameterIndex.Gain].ParameterFloatValue; }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
         [Decimal(0)]
        [Range(0, 99, ErrorMessage = "Invalid value!")]
        public float QualityK2
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.QualityK2].ParameterFloatValue; }
            set { _model.ParameterDetailsList[(int)ParameterIndex.QualityK2].SetParameterValue(value);
                OnPropertyChanged("QualityK2");
                // The warning shows after the value is stored and after the change is raised. A
                // low limit is accepted, and the user is only informed. The check reads back the
                // model's value, so it applies to whatever SetParameterValue actually stored.
                if(_model.ParameterDetailsList[(int)ParameterIndex.QualityK2].ParameterFloatValue < 40 && _model.ParameterDetailsList[(int)ParameterIndex.QualityK2].ParameterFloatValue >= 0)
                {
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.MSG_WARN_QUALITY_K2], "Information",MessageBoxButton.OK,MessageBoxImage.Information); 
                }                
            }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        public Decimal Xdcr_Freq
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.XdcrFreq].ParameterDecimalValue; }
            // The private setter means only this class can change the transducer frequency.
            private set { _model.ParameterDetailsList[(int)ParameterIndex.XdcrFreq].SetParameterValueForDecimal(value); 
                OnPropertyChanged("Xdcr_Freq");
            }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>

        public int CO_active
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.CO_Active].ParameterIntegerValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.CO_Active].SetParameterValue(value);
                OnPropertyChanged("CO_active");
            }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        [Decimal(0)]
        [Range(0, 99, ErrorMessage = "Invalid value!")]
        public float CO_trigger
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.CO_Trigger].ParameterFloatValue; }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.CO_Trigger].SetParameterValue(value);
                OnPropertyChanged("CO_trigger");
            }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        public float CO_tv
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.CO_TV].ParameterFloatValue; }
            set
            {
                // Out-of-range input only shows a message and is never stored, so the bound
                // control keeps the typed text while the model keeps its previous value. The upper
                // bound is half the sample count, so 512 samples allow 0 to 256.
                if(value<0 || value > Utils.ConvertToSingle(NumberOfSamples)/2 ){
                    MessageBox.Show("Invalid CO_tv value!");
                }
                else if(!Regex.IsMatch(Utils.ToInvariantString(value), "^\\d*$") )
                {
                    MessageBox.Show("CO_tv"+ Translation.messages[(int)Translation.MessagesEnum.MSG_NO_DECIMAL]);
                }
                else
                {
                _model.ParameterDetailsList[(int)ParameterIndex.CO_TV].SetParameterValue(value);
                OnPropertyChanged("CO_tv");
                }
            }
        }

        /// <summary>
        /// Parameter from expert parameter
        /// </summary>
        public float CO_tn
        {
            get { return _model.ParameterDetailsList[(int)ParameterIndex.CO_TN].ParameterFloatValue; }
            set
            {
                // This uses the same rules as CO_tv: the value must be from zero to half of
                // NumberOfSamples and be a whole number. A rejected value leaves the previous
                // model value untouched.
                if (value < 0 || value > Utils.ConvertToSingle(NumberOfSamples) / 2)
                {
                    MessageBox.Show("Invalid CO_tn value!");
                }
                else if(!Regex.IsMatch(Utils.ToInvariantString(value), "^\\d*$"))
                {
                    MessageBox.Show("CO_tn" + Translation.messages[(int)Translation.MessagesEnum.MSG_NO_DECIMAL]);
                }
                else
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.CO_TN].SetParameterValue(value);
                    OnPropertyChanged("CO_tn");
                }
            }
        }

        /// <summary>
        /// Parameterized constructor to initialize the Model class
        /// </summary>
        /// <param name="model">Model class reference</param>
        public ExpertParametersVM(ParameterModel model)
        {
            this._model = model;
            // The screen starts with cut-off shown as inactive until Refresh reads the stored
            // value. ScanVM gets this instance so it can reach the screen from outside.
            IsCO_Deactive = true;
            ScanVM._expertParamVM = this;
        }

        /// <summary>
        /// To update the UI immediately
        /// </summary>
        public void Refresh()
        {
            // Any stored value other than 1 counts as inactive. Setting IsCO_Active also writes
            // CO_active back, so a stored value such as 2 is normalised to 0.
            IsCO_Active = (CO_active == 1) ? true : false;
            IsCO_Deactive = !IsCO_Active;
            // An empty property name tells WPF that every property changed, which re-reads all
            // labels and parameter values at once.
            OnPropertyChanged("");
        }

        /// <summary>
        /// To update the delay value
        /// </summary>
        private void UpdateDelayValue()
        {
            // The model owns the calculation. This wrapper only adds the change notification the
            // view needs.
            _model.UpdateDelayValue();
            OnPropertyChanged("Delay");
        }
    }
}
