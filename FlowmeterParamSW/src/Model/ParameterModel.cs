/*
 * Keeps the whole table of flowmeter parameters as ParameterDetails entries, together with the
 * option lists that depend on those values. Every entry is reached by its fixed position, cast
 * from ParameterIndex, and the same position leads each saved .PAR line and each printed line, so
 * the list order must not change. CreateParameterDetailsList builds the table with defaults.
 * SetDefaultValues or LoadParameterFileData then fill it and refresh the sample-count and
 * total-flow-unit choices. They also recompute the mounting bar data through Algorithms and set
 * the flowmeter type and language package, whose setters refill the transducer and language option
 * lists. The Convert methods rescale dependent values in place when a display unit changes,
 * SaveDataToParameterFile writes the table back as text, and PrintParameterDetails sends the same
 * table to a printer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using FlowmeterParamSW.ViewModel;
using FlowmeterParamSW.Utilities;
using System.Text;
using System.Windows;
using System.Linq;
using System.Globalization;
using FlowmeterParamSW.Properties;
using System.ComponentModel;
using System.Windows.Markup;

namespace FlowmeterParamSW.Model
{
    /// <summary>
    /// Derives from ViewModelBase, but only Choose_NoS calls OnPropertyChanged; every property
    /// setter here only assigns its field and calls no change notice of its own.
    /// </summary>
    public class ParameterModel : ViewModelBase
    {
        #region Properties

        #region value validation error messages

        /// <summary>
        /// First part of the message shown when a loaded value fails its check; the stored
        /// translation holds a literal backslash followed by n, and Replace turns that pair into a
        /// real line break.
        /// </summary>
        public String Value_not_valid_1
        {
            get { return Translation.messages[(int)Translation.MessagesEnum.value_not_valid_1].Replace("\\n", "\n"); }
        }

        /// <summary>
        /// Second part of the same message, so the full text is Value_not_valid_1, then the
        /// parameter name, then Value_not_valid_2.
        /// </summary>
        public String Value_not_valid_2
        {
            get { return Translation.messages[(int)Translation.MessagesEnum.value_not_valid_2].Replace("\\n", "\n"); }

        }

        /// <summary>
        /// Exact MUS firmware text from the last loaded file, kept before the table value is
        /// reduced to a family such as "1.XX"; SaveDataToParameterFile compares its first two
        /// characters with the table value to decide what to write.
        /// </summary>
        public String imported_MUS_FirmwareVersion
        {
            get { return _imported_MUS_FirmwareVersion; }
            set { _imported_MUS_FirmwareVersion = value; }
        }
        /// <summary>
        /// Starts as two spaces so that Substring(0, 2) in SaveDataToParameterFile works even when
        /// no file has been loaded; two spaces never equal a prefix such as "1.", so a save without
        /// a load writes the representative version of the family.
        /// </summary>
        public string _imported_MUS_FirmwareVersion = "  ";
        #endregion
        
        /// <summary>
        /// The parameter table itself; LoadParameterFileData replaces it as a whole with a freshly
        /// built list rather than editing the current entries, so code that kept the old list still
        /// holds the old values.
        /// </summary>
        public ObservableCollection<ParameterDetails> ParameterDetailsList
        {
            get { return _parameterDetailsList; }
            set { _parameterDetailsList = value; }
        }

        public string FlowmeterType
        {
            get { return _flowmeterType; }
            set
            {
                _flowmeterType = value;
                // Runs after the field is set, because UpdateTransducerTypeList reads
                // FlowmeterType to choose the list.
                UpdateTransducerTypeList();
            }
        }

        /// <summary>
        /// Holds one of the two DataProvider lists picked by UpdateTransducerTypeList; it stays
        /// null until FlowmeterType is first set, which the constructor does not do.
        /// </summary>
        public List<string> TransducerTypes
        {
            get { return _transducerTypes; }
            set { _transducerTypes = value; }
        }

        public string SelectedLanguagePackage
        {
            get { return _selectedLanguagePackage; }
            set
            {
                _selectedLanguagePackage = value;
                // The options are fetched with the new field value, so AvailableLanguageOptions
                // always follows the last package set through this property.
                AvailableLanguageOptions = DataProvider.Instance.GetLanguageOptionsForPackage(_selectedLanguagePackage);
            }
        }

        /// <summary>
        /// Languages offered for the Language parameter; null until SelectedLanguagePackage is
        /// first set.
        /// </summary>
        public List<string> AvailableLanguageOptions
        {
            get { return _availableLanguageOption; }
            set { _availableLanguageOption = value; }
        }

        /// <summary>
        /// The constructor fills this with its own copy of DataProvider's total flow units, so
        /// adding or removing "ml" in UpdateTotalFlowUnitList changes this model's list only.
        /// </summary>
        public ObservableCollection<string> TotalFlowUnitList
        {
            get { return _totalFlowUnitList; }
            set { _totalFlowUnitList = value; }
        }

        /// <summary>
        /// Choices for the NumberOfSamples dropdown; empty after construction and refilled by
        /// SetDefaultValues, LoadParameterFileData and UpdateNumberOfSamples, each of which clears
        /// it before adding.
        /// </summary>
        public ObservableCollection<string> NumberOfSamplesAllowed
        {
            get { return _numberOfSamplesAllowed; }
            set { _numberOfSamplesAllowed = value; }
        }

        /// <summary>
        /// Last result of Algorithms.CalculateDelay for the table; UpdateDelayValue also copies its
        /// Delay into the Delay parameter, while SetDefaultValues and a load only store it here.
        /// </summary>
        public MountingBarInfo MountingBarInformation
        {
            get { return _mountingBarInfo; }
            set { _mountingBarInfo = value; }
        }
        #endregion

        #region Private members
        /// <summary>
        /// Computes the mounting bar data from the whole parameter list each time it is asked.
        /// </summary>
        private Algorithms _algorithms;
        private ObservableCollection<ParameterDetails> _parameterDetailsList;
        private string _flowmeterType;
        private List<string> _transducerTypes;
        private string _selectedLanguagePackage;
        private List<string> _availableLanguageOption;
        private ObservableCollection<string> _totalFlowUnitList;
        private ObservableCollection<string> _numberOfSamplesAllowed;
        private MountingBarInfo _mountingBarInfo; 
        #endregion
        
        #region Constructor
        /// <summary>
        /// The table is built first, then the helpers; the other fields are set directly, so the
        /// FlowmeterType and SelectedLanguagePackage setters do not run and TransducerTypes and
        /// AvailableLanguageOptions stay null until SetDefaultValues or a load.
        /// </summary>
        public ParameterModel()
        {
            // Assigned through the property, which only stores the list; the values it holds are
            // the defaults copied in at the end of CreateParameterDetailsList.
            ParameterDetailsList = CreateParameterDetailsList();
            _algorithms = new Algorithms();
            _numberOfSamplesAllowed = new ObservableCollection<string>();
            /* Total Flow Unit dropdown list initialization */
            _totalFlowUnitList = new ObservableCollection<string>(DataProvider.Instance.TotalFlowUnitList);
            // Placeholder mounting bar data with "NA" and zeros, replaced once CalculateDelay runs
            // in SetDefaultValues, a load or UpdateDelayValue.
            _mountingBarInfo = new MountingBarInfo("NA", 0, "", 0.0, 0.0);
        }

        /// <summary>
        /// Constructor of parameterdetails file with units in SI unit system.
        /// </summary>
        /// <returns>ObservableCollection<ParameterDetails>:List of parameters</returns>
        private ObservableCollection<ParameterDetails> CreateParameterDetailsList()
        {
            // The position of each Add is the parameter's index: the ParameterIndex values used
            // below, the number at the start of each .PAR line and the printout all depend on this
            // order. Inserting an entry anywhere but the end would shift every later index.
            ObservableCollection<ParameterDetails> parameterDetailsList = new ObservableCollection<ParameterDetails>();
            // Section headers are string entries with a 0 to 0 range and no decimals; they are
            // saved and printed like any other entry, and the loader skips them when their line
            // carries no '='.
            parameterDetailsList.Add(new ParameterDetails("***Transducer Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //0
            // Entries given a list of choices take their options from DataProvider; float entries
            // instead carry a range and a count of decimal places, which LoadParameterFileData
            // uses to re-round loaded values.
            parameterDetailsList.Add(new ParameterDetails("Transducer", typeof(string), DataProvider.Instance.AvailableTransducerTypes)); //1
            parameterDetailsList.Add(new ParameterDetails("MountType", typeof(string), DataProvider.Instance.GetEnumValues(typeof(MountingMethod)))); //2
            parameterDetailsList.Add(new ParameterDetails("NumberOfSamples", typeof(string), DataProvider.Instance.GetEnumValues(typeof(Sample)))); //3
            parameterDetailsList.Add(new ParameterDetails("SendCode", typeof(string), DataProvider.Instance.GetEnumValues(typeof(SendCode)))); //4
            // Delay has 3 decimal places, so a Delay value read from a file is rewritten by Round
            // to three places.
            parameterDetailsList.Add(new ParameterDetails("Delay", typeof(float), 0f, 65535f, "", 3)); //5

            parameterDetailsList.Add(new ParameterDetails("***Medium Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //6
            parameterDetailsList.Add(new ParameterDetails("Fluid", typeof(string), DataProvider.Instance.GetEnumValues(typeof(FluidType)))); //7
            parameterDetailsList.Add(new ParameterDetails("SpeedSound", typeof(float), 0f, 9999.9f, "", 3)); //8
            parameterDetailsList.Add(new ParameterDetails("KinematicViscosity", typeof(float), 0f, 999.999f, "", 0)); //9
            parameterDetailsList.Add(new ParameterDetails("HeatCapacity", typeof(float), 0.0f, 99.999f, "", 0)); //10
            parameterDetailsList.Add(new ParameterDetails("Density", typeof(float), 0.0f, 99999.99f, "", 0));//11

            parameterDetailsList.Add(new ParameterDetails("***Pipe Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //12
            parameterDetailsList.Add(new ParameterDetails("Pipe", typeof(string), DataProvider.Instance.GetEnumValues(typeof(PipeMaterial)))); //13
            parameterDetailsList.Add(new ParameterDetails("Circumference", typeof(float), 0f, 100000f, "", 0)); //14
            parameterDetailsList.Add(new ParameterDetails("Diameter", typeof(float), 0f, 9999.999f, "", 0)); //15
            parameterDetailsList.Add(new ParameterDetails("Thickness", typeof(float), 0f, 9999.999f, "", 2)); //16
            parameterDetailsList.Add(new ParameterDetails("SpeedSound", typeof(float), 0f, 99999.99f, "", 0)); //17

            parameterDetailsList.Add(new ParameterDetails("***Lining Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //18
            parameterDetailsList.Add(new ParameterDetails("Lining", typeof(string), DataProvider.Instance.GetEnumValues(typeof(LiningMaterial)))); //19
            parameterDetailsList.Add(new ParameterDetails("Thickness", typeof(float), 0f, 99.999f, "", 0)); //20
            parameterDetailsList.Add(new ParameterDetails("SpeedSound", typeof(float), 0f, 99999.99f, "", 2)); //21

            parameterDetailsList.Add(new ParameterDetails("***Flow Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //22
            parameterDetailsList.Add(new ParameterDetails("Damping", typeof(float), 0f, 99f, "", 0)); //23
            parameterDetailsList.Add(new ParameterDetails("CutoffFlow", typeof(float), 0f, 999.99f, "", 2)); //24
            parameterDetailsList.Add(new ParameterDetails("Lamdacorr", typeof(float), -99f, 99f, "", 0)); //25
            parameterDetailsList.Add(new ParameterDetails("dtcorr", typeof(float), -999.99f, 999.99f, "", 2)); //26
            parameterDetailsList.Add(new ParameterDetails("offset", typeof(float), -99.99f, 99.99f, "", 2)); //27

            parameterDetailsList.Add(new ParameterDetails("***Unit Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //28 
            parameterDetailsList.Add(new ParameterDetails("Flow", typeof(string), DataProvider.Instance.GetEnumValues(typeof(FlowUnit)))); //29
            parameterDetailsList.Add(new ParameterDetails("TotalFlow", typeof(string), DataProvider.Instance.GetEnumValues(typeof(TotalFlowUnit)))); //30
            parameterDetailsList.Add(new ParameterDetails("FluidVelocity", typeof(string), DataProvider.Instance.GetEnumValues(typeof(VelocityUnit)))); //31
            parameterDetailsList.Add(new ParameterDetails("Power", typeof(string), DataProvider.Instance.GetEnumValues(typeof(PowerUnit)))); //32
            parameterDetailsList.Add(new ParameterDetails("Heat", typeof(string), DataProvider.Instance.GetEnumValues(typeof(HeatUnit)))); //33
            parameterDetailsList.Add(new ParameterDetails("PipeDimension", typeof(string), DataProvider.Instance.GetEnumValues(typeof(DimensionUnit)))); //34

            parameterDetailsList.Add(new ParameterDetails("***I/O Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //35
            parameterDetailsList.Add(new ParameterDetails("AnalogOutput1", typeof(string), DataProvider.Instance.GetEnumValues(typeof(AnalogOutputType)))); //36
            parameterDetailsList.Add(new ParameterDetails("4ma output", typeof(float), -9999.99f, 9999.99f, "", 2)); //37
            parameterDetailsList.Add(new ParameterDetails("20ma output", typeof(float), -9999.99f, 9999.99f, "", 2)); //38
            parameterDetailsList.Add(new ParameterDetails("AnalogOutput2", typeof(string), DataProvider.Instance.GetEnumValues(typeof(AnalogOutputType)))); //39
            parameterDetailsList.Add(new ParameterDetails("4ma output", typeof(float), -9999.99f, 9999.99f, "", 2)); //40
            parameterDetailsList.Add(new ParameterDetails("20ma output", typeof(float), -9999.99f, 9999.99f, "", 2)); //41
            parameterDetailsList.Add(new ParameterDetails("Relay", typeof(string), DataProvider.Instance.GetEnumValues(typeof(RelayType)))); //42
            parameterDetailsList.Add(new ParameterDetails("Minimum value", typeof(float), -9999.99f, 9999.99f, "", 2)); //43
            parameterDetailsList.Add(new ParameterDetails("Maximum value", typeof(float), -9999.99f, 9999.99f, "", 2)); //44

            parameterDetailsList.Add(new ParameterDetails("***PT100 Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //45
            parameterDetailsList.Add(new ParameterDetails("Damping", typeof(float), 0f, 99f, "", 0)); //46
            parameterDetailsList.Add(new ParameterDetails("offset T1", typeof(float), -999.9f, 999.9f, "", 1)); //47
            parameterDetailsList.Add(new ParameterDetails("offset T2", typeof(float), -999.9f, 999.9f, "", 1)); //48
            parameterDetailsList.Add(new ParameterDetails("offset Diff", typeof(float), -999.9f, 999.9f, "", 1)); //49

            parameterDetailsList.Add(new ParameterDetails("***Impulse Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //50
            parameterDetailsList.Add(new ParameterDetails("Impulse Output Type", typeof(string), DataProvider.Instance.GetEnumValues(typeof(ImpulseOutputFunction)))); //51
            parameterDetailsList.Add(new ParameterDetails("Impulse Length", typeof(string), DataProvider.Instance.GetEnumValues(typeof(ImpulseLength)))); //52
            parameterDetailsList.Add(new ParameterDetails("Impulse value", typeof(float), 0f, 9999.9f, "", 0)); //53
            parameterDetailsList.Add(new ParameterDetails("Totalizer Impulse type", typeof(string), DataProvider.Instance.GetEnumValues(typeof(TotalizerImpulseType)))); //54
            parameterDetailsList.Add(new ParameterDetails("No. of impulses", typeof(float), 0f, 0f, "", 0)); //55
            parameterDetailsList.Add(new ParameterDetails("Impulse start", typeof(float), 0f, 0f, "", 0)); //56
            parameterDetailsList.Add(new ParameterDetails("Impulse signal type", typeof(string), DataProvider.Instance.GetEnumValues(typeof(ImpulseSignalType)))); //57

            parameterDetailsList.Add(new ParameterDetails("***General Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //58
            parameterDetailsList.Add(new ParameterDetails("Language", typeof(string), DataProvider.Instance.CompleteSetOfLanguageOptions)); //59
            parameterDetailsList.Add(new ParameterDetails("AutoWindow", typeof(string), DataProvider.Instance.GetEnumValues(typeof(AutoWindowState)))); //60
            parameterDetailsList.Add(new ParameterDetails("LCD brightness", typeof(float), 0.0f, 100.0f, "", 0)); //61
            parameterDetailsList.Add(new ParameterDetails("MC firmware version", typeof(string), 0f, 0f, "", 0)); //62
            parameterDetailsList.Add(new ParameterDetails("MC Production date", typeof(string), 0f, 0f, "", 0));   //63 
            parameterDetailsList.Add(new ParameterDetails("MUS Class", typeof(string), 0f, 0f, "", 0));   //64 
            parameterDetailsList.Add(new ParameterDetails("MUS Type", typeof(string), 0f, 0f, "", 0)); //65
            parameterDetailsList.Add(new ParameterDetails("MUS Firmware version", typeof(string), 0f, 0f, "", 0));   //66 
            parameterDetailsList.Add(new ParameterDetails("MUS Serial no", typeof(string), 0f, 0f, "", 0));   //67 
            parameterDetailsList.Add(new ParameterDetails("MUS Production date", typeof(string), 0f, 0f, "", 0)); //68

            parameterDetailsList.Add(new ParameterDetails("***Flow Correction parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //69
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity1", typeof(float), -999.99f, 999.99f, "", 2));   //70 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity2", typeof(float), -999.99f, 999.99f, "", 2));   //71 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity3", typeof(float), -999.99f, 999.99f, "", 2));   //72
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity4", typeof(float), -999.99f, 999.99f, "", 2));  //73 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity5", typeof(float), -999.99f, 999.99f, "", 2));   //74
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity6", typeof(float), -999.99f, 999.99f, "", 2));   //75 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity7", typeof(float), -999.99f, 999.99f, "", 2));   //76 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity8", typeof(float), -999.99f, 999.99f, "", 2));   //77 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity9", typeof(float), -999.99f, 999.99f, "", 2));   //78 
            parameterDetailsList.Add(new ParameterDetails("Flow Velocity10", typeof(float), -999.99f, 999.99f, "", 2));  //79
            parameterDetailsList.Add(new ParameterDetails("Flow Error1", typeof(float), -99.99f, 99.99f, "", 2));   //80
            parameterDetailsList.Add(new ParameterDetails("Flow Error2", typeof(float), -99.99f, 99.99f, "", 2));   //81
            parameterDetailsList.Add(new ParameterDetails("Flow Error3", typeof(float), -99.99f, 99.99f, "", 2));   //82
            parameterDetailsList.Add(new ParameterDetails("Flow Error4", typeof(float), -99.99f, 99.99f, "", 2));   //83
            parameterDetailsList.Add(new ParameterDetails("Flow Error5", typeof(float), -99.99f, 99.99f, "", 2));   //84
            parameterDetailsList.Add(new ParameterDetails("Flow Error6", typeof(float), -99.99f, 99.99f, "", 2));   //85
            parameterDetailsList.Add(new ParameterDetails("Flow Error7", typeof(float), -99.99f, 99.99f, "", 2));   //86
            parameterDetailsList.Add(new ParameterDetails("Flow Error8", typeof(float), -99.99f, 99.99f, "", 2));   //87
            parameterDetailsList.Add(new ParameterDetails("Flow Error9", typeof(float), -99.99f, 99.99f, "", 2));   //88
            parameterDetailsList.Add(new ParameterDetails("Flow Error10", typeof(float), -99.99f, 99.99f, "", 2));   //89

            parameterDetailsList.Add(new ParameterDetails("***Analog Output Correction parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //90
            parameterDetailsList.Add(new ParameterDetails("4ma Analog output1", typeof(float), -99.999f, 99.999f, "", 3)); //91
            parameterDetailsList.Add(new ParameterDetails("20ma Analog output1", typeof(float), -99.999f, 99.999f, "", 3)); //92
            parameterDetailsList.Add(new ParameterDetails("4ma Analog output2", typeof(float), -99.999f, 99.999f, "", 3)); //93
            parameterDetailsList.Add(new ParameterDetails("20ma Analog output2", typeof(float), -99.999f, 99.999f, "", 3)); //94

            //expert
            parameterDetailsList.Add(new ParameterDetails("***Expert Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //95
            // Single is the same type as float, so expert entries declared with typeof(Single)
            // pass the float check in LoadParameterFileData and are re-rounded when they have
            // decimal places.
            parameterDetailsList.Add(new ParameterDetails("Burnout", typeof(Single), 0f, 999f, "", 0));//96
            parameterDetailsList.Add(new ParameterDetails("t1_method", typeof(string), DataProvider.Instance.GetEnumValues(typeof(T1MethodType)))); //97
            parameterDetailsList.Add(new ParameterDetails("Gain", typeof(Single), 0f, 170f, "", 0));//98
            parameterDetailsList.Add(new ParameterDetails("Quality_K2", typeof(Single), 0f, 99f, "", 0));//99
            parameterDetailsList.Add(new ParameterDetails("Xdcr_Freq", typeof(Single), 0f, 9999.99f, "", 0));//100
            parameterDetailsList.Add(new ParameterDetails("CO_active", typeof(Single), 0f, 1f, "", 0));//101
            parameterDetailsList.Add(new ParameterDetails("CO_trigger", typeof(Single), 0f, 99f, "", 0));//102
            // CO_tv and CO_tn start with a maximum of 0; LoadParameterFileData raises both maxima
            // from the NumberOfSamples value read from the file.
            parameterDetailsList.Add(new ParameterDetails("CO_tv", typeof(Single), 0f, 0f, "", 0));//103
            parameterDetailsList.Add(new ParameterDetails("CO_tn", typeof(Single), 0f, 0f, "", 0));//104

            // The expert Pipe and Lining sections reuse header and entry names from earlier
            // sections; entries with the same name are told apart only by their position.
            parameterDetailsList.Add(new ParameterDetails("***Pipe Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //105
            parameterDetailsList.Add(new ParameterDetails("Poisson number", typeof(Single), 0f, 0.9999f, "", 0)); //106 
            parameterDetailsList.Add(new ParameterDetails("Thermal Coefficient", typeof(Single), 0f, 999.999f, "", 0));//107

            parameterDetailsList.Add(new ParameterDetails("***Lining Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //108
            parameterDetailsList.Add(new ParameterDetails("Poisson number", typeof(Single), 0f, 0.9999f, "", 0));//109
            parameterDetailsList.Add(new ParameterDetails("Thermal Coefficient", typeof(Single), 0f, 999.999f, "", 0));//110

            //Alternate
            parameterDetailsList.Add(new ParameterDetails("***Alternate Trans Dist***", typeof(string), 0.0f, 0.0f, "", 0)); //111
            parameterDetailsList.Add(new ParameterDetails("Status", typeof(string), DataProvider.Instance.GetEnumValues(typeof(Status)))); //112
            parameterDetailsList.Add(new ParameterDetails("Distance", typeof(Single), 0f, 999.999f, "", 3)); //113

            parameterDetailsList.Add(new ParameterDetails("***Analog Input Correction parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //114
            parameterDetailsList.Add(new ParameterDetails("4ma Analog Input1", typeof(float), -99.999f, 99.999f, "", 3)); //115
            parameterDetailsList.Add(new ParameterDetails("20ma Analog Input1", typeof(float), -99.999f, 99.999f, "", 3)); //116
            parameterDetailsList.Add(new ParameterDetails("4ma Analog Input2", typeof(float), -99.999f, 99.999f, "", 3)); //117
            parameterDetailsList.Add(new ParameterDetails("20ma Analog Input2", typeof(float), -99.999f, 99.999f, "", 3)); //118

            parameterDetailsList.Add(new ParameterDetails("***I/O Analog Input Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //119
            parameterDetailsList.Add(new ParameterDetails("AnalogInput1", typeof(string), DataProvider.Instance.GetEnumValues(typeof(AnalogInput1)))); //120
            parameterDetailsList.Add(new ParameterDetails("4ma input1", typeof(float), -99.999f, 99.999f, "", 2)); //121
            parameterDetailsList.Add(new ParameterDetails("20ma input1", typeof(float), -99.999f, 99.999f, "", 2)); //122            
            parameterDetailsList.Add(new ParameterDetails("AnalogInput2", typeof(string), DataProvider.Instance.GetEnumValues(typeof(AnalogInput2)))); //123
            parameterDetailsList.Add(new ParameterDetails("4ma input2", typeof(float), -99.999f, 99.999f, "", 2)); //124
            parameterDetailsList.Add(new ParameterDetails("20ma input2", typeof(float), -99.999f, 99.999f, "", 2)); //125

            parameterDetailsList.Add(new ParameterDetails("***Gauge roughness Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //126
            parameterDetailsList.Add(new ParameterDetails("Gauge Roughness", typeof(float), 0f, 999.999f, "", 3)); //127

            parameterDetailsList.Add(new ParameterDetails("***Gauge temperature Parameters***", typeof(string), 0.0f, 0.0f, "", 0)); //128
            parameterDetailsList.Add(new ParameterDetails("Temperature Unit", typeof(string), DataProvider.Instance.GetEnumValues(typeof(TemperatureUnit)))); //129
            parameterDetailsList.Add(new ParameterDetails("Compensation status", typeof(string), DataProvider.Instance.GetEnumValues(typeof(CompensationStatus)))); //130
            parameterDetailsList.Add(new ParameterDetails("Compensation type", typeof(string), DataProvider.Instance.GetEnumValues(typeof(CompensationType)))); //131
            parameterDetailsList.Add(new ParameterDetails("Compensation temperature", typeof(float), -99.999f, 999.999f, "", 2)); //132

            // Defaults are set through ParameterIndex, so each enum value must equal the position
            // given by the Add calls above; list choices get the text Utils.Description returns
            // for an enum member.
            parameterDetailsList[(int)ParameterIndex.TransducerType].DefaultValue = "XUC-FW-F10";
            parameterDetailsList[(int)ParameterIndex.MountType].DefaultValue = Utils.Description(MountingMethod.VMode);
            parameterDetailsList[(int)ParameterIndex.NumberOfSamples].DefaultValue = Utils.Description(Sample.OneByte);
            parameterDetailsList[(int)ParameterIndex.SendCode].DefaultValue = Utils.Description(SendCode.Barker7);
            // SetDefaultValues leaves this default as it is; only UpdateDelayValue writes the
            // computed delay into this entry.
            parameterDetailsList[(int)ParameterIndex.Delay].DefaultValue = "327";

            parameterDetailsList[(int)ParameterIndex.FluidType].DefaultValue = Utils.Description(FluidType.Water20C);
            parameterDetailsList[(int)ParameterIndex.FluidSpeedSound].DefaultValue = "1486.0";
            parameterDetailsList[(int)ParameterIndex.KinematicViscosity].DefaultValue = "1.004";
            parameterDetailsList[(int)ParameterIndex.HeatCapacity].DefaultValue = "4.182";
            parameterDetailsList[(int)ParameterIndex.Density].DefaultValue = "998.21";

            parameterDetailsList[(int)ParameterIndex.Pipe].DefaultValue = Utils.Description(PipeMaterial.SSteel);
            // The default circumference is π times the default diameter: 3.14159 × 133.57 ≈
            // 419.62.
            parameterDetailsList[(int)ParameterIndex.Circumference].DefaultValue = "419.623";
            parameterDetailsList[(int)ParameterIndex.Diameter].DefaultValue = "133.57";
            parameterDetailsList[(int)ParameterIndex.PipeThickness].DefaultValue = "2.55";
            parameterDetailsList[(int)ParameterIndex.PipeSpeedSound].DefaultValue = "5660.00";

            parameterDetailsList[(int)ParameterIndex.Lining].DefaultValue = Utils.Description(LiningMaterial.NoLining);
            parameterDetailsList[(int)ParameterIndex.LiningThickness].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.LiningSpeedSound].DefaultValue = "5660.00";

            parameterDetailsList[(int)ParameterIndex.FlowDamping].DefaultValue = "5";
            parameterDetailsList[(int)ParameterIndex.CutoffFlow].DefaultValue = "0.01";
            parameterDetailsList[(int)ParameterIndex.LamdaCorrection].DefaultValue = "0";
            parameterDetailsList[(int)ParameterIndex.DtCorrection].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.Offset].DefaultValue = "0.00";

            parameterDetailsList[(int)ParameterIndex.FlowUnit].DefaultValue = Utils.Description(FlowUnit.M3_H);
            parameterDetailsList[(int)ParameterIndex.TotalFlowUnit].DefaultValue = Utils.Description(TotalFlowUnit.M3);
            parameterDetailsList[(int)ParameterIndex.FluidVelocityUnit].DefaultValue = Utils.Description(VelocityUnit.M_S);
            parameterDetailsList[(int)ParameterIndex.PowerUnit].DefaultValue = Utils.Description(PowerUnit.MW);
            parameterDetailsList[(int)ParameterIndex.HeatUnit].DefaultValue = Utils.Description(HeatUnit.MWH);
            parameterDetailsList[(int)ParameterIndex.PipeDimensionUnit].DefaultValue = Utils.Description(DimensionUnit.MM);
            parameterDetailsList[(int)ParameterIndex.TemperatureUnit].DefaultValue = Utils.Description(TemperatureUnit.C);

            parameterDetailsList[(int)ParameterIndex.AnalogOutput1].DefaultValue = Utils.Description(AnalogOutputType.Flow);
            parameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].DefaultValue = "100.00";
            parameterDetailsList[(int)ParameterIndex.AnalogOutput2].DefaultValue = Utils.Description(AnalogOutputType.Flow);
            parameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].DefaultValue = "100.00";
            parameterDetailsList[(int)ParameterIndex.Relay].DefaultValue = Utils.Description(RelayType.Flow);
            parameterDetailsList[(int)ParameterIndex.MinimumValue].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.MaximumValue].DefaultValue = "0.00";

            parameterDetailsList[(int)ParameterIndex.AnalogInput1].DefaultValue = Utils.Description(AnalogInput1.ElectricCurrent);
            parameterDetailsList[(int)ParameterIndex.AnalogInput1_4ma].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.AnalogInput1_20ma].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.AnalogInput2].DefaultValue = Utils.Description(AnalogInput2.ElectricCurrent);
            parameterDetailsList[(int)ParameterIndex.AnalogInput2_4ma].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.AnalogInput2_20ma].DefaultValue = "0.00";

            parameterDetailsList[(int)ParameterIndex.PT100Damping].DefaultValue = "5";
            parameterDetailsList[(int)ParameterIndex.OffsetT1].DefaultValue = "0.0";
            parameterDetailsList[(int)ParameterIndex.OffsetT2].DefaultValue = "0.0";
            parameterDetailsList[(int)ParameterIndex.OffsetDifference].DefaultValue = "0.0";

            parameterDetailsList[(int)ParameterIndex.ImpulseOutputType].DefaultValue = Utils.Description(ImpulseOutputFunction.TotalFlow);
            parameterDetailsList[(int)ParameterIndex.ImpulseLength].DefaultValue = Utils.Description(ImpulseLength.Forty);
            parameterDetailsList[(int)ParameterIndex.ImpulseValue].DefaultValue = "0.0";
            parameterDetailsList[(int)ParameterIndex.TotalizerImpulseType].DefaultValue = Utils.Description(TotalizerImpulseType.TotalFlowPlus);
            parameterDetailsList[(int)ParameterIndex.NumberOfImpulses].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.ImpulseStart].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.ImpulseSignalType].DefaultValue = Utils.Description(ImpulseSignalType.High);

            // The default language must match an option known to DataProvider, since a load
            // derives the language package from this entry's value.
            parameterDetailsList[(int)ParameterIndex.Language].DefaultValue = "English";
            parameterDetailsList[(int)ParameterIndex.AutoWindow].DefaultValue = Utils.Description(AutoWindowState.Off);
            parameterDetailsList[(int)ParameterIndex.LcdBrightness].DefaultValue = "19";
            // The default MC firmware version "1.43.3" has three parts and counts as newer in
            // UpdateTotalFlowUnitList, so "ml" stays offered after SetDefaultValues.
            parameterDetailsList[(int)ParameterIndex.MC_FirmwareVersion].DefaultValue = "1.43.3";
            parameterDetailsList[(int)ParameterIndex.MC_ProductionDate].DefaultValue = "Oct 13 2016";
            parameterDetailsList[(int)ParameterIndex.MUS_Class].DefaultValue = "1";
            parameterDetailsList[(int)ParameterIndex.MUS_Type].DefaultValue = "1";
            // The default MUS version is already a family text; UpdateNumberOfSamples reads its
            // major part 1 and treats it as older firmware.
            parameterDetailsList[(int)ParameterIndex.MUS_FirmwareVersion].DefaultValue = "1.XX";
            parameterDetailsList[(int)ParameterIndex.MUS_SerialNo].DefaultValue = "12345";
            parameterDetailsList[(int)ParameterIndex.MUS_ProductionDate].DefaultValue = "Mar-13";

            parameterDetailsList[(int)ParameterIndex.FlowVelocity1].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity2].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity3].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity4].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity5].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity6].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity7].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity8].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity9].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowVelocity10].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection1].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection2].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection3].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection4].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection5].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection6].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection7].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection8].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection9].DefaultValue = "0.00";
            parameterDetailsList[(int)ParameterIndex.FlowCorrection10].DefaultValue = "0.00";

            parameterDetailsList[(int)ParameterIndex.AnalogOutput1Correction_4ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogOutput1Correction_20ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogOutput2Correction_4ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogOutput2Correction_20ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogInput1Correction_4ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogInput1Correction_20ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogInput2Correction_4ma].DefaultValue = "0.000";
            parameterDetailsList[(int)ParameterIndex.AnalogInput2Correction_20ma].DefaultValue = "0.000";

            parameterDetailsList[(int)ParameterIndex.Burnout].DefaultValue = "0";
            parameterDetailsList[(int)ParameterIndex.T1Method].DefaultValue = Utils.Description(T1MethodType.T1A);
            parameterDetailsList[(int)ParameterIndex.Gain].DefaultValue = "36";
            parameterDetailsList[(int)ParameterIndex.QualityK2].DefaultValue = "40";
            parameterDetailsList[(int)ParameterIndex.XdcrFreq].DefaultValue = "2000";
            parameterDetailsList[(int)ParameterIndex.CO_Active].DefaultValue = "0";
            parameterDetailsList[(int)ParameterIndex.CO_Trigger].DefaultValue = "90";
            parameterDetailsList[(int)ParameterIndex.CO_TV].DefaultValue = "40";
            parameterDetailsList[(int)ParameterIndex.CO_TN].DefaultValue = "120";

            parameterDetailsList[(int)ParameterIndex.Status].DefaultValue = "DISABLE";
            parameterDetailsList[(int)ParameterIndex.Distance].DefaultValue = "0.000";

            parameterDetailsList[(int)ParameterIndex.CompensationStatus].DefaultValue = "DISABLE";
            // Uses the same option text that a 0 in a .PAR file is mapped to on load.
            parameterDetailsList[(int)ParameterIndex.CompensationType].DefaultValue = "constant";
            parameterDetailsList[(int)ParameterIndex.CompensationTemperature].DefaultValue = "20.00";
            parameterDetailsList[(int)ParameterIndex.GaugeRoughness].DefaultValue = "0.000";

            // Chained assignment gives the lining and the pipe Poisson number the same default
            // text.
            parameterDetailsList[(int)ParameterIndex.LiningPoissonNumber].DefaultValue = parameterDetailsList[(int)ParameterIndex.PipePoissonNumber].DefaultValue = "0.2818";

            // The same chained assignment sets one shared default for the two thermal
            // coefficients.
            parameterDetailsList[(int)ParameterIndex.LiningThermalCoefficient].DefaultValue = parameterDetailsList[(int)ParameterIndex.PipeThermalCoefficient].DefaultValue = "14.000";

            // Every entry starts with its default as its current value; an entry given no default
            // above keeps whatever DefaultValue its constructor set, such as the section headers.
            foreach (ParameterDetails parameter in parameterDetailsList)
                parameter.ParameterValue = parameter.DefaultValue;

            return parameterDetailsList;
        }

        /// <summary>
        /// Update the TransducerTypeList belonging to selected Flow meter type (i.e. fixed or portable)
        /// </summary>
        private void UpdateTransducerTypeList()
        {
            // Only an exact match with the description of the fixed type picks the fixed list; any
            // other text, null included, picks the portable list.
            if (FlowmeterType == Utils.Description(FlowMeterType.Fixed))
                TransducerTypes = DataProvider.Instance.FixedFlowMeterTypes;
            else
                TransducerTypes = DataProvider.Instance.PortableFlowMeterTypes;
        }

        /// <summary>
        /// Method updates the list of available Total Flow Units based on the MUC software version acquired from the flowmeter
        /// </summary>
        private void UpdateTotalFlowUnitList()
        {
            // Reads the MC firmware version from the table, so callers run this only after the
            // table holds the default or loaded values.
            string MUC_version = ParameterDetailsList[(int)ParameterIndex.MC_FirmwareVersion].ParameterValue; //index of MUC version parameter

            // The version must split into exactly three parts at dots; any other count returns and
            // leaves the list as it is. Each part is then read with Convert.ToInt16, which throws
            // on text that is not a whole number.
            string[] MUC_version_array = MUC_version.Trim().Split(new char[] { '.' });

            if (MUC_version_array.Length != 3)
                return;

            // Newer means at least 1.43.2. With the default "1.43.3" the major part is 1, the
            // minor 43 and the last part 3 is at least 2, so "ml" is offered; "1.43.1" and "1.9.0"
            // are older, and "2.0.0" is newer.
            bool isSoftwareNewer = (Convert.ToInt16(MUC_version_array[0]) > 1)
                || ((Convert.ToInt16(MUC_version_array[0]) == 1) && (Convert.ToInt16(MUC_version_array[1]) > 43))
                || ((Convert.ToInt16(MUC_version_array[0]) == 1) && (Convert.ToInt16(MUC_version_array[1]) == 43) && (Convert.ToInt16(MUC_version_array[2]) >= 2));

            // Remove does nothing when "ml" is absent, and the Contains test keeps the Add from
            // making a second "ml".
            if (!isSoftwareNewer)
                TotalFlowUnitList.Remove("ml");

            else if (isSoftwareNewer && !TotalFlowUnitList.Contains("ml"))
                TotalFlowUnitList.Add("ml");
        }

        /// <summary>
        /// Method updates the list of available Number of Sample based on MUC Software version and transducer settings
        /// </summary>
        private void Choose_NoS()
        {
            // Corrected inner diameter: diameter minus twice the pipe thickness minus four times
            // the lining thickness. With the defaults, 133.57 − 2 × 2.55 − 4 × 0 = 128.47, which
            // falls in the 30 to 1000 band and selects "512".
            float corrected_pipe_ID = ParameterDetailsList[(int)ParameterIndex.Diameter].ParameterFloatValue - 2 * ParameterDetailsList[(int)ParameterIndex.PipeThickness].ParameterFloatValue - 4 * ParameterDetailsList[(int)ParameterIndex.LiningThickness].ParameterFloatValue;
            // Below 30 the sample count becomes "256" whatever transducer is chosen.
            if ((corrected_pipe_ID) < 30.0)
            {
                // Each branch writes and shows its message only when the value differs, so calling
                // this again with the same geometry changes nothing and shows nothing.
                if (ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue != "256")
                {
                    ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue = "256";
                    // Raises a change notice under the name Choose_NoS after the sample count is
                    // overwritten, so listeners can refresh the shown value.
                    OnPropertyChanged("Choose_NoS");
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_1] + "256" + Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_2], "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            
            else if (((corrected_pipe_ID) >= 1000.0) && (ParameterDetailsList[(int)ParameterIndex.TransducerType].ParameterValue == "XUC-PW-F21"))
            {
                if (ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue != "1024")
                {
                    ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue = "1024";
                    OnPropertyChanged("Choose_NoS");
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_1] + "1024" + Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_2], "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else if (((corrected_pipe_ID) >= 1000.0) && (ParameterDetailsList[(int)ParameterIndex.TransducerType].ParameterValue != "XUC-PW-F21"))
            {
                if (ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue != "512")
                {
                    ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue = "512";
                    OnPropertyChanged("Choose_NoS");
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_1] + "512" + Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_2], "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else if (((corrected_pipe_ID) >= 30.0) && ((corrected_pipe_ID) < 1000.0))
            {
                if (ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue != "512")
                {
                    ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue = "512";
                    OnPropertyChanged("Choose_NoS");
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_1] + "512" + Translation.messages[(int)Translation.MessagesEnum.recommended_NoS_2], "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }

        /// <summary>
        /// Method updates the list of available Number of Sample based on MUC Software version and transducer settings
        /// </summary>
        public void UpdateNumberOfSamples()
        {
            // After a load this holds a family text such as "1.XX" or "2.XX", not the exact
            // imported version, which is kept apart in _imported_MUS_FirmwareVersion.
            string MUS_version = ParameterDetailsList[(int)ParameterIndex.MUS_FirmwareVersion].ParameterValue; //index of MUS version parameter

            // Exactly two parts are needed; any other count returns with the choices and the value
            // unchanged.
            string[] MUS_version_array = MUS_version.Trim().Split(new char[] { '.' });

            if (MUS_version_array.Length != 2)
                return;

            // For "1.XX" the first test is false and the second stops at 1 ≠ 2, so "XX" is never
            // converted and no exception occurs. For "2.XX" the first test, 2 > 1, is true and the
            // rest is skipped. Any major part above 1 counts as newer.
            bool isSoftwareNewer = (Convert.ToInt16(MUS_version_array[0]) > 1) || ((Convert.ToInt16(MUS_version_array[0]) == 2) && (Convert.ToInt16(MUS_version_array[1]) > 0));

            if (!isSoftwareNewer)
            {
                // Older firmware keeps a single choice, and the value is forced to "1024" with an
                // information message only when it differs.
                NumberOfSamplesAllowed.Clear();
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.OneByte));
                if (ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue != "1024")
                {
                    ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue = "1024";
                    MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.samples_firmware], "Information", MessageBoxButton.OK, MessageBoxImage.Information);

                }
            }
            else if (isSoftwareNewer)
            {
                // Newer firmware gets five choices, after which Choose_NoS picks the value from
                // the pipe geometry and transducer.
                NumberOfSamplesAllowed.Clear();
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.ZeroByte));
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.FourByte));
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.OneByte));
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.TwoByte));
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.ThreeByte));
                Choose_NoS();
            }
        }

        /// <summary>
        /// Method sets the default parameter values and updates other relevant properties to defaults
        /// </summary>
        public void SetDefaultValues()
        {
            // Both values go through their setters, so TransducerTypes and
            // AvailableLanguageOptions are refilled as well.
            FlowmeterType = Utils.Description(FlowMeterType.Fixed);
            SelectedLanguagePackage = Utils.Description(LanguagePackage.EN_DE_FR);

            // The sample choices are reset to the single entry also used for older firmware in
            // UpdateNumberOfSamples.
            NumberOfSamplesAllowed.Clear();
            NumberOfSamplesAllowed.Add(Utils.Description(Sample.OneByte));
            // Values are restored in the existing list, unlike a load, which swaps in a new list
            // object.
            foreach (ParameterDetails item in _parameterDetailsList)
            {
                item.ParameterValue = item.DefaultValue;
            }

            // Runs after the reset so the unit list follows the default MC firmware version, then
            // the mounting bar data is computed from the default geometry.
            UpdateTotalFlowUnitList();
            MountingBarInformation = _algorithms.CalculateDelay(ParameterDetailsList);
        }

        /// <summary>
        /// Method updates all the parameter values to their respective values from the imported .par file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool LoadParameterFileData(string path)
        {
            // Any exception ends in the catch with false, such as an unreadable file, an index
            // past the table, a version text too short or not numeric. The model's own list is
            // then unchanged, since the new list is assigned only after the loop, but messages may
            // already have been shown and the imported MUS version may already be stored.
            try
            {
                // Uses the same Encoding.Default as SaveDataToParameterFile, so a file saved here
                // reads back with the same characters.
                string[] lines = System.IO.File.ReadAllLines(path, System.Text.Encoding.Default);
                ObservableCollection<ParameterDetails> parameterDetailsList = new ObservableCollection<ParameterDetails>();
                // Values are read into a fresh default table, so a parameter absent from the file
                // gets its default rather than the value currently shown.
                parameterDetailsList = CreateParameterDetailsList();
                // At most as many lines as the table has entries are read: with 200 lines and 133
                // entries, lines after the 133rd are ignored even when they carry valid indices.
                int linesCount = (lines.Length <= parameterDetailsList.Count ? lines.Length : parameterDetailsList.Count);
                for (int i = 0; i < linesCount; i++)
                {
                    // Lines without '=' are skipped, which covers entries saved with an empty
                    // value.
                    if (lines[i].Contains("="))
                    {
                        // The value is the text between the first and a possible second '=';
                        // anything after a second '=' is dropped.
                        string[] parameterLine = lines[i].Split('=');
                        // The index comes from the digits that start the key, not from the line's
                        // position: "17\tSpeedSound=5660.00" gives 17. A key with no leading
                        // digits yields an empty string, which TryParse rejects, so that line is
                        // skipped.
                        string leadingNumber = new string(parameterLine[0].TakeWhile(char.IsDigit).ToArray());
                        int parameterIndex;
                        // An index past the end of the table throws at the first list access
                        // below, and the whole load returns false.
                        if (leadingNumber != null && Int32.TryParse(leadingNumber, out parameterIndex))
                        {

                            /* Copy parameter value of MUS_firmware version */
                            if (parameterLine[0].Contains("MUS Firmware version"))
                            {
                                // The exact text is stored before the table value is reduced to a
                                // family, so a later save can write it back unchanged.
                                _imported_MUS_FirmwareVersion = parameterLine[1];

                                // A value starting with "1." becomes "1.XX" and any other value
                                // "2.XX"; a value shorter than two characters makes Substring
                                // throw and the load fails.
                                if (parameterLine[1].Substring(0, 2) == "1.")
                                    parameterLine[1] = "1.XX";
                                else
                                    parameterLine[1] = "2.XX";

                            }
                            // The file stores the compensation type as a number from 0 to 4,
                            // turned here into the option text the table offers; any other text is
                            // left as it is and then meets the validity check like other values.
                            if (parameterLine[0].Contains("Compensation type"))
                            {
                                if (parameterLine[1] == "0")
                                {
                                    parameterLine[1] = "constant";
                                }
                                else if (parameterLine[1] == "1")
                                {
                                    parameterLine[1] = "Pt100-1";
                                }
                                else if (parameterLine[1] == "2")
                                {
                                    parameterLine[1] = "Pt100-2";
                                }
                                else if (parameterLine[1] == "3")
                                {
                                    parameterLine[1] = "ANA1IN";
                                }
                                else if (parameterLine[1] == "4")
                                {
                                    parameterLine[1] = "ANA2IN";
                                }
                                else
                                {
                                    //do nothing
                                }
                            }

                            /* Check value is valid or not */
                            if (parameterDetailsList[parameterIndex].IsValidParameterValue(parameterLine[1]))
                            {
                                // A valid value is stored first; a float entry with decimal places
                                // is then rewritten by Round, so "2.549" for pipe thickness with 2
                                // places becomes 254.9, then 255, then "2.55".
                                parameterDetailsList[parameterIndex].ParameterValue = parameterLine[1];

                                if (parameterDetailsList[parameterIndex].ParameterValueType == typeof(float))
                                {
                                    // Entries with 0 decimal places keep the file text as it is,
                                    // since Round would treat 0 places as 4.
                                    if (parameterDetailsList[parameterIndex].DecimalPlaces != 0)
                                    {
                                        parameterDetailsList[parameterIndex].ParameterValue = Round((Utils.ConvertToSingle(parameterDetailsList[parameterIndex].ParameterValue)), parameterDetailsList[parameterIndex].DecimalPlaces);
                                    }
                                }
                            }
                            else
                            {
                                // An invalid value falls back: pipe material, lining and fluid
                                // become "User define", every other entry its default, and one
                                // message naming the parameter is shown for each such line.
                                parameterDetailsList[parameterIndex].ParameterValue =
                                    (parameterIndex == (int)ParameterIndex.Pipe || parameterIndex == (int)ParameterIndex.Lining || parameterIndex == (int)ParameterIndex.FluidType) ? "User define" : parameterDetailsList[parameterIndex].DefaultValue;
                                MessageBox.Show(Value_not_valid_1 + parameterDetailsList[parameterIndex].ParameterName + Value_not_valid_2, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                            }

                            /* Maximum value of correction time is half number of samples or number of samples */
                            if (parameterIndex == (int)ParameterIndex.NumberOfSamples)
                            {
                                // Once the sample count line has been read, CO_TN and CO_TV may be
                                // at most half of it, so a count of 512 gives a maximum of 256 for
                                // both.
                                parameterDetailsList[(int)ParameterIndex.CO_TN].MaximumValue = parameterDetailsList[(int)ParameterIndex.CO_TV].MaximumValue = parameterDetailsList[parameterIndex].ParameterFloatValue / 2;
                            }
                            // A CO_Active value of 0 widens both maxima to the full sample count
                            // held so far. Lines are handled in file order, so a NumberOfSamples
                            // line that comes later sets half again, and one that came earlier
                            // supplies the count used here.
                            if (parameterIndex == (int)ParameterIndex.CO_Active && (parameterDetailsList[parameterIndex].ParameterFloatValue == 0))
                            {
                                parameterDetailsList[(int)ParameterIndex.CO_TN].MaximumValue = parameterDetailsList[(int)ParameterIndex.CO_TV].MaximumValue = parameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterFloatValue;
                            }
                        }
                    }
                }


                // The choices start with one entry and get the loaded value added when it differs,
                // so the dropdown can show it; the five choices of newer firmware are not offered
                // here.
                NumberOfSamplesAllowed.Clear();
                NumberOfSamplesAllowed.Add(Utils.Description(Sample.OneByte));
                // Only now is the loaded table published; the refreshes below read it through the
                // property.
                ParameterDetailsList = parameterDetailsList;
                if (!NumberOfSamplesAllowed.Contains(ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue))
                    NumberOfSamplesAllowed.Add(ParameterDetailsList[(int)ParameterIndex.NumberOfSamples].ParameterValue);

                // The unit list, mounting bar data, flowmeter type and language package are then
                // derived from the loaded values in this order, and the last two setters refill
                // their option lists.
                UpdateTotalFlowUnitList();
                MountingBarInformation = _algorithms.CalculateDelay(ParameterDetailsList);

                // A transducer found in the fixed list means a fixed flowmeter; any other value
                // means portable.
                FlowmeterType = DataProvider.Instance.FixedFlowMeterTypes.Contains(ParameterDetailsList[(int)ParameterIndex.TransducerType].ParameterValue) ? Utils.Description(FlowMeterType.Fixed) : Utils.Description(FlowMeterType.Portable);
                SelectedLanguagePackage = DataProvider.Instance.GetLanguagePackageForSelectedOption(ParameterDetailsList[(int)ParameterIndex.Language].ParameterValue);
                
                    return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Method updates .par file with the values from the application.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool SaveDataToParameterFile(string filePath)
        {
            // A failure of any kind, such as a missing folder or a table MUS version shorter than
            // two characters, returns false; the whole text is built in memory first and written
            // with one WriteAllText call.
            try
            {
                //saving content to file
                StringBuilder fileContent = new StringBuilder();
                // One line per entry in table order, beginning with the index and a tab, which is
                // the prefix LoadParameterFileData reads back; every line ends with '\n' only.
                for (int i = 0; i < ParameterDetailsList.Count; i++)
                {
                    ParameterDetails parameter = ParameterDetailsList[i];
                    // An entry without a value is written without '=', so the loader skips it when
                    // reading.
                    if (string.IsNullOrEmpty(parameter.ParameterValue))
                        fileContent.Append(i + "\t" + parameter.ParameterName + "\n");
                    else if (parameter.ParameterName == "MUS Firmware version")
                    {
                        // If the family prefix, such as "1.", matches the imported version, the
                        // exact imported text is written back. Otherwise a fixed representative
                        // version of the family is written. The table keeps the family, such as
                        // "1.XX", so a second save writes the same line.
                        string version;
                        // Example: after loading "1.07" the table holds "1.XX", the prefixes "1."
                        // match and "1.07" is written. With no load, the stored two spaces match
                        // nothing, and "1.XX" writes "1.06". A table value shorter than two
                        // characters makes Substring throw, and the save returns false.
                        if (parameter.ParameterValue.Substring(0, 2) == _imported_MUS_FirmwareVersion.Substring(0, 2))
                            version = _imported_MUS_FirmwareVersion;
                        else if (parameter.ParameterValue == "1.XX")
                            version = "1.06";
                        else
                            version = "2.00";
                        fileContent.Append(i + "\t" + parameter.ParameterName + "=" + version + "\n");
                    }
                    else if (parameter.ParameterName == "Compensation type")
                    {
                        // Reverses the mapping done on load, turning the option text back into a
                        // number from 0 to 4.
                        if (parameter.ParameterValue == "constant")
                        {
                            fileContent.Append(i + "\t" + parameter.ParameterName + "=0\n");
                        }
                        else if (parameter.ParameterValue == "Pt100-1")
                        {
                            fileContent.Append(i + "\t" + parameter.ParameterName + "=1\n");
                        }
                        else if (parameter.ParameterValue == "Pt100-2")
                        {
                            fileContent.Append(i + "\t" + parameter.ParameterName + "=2\n");
                        }
                        else if (parameter.ParameterValue == "ANA1IN")
                        {
                            fileContent.Append(i + "\t" + parameter.ParameterName + "=3\n");
                        }
                        else
                        {
                            // Any text other than the four named options is written as 4, the same
                            // number used for "ANA2IN".
                            fileContent.Append(i + "\t" + parameter.ParameterName + "=4\n");
                        }
                    }
                    else
                        fileContent.Append(i + "\t" + parameter.ParameterName + "=" + parameter.ParameterValue + "\n");

                }

                // The extension test ignores case, so "a.par" is kept as it is and "a" becomes
                // "a.PAR".
                if (!filePath.EndsWith(".PAR", StringComparison.CurrentCultureIgnoreCase))
                    filePath += ".PAR";
                // Overwrites an existing file at the path without asking.
                System.IO.File.WriteAllText(filePath, fileContent.ToString(), System.Text.Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Method updates the Mounting bar information i.e., delay value value to the application
        /// </summary>
        public void UpdateDelayValue()
        {
            // The new mounting bar data is stored first, then its Delay is copied as
            // culture-invariant text into the Delay parameter, so the table's delay matches the
            // computed one after this call.
            MountingBarInformation = _algorithms.CalculateDelay(ParameterDetailsList);

            ParameterDetailsList[(int)ParameterIndex.Delay].ParameterValue = Utils.ToInvariantString(_mountingBarInfo.Delay);
        }

        /// <summary>
        /// Reports whether every value in the table passes its own entry's check, without changing
        /// any value.
        /// </summary>
        public bool ValidateAllParameters()
        {
            // Stops at the first entry that fails; an empty list gives true, and section headers
            // are checked with their own rule like every other entry.
            bool result = true;
            foreach (ParameterDetails param in _parameterDetailsList)
            {
                if (!param.IsValidParameterValue(param.ParameterValue))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Method to convert Various dimensional parameters units (m to mm. mm to m) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForDimensionUnit(string previousUnit, string newUnit)
        {
            // The factor is the new unit's table factor divided by the old one's, in decimal; a
            // unit missing from DataProvider's table throws KeyNotFoundException before any value
            // changes. With factors 1000 for the new unit and 1 for the old, 133.57 becomes
            // "133570.000".
            decimal factor = DataProvider.Instance.DimensionUnitFactors[newUnit] / DataProvider.Instance.DimensionUnitFactors[previousUnit];

            // The four pipe dimensions are rewritten with three decimals in the invariant culture,
            // so the decimal separator is always a dot whatever the system settings.
            decimal circumference = ParameterDetailsList[(int)ParameterIndex.Circumference].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.Circumference].ParameterValue = (circumference * factor).ToString("0.000", CultureInfo.InvariantCulture);

            decimal pipeDiameter = ParameterDetailsList[(int)ParameterIndex.Diameter].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.Diameter].ParameterValue = (pipeDiameter * factor).ToString("0.000", CultureInfo.InvariantCulture);

            decimal pipeThickness = ParameterDetailsList[(int)ParameterIndex.PipeThickness].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.PipeThickness].ParameterValue = (pipeThickness * factor).ToString("0.000", CultureInfo.InvariantCulture);

            decimal liningThickness = ParameterDetailsList[(int)ParameterIndex.LiningThickness].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.LiningThickness].ParameterValue = (liningThickness * factor).ToString("0.000", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Method to convert Various velocity units (m/s to ft/s. ft/s to m/s) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForVelocityUnit(string previousUnit, string newUnit)
        {
            // Same factor rule as for dimensions, taken from the velocity table; the same factor
            // is applied to every value below.
            decimal factor = DataProvider.Instance.VelocityUnitFactors[newUnit] / DataProvider.Instance.VelocityUnitFactors[previousUnit];

            // Sound speeds in pipe and lining keep two decimals and the fluid's one, the same
            // precision as their defaults.
            decimal pipeSonicVelocity = ParameterDetailsList[(int)ParameterIndex.PipeSpeedSound].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.PipeSpeedSound].ParameterValue = (pipeSonicVelocity * factor).ToString("0.00", CultureInfo.InvariantCulture);

            decimal liningSonicVelocity = ParameterDetailsList[(int)ParameterIndex.LiningSpeedSound].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.LiningSpeedSound].ParameterValue = (liningSonicVelocity * factor).ToString("0.00", CultureInfo.InvariantCulture);

            decimal mediumSonicVelocity = ParameterDetailsList[(int)ParameterIndex.FluidSpeedSound].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.FluidSpeedSound].ParameterValue = (mediumSonicVelocity * factor).ToString("0.0", CultureInfo.InvariantCulture);

            // Cutoff flow is scaled with the velocity factor as well, and kept at two decimals.
            decimal cutoffFlow = ParameterDetailsList[(int)ParameterIndex.CutoffFlow].ParameterDecimalValue;
            ParameterDetailsList[(int)ParameterIndex.CutoffFlow].ParameterValue = (cutoffFlow * factor).ToString("0.00", CultureInfo.InvariantCulture);


            // All ten flow velocity points are scaled, while the paired flow error entries keep
            // their values.
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity1].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity1].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity2].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity2].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity3].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity3].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity4].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity4].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity5].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity5].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity6].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity6].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity7].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity7].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity8].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity8].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity9].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity9].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            ParameterDetailsList[(int)ParameterIndex.FlowVelocity10].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.FlowVelocity10].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);


            // The analog output ranges are scaled only when that output carries fluid or sonic
            // velocity; the relay limits below follow the same rule with their own type values.
            string analogOutput1Type = ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue;
            if (analogOutput1Type == Utils.Description(AnalogOutputType.FluidVelocity) || analogOutput1Type == Utils.Description(AnalogOutputType.SonicVelocity))
            {
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }

            string analogOutput2Type = ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue;
            if (analogOutput2Type == Utils.Description(AnalogOutputType.FluidVelocity) || analogOutput2Type == Utils.Description(AnalogOutputType.SonicVelocity))
            {
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
            string relay = ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue;
            if (relay == Utils.Description(RelayType.FluidVelocity) || relay == Utils.Description(RelayType.SonicVelocity))
            {
                ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Method to convert Various volumetric flow units (m3 to Mgal (UK). Mgal (UK) to kgal(US)) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForFlowUnit(string previousUnit, string newUnit)
        {
            // The ranges of both analog outputs and the relay limits are scaled only where they
            // are set to Flow.
            decimal factor = DataProvider.Instance.FlowUnitFactors[newUnit] / DataProvider.Instance.FlowUnitFactors[previousUnit];

            if (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue == Utils.Description(AnalogOutputType.Flow))
            {
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue == Utils.Description(AnalogOutputType.Flow))
            {
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue == Utils.Description(RelayType.Flow))
            {
                ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Method to convert Various power units (MW to BTU/h, BTU/h to kW) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForPowerUnit(string previousUnit, string newUnit)
        {
            // Power ranges are scaled for each analog output set to Power; the relay limits are
            // not touched by a power unit change.
            decimal factor = DataProvider.Instance.PowerUnitFactors[newUnit] / DataProvider.Instance.PowerUnitFactors[previousUnit];

            if (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue == Utils.Description(AnalogOutputType.Power))
            {
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue == Utils.Description(AnalogOutputType.Power))
            {
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
                ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterDecimalValue * factor).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Method to convert Various Total Flow units (m3 to Mgal (UK). Mgal (UK) to kgal(US)) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForTotalFlowUnit(string previousUnit, string newUnit)
        {
            // The impulse value is scaled only when the impulse output counts total flow, and kept
            // at one decimal.
            decimal factor = DataProvider.Instance.TotalFlowUnitFactors[newUnit] / DataProvider.Instance.TotalFlowUnitFactors[previousUnit];

            if (ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].ParameterValue == Utils.Description(ImpulseOutputFunction.TotalFlow))
            {
                ParameterDetailsList[(int)ParameterIndex.ImpulseValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.ImpulseValue].ParameterDecimalValue * factor).ToString("0.0", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Method to convert Various Heat units (MWh to BTU, BTU to kWh) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForHeatUnit(string previousUnit, string newUnit)
        {
            // Same rule for heat: the impulse value changes only when the impulse output is set to
            // Heat.
            decimal factor = DataProvider.Instance.HeatUnitFactors[newUnit] / DataProvider.Instance.HeatUnitFactors[previousUnit];

            if (ParameterDetailsList[(int)ParameterIndex.ImpulseOutputType].ParameterValue == Utils.Description(ImpulseOutputFunction.Heat))
            {
                ParameterDetailsList[(int)ParameterIndex.ImpulseValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.ImpulseValue].ParameterDecimalValue * factor).ToString("0.0", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Method to convert Various dimensional parameters units (°C to °F. °F to °C) while shifting from one unit to another.
        /// </summary>
        /// <param name="previousUnit"></param>
        /// <param name="newUnit"></param>
        public void ConvertParametersForTemperatureUnit(string previousUnit, string newUnit)
        {
            // The unit texts must be exactly "°C" and "°F"; any other pair, or the same unit
            // twice, leaves every value unchanged.
            if ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue == Utils.Description(AnalogOutputType.DiffTemperature)) || (ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue == Utils.Description(AnalogOutputType.TemperaturePT100_T1)) || ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue == Utils.Description(AnalogOutputType.TemperaturePT100_T2))
            {
                // A range of the difference T2-T1 only scales, without the zero point shift of 32.
                double shift = ParameterDetailsList[(int)ParameterIndex.AnalogOutput1].ParameterValue == Utils.Description(AnalogOutputType.DiffTemperature) ? 0 : 32;
                // For a T1 or T2 range, 20.00 becomes 20 × 1.8 + 32 = 68.00; for the difference
                // range, 10.00 becomes 18.00.
                if (previousUnit == "°C" && newUnit == "°F")
                {
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterFloatValue * 1.8) + shift).ToString("0.00", CultureInfo.InvariantCulture);
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterFloatValue * 1.8) + shift).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else if (previousUnit == "°F" && newUnit == "°C")
                {
                    // The reverse: 68.00 gives (68 − 32) × 5/9 = 20.00, and a difference range of
                    // 18.00 gives 10.00.
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_4ma].ParameterFloatValue - shift) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput1_20ma].ParameterFloatValue - shift) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    //do nothing
                }
            }
            if ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue == Utils.Description(AnalogOutputType.DiffTemperature)) || (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue == Utils.Description(AnalogOutputType.TemperaturePT100_T1)) || ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue == Utils.Description(AnalogOutputType.TemperaturePT100_T2))
            {
                // A range of the difference T2-T1 only scales, without the zero point shift of 32.
                double shift = ParameterDetailsList[(int)ParameterIndex.AnalogOutput2].ParameterValue == Utils.Description(AnalogOutputType.DiffTemperature) ? 0 : 32;
                // The second analog output follows the same rules and shift as the first.
                if (previousUnit == "°C" && newUnit == "°F")
                {
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterFloatValue * 1.8 + shift).ToString("0.00", CultureInfo.InvariantCulture);
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterFloatValue * 1.8 + shift).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else if (previousUnit == "°F" && newUnit == "°C")
                {
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_4ma].ParameterFloatValue - shift) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);
                    ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.AnalogOutput2_20ma].ParameterFloatValue - shift) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    //do nothing
                }
            }
            if ((ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue == Utils.Description(RelayType.DiffTemperature)) || (ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue == Utils.Description(RelayType.TemperaturePT100_T1)) || ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue == Utils.Description(RelayType.TemperaturePT100_T2))
            {
                // A range of the difference T2-T1 only scales, without the zero point shift of 32.
                double shift = ParameterDetailsList[(int)ParameterIndex.Relay].ParameterValue == Utils.Description(RelayType.DiffTemperature) ? 0 : 32;
                // The relay limits follow the same rules, decided by the relay's own type values.
                if (previousUnit == "°C" && newUnit == "°F")
                {
                    ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterFloatValue * 1.8 + shift).ToString("0.00", CultureInfo.InvariantCulture);
                    ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterFloatValue * 1.8 + shift).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else if (previousUnit == "°F" && newUnit == "°C")
                {
                    ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.MinimumValue].ParameterFloatValue - shift) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);
                    ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.MaximumValue].ParameterFloatValue - shift) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    //do nothing
                }
            }
            // The compensation temperature is absolute, so it always takes the 32 shift: 20.00 °C
            // becomes 68.00 °F and back.
            if ((previousUnit == "°C" && newUnit == "°F"))
            {
                ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterFloatValue * 1.8 + 32).ToString("0.00", CultureInfo.InvariantCulture); //132 is for COMPENSATION_TEMPERATURE only
            }
            else if ((previousUnit == "°F" && newUnit == "°C"))
            {
                ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterValue = ((ParameterDetailsList[(int)ParameterIndex.CompensationTemperature].ParameterFloatValue - 32) * (5.0 / 9.0)).ToString("0.00", CultureInfo.InvariantCulture);  //132 is for COMPENSATION_TEMPERATURE only
            }
            else
            {
                //do nothing
            }

            // The PT100 offsets 47, 48 and 49 are temperature differences, so they are only scaled
            // by 1.8 or 5/9, without the 32 of absolute temperatures, and kept at one decimal.
            if ((previousUnit == "°C" && newUnit == "°F"))
            {
                // Example: an offset of 1.5 becomes 2.7 in °F, and 2.7 turns back into 1.5.
                ParameterDetailsList[(int)ParameterIndex.OffsetT1].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.OffsetT1].ParameterFloatValue * 1.8).ToString("0.0", CultureInfo.InvariantCulture);
            }
            else if ((previousUnit == "°F" && newUnit == "°C"))
            {
                ParameterDetailsList[(int)ParameterIndex.OffsetT1].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.OffsetT1].ParameterFloatValue * (5.0 / 9.0)).ToString("0.0", CultureInfo.InvariantCulture);
            }
            else
            {
                //do nothing
            }
            if ((previousUnit == "°C" && newUnit == "°F"))
            {
                ParameterDetailsList[(int)ParameterIndex.OffsetT2].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.OffsetT2].ParameterFloatValue * 1.8).ToString("0.0", CultureInfo.InvariantCulture);
            }
            else if ((previousUnit == "°F" && newUnit == "°C"))
            {
                ParameterDetailsList[(int)ParameterIndex.OffsetT2].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.OffsetT2].ParameterFloatValue * (5.0 / 9.0)).ToString("0.0", CultureInfo.InvariantCulture);
            }
            else
            {
                //do nothing
            }
            if ((previousUnit == "°C" && newUnit == "°F"))
            {
                ParameterDetailsList[(int)ParameterIndex.OffsetDifference].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.OffsetDifference].ParameterFloatValue * 1.8).ToString("0.0", CultureInfo.InvariantCulture);
            }
            else if ((previousUnit == "°F" && newUnit == "°C"))
            {
                ParameterDetailsList[(int)ParameterIndex.OffsetDifference].ParameterValue = (ParameterDetailsList[(int)ParameterIndex.OffsetDifference].ParameterFloatValue * (5.0 / 9.0)).ToString("0.0", CultureInfo.InvariantCulture);
            }
            else
            {
                //do nothing
            }
        }


        /// <summary>
        /// Scales by 10^n, rounds to an integer and divides back in double, so that 255 with 2
        /// places gives "2.55" and not the float nearest to it. Convert.ToInt32 rounds halves to
        /// even: 1.25 with 1 place gives 12.5, then 12, then "1.2". Places beyond 4, or 0, use 4.
        /// Large values overflow Int32 and throw.
        /// </summary>
        private string Round(float variable, int decimalPlaces)
        {
            // Factor is a float, so the scaled value below is also a float before it is converted.
            float Factor;
            switch (decimalPlaces)
            {
                case 1: Factor = 10.0f; break;
                case 2: Factor = 100.0f; break;
                case 3: Factor = 1000.0f; break;
                case 4: Factor = 10000.0f; break;
                default: Factor = 10000.0f; break;
            }
            variable *= Factor;
            int varint = Convert.ToInt32(variable);
            // Dividing in double keeps float noise out of the text, so 255 divided by 100.0 prints
            // as 2.55.
            double varRounded = varint / (double)Factor;
            String result;
            // ToString uses the current culture, which may write a comma; Replace turns it into a
            // dot so the table holds dot-separated text. Trailing zeros are not kept: 2.50 with 2
            // places gives "2.5".
            result = varRounded.ToString();
            result = result.Replace(",", ".");
            // Only an exact zero is padded to the full count of places: 0.004 with 2 places gives
            // 0.4, converts to 0, prints "0" and becomes "0.00".
            if (result == "0")
            {
                switch (decimalPlaces)
                {
                    case 1: result = "0.0"; break;
                    case 2: result = "0.00"; break;
                    case 3: result = "0.000"; break;
                    case 4: result = "0.0000"; break;
                    default: result = "0.0000"; break;
                }

            }
            return result;

        }

        /// <summary>
        /// Frees the GDI handle made by GetHbitmap in PrintParameterDetails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Method prints the Parameter details of the application.
        /// </summary>
        public bool PrintParameterDetails()
        {
            // The method returns true also when the print dialog is cancelled; false comes only
            // from a caught exception.
            try
            {
                // The text is taken from the table before the dialog opens, so the printout shows
                // the values at the moment of the call.
                SetPrintContent();

                // Open print dialog window
                System.Windows.Controls.PrintDialog pdQMD = new PrintDialog();

                // If the print button on the print dialog pressed..
                if (pdQMD.ShowDialog() == true)
                {                                        
                    // Create a flow document
                    FlowDocument fdDoc = new FlowDocument();
                    // A padding of 50 device-independent units leaves a margin on every side of
                    // each page.
                    fdDoc.PagePadding = new Thickness(50);
                    fdDoc.ColumnGap = 0;
                    // A column width equal to the printable width keeps the text in one column,
                    // instead of the several narrow columns a FlowDocument may make on a wide
                    // page.
                    fdDoc.ColumnWidth = pdQMD.PrintableAreaWidth;

                    // Create an image
                    System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject("logo");
                    // GetHbitmap makes a new GDI handle that the garbage collector does not
                    // release, which is why DeleteObject follows as soon as the copy exists.
                    IntPtr hBitmap = bitmap.GetHbitmap();
                    BitmapSource img = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    // The image keeps its own copy of the pixels, so the GDI bitmap is released.
                    DeleteObject(hBitmap);
                    // The logo goes above the text, right-aligned, with a fixed width of 160
                    // device-independent units.
                    Image I_Logo = new Image { Source = img };
                    I_Logo.Width = 160.00;
                    I_Logo.HorizontalAlignment = HorizontalAlignment.Right;
                    BlockUIContainer B_logo = new BlockUIContainer(I_Logo);
                    fdDoc.Blocks.Add(B_logo);                    

                    //Create a paragraph
                    foreach (string line in contentToPrint.Split('\n'))
                    {
                        // Each line becomes its own paragraph with no margin, so entries print
                        // without extra spacing; the text ends with a line break, so the split
                        // also leaves one empty last paragraph.
                        Paragraph paragraph = new Paragraph();
                        paragraph.Margin = new Thickness(0);
                        paragraph.Inlines.Add(new Run(line));
                        fdDoc.Blocks.Add(paragraph);
                    }
                    
                    
                    // Adding text as element of a FlowDocument instance.                    
                    DocumentPaginator dpSource;
                    // The FlowDocument's paginator splits the paragraphs into pages sized for the
                    // chosen printer.
                    dpSource = ((IDocumentPaginatorSource)fdDoc).DocumentPaginator;
                    // The name given here is the title the print job carries.
                    pdQMD.PrintDocument(dpSource, "Parameter Document");
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }

        }

        /// <summary>
        /// Text built by SetPrintContent and read by PrintParameterDetails; it is rebuilt on each
        /// print.
        /// </summary>
        private string contentToPrint;

        /// <summary>
        /// Method sets the content that should be displayed to the user and sets the same for printing the data.
        /// </summary>
        private void SetPrintContent()
        {
            // Same index, tab, name and value layout as the .PAR file, but every value appears as
            // the table holds it: the MUS firmware family and the compensation option text are not
            // translated, and AppendLine ends each line with Environment.NewLine.
            StringBuilder printContent = new StringBuilder();
            for (int i = 0; i < ParameterDetailsList.Count; i++)
            {
                ParameterDetails parameter = ParameterDetailsList[i];
                if (string.IsNullOrEmpty(parameter.ParameterValue))
                    printContent.AppendLine(i + "\t" + parameter.ParameterName);
                else
                    printContent.AppendLine(i + "\t" + parameter.ParameterName + "=" + parameter.ParameterValue);
            }
            contentToPrint = printContent.ToString();
        }



        #endregion
    }


}
