/*
 * Holds the state behind the log file view: fifty numbered channels, each with an observable
 * collection of string-keyed double values, a minCB/maxCB pair, a label and a y-axis title, plus
 * paired lists for two selections. The constructor wires the load command, creates every channel
 * collection empty, prepares a dialog for opening text files and hands this instance to
 * ParameterVM.LogFile_VM. deactivate_CheckBox1_value looks up the first selection's text among
 * label1 to label50 in order. It turns off the enable flag with the matching number unless the
 * second selection names the same label. While cursor selection 1 is on, it then clears the cursor
 * position text and notifies the view.
 */
using FlowmeterParamSW.Utilities;
using FlowmeterParamSW.View;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Forms.DataVisualization.Charting;

namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// These lists come in pairs with the suffixes 1 and 2, and all of them start empty. They
        /// are public, so any code can fill or replace them directly. Indexing one of them before
        /// it has been filled throws ArgumentOutOfRangeException.
        /// </summary>
        public List<string> _items1 = new List<string>();
        public List<string> _items2 = new List<string>();
        /// <summary>
        /// The timeline lists are kept apart from the item lists, so an index into one pair means
        /// the same row in the other only while both are filled in step.
        /// </summary>
        public List<string> _timeline_for_selection1 = new List<string>();
        public List<string> _timeline_for_selection2 = new List<string>();
        /// <summary>
        /// Start and end are stored as separate date and time strings rather than as DateTime
        /// values. The entry at index i of a date list goes with index i of the matching time list
        /// only as long as both lists are filled together and to the same count.
        /// </summary>
        public List<string> _start_date1 = new List<string>();
        public List<string> _start_date2 = new List<string>();
        public List<string> _start_time1 = new List<string>();
        public List<string> _start_time2 = new List<string>();
        public List<string> _end_date1 = new List<string>();
        public List<string> _end_date2 = new List<string>();
        public List<string> _end_time1 = new List<string>();
        public List<string> _end_time2 = new List<string>();
        /// <summary>
        /// Hidden, unlike Collapsed, keeps the legend's layout space in WPF. Showing the legend
        /// later therefore does not shift the controls around it.
        /// </summary>
        private Visibility _isStatusLegendVisible = Visibility.Hidden;

        /// <summary>
        /// Starts true, so deactivate_CheckBox1_value clears the cursor position text on every call
        /// until something sets this flag to false.
        /// </summary>
        private bool isCurserSelection1Enabled = true;

        /// <summary>
        /// Each index 1 to 50 has a maxCB/minCB pair. Both bounds start at zero, so before any
        /// value is stored every range is the single point 0 to 0, and a range computed from these
        /// fields alone has zero width.
        /// </summary>
        public double maxCB1 = 0;
        public double minCB1 = 0;
        public double maxCB2 = 0;
        public double minCB2 = 0;
        public double maxCB3 = 0;
        public double minCB3 = 0;
        public double maxCB4 = 0;
        public double minCB4 = 0;
        public double maxCB5 = 0;
        public double minCB5 = 0;
        public double maxCB6 = 0;
        public double minCB6 = 0;
        public double maxCB7 = 0;
        public double minCB7 = 0;
        public double maxCB8 = 0;
        public double minCB8 = 0;
        public double maxCB9 = 0;
        public double minCB9 = 0;
        public double maxCB10 = 0;
        public double minCB10 = 0;
        public double maxCB11 = 0;
        public double minCB11 = 0;
        public double maxCB12 = 0;
        public double minCB12 = 0;
        public double maxCB13 = 0;
        public double minCB13 = 0;
        public double maxCB14 = 0;
        public double minCB14 = 0;
        public double maxCB15 = 0;
        public double minCB15 = 0;
        public double maxCB16 = 0;
        public double minCB16 = 0;
        public double maxCB17 = 0;
        public double minCB17 = 0;
        public double maxCB18 = 0;
        public double minCB18 = 0;
        public double maxCB19 = 0;
        public double minCB19 = 0;
        public double maxCB20 = 0;
        public double minCB20 = 0;
        public double maxCB21 = 0;
        public double minCB21 = 0;
        public double maxCB22 = 0;
        public double minCB22 = 0;
        public double maxCB23 = 0;
        public double minCB23 = 0;
        public double maxCB24 = 0;
        public double minCB24 = 0;
        public double maxCB25 = 0;
        public double minCB25 = 0;
        public double maxCB26 = 0;
        public double minCB26 = 0;
        public double maxCB27 = 0;
        public double minCB27 = 0;
        public double maxCB28 = 0;
        public double minCB28 = 0;
        public double maxCB29 = 0;
        public double minCB29 = 0;
        public double maxCB30 = 0;
        public double minCB30 = 0;
        public double maxCB31 = 0;
        public double minCB31 = 0;
        public double maxCB32 = 0;
        public double minCB32 = 0;
        public double maxCB33 = 0;
        public double minCB33 = 0;
        public double maxCB34 = 0;
        public double minCB34 = 0;
        public double maxCB35 = 0;
        public double minCB35 = 0;
        public double maxCB36 = 0;
        public double minCB36 = 0;
        public double maxCB37 = 0;
        public double minCB37 = 0;
        public double maxCB38 = 0;
        public double minCB38 = 0;
        public double maxCB39 = 0;
        public double minCB39 = 0;
        public double maxCB40 = 0;
        public double minCB40 = 0;
        public double maxCB41 = 0;
        public double minCB41 = 0;
        public double maxCB42 = 0;
        public double minCB42 = 0;
        public double maxCB43 = 0;
        public double minCB43 = 0;
        public double maxCB44 = 0;
        public double minCB44 = 0;
        public double maxCB45 = 0;
        public double minCB45 = 0;
        public double maxCB46 = 0;
        public double minCB46 = 0;
        public double maxCB47 = 0;
        public double minCB47 = 0;
        public double maxCB48 = 0;
        public double minCB48 = 0;
        public double maxCB49 = 0;
        public double minCB49 = 0;
        public double maxCB50 = 0;
        public double minCB50 = 0;

        /// <summary>
        /// Starts as one row of 25 columns, and every cell holds null until it is assigned. A
        /// two-dimensional array cannot grow, so holding more rows means assigning a new array to
        /// this field.
        /// </summary>
        public string[,] logfile = new string[1, 25];

        /// <summary>
        /// The logs are read with a decimal comma once their dots are turned into commas, and the
        /// timeline holds dd.MM.yyyy dates, so both are parsed with this culture whatever the
        /// culture of the machine.
        /// </summary>
        public static readonly System.Globalization.CultureInfo logCulture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");

        private string additionalInformation = "";

        /// <summary>
        /// The cursor position strings start empty and must stay non-null, because
        /// deactivate_CheckBox1_value calls Remove on them. The view learns of changes through the
        /// notices for Curserposition_X and Curserposition_Y, not through these field names.
        /// </summary>
        public string curserposition_x = "";

        public string curserposition_y = "";

        private string _processing_status = "";

        public int number = 0;

        /// <summary>
        /// Both indexes start at 0. deactivate_CheckBox1_value puts selected_Item_1_Index back to 0
        /// whenever it matches a label, and it never changes selected_Item_2_Index.
        /// </summary>
        public int selected_Item_1_Index = 0;
        public int selected_Item_2_Index = 0;

        /// <summary>
        /// label1 to label50 are the texts that deactivate_CheckBox1_value compares the selection
        /// against, in order from 1 to 50, using ordinal, case-sensitive string equality. If two
        /// labels hold the same text, only the lower-numbered one can ever be matched there. Label
        /// n always pairs with IsCBnEnabled.
        /// </summary>
        public string label1 = "";
        public string label2 = "";
        public string label3 = "";
        public string label4 = "";
        public string label5 = "";
        public string label6 = "";
        public string label7 = "";
        public string label8 = "";
        public string label9 = "";
        public string label10 = "";
        public string label11 = "";
        public string label12 = "";
        public string label13 = "";
        public string label14 = "";
        public string label15 = "";
        public string label16 = "";
        public string label17 = "";
        public string label18 = "";
        public string label19 = "";
        public string label20 = "";
        public string label21 = "";
        public string label22 = "";
        public string label23 = "";
        public string label24 = "";
        public string label25 = "";
        public string label26 = "";
        public string label27 = "";
        public string label28 = "";
        public string label29 = "";
        public string label30 = "";
        public string label31 = "";
        public string label32 = "";
        public string label33 = "";
        public string label34 = "";
        public string label35 = "";
        public string label36 = "";
        public string label37 = "";
        public string label38 = "";
        public string label39 = "";
        public string label40 = "";
        public string label41 = "";
        public string label42 = "";
        public string label43 = "";
        public string label44 = "";
        public string label45 = "";
        public string label46 = "";
        public string label47 = "";
        public string label48 = "";
        public string label49 = "";
        public string label50 = "";

        /// <summary>
        /// Field initializers run once, while the instance is being constructed. These texts
        /// therefore reflect Translation.log_view as it was at that moment and do not follow later
        /// changes unless they are assigned again.
        /// </summary>
        private string imported_files = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_files];
        private string cursor_control = Translation.log_view[(int)Translation.LogViewLabelsEnum.cursor_control];
        private string cursor_use = Translation.log_view[(int)Translation.LogViewLabelsEnum.cursor_use];

        /// <summary>
        /// Only the first two file names start with translated placeholder text. fileName_3 to
        /// fileName_12 start empty.
        /// </summary>
        private string fileName_1 = Translation.log_view[(int)Translation.LogViewLabelsEnum.Label_selection_1];
        private string fileName_2 = Translation.log_view[(int)Translation.LogViewLabelsEnum.Label_selection_2];
        private string fileName_3 = "";
        private string fileName_4 = "";
        private string fileName_5 = "";
        private string fileName_6 = "";
        private string fileName_7 = "";
        private string fileName_8 = "";
        private string fileName_9 = "";
        private string fileName_10 = "";
        private string fileName_11 = "";
        private string fileName_12 = "";

        private string status_legend = "";

        /// <summary>
        /// There is one title string per number from 1 to 50, all starting empty, numbered in step
        /// with the labels, the minCB/maxCB pairs and the channel collections.
        /// </summary>
        public string ytitel1 = "";
        public string ytitel2 = "";
        public string ytitel3 = "";
        public string ytitel4 = "";
        public string ytitel5 = "";
        public string ytitel6 = "";
        public string ytitel7 = "";
        public string ytitel8 = "";
        public string ytitel9 = "";
        public string ytitel10 = "";
        public string ytitel11 = "";
        public string ytitel12 = "";
        public string ytitel13 = "";
        public string ytitel14 = "";
        public string ytitel15 = "";
        public string ytitel16 = "";
        public string ytitel17 = "";
        public string ytitel18 = "";
        public string ytitel19 = "";
        public string ytitel20 = "";
        public string ytitel21 = "";
        public string ytitel22 = "";
        public string ytitel23 = "";
        public string ytitel24 = "";
        public string ytitel25 = "";
        public string ytitel26 = "";
        public string ytitel27 = "";
        public string ytitel28 = "";
        public string ytitel29 = "";
        public string ytitel30 = "";
        public string ytitel31 = "";
        public string ytitel32 = "";
        public string ytitel33 = "";
        public string ytitel34 = "";
        public string ytitel35 = "";
        public string ytitel36 = "";
        public string ytitel37 = "";
        public string ytitel38 = "";
        public string ytitel39 = "";
        public string ytitel40 = "";
        public string ytitel41 = "";
        public string ytitel42 = "";
        public string ytitel43 = "";
        public string ytitel44 = "";
        public string ytitel45 = "";
        public string ytitel46 = "";
        public string ytitel47 = "";
        public string ytitel48 = "";
        public string ytitel49 = "";
        public string ytitel50 = "";

        /// <summary>
        /// By the time this body runs, every field initializer above has already executed,
        /// including the Translation lookups.
        /// </summary>
        public LogFileVM()
        {            
            // RelayCommand wraps OnLoadCommand, so executing LoadCommand from the view runs
            // OnLoadCommand on this instance.
            LoadCommand = new RelayCommand(OnLoadCommand);

            // Each channel starts as an empty ObservableCollection. Adding or removing points
            // raises CollectionChanged, so a view bound to a collection updates without the
            // collection object being replaced. The fifty assignments follow the same numbering as
            // the labels and titles.
            channel1Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel2Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel3Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel4Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel5Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel6Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel7Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel8Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel9Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel10Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel11Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel12Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel13Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel14Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel15Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel16Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel17Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel18Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel19Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel20Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel21Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel22Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel23Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel24Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel25Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel26Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel27Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel28Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel29Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel30Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel31Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel32Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel33Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel34Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel35Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel36Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel37Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel38Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel39Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel40Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel41Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel42Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel43Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel44Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel45Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel46Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel47Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel48Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel49Data = new ObservableCollection<KeyValuePair<string, double>>();
            channel50Data = new ObservableCollection<KeyValuePair<string, double>>();

            // The dialog is created once here and stored on the view model together with its
            // filter.
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            // The filter has a display text and a pattern, separated by '|'. The pattern *.txt
            // restricts the listing to .txt files, and Windows matches file extensions without
            // regard to case, so upper-case .TXT files appear as well.
            openFileDialog.Filter = "Log Files (*.TXT)|*.txt";
            // Assigning this instance to ParameterVM.LogFile_VM lets code that goes through that
            // member reach this view model. If more than one LogFileVM is constructed, the member
            // holds whichever was constructed last.
            ParameterVM.LogFile_VM = this;
        }

        /// <summary>
        /// Matches the first selection's text against label1 to label50 and disables the enable
        /// flag with the same number, except when the second selection (_selected_Item_2) holds
        /// that same label. On a match it also resets selected_Item_1_Index to 0. Then,
        /// independently of any match, it clears the cursor position text while
        /// isCurserSelection1Enabled is true. A null or unknown text matches no label, because the
        /// labels start as non-null strings, and leaves every flag and the index unchanged.
        /// </summary>
        public void deactivate_CheckBox1_value(string _selected_Item_1)
        {
            // The else-if chain stops at the first equal label, so for a match on label n only
            // IsCBnEnabled changes. For example, if label7 equals the text and _selected_Item_2
            // holds a different label, IsCB7Enabled ends false and selected_Item_1_Index ends 0.
            if (_selected_Item_1 == label1)
            {
                // The flag is switched off before _selected_Item_2 is checked. A channel named by
                // both selections therefore ends up enabled, while a channel named only by the
                // first ends up disabled.
                IsCB1Enabled = false;
                // The index goes back to 0 for any matched label, not to that label's position
                // among the fifty.
                selected_Item_1_Index = 0;
                // This compares _selected_Item_2 with the same label. With both selections on
                // label1, IsCB1Enabled goes to false and then back to true, so it ends true.
                if (_selected_Item_2 == label1) IsCB1Enabled = true;
            }
            else if (_selected_Item_1 == label2)
            {
                // Every branch repeats the same three steps for its own number. Changing the rule
                // in one branch without the others would make channels behave differently
                // depending on their number.
                IsCB2Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label2) IsCB2Enabled = true;
            }
            else if (_selected_Item_1 == label3)
            {
                IsCB3Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label3) IsCB3Enabled = true;
            }
            else if (_selected_Item_1 == label4)
            {
                IsCB4Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label4) IsCB4Enabled = true;
            }
            else if (_selected_Item_1 == label5)
            {
                IsCB5Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label5) IsCB5Enabled = true;
            }
            else if (_selected_Item_1 == label6)
            {
                IsCB6Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label6) IsCB6Enabled = true;
            }
            else if (_selected_Item_1 == label7)
            {
                IsCB7Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label7) IsCB7Enabled = true;
            }
            else if (_selected_Item_1 == label8)
            {
                IsCB8Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label8) IsCB8Enabled = true;
            }
            else if (_selected_Item_1 == label9)
            {
                IsCB9Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label9) IsCB9Enabled = true;
            }
            else if (_selected_Item_1 == label10)
            {
                IsCB10Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label10) IsCB10Enabled = true;
            }
            else if (_selected_Item_1 == label11)
            {
                IsCB11Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label11) IsCB11Enabled = true;
            }
            else if (_selected_Item_1 == label12)
            {
                IsCB12Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label12) IsCB12Enabled = true;
            }
            else if (_selected_Item_1 == label13)
            {
                IsCB13Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label13) IsCB13Enabled = true;
            }
            else if (_selected_Item_1 == label14)
            {
                IsCB14Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label14) IsCB14Enabled = true;
            }
            else if (_selected_Item_1 == label15)
            {
                IsCB15Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label15) IsCB15Enabled = true;
            }
            else if (_selected_Item_1 == label16)
            {
                IsCB16Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label16) IsCB16Enabled = true;
            }
            else if (_selected_Item_1 == label17)
            {
                IsCB17Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label17) IsCB17Enabled = true;
            }
            else if (_selected_Item_1 == label18)
            {
                IsCB18Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label18) IsCB18Enabled = true;
            }
            else if (_selected_Item_1 == label19)
            {
                IsCB19Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label19) IsCB19Enabled = true;
            }
            else if (_selected_Item_1 == label20)
            {
                IsCB20Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label20) IsCB20Enabled = true;
            }
            else if (_selected_Item_1 == label21)
            {
                IsCB21Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label21) IsCB21Enabled = true;
            }
            else if (_selected_Item_1 == label22)
            {
                IsCB22Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label22) IsCB22Enabled = true;
            }
            else if (_selected_Item_1 == label23)
            {
                IsCB23Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label23) IsCB23Enabled = true;
            }
            else if (_selected_Item_1 == label24)
            {
                IsCB24Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label24) IsCB24Enabled = true;
            }
            else if (_selected_Item_1 == label25)
            {
                IsCB25Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label25) IsCB25Enabled = true;
            }
            else if (_selected_Item_1 == label26)
            {
                IsCB26Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label26) IsCB26Enabled = true;
            }
            else if (_selected_Item_1 == label27)
            {
                IsCB27Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label27) IsCB27Enabled = true;
            }
            else if (_selected_Item_1 == label28)
            {
                IsCB28Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label28) IsCB28Enabled = true;
            }
            else if (_selected_Item_1 == label29)
            {
                IsCB29Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label29) IsCB29Enabled = true;
            }
            else if (_selected_Item_1 == label30)
            {
                IsCB30Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label30) IsCB30Enabled = true;
            }
            else if (_selected_Item_1 == label31)
            {
                IsCB31Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label31) IsCB31Enabled = true;
            }
            else if (_selected_Item_1 == label32)
            {
                IsCB32Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label32) IsCB32Enabled = true;
            }
            else if (_selected_Item_1 == label33)
            {
                IsCB33Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label33) IsCB33Enabled = true;
            }
            else if (_selected_Item_1 == label34)
            {
                IsCB34Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label34) IsCB34Enabled = true;
            }
            else if (_selected_Item_1 == label35)
            {
                IsCB35Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label35) IsCB35Enabled = true;
            }
            else if (_selected_Item_1 == label36)
            {
                IsCB36Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label36) IsCB36Enabled = true;
            }
            else if (_selected_Item_1 == label37)
            {
                IsCB37Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label37) IsCB37Enabled = true;
            }
            else if (_selected_Item_1 == label38)
            {
                IsCB38Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label38) IsCB38Enabled = true;
            }
            else if (_selected_Item_1 == label39)
            {
                IsCB39Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label39) IsCB39Enabled = true;
            }
            else if (_selected_Item_1 == label40)
            {
                IsCB40Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label40) IsCB40Enabled = true;
            }
            else if (_selected_Item_1 == label41)
            {
                IsCB41Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label41) IsCB41Enabled = true;
            }
            else if (_selected_Item_1 == label42)
            {
                IsCB42Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label42) IsCB42Enabled = true;
            }
            else if (_selected_Item_1 == label43)
            {
                IsCB43Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label43) IsCB43Enabled = true;
            }
            else if (_selected_Item_1 == label44)
            {
                IsCB44Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label44) IsCB44Enabled = true;
            }
            else if (_selected_Item_1 == label45)
            {
                IsCB45Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label45) IsCB45Enabled = true;
            }
            else if (_selected_Item_1 == label46)
            {
                IsCB46Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label46) IsCB46Enabled = true;
            }
            else if (_selected_Item_1 == label47)
            {
                IsCB47Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label47) IsCB47Enabled = true;
            }
            else if (_selected_Item_1 == label48)
            {
                IsCB48Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label48) IsCB48Enabled = true;
            }
            else if (_selected_Item_1 == label49)
            {
                IsCB49Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label49) IsCB49Enabled = true;
            }
            else if (_selected_Item_1 == label50)
            {
                // label50 is the last label checked. Text that equals none of label1 to label50
                // falls through with no flag or index changed.
                IsCB50Enabled = false;
                selected_Item_1_Index = 0;
                if (_selected_Item_2 == label50) IsCB50Enabled = true;
            }

            // The clearing step runs after the label lookup, whether or not any label matched, as
            // long as cursor selection 1 is enabled.
            if (isCurserSelection1Enabled)
            {
                // Remove(0, Length) returns an empty string. Because strings are immutable, the
                // result has to be assigned back to the field to take effect.
                curserposition_x = curserposition_x.Remove(0, curserposition_x.Length);
                curserposition_y = curserposition_y.Remove(0, curserposition_y.Length);
                // These names must match the bound property names exactly, including case. A
                // notice under any other name leaves the cursor text shown in the view unchanged.
                OnPropertyChanged("Curserposition_X");
                OnPropertyChanged("Curserposition_Y");
            }
        }
    }
}
