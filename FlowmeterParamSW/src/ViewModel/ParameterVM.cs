/*
 * Keeps one ParameterModel that six tab view models share, and switches which tab is shown. It
 * also handles new, load, save and print of parameter files. Some parameter values are kept as
 * display text in the current language. The model's default, load, validate and save steps
 * therefore run with the language set to English. Setting the old language back then turns those
 * texts into the user's language through the getNew* helpers. RefreshViews then pushes the change
 * to the main, tab, scan and log view models. Main_VM must already be assigned before the
 * constructor runs, because RefreshViews calls it without a null check.
 */
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;
using FlowmeterParamSW.View;
using FlowmeterParamSW.ViewModel;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using MessageBox = System.Windows.MessageBox;

namespace FlowmeterParamSW.ViewModel
{
    public class ParameterVM : ViewModelBase
    {
        /// <summary>
        /// File name the save dialog suggests until a file is loaded. Its base name "FILE1" is five
        /// characters, so it passes the seven-character name rule in OnSaveCommand.
        /// </summary>
        public const string defaultSaveFileName = "FILE1.PAR";
        private ParameterModel _model;
        /// <summary>
        /// Path offered in the save dialog. Only a successful load or the New command changes it;
        /// saving under another name leaves it as it was.
        /// </summary>
        private string _loadedFilePath = defaultSaveFileName;

        public ParameterVM()
        {
            // The model is filled with defaults before the tab view models below are built, so
            // every tab gets the same, already set-up model instance.
            _model = new ParameterModel();
            _model.SetDefaultValues();
            // Stores this instance in a static field of ScanView, so that view can reach the
            // parameter view model.
            ScanView._paramVM = this;

            _quickSetupParameters = new QuickSetupParametersVM(_model);
            _inputOutputParameters = new InputOutputParametersVM(_model);
            _systemInformation = new SystemInformationVM(_model);
            _calibrationParameters = new CalibrationParametersVM(_model);
            _expertParameters = new ExpertParametersVM(_model);
            _additiveParameters = new AdditiveParametersVM(_model);

            // The quick setup tab is the one shown first.
            ActiveVM = _quickSetupParameters;

            // Each Show command swaps ActiveVM. Four of them also call Refresh so the tab reloads
            // from the shared model. The system information and calibration tabs are switched
            // without a refresh.
            ShowQuickSetupParameters = new RelayCommand(() => {
                ActiveVM = _quickSetupParameters;
                _quickSetupParameters.Refresh();
            });
            ShowInputOutputParameters = new RelayCommand(() => {
                ActiveVM = _inputOutputParameters;
                _inputOutputParameters.Refresh();
            });
            ShowSystemInformation = new RelayCommand(() => {
                ActiveVM = _systemInformation;
            });
            ShowCalibrationParameters = new RelayCommand(() => {
                ActiveVM = _calibrationParameters;
            });
            ShowExpertParameters = new RelayCommand(() => {
                ActiveVM = _expertParameters;
                _expertParameters.Refresh();
            });
            ShowAdditiveParameters = new RelayCommand(() => {
                ActiveVM = _additiveParameters;
                _additiveParameters.Refresh();
            });

            NewCommand = new RelayCommand(OnNewCommand);
            LoadCommand = new RelayCommand(OnLoadCommand);
            SaveCommand = new RelayCommand(OnSaveCommand);
            PrintCommand = new RelayCommand(OnPrintCommand);

            // Empty property name tells WPF bindings that every property changed, so the
            // translated tab titles and the language list are read again.
            RefreshViews();
            OnPropertyChanged("");
        }

        /// <summary>
        /// Static, so every ParameterVM sees the same main, scan and log objects. Scan_VM and
        /// LogFile_VM may be null, and RefreshViews checks for that; Main_VM is not checked.
        /// </summary>
        public static MainVM Main_VM { get; set; }
        public static ScanVM Scan_VM { get; set; }
        public static ScanView Scan_View { get; set; }

        public static LogFileVM LogFile_VM { get; set; }
        public static LogFileView LogFile_View { get; set; }

        private QuickSetupParametersVM _quickSetupParameters;
        private InputOutputParametersVM _inputOutputParameters;
        private SystemInformationVM _systemInformation;
        private CalibrationParametersVM _calibrationParameters;
        public ExpertParametersVM _expertParameters;
        private AdditiveParametersVM _additiveParameters;

