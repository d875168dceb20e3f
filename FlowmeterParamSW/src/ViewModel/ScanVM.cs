/*
 * Loads a two-channel WAVE scan with extra header fields, turns it into chart series, and rebuilds
 * every derived series whenever a filter or cutoff setting changes. OnLoadCommand reads the file
 * on a worker task and fills DataScanUp and DataScanDown with time-stamped 16-bit samples and the
 * shared time axis. It then calls calculateFFTandCrossCor and raises UpdateGraphWithNewData.
 * calculateFFTandCrossCor runs the raw series through a forward FFT, a bandpass that zeroes bins
 * outside the kHz bounds, an inverse FFT and a cutoff window around the first strong sample, and
 * stores spectra and cross-correlations for each stage. Series, settings and the event are static,
 * so every ScanVM instance reads and writes the same state.
 */
using Exocortex.DSP;
using FlowmeterParamSW.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace FlowmeterParamSW.ViewModel
{
    public class ScanVM : ViewModelBase
    {
        public ICommand LoadCommand { get; private set; }
        /// <summary>
        /// Static and public. copyCODataFromParamFile and writeCODataToParamFile dereference it, so
        /// it must be assigned before either of them runs.
        /// </summary>
        public static ExpertParametersVM _expertParamVM;
        public Complex channel0;
        /// <summary>
        /// Each constructor resets this to false. It is set true only after a file's samples are
        /// read, just before the derived series are computed.
        /// </summary>
        public static bool FileWasLoaded { get; private set; } = false;
        /// <summary>
        /// Raw channel series: the key is time in µs and the value is the signed 16-bit sample.
        /// OnLoadCommand clears and refills them, and calculateFFTandCrossCor only reads them.
        /// </summary>
        public static ObservableCollection<KeyValuePair<float, int>> DataScanUp { get; private set; } = new ObservableCollection<KeyValuePair<float, int>>();
        public static ObservableCollection<KeyValuePair<float, int>> DataScanDown { get; private set; } = new ObservableCollection<KeyValuePair<float, int>>();
        /// <summary>
        /// Derived series are keyed by time in µs (scans), by frequency (FFTs) or by lag in µs
        /// (cross-correlations). calculateFFTandCrossCor clears and rebuilds all of them on every
        /// call.
        /// </summary>
        public static ObservableCollection<KeyValuePair<float, float>> DataScanUpFiltered { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataScanDownFiltered { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataScanUpCutoff { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataScanDownCutoff { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataFFTUp { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataFFTDown { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataFFTUpFiltered { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataFFTDownFiltered { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataFFTUpCutoff { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataFFTDownCutoff { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataCrossCorrelation { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataCrossCorrelationFiltered { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();
        public static ObservableCollection<KeyValuePair<float, float>> DataCrossCorrelationCutoff { get; private set; } = new ObservableCollection<KeyValuePair<float, float>>();

        /// <summary>
        /// Static, so subscribers hear changes from any instance. It is raised after a toggle
        /// changes, after the series are rebuilt, and from the worker task at the end of a load.
        /// </summary>
        public static event EventHandler UpdateGraphWithNewData;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// Samples per second from the file header. The time step, the FFT frequency axis, the
        /// bandpass indices and the lag axis all divide by it.
        /// </summary>
        public static int sampleRate { get; set; } = 0;
        /// <summary>
        /// Count of points from the last load. It serves as the FFT length and as the loop bound
        /// throughout calculateFFTandCrossCor.
        /// </summary>
        private static int nos = 0;
        /// <summary>
        /// Time of each point in µs, reused as the x value of the filtered and cutoff scan series.
        /// </summary>
        public static float[] dataXValue { get; set; } = null;

        private static bool isScanUpEnabled, isScanDownEnabled;
        private static bool isFilteredUpEnabled, isFilteredDownEnabled;
        /// <summary>
        /// Bounds in kHz; the bandpass multiplies them by 1000 to get Hz. An upper bound of 0 keeps
        /// every bin from the lower bound up.
        /// </summary>
        private static float lowerFrequencyBound = 1500, upperFrequencyBound = 2500;
        private static bool isCutoffUpEnabled, isCutoffDownEnabled;
        /// <summary>
        /// Fraction of the filtered peak, 0.9 by default. The CutoffTrigger property shows it as a
        /// percentage.
        /// </summary>
        private static float cutoffTrigger = 0.9f;
        /// <summary>
        /// Samples kept before and after the trigger sample in the cutoff window.
        /// </summary>
        private static int cutoffBackward = 40, cutoffForward = 120;
        /// <summary>
        /// Filter bounds in Hz as read from the file header, kept for getFilterBoundsFromFile.
        /// </summary>
        private static int filterMin, filterMax;

        private static string additionalInformation;
        private static string chartTitle;

        /// <summary>
        /// The visibility toggles change no data. They only raise UpdateGraphWithNewData so the
        /// chart redraws, and they raise no PropertyChanged.
        /// </summary>
        public bool IsScanUpEnabled
        {
            get { return isScanUpEnabled; }
            set
            {
                isScanUpEnabled = value;
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }
        public bool IsScanDownEnabled
        {
            get { return isScanDownEnabled; }
            set
            {
                isScanDownEnabled = value;
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }
        public bool IsFilteredUpEnabled
        {
            get { return isFilteredUpEnabled; }
            set
            {
                isFilteredUpEnabled = value;
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }
        public bool IsFilteredDownEnabled
        {
            get { return isFilteredDownEnabled; }
            set
            {
                isFilteredDownEnabled = value;
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// Each bound or cutoff setter stores the value, recomputes all derived series, and then
        /// raises the redraw event and PropertyChanged in that order, so subscribers see the new
        /// series. Before a file is loaded, the recompute returns at once.
        /// </summary>
        public float LowerFrequencyBound
        {
            get { return lowerFrequencyBound; }
            set
            {
                lowerFrequencyBound = value;
                calculateFFTandCrossCor();
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
                OnPropertyChanged("LowerFrequencyBound");
            }
        }
        public float UpperFrequencyBound
        {
            get { return upperFrequencyBound; }
            set
            {
                upperFrequencyBound = value;
                calculateFFTandCrossCor();
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
                OnPropertyChanged("UpperFrequencyBound");
            }
        }
        public bool IsCutoffUpEnabled
        {
            get { return isCutoffUpEnabled; }
            set
            {
                isCutoffUpEnabled = value;
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }
        public bool IsCutoffDownEnabled
        {
            get { return isCutoffDownEnabled; }
            set
            {
                isCutoffDownEnabled = value;
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// Exposed as a percentage: setting 90 stores 0.9, and reading it returns 90 again.
        /// </summary>
        public float CutoffTrigger
        {
            get { return cutoffTrigger * 100; }
            set
            {
                cutoffTrigger = value / 100;
                calculateFFTandCrossCor();
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
                OnPropertyChanged("CutoffTrigger");
            }
        }
        public int CutoffForward
        {
            get { return cutoffForward; }
            set
            {
                cutoffForward = value;
                calculateFFTandCrossCor();
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
                OnPropertyChanged("CutoffForward");
            }
        }
        public int CutoffBackward
        {
            get { return cutoffBackward; }
            set
            {
                cutoffBackward = value;
                calculateFFTandCrossCor();
                UpdateGraphWithNewData?.Invoke(this, new EventArgs());
                OnPropertyChanged("CutoffBackward");
            }
        }

        public string AdditionalInformation
        {
            get { return additionalInformation; }
            set
            {
                additionalInformation = value;
                OnPropertyChanged("AdditionalInformation");
            }
        }
        public string ChartTitle
        {
            get { return chartTitle; }
            set
            {
                chartTitle = value;
                OnPropertyChanged("ChartTitle");
            }
        }
        
        public static string crossCorLabel;
        /// <summary>
        /// Each label getter reads the current Translation.scan_view entry on every get, so Refresh
        /// makes bound labels pick up changed text.
        /// </summary>
        public string Cross_correlation_tab_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Cross_correlation_tab];
            }
        }

        public static string filteredGraphsLabel;
        public string Filtered_graphs_section_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Filtered_graphs_section];
            }
        }
        public static string lowerFrequencyBoundLabel;
        public string Lower_frequency_bound_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Lower_frequency_bound];
            }
        }
        public static string upperFrequencyBoundLabel;
        public string Upper_frequency_bound_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Upper_frequency_bound];
            }
        }
        public static string filterSettingsLabel;
        public string Button_copy_filter_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Button_copy_filter];
            }
        }
        public static string cutoffGraphsLabel;
        public string Cutoff_graphs_section_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Cutoff_graphs_section];
            }
        }
        public static string coSettingsCopyLabel;
        public string Button_copy_co_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Button_copy_co];
            }
        }
        public static string coSettingsWriteLabel;
        public string Button_write_co_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Button_write_co];
            }
        }
        public static string refreshLabel;
        public string Refresh_label
        {
            get
            {
                return Translation.scan_view[(int)Translation.ScanViewLabelsEnum.Refresh];
            }
        }

        /// <summary>
        /// Assigning IsScanUpEnabled through its setter raises UpdateGraphWithNewData once. The
        /// instance stores itself in ParameterVM.Scan_VM, so the most recently built ScanVM is the
        /// one held there.
        /// </summary>
        public ScanVM()
        {
            LoadCommand = new RelayCommand(OnLoadCommand);
            FileWasLoaded = false;
            IsScanUpEnabled = true;
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "WAVE Files (*.WAV)|*.wav";
            ParameterVM.Scan_VM = this;
        }

        /// <summary>
        /// async void: exceptions from the worker task surface at the await and land in the catch
        /// below, which shows an error box instead of letting them escape the command.
        /// </summary>
        private async void OnLoadCommand()
        {
            try
            {
                string path;
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    path = openFileDialog.FileName;
                    // The check ignores case, so a.wav and a.WAV both pass. Any other name stops
                    // here, before the file is opened.
                    if (!path.EndsWith(".WAV", StringComparison.CurrentCultureIgnoreCase))
                    {
                        MessageBox.Show("Selected file is not a wave file. Please select a proper one.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    await Task.Run(() =>
                    {
                        // FileShare.ReadWrite lets the file be opened while another process still
                        // has it open for writing.
                        using (Stream source = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            using (BinaryReader binaryReader = new BinaryReader(source))
                            {
                                Stopwatch stopwatch = new Stopwatch();
                                stopwatch.Start();

                                // The series are cleared before the header is read, so a read that
                                // fails after this point leaves them empty rather than showing the
                                // previous scan.
                                DataScanUp.Clear();
                                DataScanDown.Clear();

                                // RIFF-chunk
                                string ChunkID = Encoding.ASCII.GetString(binaryReader.ReadBytes(4));
                                // The header is read field by field in a fixed order, without
                                // comparing chunk IDs and without seeking by Subchunk1Size. The
                                // file must therefore hold exactly 12 RIFF bytes, 24 fmt bytes, 32
                                // extra bytes and an 8-byte data header, so the samples start at
                                // byte 76.
                                int ChunkSize = binaryReader.ReadInt32();
                                string Format = Encoding.ASCII.GetString(binaryReader.ReadBytes(4));

                                // fmt-subchunk
                                string Subchunk1ID = Encoding.ASCII.GetString(binaryReader.ReadBytes(4));
                                int Subchunk1Size = binaryReader.ReadInt32();
                                int AudioFormat = binaryReader.ReadInt16();
                                int NumChannels = binaryReader.ReadInt16();
                                sampleRate = binaryReader.ReadInt32();
                                int AvgBytesSec = binaryReader.ReadInt32();
                                int BlockAlign = binaryReader.ReadInt16();
                                int BitsPerSample = binaryReader.ReadInt16();

                                // These 32 extra bytes sit between the standard fmt fields and the
                                // data chunk. T1, TauR and TauD are scaled below by 1e6 or 1e9 for
                                // display in µs and ns.
                                float T1 = binaryReader.ReadSingle();
                                float TauR = binaryReader.ReadSingle();
                                float TauD = binaryReader.ReadSingle();

                                int frequency = binaryReader.ReadInt32();
                                filterMin = binaryReader.ReadInt32();
                                filterMax = binaryReader.ReadInt32();
                                int signalCodeValue = binaryReader.ReadInt32();
                                int gain = binaryReader.ReadInt32();

                                string dataString = Encoding.ASCII.GetString(binaryReader.ReadBytes(4));
                                int dataLength = binaryReader.ReadInt32();

                                // ReadBytes returns fewer bytes than dataLength if the stream ends
                                // first, and the loop below allows for that.
                                byte[] waveData = binaryReader.ReadBytes(dataLength);

                                // convert values
                                float t1 = (T1) * 1000000;
                                // Microseconds per sample: at 10,000,000 samples per second, 1 /
                                // 10 gives 0.1 µs. t1 is T1 scaled to µs and marks the first
                                // point. A sampleRate of 0 makes the step infinite.
                                float timeStep = 1 / (sampleRate / 1000000.0f);


                                // Each 4-byte frame holds one 16-bit sample per channel, so 4096
                                // data bytes give 1024 points. A partial frame at the end of a
                                // truncated file is left out.
                                dataXValue = new float[waveData.Length / 4];

                                //convert wave data to scan up and scan down data
                                for (int i = 0; i + 4 <= waveData.Length; i += 4)
                                {
                                    // The first 16-bit value of each frame goes to the up channel
                                    // and the second to the down channel, both at the same time
                                    // t1.
                                    dataXValue[i / 4] = t1;
                                    Int16 sample = BitConverter.ToInt16(waveData, i);
                                    DataScanUp.Add(new KeyValuePair<float, int>(t1, sample));
                                    sample = BitConverter.ToInt16(waveData, i + 2);
                                    DataScanDown.Add(new KeyValuePair<float, int>(t1, sample));
                                    t1 += timeStep;
                                }
                                // nos is set only here, so calculateFFTandCrossCor always works on
                                // the count from the last load.
                                nos = DataScanUp.Count;

                                // Hex text padded to six digits: 0x1A2B gives 1a2b and then
                                // 001a2b. Values that already have six or more digits are left as
                                // they are.
                                string signalCode = Convert.ToString(signalCodeValue, 16);
                                for (; signalCode.Length < 6; signalCode = "0" + signalCode);

                                // The time axis was already built from T1 alone. Only the
                                // information line shows T1 plus TauR in µs, and TauD in ns.
                                T1 = (TauR + T1) * 1000000;
                                TauD *= 1000000000;

                                // The last backslash-separated part is the file name, so dir\a.wav
                                // gives a.wav.
                                string[] paths = path.Split('\\');
                                ChartTitle = paths[paths.Length - 1];
                                // AdditionalInformation is set through the dispatcher so that its
                                // PropertyChanged runs on the UI thread. BeginInvoke does not
                                // wait, so the text may appear after the series are rebuilt.
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    AdditionalInformation = string.Format("Impl: {0}; T1: {1:0.000}µs; dT: {2:0.000}ns; fADC: {3:0.0}kHz; fS: {4:0.0}kHz; fu: {5:0.0}kHz; fo: {6:0.0}kHz; Gain: {7}",
                                    signalCode, T1, TauD, sampleRate / 1000.0f, frequency / 1000.0f, filterMin / 1000.0f, filterMax / 1000.0f, gain);
                                }));

                                // Set before the derived series are computed and before the redraw
                                // event is raised from this worker thread.
                                FileWasLoaded = true;
                                

                                calculateFFTandCrossCor();
                                UpdateGraphWithNewData?.Invoke(this, new EventArgs());

                                stopwatch.Stop();
                                // The elapsed load-and-compute time in milliseconds goes only to
                                // the console.
                                Console.WriteLine(stopwatch.ElapsedMilliseconds);
                            }
                        }
                    });
                    
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception occured :" + e.Message);
                MessageBox.Show("Error while reading the file!", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }

        /// <summary>
        /// An empty property name re-reads every binding, including the translated label getters.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("");
        }

        /// <summary>
        /// Rebuilds every derived series from DataScanUp, DataScanDown, nos and sampleRate in three
        /// stages (raw, bandpass-filtered and cutoff-windowed), each giving a half-spectrum and a
        /// cross-correlation. It reads the static settings directly, so callers change a setting
        /// first and then call it.
        /// </summary>
        public static void calculateFFTandCrossCor()
        {
            // Nothing is loaded yet: the setters have still stored their values, and the next load
            // computes with them.
            if (DataScanUp.Count == 0)
                return;

            // Every derived series is cleared first, so repeated calls replace points rather than
            // append them.
            DataFFTUp.Clear();
            DataFFTDown.Clear();

            DataScanUpFiltered.Clear();
            DataScanDownFiltered.Clear();

            DataScanUpCutoff.Clear();
            DataScanDownCutoff.Clear();

            DataFFTUpFiltered.Clear();
            DataFFTDownFiltered.Clear();

            DataFFTUpCutoff.Clear();
            DataFFTDownCutoff.Clear();

            DataCrossCorrelation.Clear();
            DataCrossCorrelationFiltered.Clear();
            DataCrossCorrelationCutoff.Clear();

            //prepare complex array
            ComplexF[] cpUp = DataScanUp.Select(i => new ComplexF(i.Value)).ToArray();
            ComplexF[] cpDown = DataScanDown.Select(i => new ComplexF(i.Value)).ToArray();

            //calculate FFT
            ComplexF[] fftUp = Fourier.FFT(cpUp, nos, FourierDirection.Forward);
            ComplexF[] fftDown = Fourier.FFT(cpDown, nos, FourierDirection.Forward);

            // calculate frequencies
            float[] RealFrequencyArray = Fourier.getRealFrequencyArray(sampleRate / 1000.0f, nos);


            // Only the first (nos + 1) / 2 bins are charted, for example 512 of 1024 or 3 of 5.
            // Each magnitude is the modulus of its bin.
            for (int i = 0; i < (nos + 1) / 2; i++)
            {
                DataFFTUp.Add(new KeyValuePair<float, float>(RealFrequencyArray[i], fftUp[i].GetModulus()));
                DataFFTDown.Add(new KeyValuePair<float, float>(RealFrequencyArray[i], fftDown[i].GetModulus()));
            }

            //calculate CrossCorrelation
            float upCC = (nos * 1000000.0f) / sampleRate / 2;
            int nosC = nos / 2;
            ComplexF[] ccUp = Fourier.CrossCorrelation(fftUp, fftDown, nos);
            for (int i = 0; i < fftUp.Length; i++)
                DataCrossCorrelation.Add(new KeyValuePair<float, float>(upCC * (i - nosC) / nosC, ccUp[i].Re));


            // bandpass filter
            float filterIndexMin = ((lowerFrequencyBound * 1000) * nos / sampleRate);
            float filterIndexMax = ((upperFrequencyBound == 0) ? nos : ((upperFrequencyBound * 1000) * nos / sampleRate));

            ComplexF[] afcFilteredUp = new ComplexF[nos];
            ComplexF[] afcFilteredDown = new ComplexF[nos];
            for (int i = 0; i < nos; i++)
            {
                afcFilteredUp[i] = (i < filterIndexMin || i > filterIndexMax) ? new ComplexF(0) : fftUp[i];
                afcFilteredDown[i] = (i < filterIndexMin || i > filterIndexMax) ? new ComplexF(0) : fftDown[i];
            }

            // calculating the FFTs from the filtered arrays
            for (int i = 0; i < (nos + 1) / 2; i++)
            {
                DataFFTUpFiltered.Add(new KeyValuePair<float, float>(RealFrequencyArray[i], afcFilteredUp[i].GetModulus()));
                DataFFTDownFiltered.Add(new KeyValuePair<float, float>(RealFrequencyArray[i], afcFilteredDown[i].GetModulus()));
            }

            // inverse FFT of filtered arrays
            ComplexF[] invFFTFilteredUp = Fourier.FFT(afcFilteredUp, nos, FourierDirection.Backward);
            ComplexF[] invFFTFilteredDown = Fourier.FFT(afcFilteredDown, nos, FourierDirection.Backward);

            for (int i = 0; i < nos; i++)
            {
                DataScanUpFiltered.Add(new KeyValuePair<float, float>(dataXValue[i], invFFTFilteredUp[i].Re));
                DataScanDownFiltered.Add(new KeyValuePair<float, float>(dataXValue[i], invFFTFilteredDown[i].Re));
            }

            // CrossCorrelation of filtered arrays 
            ComplexF[] ccFilteredUp = Fourier.CrossCorrelation(afcFilteredUp, afcFilteredDown, nos);
            for (int i = 0; i < fftUp.Length; i++)
                DataCrossCorrelationFiltered.Add(new KeyValuePair<float, float>(upCC * (i - nosC) / nosC, ccFilteredUp[i].Re));

            // cutoff detection
            ComplexF[] afcCutoffUp = new ComplexF[nos];
            ComplexF[] afcCutoffDown = new ComplexF[nos];
            // Peak absolute value of each filtered scan. The trigger level is this peak times
            // cutoffTrigger.
            float maxValueUp = invFFTFilteredUp.Select(c => Math.Abs(c.Re)).Max();
            float maxValueDown = invFFTFilteredDown.Select(c => Math.Abs(c.Re)).Max();

            // Each start index moves forward to the first sample that reaches trigger times peak.
            // With a trigger of at most 100 %, the peak sample itself ends the scan. If the peak
            // is 0, the scan stops at index 0. A trigger above 100 % is never reached, and the
            // scan stops at the last sample.
            int indexStartUp = 0;
            int indexEndUp = nos - 1;
            int indexStartDown = 0;
            int indexEndDown = nos - 1;
            while (indexStartUp < nos - 1 && Math.Abs(invFFTFilteredUp[indexStartUp].Re) < (maxValueUp * cutoffTrigger)) indexStartUp++;
            while (indexStartDown < nos - 1 && Math.Abs(invFFTFilteredDown[indexStartDown].Re) < (maxValueDown * cutoffTrigger)) indexStartDown++;
            // Window around the trigger index: with the trigger at 300, backward 40 and forward
            // 120, samples 260 to 420 are kept. The limits may fall below 0 or past nos - 1, in
            // which case the comparisons below keep fewer samples.
            indexEndUp = indexStartUp + cutoffForward;
            indexStartUp = indexStartUp - cutoffBackward;
            indexEndDown = indexStartDown + cutoffForward;
            indexStartDown = indexStartDown - cutoffBackward;

            // Values outside the window become 0 and values inside keep the filtered real part.
            // The cutoff scan series share the same time axis.
            for (int i = 0; i < nos; i++)
            {
                afcCutoffUp[i] = new ComplexF(i < indexStartUp || i > indexEndUp ? 0 : invFFTFilteredUp[i].Re);
                afcCutoffDown[i] = new ComplexF(i < indexStartDown || i > indexEndDown ? 0 : invFFTFilteredDown[i].Re);
                DataScanUpCutoff.Add(new KeyValuePair<float, float>(dataXValue[i], afcCutoffUp[i].Re));
                DataScanDownCutoff.Add(new KeyValuePair<float, float>(dataXValue[i], afcCutoffDown[i].Re));
            }

            // FFT of cutoff arrays
            ComplexF[] fftCutoffUp = Fourier.FFT(afcCutoffUp, nos, FourierDirection.Forward);
            ComplexF[] fftCutoffDown = Fourier.FFT(afcCutoffDown, nos, FourierDirection.Forward);

            // calculating the FFTs from the cutoff arrays
            for (int i = 0; i < (nos + 1) / 2; i++)
            {
                DataFFTUpCutoff.Add(new KeyValuePair<float, float>(RealFrequencyArray[i], fftCutoffUp[i].GetModulus()));
                DataFFTDownCutoff.Add(new KeyValuePair<float, float>(RealFrequencyArray[i], fftCutoffDown[i].GetModulus()));
            }

            // CrossCorrelation of cutoff arrays 
            ComplexF[] ccCutoff = Fourier.CrossCorrelation(fftCutoffUp, fftCutoffDown, nos);
            for (int i = 0; i < fftUp.Length; i++)
                DataCrossCorrelationCutoff.Add(new KeyValuePair<float, float>(upCC * (i - nosC) / nosC, ccCutoff[i].Re));
        }

        /// <summary>
        /// filterMin and filterMax are ints in Hz, so / 1000 is integer division: 1,500,500 Hz
        /// gives 1500 kHz. Each setter recomputes, so the new lower bound is first applied with the
        /// old upper bound, and then both are applied together.
        /// </summary>
        public void getFilterBoundsFromFile()
        {
            LowerFrequencyBound = filterMin / 1000;
            UpperFrequencyBound = filterMax / 1000;
        }

        /// <summary>
        /// CO_trigger goes through the CutoffTrigger setter, which divides by 100, so it is treated
        /// as a percentage. CO_tv and CO_tn are cast to int, which drops any fraction. Each of the
        /// three setters recomputes all series.
        /// </summary>
        public void copyCODataFromParamFile()
        {
            CutoffTrigger = _expertParamVM.CO_trigger;
            CutoffBackward = (int)_expertParamVM.CO_tv;
            CutoffForward = (int)_expertParamVM.CO_tn;
        }

        /// <summary>
        /// Writes the percentage back to CO_trigger, not the stored fraction; the window sizes go
        /// back unchanged.
        /// </summary>
        public void writeCODataToParamFile()
        {
            _expertParamVM.CO_trigger = CutoffTrigger;
            _expertParamVM.CO_tv = CutoffBackward;
            _expertParamVM.CO_tn = CutoffForward;
        }
    }


}
