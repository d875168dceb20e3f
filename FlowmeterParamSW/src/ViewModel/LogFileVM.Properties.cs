/*
 * Holds the bindable state of the log-file view: fifty channel series with matching labels and
 * check-box flags, two selections that each pair a channel item with start and end dates and
 * times, and read-only texts for status, cursor position and file names. Each selection setter
 * ignores null, stores the value and raises UdateGraphWithNewData so the chart can be redrawn; the
 * channel setters also move the check-box marks and set the selection's channel index through
 * channel_number. The check-box flags notify the view on every set. The other texts, apart from
 * AdditionalInformation, are read-only and reach the screen only when PropertyChanged is raised
 * for them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using FlowmeterParamSW.Utilities;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// The members of the log-file view model that the view binds to and that the other parts of
    /// the class read and write: the channel series, the selections, the timeline lists and the
    /// texts shown beside the chart.
    /// </summary>
    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// Readable from outside only, since the setter is private. It holds null until code inside
        /// the class assigns it.
        /// </summary>
        public ICommand LoadCommand { get; private set; }

        /// <summary>
        /// Raised when the chart must be drawn again: a new selection, a new start or end, or a
        /// finished comparison load. It may be raised on the loader's worker thread.
        /// </summary>
        public event EventHandler UdateGraphWithNewData;

        /// <summary>
        /// A Windows Forms OpenFileDialog held by a WPF view model. Like any reference field, it is
        /// null until assigned.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        /// <summary>
        /// Lines of the file being read, and the merged lines of all files read so far.
        /// </summary>
        private ArrayList arrText;
        /// <summary>
        /// ArrayList stores object, so each line read back from either list needs a cast to string.
        /// </summary>
        private ArrayList arrText2;

        /// <summary>
        /// Backs IsFileComparisonEnabled and starts false. Changing it raises neither a
        /// PropertyChanged nor a graph event.
        /// </summary>
        private bool isFileComparisonEnabled = false;
        /// <summary>
        /// Starts false, so selection 2 is not the cursor target until a radio button sets it.
        /// </summary>
        private bool isCurserSelection2Enabled = false;

        /// <summary>
        /// The items chosen in the two selections; "" is the blank first entry of Items1 and Items2.
        /// </summary>
        public string _selected_Item_1 = "";
        /// <summary>
        /// These are public fields. Code that writes them directly skips the null check, the
        /// check-box moves and the graph event that the Selected_Item properties perform.
        /// </summary>
        public string _selected_Item_2 = "";

        /// <summary>
        /// The start and end texts of both selections, empty until a value is chosen. As with the
        /// item fields, writing them directly skips the property setters and raises no graph event.
        /// </summary>
        public string _selected_start_date1 = "";
        public string _selected_start_date2 = "";
        public string _selected_start_time1 = "";
        public string _selected_start_time2 = "";
        public string _selected_end_date1 = "";
        public string _selected_end_date2 = "";
        public string _selected_end_time1 = "";
        public string _selected_end_time2 = "";

        /// <summary>
        /// The captions of the two selections, shown where no file name stands.
        /// </summary>
        public string _label_selection1 { get { return Translation.log_view[(int)Translation.LogViewLabelsEnum.Label_selection_1]; } }
        /// <summary>
        /// Read from Translation.log_view on every get, like the other captions of this view.
        /// </summary>
        public string _label_selection2 { get { return Translation.log_view[(int)Translation.LogViewLabelsEnum.Label_selection_2]; } }

        /// <summary>
        /// One series a channel: time key "dd.MM.yyyy HH:mm:ss" and value. Column i of the log
        /// fills channel(i - 1)Data.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, double>> channel1Data;
        /// <summary>
        /// Fifty series in all, one per label and check-box flag of the same number. They are
        /// public fields, so assigning a new collection to one raises no notice of its own.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, double>> channel2Data;
        public ObservableCollection<KeyValuePair<string, double>> channel3Data;
        public ObservableCollection<KeyValuePair<string, double>> channel4Data;
        public ObservableCollection<KeyValuePair<string, double>> channel5Data;
        public ObservableCollection<KeyValuePair<string, double>> channel6Data;
        public ObservableCollection<KeyValuePair<string, double>> channel7Data;
        public ObservableCollection<KeyValuePair<string, double>> channel8Data;
        public ObservableCollection<KeyValuePair<string, double>> channel9Data;
        public ObservableCollection<KeyValuePair<string, double>> channel10Data;
        public ObservableCollection<KeyValuePair<string, double>> channel11Data;
        public ObservableCollection<KeyValuePair<string, double>> channel12Data;
        public ObservableCollection<KeyValuePair<string, double>> channel13Data;
        public ObservableCollection<KeyValuePair<string, double>> channel14Data;
        public ObservableCollection<KeyValuePair<string, double>> channel15Data;
        public ObservableCollection<KeyValuePair<string, double>> channel16Data;
        public ObservableCollection<KeyValuePair<string, double>> channel17Data;
        public ObservableCollection<KeyValuePair<string, double>> channel18Data;
        public ObservableCollection<KeyValuePair<string, double>> channel19Data;
        public ObservableCollection<KeyValuePair<string, double>> channel20Data;
        public ObservableCollection<KeyValuePair<string, double>> channel21Data;
        public ObservableCollection<KeyValuePair<string, double>> channel22Data;
        public ObservableCollection<KeyValuePair<string, double>> channel23Data;
        public ObservableCollection<KeyValuePair<string, double>> channel24Data;
        public ObservableCollection<KeyValuePair<string, double>> channel25Data;
        public ObservableCollection<KeyValuePair<string, double>> channel26Data;
        public ObservableCollection<KeyValuePair<string, double>> channel27Data;
        public ObservableCollection<KeyValuePair<string, double>> channel28Data;
        public ObservableCollection<KeyValuePair<string, double>> channel29Data;
        public ObservableCollection<KeyValuePair<string, double>> channel30Data;
        public ObservableCollection<KeyValuePair<string, double>> channel31Data;
        public ObservableCollection<KeyValuePair<string, double>> channel32Data;
        public ObservableCollection<KeyValuePair<string, double>> channel33Data;
        public ObservableCollection<KeyValuePair<string, double>> channel34Data;
        public ObservableCollection<KeyValuePair<string, double>> channel35Data;
        public ObservableCollection<KeyValuePair<string, double>> channel36Data;
        public ObservableCollection<KeyValuePair<string, double>> channel37Data;
        public ObservableCollection<KeyValuePair<string, double>> channel38Data;
        public ObservableCollection<KeyValuePair<string, double>> channel39Data;
        public ObservableCollection<KeyValuePair<string, double>> channel40Data;
        public ObservableCollection<KeyValuePair<string, double>> channel41Data;
        public ObservableCollection<KeyValuePair<string, double>> channel42Data;
        public ObservableCollection<KeyValuePair<string, double>> channel43Data;
        public ObservableCollection<KeyValuePair<string, double>> channel44Data;
        public ObservableCollection<KeyValuePair<string, double>> channel45Data;
        public ObservableCollection<KeyValuePair<string, double>> channel46Data;
        public ObservableCollection<KeyValuePair<string, double>> channel47Data;
        public ObservableCollection<KeyValuePair<string, double>> channel48Data;
        public ObservableCollection<KeyValuePair<string, double>> channel49Data;
        public ObservableCollection<KeyValuePair<string, double>> channel50Data;

        /// <summary>
        /// Backing flags for IsCB1Enabled to IsCB50Enabled; all start false, the bool default.
        /// </summary>
        private bool isCB1Enabled;
        private bool isCB2Enabled;
        private bool isCB3Enabled;
        private bool isCB4Enabled;
        private bool isCB5Enabled;
        private bool isCB6Enabled;
        private bool isCB7Enabled;
        private bool isCB8Enabled;
        private bool isCB9Enabled;
        private bool isCB10Enabled;
        private bool isCB11Enabled;
        private bool isCB12Enabled;
        private bool isCB13Enabled;
        private bool isCB14Enabled;
        private bool isCB15Enabled;
        private bool isCB16Enabled;
        private bool isCB17Enabled;
        private bool isCB18Enabled;
        private bool isCB19Enabled;
        private bool isCB20Enabled;
        private bool isCB21Enabled;
        private bool isCB22Enabled;
        private bool isCB23Enabled;
        private bool isCB24Enabled;
        private bool isCB25Enabled;
        private bool isCB26Enabled;
        private bool isCB27Enabled;
        private bool isCB28Enabled;
        private bool isCB29Enabled;
        private bool isCB30Enabled;
        private bool isCB31Enabled;
        private bool isCB32Enabled;
        private bool isCB33Enabled;
        private bool isCB34Enabled;
        private bool isCB35Enabled;
        private bool isCB36Enabled;
        private bool isCB37Enabled;
        private bool isCB38Enabled;
        private bool isCB39Enabled;
        private bool isCB40Enabled;
        private bool isCB41Enabled;
        private bool isCB42Enabled;
        private bool isCB43Enabled;
        private bool isCB44Enabled;
        private bool isCB45Enabled;
        private bool isCB46Enabled;
        private bool isCB47Enabled;
        private bool isCB48Enabled;
        private bool isCB49Enabled;
        private bool isCB50Enabled;

        /// <summary>
        /// Picks the channel of selection 1: the old channel's check box goes off, the new one's
        /// on, and selected_Item_1_Index takes the channel number N of the label that the item
        /// names. A null, as a combo box sends while its list is replaced, is ignored.
        /// </summary>
        public string Selected_Item_1
        {
            // Returns the backing field, which is public and may also have been written directly.
            get { return _selected_Item_1; }
            set
            {
                // Returning first leaves the old check-box state and the channel index exactly as
                // they were.
                if (value == null)
                    return;
                // The old item's name is passed before the field is overwritten. Swapping these
                // two steps would pass the new name to both the deactivate and the activate call.
                deactivate_CheckBox1_value(_selected_Item_1);
                _selected_Item_1 = value;
                activate_CheckBox1_value(_selected_Item_1);
                // The index is set before the event is raised, so handlers that redraw the chart
                // read the new channel number. For the blank item the index becomes 0.
                selected_Item_1_Index = channel_number(_selected_Item_1);
                // The null-conditional call skips the raise when no handler is attached. No
                // PropertyChanged is raised here, so this setter does not tell the view that
                // Selected_Item_1 changed.
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        public string Selected_Item_2
        {
            get { return _selected_Item_2; }
            set
            {
                if (value == null)
                    return;
                // Selection 2 repeats the same order with its own check-box methods and its own
                // index field.
                deactivate_CheckBox2_value(_selected_Item_2);
                _selected_Item_2 = value;
                activate_CheckBox2_value(_selected_Item_2);
                selected_Item_2_Index = channel_number(_selected_Item_2);
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// The number N of the first labelN that equals the item, as the check boxes are matched;
        /// 0 for the blank item or one that no label names.
        /// </summary>
        private int channel_number(string item)
        {
            // The blank entry is answered before the search, so it gives 0 even when some label is
            // itself an empty string that would otherwise match.
            if (item == "")
                return 0;
            // Array.IndexOf gives the zero-based position of the first equal label, or -1 when
            // none is equal, and adding 1 turns that into N or 0. An item equal to label3 gives 2
            // + 1 = 3; an unknown item gives -1 + 1 = 0. The array is built anew on each call, so
            // the current label texts are used, and when two labels hold the same text the lower N
            // wins.
            return Array.IndexOf(new string[] {
                label1, label2, label3, label4, label5, label6, label7, label8, label9, label10,
                label11, label12, label13, label14, label15, label16, label17, label18, label19,
                label20, label21, label22, label23, label24, label25, label26, label27, label28,
                label29, label30, label31, label32, label33, label34, label35, label36, label37,
                label38, label39, label40, label41, label42, label43, label44, label45, label46,
                label47, label48, label49, label50
            }, item) + 1;
        }

        /// <summary>
        /// The getters hand out the backing List objects themselves. Adding to or clearing a List
        /// raises no notice, so the view shows new contents only after PropertyChanged is raised
        /// for Items1 or Items2.
        /// </summary>
        public List<string> Items1 { get { return _items1; } }
        public List<string> Items2 { get { return _items2; } }

        /// <summary>
        /// The eight timeline lists follow the same rule: after a list is refilled, a
        /// PropertyChanged with the list's property name is needed before its combo box shows the
        /// new entries.
        /// </summary>
        public List<string> Start_date1 { get { return _start_date1; } }
        public List<string> Start_date2 { get { return _start_date2; } }
        public List<string> Start_time1 { get { return _start_time1; } }
        public List<string> Start_time2 { get { return _start_time2; } }
        public List<string> End_date1 { get { return _end_date1; } }
        public List<string> End_date2 { get { return _end_date2; } }
        public List<string> End_time1 { get { return _end_time1; } }
        public List<string> End_time2 { get { return _end_time2; } }

        /// <summary>
        /// The start and end of each selection. A null, as a combo box sends while the loader
        /// replaces its list, is ignored, so the loader's later notice selects the new value.
        /// </summary>
        public string Selected_start_date1
        {
            get { return _selected_start_date1; }
            set
            {
                if (value == null)
                    return;
                _selected_start_date1 = value;
                // Every accepted value raises the graph event, even one equal to the stored value,
                // so picking the same entry again still redraws the chart.
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        public string Selected_start_time1
        {
            get { return _selected_start_time1; }
            set
            {
                if (value == null)
                    return;
                _selected_start_time1 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        public string Selected_end_date1
        {
            get { return _selected_end_date1; }
            set
            {
                if (value == null)
                    return;
                _selected_end_date1 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Nothing here checks that the end date and time come after the start; each part is stored
        /// as its own text.
        /// </summary>
        public string Selected_end_time1
        {
            get { return _selected_end_time1; }
            set
            {
                if (value == null)
                    return;
                _selected_end_time1 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// The selection 2 timeline setters behave like those of selection 1 and raise the same
        /// event. The sender is this object and the EventArgs are empty, so handlers cannot tell
        /// which value changed.
        /// </summary>
        public string Selected_start_date2
        {
            get { return _selected_start_date2; }
            set
            {
                if (value == null)
                    return;
                _selected_start_date2 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        public string Selected_start_time2
        {
            get { return _selected_start_time2; }
            set
            {
                if (value == null)
                    return;
                _selected_start_time2 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        public string Selected_end_date2
        {
            get { return _selected_end_date2; }
            set
            {
                if (value == null)
                    return;
                _selected_end_date2 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        public string Selected_end_time2
        {
            get { return _selected_end_time2; }
            set
            {
                if (value == null)
                    return;
                _selected_end_time2 = value;
                UdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// A plain flag without PropertyChanged: setting it from code does not update a bound
        /// control, and it raises no graph event.
        /// </summary>
        public bool IsFileComparisonEnabled
        {
            get { return isFileComparisonEnabled; }
            set { isFileComparisonEnabled = value; }
        }

        /// <summary>
        /// Which selection the cursor readout reads: the view's two radio buttons set one true and
        /// the other false.
        /// </summary>
        public bool IsCurserSelection1Enabled
        {
            get { return isCurserSelection1Enabled; }
            set { isCurserSelection1Enabled = value; }
        }

        /// <summary>
        /// Setting this does not clear IsCurserSelection1Enabled. Code that sets the flags directly
        /// can leave both true or both false.
        /// </summary>
        public bool IsCurserSelection2Enabled
        {
            get { return isCurserSelection2Enabled; }
            set { isCurserSelection2Enabled = value; }
        }

        /// <summary>
        /// These getters only return backing texts. Each new value reaches the screen only after
        /// PropertyChanged is raised with the property's name, such as Processing_status, not with
        /// the field's name.
        /// </summary>
        public string Processing_status { get { return _processing_status; } }
        public string StatusLegend { get { return status_legend; } }
        public string Curserposition_X { get { return curserposition_x; } }
        public string Curserposition_Y { get { return curserposition_y; } }
        public string Imported_Files { get { return imported_files; } }
        public string Cursor_control { get { return cursor_control; } }
        public string Cursor_use { get { return cursor_use; } }
        /// <summary>
        /// Looked up on every get, so these captions show whatever Translation.log_view holds at
        /// the moment of the read.
        /// </summary>
        public string Compare_files_label { get { return Translation.log_view[(int)Translation.LogViewLabelsEnum.Compare_files]; } }
        public string Start_time_label { get { return Translation.log_view[(int)Translation.LogViewLabelsEnum.Start_time]; } }
        public string End_time_label { get { return Translation.log_view[(int)Translation.LogViewLabelsEnum.End_time]; } }

        /// <summary>
        /// The only settable text in this group. It notifies on every set, even when the value is
        /// unchanged, and stores null as given.
        /// </summary>
        public string AdditionalInformation
        {
            get { return additionalInformation; }
            set
            {
                additionalInformation = value;
                OnPropertyChanged("AdditionalInformation");
            }
        }

        /// <summary>
        /// Twelve read-only file-name texts. Like the status texts, they need a PropertyChanged
        /// with the property name to reach the view.
        /// </summary>
        public string FileName_1 { get { return fileName_1; } }
        public string FileName_2 { get { return fileName_2; } }
        public string FileName_3 { get { return fileName_3; } }
        public string FileName_4 { get { return fileName_4; } }
        public string FileName_5 { get { return fileName_5; } }
        public string FileName_6 { get { return fileName_6; } }
        public string FileName_7 { get { return fileName_7; } }
        public string FileName_8 { get { return fileName_8; } }
        public string FileName_9 { get { return fileName_9; } }
        public string FileName_10 { get { return fileName_10; } }
        public string FileName_11 { get { return fileName_11; } }
        public string FileName_12 { get { return fileName_12; } }

        /// <summary>
        /// Label1 to Label50 expose the same fields that channel_number searches. An item in Items1
        /// or Items2 therefore selects a channel only when its text equals one of these labels
        /// exactly, by case-sensitive ordinal comparison.
        /// </summary>
        public string Label1 { get { return label1; } }
        public string Label2 { get { return label2; } }
        public string Label3 { get { return label3; } }
        public string Label4 { get { return label4; } }
        public string Label5 { get { return label5; } }
        public string Label6 { get { return label6; } }
        public string Label7 { get { return label7; } }
        public string Label8 { get { return label8; } }
        public string Label9 { get { return label9; } }
        public string Label10 { get { return label10; } }
        public string Label11 { get { return label11; } }
        public string Label12 { get { return label12; } }
        public string Label13 { get { return label13; } }
        public string Label14 { get { return label14; } }
        public string Label15 { get { return label15; } }
        public string Label16 { get { return label16; } }
        public string Label17 { get { return label17; } }
        public string Label18 { get { return label18; } }
        public string Label19 { get { return label19; } }
        public string Label20 { get { return label20; } }
        public string Label21 { get { return label21; } }
        public string Label22 { get { return label22; } }
        public string Label23 { get { return label23; } }
        public string Label24 { get { return label24; } }
        public string Label25 { get { return label25; } }
        public string Label26 { get { return label26; } }
        public string Label27 { get { return label27; } }
        public string Label28 { get { return label28; } }
        public string Label29 { get { return label29; } }
        public string Label30 { get { return label30; } }
        public string Label31 { get { return label31; } }
        public string Label32 { get { return label32; } }
        public string Label33 { get { return label33; } }
        public string Label34 { get { return label34; } }
        public string Label35 { get { return label35; } }
        public string Label36 { get { return label36; } }
        public string Label37 { get { return label37; } }
        public string Label38 { get { return label38; } }
        public string Label39 { get { return label39; } }
        public string Label40 { get { return label40; } }
        public string Label41 { get { return label41; } }
        public string Label42 { get { return label42; } }
        public string Label43 { get { return label43; } }
        public string Label44 { get { return label44; } }
        public string Label45 { get { return label45; } }
        public string Label46 { get { return label46; } }
        public string Label47 { get { return label47; } }
        public string Label48 { get { return label48; } }
        public string Label49 { get { return label49; } }
        public string Label50 { get { return label50; } }

        /// <summary>
        /// Each IsCBn setter stores the flag and then raises PropertyChanged with its own name.
        /// There is no equality check, so writing the same value still notifies. Storing first
        /// matters because the binding calls the getter when the notice arrives.
        /// </summary>
        public bool IsCB1Enabled
        {
            get { return isCB1Enabled; }
            set
            {
                isCB1Enabled = value;
                OnPropertyChanged("IsCB1Enabled");
            }
        }

        public bool IsCB2Enabled
        {
            get { return isCB2Enabled; }
            set
            {
                isCB2Enabled = value;
                OnPropertyChanged("IsCB2Enabled");
            }
        }

        public bool IsCB3Enabled
        {
            get { return isCB3Enabled; }
            set
            {
                isCB3Enabled = value;
                OnPropertyChanged("IsCB3Enabled");
            }
        }

        public bool IsCB4Enabled
        {
            get { return isCB4Enabled; }
            set
            {
                isCB4Enabled = value;
                OnPropertyChanged("IsCB4Enabled");
            }
        }

        public bool IsCB5Enabled
        {
            get { return isCB5Enabled; }
            set
            {
                isCB5Enabled = value;
                OnPropertyChanged("IsCB5Enabled");
            }
        }

        public bool IsCB6Enabled
        {
            get { return isCB6Enabled; }
            set
            {
                isCB6Enabled = value;
                OnPropertyChanged("IsCB6Enabled");
            }
        }

        public bool IsCB7Enabled
        {
            get { return isCB7Enabled; }
            set
            {
                isCB7Enabled = value;
                OnPropertyChanged("IsCB7Enabled");
            }
        }

        public bool IsCB8Enabled
        {
            get { return isCB8Enabled; }
            set
            {
                isCB8Enabled = value;
                OnPropertyChanged("IsCB8Enabled");
            }
        }

        public bool IsCB9Enabled
        {
            get { return isCB9Enabled; }
            set
            {
                isCB9Enabled = value;
                OnPropertyChanged("IsCB9Enabled");
            }
        }

        /// <summary>
        /// The flags from 10 onward repeat the pattern. The string passed to OnPropertyChanged must
        /// equal the property name exactly, or the bound check box is not updated.
        /// </summary>
        public bool IsCB10Enabled
        {
            get { return isCB10Enabled; }
            set
            {
                isCB10Enabled = value;
                OnPropertyChanged("IsCB10Enabled");
            }
        }

        public bool IsCB11Enabled
        {
            get { return isCB11Enabled; }
            set
            {
                isCB11Enabled = value;
                OnPropertyChanged("IsCB11Enabled");
            }
        }

        public bool IsCB12Enabled
        {
            get { return isCB12Enabled; }
            set
            {
                isCB12Enabled = value;
                OnPropertyChanged("IsCB12Enabled");
            }
        }

        public bool IsCB13Enabled
        {
            get { return isCB13Enabled; }
            set
            {
                isCB13Enabled = value;
                OnPropertyChanged("IsCB13Enabled");
            }
        }

        public bool IsCB14Enabled
        {
            get { return isCB14Enabled; }
            set
            {
                isCB14Enabled = value;
                OnPropertyChanged("IsCB14Enabled");
            }
        }

        public bool IsCB15Enabled
        {
            get { return isCB15Enabled; }
            set
            {
                isCB15Enabled = value;
                OnPropertyChanged("IsCB15Enabled");
            }
        }

        public bool IsCB16Enabled
        {
            get { return isCB16Enabled; }
            set
            {
                isCB16Enabled = value;
                OnPropertyChanged("IsCB16Enabled");
            }
        }

        public bool IsCB17Enabled
        {
            get { return isCB17Enabled; }
            set
            {
                isCB17Enabled = value;
                OnPropertyChanged("IsCB17Enabled");
            }
        }

        public bool IsCB18Enabled
        {
            get { return isCB18Enabled; }
            set
            {
                isCB18Enabled = value;
                OnPropertyChanged("IsCB18Enabled");
            }
        }

        public bool IsCB19Enabled
        {
            get { return isCB19Enabled; }
            set
            {
                isCB19Enabled = value;
                OnPropertyChanged("IsCB19Enabled");
            }
        }

        public bool IsCB20Enabled
        {
            get { return isCB20Enabled; }
            set
            {
                isCB20Enabled = value;
                OnPropertyChanged("IsCB20Enabled");
            }
        }

        public bool IsCB21Enabled
        {
            get { return isCB21Enabled; }
            set
            {
                isCB21Enabled = value;
                OnPropertyChanged("IsCB21Enabled");
            }
        }

        public bool IsCB22Enabled
        {
            get { return isCB22Enabled; }
            set
            {
                isCB22Enabled = value;
                OnPropertyChanged("IsCB22Enabled");
            }
        }

        public bool IsCB23Enabled
        {
            get { return isCB23Enabled; }
            set
            {
                isCB23Enabled = value;
                OnPropertyChanged("IsCB23Enabled");
            }
        }

        public bool IsCB24Enabled
        {
            get { return isCB24Enabled; }
            set
            {
                isCB24Enabled = value;
                OnPropertyChanged("IsCB24Enabled");
            }
        }

        public bool IsCB25Enabled
        {
            get { return isCB25Enabled; }
            set
            {
                isCB25Enabled = value;
                OnPropertyChanged("IsCB25Enabled");
            }
        }

        public bool IsCB26Enabled
        {
            get { return isCB26Enabled; }
            set
            {
                isCB26Enabled = value;
                OnPropertyChanged("IsCB26Enabled");
            }
        }

        public bool IsCB27Enabled
        {
            get { return isCB27Enabled; }
            set
            {
                isCB27Enabled = value;
                OnPropertyChanged("IsCB27Enabled");
            }
        }

        public bool IsCB28Enabled
        {
            get { return isCB28Enabled; }
            set
            {
                isCB28Enabled = value;
                OnPropertyChanged("IsCB28Enabled");
            }
        }

        public bool IsCB29Enabled
        {
            get { return isCB29Enabled; }
            set
            {
                isCB29Enabled = value;
                OnPropertyChanged("IsCB29Enabled");
            }
        }

        public bool IsCB30Enabled
        {
            get { return isCB30Enabled; }
            set
            {
                isCB30Enabled = value;
                OnPropertyChanged("IsCB30Enabled");
            }
        }

        public bool IsCB31Enabled
        {
            get { return isCB31Enabled; }
            set
            {
                isCB31Enabled = value;
                OnPropertyChanged("IsCB31Enabled");
            }
        }

        public bool IsCB32Enabled
        {
            get { return isCB32Enabled; }
            set
            {
                isCB32Enabled = value;
                OnPropertyChanged("IsCB32Enabled");
            }
        }

        public bool IsCB33Enabled
        {
            get { return isCB33Enabled; }
            set
            {
                isCB33Enabled = value;
                OnPropertyChanged("IsCB33Enabled");
            }
        }

        public bool IsCB34Enabled
        {
            get { return isCB34Enabled; }
            set
            {
                isCB34Enabled = value;
                OnPropertyChanged("IsCB34Enabled");
            }
        }

        public bool IsCB35Enabled
        {
            get { return isCB35Enabled; }
            set
            {
                isCB35Enabled = value;
                OnPropertyChanged("IsCB35Enabled");
            }
        }

        public bool IsCB36Enabled
        {
            get { return isCB36Enabled; }
            set
            {
                isCB36Enabled = value;
                OnPropertyChanged("IsCB36Enabled");
            }
        }

        public bool IsCB37Enabled
        {
            get { return isCB37Enabled; }
            set
            {
                isCB37Enabled = value;
                OnPropertyChanged("IsCB37Enabled");
            }
        }

        public bool IsCB38Enabled
        {
            get { return isCB38Enabled; }
            set
            {
                isCB38Enabled = value;
                OnPropertyChanged("IsCB38Enabled");
            }
        }

        public bool IsCB39Enabled
        {
            get { return isCB39Enabled; }
            set
            {
                isCB39Enabled = value;
                OnPropertyChanged("IsCB39Enabled");
            }
        }

        /// <summary>
        /// When a block is copied to add or renumber a flag, both the backing field and the notice
        /// string must be changed. A stale string would notify a different check box and leave this
        /// one stale.
        /// </summary>
        public bool IsCB40Enabled
        {
            get { return isCB40Enabled; }
            set
            {
                isCB40Enabled = value;
                OnPropertyChanged("IsCB40Enabled");
            }
        }

        public bool IsCB41Enabled
        {
            get { return isCB41Enabled; }
            set
            {
                isCB41Enabled = value;
                OnPropertyChanged("IsCB41Enabled");
            }
        }

        public bool IsCB42Enabled
        {
            get { return isCB42Enabled; }
            set
            {
                isCB42Enabled = value;
                OnPropertyChanged("IsCB42Enabled");
            }
        }

        public bool IsCB43Enabled
        {
            get { return isCB43Enabled; }
            set
            {
                isCB43Enabled = value;
                OnPropertyChanged("IsCB43Enabled");
            }
        }

        public bool IsCB44Enabled
        {
            get { return isCB44Enabled; }
            set
            {
                isCB44Enabled = value;
                OnPropertyChanged("IsCB44Enabled");
            }
        }

        public bool IsCB45Enabled
        {
            get { return isCB45Enabled; }
            set
            {
                isCB45Enabled = value;
                OnPropertyChanged("IsCB45Enabled");
            }
        }

        public bool IsCB46Enabled
        {
            get { return isCB46Enabled; }
            set
            {
                isCB46Enabled = value;
                OnPropertyChanged("IsCB46Enabled");
            }
        }

        public bool IsCB47Enabled
        {
            get { return isCB47Enabled; }
            set
            {
                isCB47Enabled = value;
                OnPropertyChanged("IsCB47Enabled");
            }
        }

        public bool IsCB48Enabled
        {
            get { return isCB48Enabled; }
            set
            {
                isCB48Enabled = value;
                OnPropertyChanged("IsCB48Enabled");
            }
        }

        public bool IsCB49Enabled
        {
            get { return isCB49Enabled; }
            set
            {
                isCB49Enabled = value;
                OnPropertyChanged("IsCB49Enabled");
            }
        }

        /// <summary>
        /// IsCB50Enabled completes the set. A fifty-first channel would need a new series, label,
        /// flag and property, plus an entry in the array that channel_number searches.
        /// </summary>
        public bool IsCB50Enabled
        {
            get { return isCB50Enabled; }
            set
            {
                isCB50Enabled = value;
                OnPropertyChanged("IsCB50Enabled");
            }
        }
    }
}