        private ViewModelBase _activeVM;


        /// <summary>
        /// The tab view model currently shown. The setter raises the notification even when the
        /// same view model is assigned again.
        /// </summary>
        public ViewModelBase ActiveVM
        {
            get
            {
                return _activeVM;
            }
            set
            {
                _activeVM = value;
                OnPropertyChanged("ActiveVM");
            }
        }

        /// <summary>
        /// Tab titles are read from Translation.parameter by enum position on every get. They
        /// follow the language only when a change notification makes the view read them again.
        /// </summary>
        public string Quick_setup_parameters_tab { get { return Translation.parameter[(int)Translation.ParameterViewTabsEnum.Quick_setup_parameter]; } }
        public string IO_parameter_and_units_tab { get { return Translation.parameter[(int)Translation.ParameterViewTabsEnum.IO_parameter_and_units]; } }
        public string System_information_tab { get { return Translation.parameter[(int)Translation.ParameterViewTabsEnum.System_information]; } }
        public string Calibration_parameter_tab { get { return Translation.parameter[(int)Translation.ParameterViewTabsEnum.Calibration_parameter]; } }
        public string Expert_parameter_tab { get { return Translation.parameter[(int)Translation.ParameterViewTabsEnum.Expert_parameter]; } }
        public string Additive_parameter_tab { get { return Translation.parameter[(int)Translation.ParameterViewTabsEnum.Additive_parameter]; } }

        /// <summary>
        /// Instance wrapper over the static list, so all instances share one list. Only this
        /// instance raises the notification.
        /// </summary>
        public List<string> Language_Selection
        {
            get { return _language_selection; }
            set
            {
                _language_selection = value;
                OnPropertyChanged("Language_Selection");
            }
        }

        /// <summary>
        /// Index of the current language, starting at 1. The getNew* helpers subtract 1 from it to
        /// pick a part of a semicolon-separated enum description.
        /// </summary>
        public static int Language_index = 1;
        public static List<string> _language_selection = new List<string>();
        public static string _selected_language;

        /// <summary>
        /// On a real change, stores the name, loads the new language arrays and rewrites every
        /// enumerated parameter from old-language text to new-language text. Setting the same value
        /// skips all of that but still raises the all-properties notification.
        /// </summary>
        public string Selected_Language
        {
            get { return _selected_language; }
            set
            {
                if (_selected_language != value)
                {
                    _selected_language = value;
                    // Read before LoadLanguageArrays, so the helpers below look up the stored
                    // texts with the index that matched them.
                    int oldLanguageIndex = Language_index;
                    Translation.LoadLanguageArrays(value);
                    // Each line passes an entry's current text and the old index to its helper and
                    // stores the result. Each line touches only its own entry, so the order of
                    // these lines does not matter.
                    _model.ParameterDetailsList[(int)ParameterIndex.MountType].ParameterValue = getNewMountingMethodValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.MountType].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.FluidType].ParameterValue = getNewFluidTypeValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.FluidType].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.Pipe].ParameterValue = getNewPipeMaterialValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.Pipe].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.Lining].ParameterValue = getNewLiningMaterialValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.Lining].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue = getNewAnalogOutput1Value(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue = getNewAnalogOutput2Value(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue = getNewRelayValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.TotalizerImpulseType].ParameterValue = getNewTotalizerImpulseValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.TotalizerImpulseType].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].ParameterValue = getNewImpulseOutputValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1].ParameterValue = getNewAnalogInput1Value(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2].ParameterValue = getNewAnalogInput2Value(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.AutoWindow].ParameterValue = getNewAutoWindowValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.AutoWindow].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.Status].ParameterValue = getNewStatusValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.Status].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue = getNewCompensationStatusValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].ParameterValue);
                    _model.ParameterDetailsList[(int)ParameterIndex.CompensationType].ParameterValue = getNewCompensationTypeValue(oldLanguageIndex, _model.ParameterDetailsList[(int)ParameterIndex.CompensationType].ParameterValue);                    
                    // Tabs and other views reload so they show the translated values.
                    RefreshViews();
                }
                OnPropertyChanged("");
            }
        }

        public ICommand ShowQuickSetupParameters { get; private set; }
        public ICommand ShowInputOutputParameters { get; private set; }
        public ICommand ShowSystemInformation { get; private set; }
        public ICommand ShowCalibrationParameters { get; private set; }
        public ICommand ShowExpertParameters { get; private set; }
        public ICommand ShowAdditiveParameters { get; private set; }
        public ICommand NewCommand { get; private set; }
        public ICommand LoadCommand { get; private set; }
        public ICommand SaveCommand { get; private set; }
        public ICommand PrintCommand { get; private set; }

        /// <summary>
        /// On Cancel nothing changes. On OK the model is reset to defaults, the file path returns
        /// to FILE1.PAR and the imported firmware version is cleared.
        /// </summary>
        private void OnNewCommand()
        {
            MessageBoxResult dialogResult = MessageBox.Show("The parameters will be set to default values. Would you like to continue?", "Warning", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
            if (dialogResult == MessageBoxResult.OK)
            {
                string oldLanguage = Selected_Language;
                // The defaults are English texts, so they are set while the language is English
                // and turned into the user's language when the old language is set again.
                if (oldLanguage != "ENGLISH")
                    Selected_Language = "ENGLISH";
                _model.SetDefaultValues();
                // If the old language is English, this assignment equals the current value and
                // only raises notifications. Otherwise it translates the English defaults into the
                // restored language.
                Selected_Language = oldLanguage;
                _loadedFilePath = defaultSaveFileName;
                _model.imported_MUS_FirmwareVersion = "  ";
                RefreshViews();
            }
        }

        /// <summary>
        /// Asks for a .PAR file and loads it into the shared model. The language is switched back
        /// whether the load succeeds or fails. Any exception is written to the console and shown as
        /// the load-failed message.
        /// </summary>
        private void OnLoadCommand()
        {
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "PAR Files (*.PAR)|*.par";

                if (openDialog.ShowDialog() == DialogResult.OK)
                {                    
                    string filePath = openDialog.FileName;
                    // The dialog filter does not stop a typed name with another extension, so the
                    // extension is checked again, ignoring case.
                    if (!filePath.EndsWith(".PAR", StringComparison.CurrentCultureIgnoreCase))
                    {
                        MessageBox.Show("Selected file is not a parameter file. Please select a proper one.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                    string oldLanguage = Selected_Language;
                    if (oldLanguage != "ENGLISH")
                        Selected_Language = "ENGLISH";
                    // Loaded while the language is English. Setting the old language back on the
                    // next line translates the loaded enumerated texts.
                    bool fileLoaded = _model.LoadParameterFileData(filePath);
                    Selected_Language = oldLanguage;

                    if (fileLoaded)
                    {
                        // The path is remembered only after a successful load, so a failed load
                        // keeps the earlier path for the save dialog.
                        _loadedFilePath = filePath;
                        RefreshViews();
                        MessageBox.Show(Constants.MSG_LOAD_FILE_SUCCESS, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        MessageBox.Show(Constants.MSG_LOAD_FILE_FAILED, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception occured :" + e.Message);
                MessageBox.Show(Constants.MSG_LOAD_FILE_FAILED, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Validates first, then asks for a path, checks the file name, and saves. Validation and
        /// writing each run under English, and the language is restored after each of them. On
        /// invalid data or a bad name nothing is written.
        /// </summary>
        private void OnSaveCommand()
        {
            try {
                string oldLanguage = Selected_Language;
                if (oldLanguage != "ENGLISH")
                    Selected_Language = "ENGLISH";

                // Validation runs in English. The language is restored on both branches, before
                // any message or dialog is shown.
                if (!_model.ValidateAllParameters())
                {
                    Selected_Language = oldLanguage;
                    MessageBox.Show("One or more parameters have invalid value. \nPlease provide valid data for all parameters before saving.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                Selected_Language = oldLanguage;

                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "PAR Files (*.PAR)|*.par";
                saveDialog.FileName = _loadedFilePath;                
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // Keeps only the part after the last backslash and drops a trailing ".PAR" in
                    // any case. For example, C:\data\FLOW_01.par gives FLOW_01, which is seven
                    // characters and passes. FLOWMETER.PAR gives nine characters, and A-1.PAR
                    // fails on the hyphen.
                    string[] name_elements = saveDialog.FileName.Split('\\');
                    string file_name = name_elements[name_elements.Length - 1];
                    if (file_name.EndsWith(".PAR", StringComparison.CurrentCultureIgnoreCase))
                        file_name = file_name.Remove(file_name.Length - 4);

                    string nameRegex = "^[a-zA-Z0-9_]+$";
                    // A name of just ".PAR" leaves an empty string, which the length check
                    // rejects.
                    if (file_name.Length <= 0 || file_name.Length > 7 || !Regex.IsMatch(file_name, nameRegex))
                    {
                        MessageBox.Show("Invalid file name. Maximum length of the name can be 7 characters. Only alphabets, digits and underscore are allowed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                    if (oldLanguage != "ENGLISH")
                        Selected_Language = "ENGLISH";

                    // Saves to the full path from the dialog, not to the shortened name checked
                    // above, again with English text values.
                    bool fileSaved = _model.SaveDataToParameterFile(saveDialog.FileName);
                    Selected_Language = oldLanguage;

                    if (fileSaved)
                    {
                        MessageBox.Show(Constants.MSG_SAVE_FILE_SUCCESS, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        MessageBox.Show(Constants.MSG_SAVE_FILE_FAILED, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }                
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception occured :" + e.Message);
                MessageBox.Show(Constants.MSG_SAVE_FILE_FAILED, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Printing is done entirely by the model; this method shows no message of its own.
        /// </summary>
        private void OnPrintCommand()
        {
            bool printDone = _model.PrintParameterDetails();            
        }

        /// <summary>
        /// Main_VM is refreshed first and without a null check. The scan and log view models are
        /// refreshed only when they have been assigned. The last notification makes the view read
        /// the language list again.
        /// </summary>
        private void RefreshViews()
        {
            Main_VM.Refresh();
            _quickSetupParameters.Refresh();
            _inputOutputParameters.Refresh();
            _systemInformation.Refresh();
            _calibrationParameters.Refresh();
            _expertParameters.Refresh();
            _additiveParameters.Refresh();
            if(Scan_VM != null)
                Scan_VM.Refresh();
            if (LogFile_VM != null)
                LogFile_VM.Refresh();
            OnPropertyChanged("Language_Selection");
        }

        /// <summary>
        /// Goes through every MountingMethod member and splits its full description on ';'. It
        /// compares the part for the old language with the stored text. The first member that
        /// matches wins, and its description from the one-argument call replaces the stored text.
        /// For example, with old index 2 and description "A;B;C", a stored "B" matches part 1. If
        /// nothing matches, the entry's DefaultValue is used. Each description must have at least
        /// as many parts as the old index.
        /// </summary>
        private string getNewMountingMethodValue(int oldLanguageIndex, string oldValue)
        {
            foreach (MountingMethod mountingMethod in Enum.GetValues(typeof(MountingMethod)))
            {
                if (Utils.Description(mountingMethod, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(mountingMethod);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.MountType].DefaultValue;
        }
        /// <summary>
        /// Same lookup as the mounting method, over FluidType, falling back to the fluid type
        /// default.
        /// </summary>
        private string getNewFluidTypeValue(int oldLanguageIndex, string oldValue)
        {
            foreach (FluidType fluidType in Enum.GetValues(typeof(FluidType)))
            {
                if (Utils.Description(fluidType, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(fluidType);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.FluidType].DefaultValue;
        }
        /// <summary>
        /// Same lookup over PipeMaterial, falling back to the pipe entry's default.
        /// </summary>
        private string getNewPipeMaterialValue(int oldLanguageIndex, string oldValue)
        {
            foreach (PipeMaterial pipeMaterial in Enum.GetValues(typeof(PipeMaterial)))
            {
                if (Utils.Description(pipeMaterial, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(pipeMaterial);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.Pipe].DefaultValue;
        }
        /// <summary>
        /// Same lookup over LiningMaterial, falling back to the lining entry's default.
        /// </summary>
        private string getNewLiningMaterialValue(int oldLanguageIndex, string oldValue)
        {
            foreach (LiningMaterial liningMaterial in Enum.GetValues(typeof(LiningMaterial)))
            {
                if (Utils.Description(liningMaterial, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(liningMaterial);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.Lining].DefaultValue;
        }
        /// <summary>
        /// Analog outputs 1 and 2 both search AnalogOutputType. This one falls back to the
        /// AnalogOutput1 default.
        /// </summary>
        private string getNewAnalogOutput1Value(int oldLanguageIndex, string oldValue)
        {
            foreach (AnalogOutputType aValue in Enum.GetValues(typeof(AnalogOutputType)))
            {
                if (Utils.Description(aValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(aValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].DefaultValue;
        }
        /// <summary>
        /// Same enum as analog output 1, but the fallback is the AnalogOutput2 entry's own default.
        /// </summary>
        private string getNewAnalogOutput2Value(int oldLanguageIndex, string oldValue)
        {
            foreach (AnalogOutputType aValue in Enum.GetValues(typeof(AnalogOutputType)))
            {
                if (Utils.Description(aValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(aValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].DefaultValue;
        }
        /// <summary>
        /// Searches ImpulseOutputFunction for the ImpulseOutputType entry, falling back to that
        /// entry's default.
        /// </summary>
        private string getNewImpulseOutputValue(int oldLanguageIndex, string oldValue)
        {
            foreach (ImpulseOutputFunction iValue in Enum.GetValues(typeof(ImpulseOutputFunction)))
            {
                if (Utils.Description(iValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(iValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].DefaultValue;
        }
        /// <summary>
        /// Same lookup over RelayType, falling back to the relay entry's default.
        /// </summary>
        private string getNewRelayValue(int oldLanguageIndex, string oldValue)
        {
            foreach (RelayType rValue in Enum.GetValues(typeof(RelayType)))
            {
                if (Utils.Description(rValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(rValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.Relay].DefaultValue;
        }
        /// <summary>
        /// Same lookup over Status, falling back to the status entry's default.
        /// </summary>
        private string getNewStatusValue(int oldLanguageIndex, string oldValue)
        {
            foreach (Status sValue in Enum.GetValues(typeof(Status)))
            {
                if (Utils.Description(sValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(sValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.Status].DefaultValue;
        }
        /// <summary>
        /// Same lookup over CompensationStatus, falling back to that entry's default.
        /// </summary>
        private string getNewCompensationStatusValue(int oldLanguageIndex, string oldValue)
        {
            foreach (CompensationStatus cValue in Enum.GetValues(typeof(CompensationStatus)))
            {
                if (Utils.Description(cValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(cValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.CompensationStatus].DefaultValue;
        }
        /// <summary>
        /// Same lookup over CompensationType, falling back to that entry's default.
        /// </summary>
        private string getNewCompensationTypeValue(int oldLanguageIndex, string oldValue)
        {
            foreach (CompensationType cValue in Enum.GetValues(typeof(CompensationType)))
            {
                if (Utils.Description(cValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(cValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.CompensationType].DefaultValue;
        }
        /// <summary>
        /// Same lookup over AutoWindowState, falling back to the auto window entry's default.
        /// </summary>
        private string getNewAutoWindowValue(int oldLanguageIndex, string oldValue)
        {
            foreach (AutoWindowState aValue in Enum.GetValues(typeof(AutoWindowState)))
            {
                if (Utils.Description(aValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(aValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.AutoWindow].DefaultValue;
        }
        
        /// <summary>
        /// Analog input 1 uses its own enum, AnalogInput1, unlike the two analog outputs, which
        /// share one. It falls back to its own default.
        /// </summary>
        private string getNewAnalogInput1Value(int oldLanguageIndex, string oldValue)
        {
            foreach (AnalogInput1 aValue in Enum.GetValues(typeof(AnalogInput1)))
            {
                if (Utils.Description(aValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(aValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput1].DefaultValue;
        }
        /// <summary>
        /// Same lookup over the separate AnalogInput2 enum, falling back to the AnalogInput2
        /// default.
        /// </summary>
        private string getNewAnalogInput2Value(int oldLanguageIndex, string oldValue)
        {
            foreach (AnalogInput2 aValue in Enum.GetValues(typeof(AnalogInput2)))
            {
                if (Utils.Description(aValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(aValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.AnalogInput2].DefaultValue;
        }
        /// <summary>
        /// Same lookup over TotalizerImpulseType, falling back to that entry's default.
        /// </summary>
        private string getNewTotalizerImpulseValue(int oldLanguageIndex, string oldValue)
        {
            foreach (TotalizerImpulseType tValue in Enum.GetValues(typeof(TotalizerImpulseType)))
            {
                if (Utils.Description(tValue, false).Split(';')[oldLanguageIndex - 1] == oldValue)
                    return Utils.Description(tValue);
            }
            return _model.ParameterDetailsList[(int)ParameterIndex.TotalizerImpulseType].DefaultValue;
        }
    }
}
