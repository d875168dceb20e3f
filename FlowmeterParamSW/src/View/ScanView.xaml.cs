#pragma warning disable 1591

namespace FlowmeterParamSW.View {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.Integration;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;
    using FlowmeterParamSW.Utilities;
    using FlowmeterParamSW.ViewModel;
    
    
    /// <summary>
    /// ScanView
    /// </summary>
    public partial class ScanView : System.Windows.Controls.UserControl {

        /// <summary>
        /// Holds the per-view display toggles; the scan data, the load flag and the calculations
        /// are static members of ScanVM, shared by every instance.
        /// </summary>
        private FlowmeterParamSW.ViewModel.ScanVM _scanVM;
        
        /// <summary>
        /// These three static links are filled in by other code and stay null until then;
        /// openCutoffSettings dereferences all of them.
        /// </summary>
        public static MainView _mainView;

        public static ParameterView _paramView;

        public static ParameterVM _paramVM;

        /// <summary>
        /// Holds the Name of the last selected graph-type radio button. Only "scan", "fft" and
        /// "cross" draw anything; any other name leaves the chart cleared. It is static, so every
        /// ScanView shares it.
        /// </summary>
        private static string currentGraphType = "scan";
        /// <summary>
        /// Compared with currentGraphType after each redraw so the zoom is reset only when the type
        /// changes.
        /// </summary>
        private static string lastGraphType = "scan";

        public ScanView() {
            InitializeComponent();
            ConfigureChartControls();

            _scanVM = new ScanVM();
            // The event is static on ScanVM, so the handler is attached through the type rather
            // than through _scanVM.
            ScanVM.UpdateGraphWithNewData += ScanVM_UdateGraphWithNewData;
            this.DataContext = _scanVM;

            ParameterVM.Scan_View = this;
        }

        /// <summary>
        /// Shows an empty grid through a placeholder series, and enables drag selection and zooming
        /// on both axes with 20-pixel scroll bars.
        /// </summary>
        private void ConfigureChartControls()
        {
            // Create a dummy line series in order to display a empty grid as default
            Graph.Series.Add(GetDummyLineSeries());

            Graph.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            Graph.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;

            // Make changes to the X- and Y-axis. Enable zoomable and scroll bar.
            Graph.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            Graph.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            Graph.ChartAreas[0].AxisX.ScrollBar.Size = 20;
            Graph.ChartAreas[0].AxisY.ScrollBar.Size = 20;
        }

        private Series GetDummyLineSeries()
        {
            // A transparent series kept out of the legend gives the chart area points to scale its
            // axes to; three points from -1 to 1 span both axes across zero.
            Series sampleData = new Series()
            {
                Name = "series",
                Color = System.Drawing.Color.Transparent,
                IsVisibleInLegend = false,
                IsXValueIndexed = true,
            };
            sampleData.ChartType = SeriesChartType.Line;

            // Dummy Data
            for (int i = -1; i <= 1; i++)
            {
                sampleData.Points.AddXY(i, i);
            }

            return sampleData;
        }

        /// <summary>
        /// Does nothing until a file has been loaded; otherwise it recomputes the spectra and
        /// correlation, then redraws.
        /// </summary>
        public void calculateFFTandCrossCor(object sender, EventArgs e)
        {
            if(ScanVM.FileWasLoaded)
            {
                ScanVM.calculateFFTandCrossCor();
                ScanVM_UdateGraphWithNewData(sender, e);
            }
        }

        private void ScanVM_UdateGraphWithNewData(object sender, EventArgs e)
        {
            if(ScanVM.FileWasLoaded)
            {
                try
                {
                    // The redraw is queued on the view's dispatcher, so it runs on the UI thread;
                    // exceptions thrown inside the queued work surface there and are not caught by
                    // this try.
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The legend is re-added before any series because each series refers to
                        // it by the name "GraphLegend".
                        Graph.Series.Clear();
                        Graph.Titles.Clear();
                        Graph.Legends.Clear();
                        Graph.Legends.Add(getLegend("GraphLegend"));

                        System.Drawing.Color colorUp = System.Drawing.Color.Black;
                        System.Drawing.Color colorDown = System.Drawing.Color.Red;
                        System.Drawing.Color colorFilterUp = System.Drawing.Color.Blue;
                        System.Drawing.Color colorFilterDown = System.Drawing.Color.Green;
                        System.Drawing.Color colorCOUp = System.Drawing.Color.Purple;
                        System.Drawing.Color colorCODown = System.Drawing.Color.Orange;

                        // With no scan data in either direction only the placeholder is drawn. The
                        // early return also skips the zoom check below, so a type change made now
                        // resets the zoom on the next redraw with data.
                        if (ScanVM.DataScanUp.Count == 0 && ScanVM.DataScanDown.Count == 0)
                        {
                            Graph.Series.Add(GetDummyLineSeries());
                            return;
                        }

                        // Series names are keys in Graph.Series, which rejects duplicates, so each
                        // case uses distinct names.
                        switch (currentGraphType)
                        {
                            case "scan":
                                Graph.ChartAreas[0].AxisX.Title = "µs";
                                Graph.ChartAreas[0].AxisX.LabelStyle.Format = "G4";
                                if (_scanVM.IsScanUpEnabled) Graph.Series.Add(getFilledSeries("Scan Up", colorUp, ScanVM.DataScanUp));
                                if (_scanVM.IsScanDownEnabled) Graph.Series.Add(getFilledSeries("Scan Down", colorDown, ScanVM.DataScanDown));
                                if (_scanVM.IsFilteredUpEnabled) Graph.Series.Add(getFilledSeries("Scan Up Filtered", colorFilterUp, ScanVM.DataScanUpFiltered));
                                if (_scanVM.IsFilteredDownEnabled) Graph.Series.Add(getFilledSeries("Scan Down Filtered", colorFilterDown, ScanVM.DataScanDownFiltered));
                                if (_scanVM.IsCutoffUpEnabled) Graph.Series.Add(getFilledSeries("Scan Up Cutoff", colorCOUp, ScanVM.DataScanUpCutoff));
                                if (_scanVM.IsCutoffDownEnabled) Graph.Series.Add(getFilledSeries("Scan Down Cutoff", colorCODown, ScanVM.DataScanDownCutoff));
                                // When every trace is toggled off, the placeholder keeps the empty
                                // grid visible.
                                if (!_scanVM.IsScanUpEnabled && !_scanVM.IsScanDownEnabled &&
                                    !_scanVM.IsFilteredUpEnabled && !_scanVM.IsFilteredDownEnabled &&
                                    !_scanVM.IsCutoffUpEnabled && !_scanVM.IsCutoffDownEnabled)
                                        Graph.Series.Add(GetDummyLineSeries());
                                break;
                            case "fft":
                                // The FFT x axis is in kHz with thousands grouping; the time-based
                                // views use four significant digits.
                                Graph.ChartAreas[0].AxisX.Title = "kHz";
                                Graph.ChartAreas[0].AxisX.LabelStyle.Format = "##,###";
                                if (_scanVM.IsScanUpEnabled) Graph.Series.Add(getFilledSeries("FFT Up", colorUp, ScanVM.DataFFTUp));
                                if (_scanVM.IsScanDownEnabled) Graph.Series.Add(getFilledSeries("FFT Down", colorDown, ScanVM.DataFFTDown));
                                if (_scanVM.IsFilteredUpEnabled) Graph.Series.Add(getFilledSeries("FFT Up Filtered", colorFilterUp, ScanVM.DataFFTUpFiltered));
                                if (_scanVM.IsFilteredDownEnabled) Graph.Series.Add(getFilledSeries("FFT Down Filtered", colorFilterDown, ScanVM.DataFFTDownFiltered));
                                if (_scanVM.IsCutoffUpEnabled) Graph.Series.Add(getFilledSeries("FFT Up Cutoff", colorCOUp, ScanVM.DataFFTUpCutoff));
                                if (_scanVM.IsCutoffDownEnabled) Graph.Series.Add(getFilledSeries("FFT Down Cutoff", colorCODown, ScanVM.DataFFTDownCutoff));
                                if (!_scanVM.IsScanUpEnabled && !_scanVM.IsScanDownEnabled && 
                                    !_scanVM.IsFilteredUpEnabled && !_scanVM.IsFilteredDownEnabled && 
                                    !_scanVM.IsCutoffUpEnabled && !_scanVM.IsCutoffDownEnabled) 
                                        Graph.Series.Add(GetDummyLineSeries());
                                break;
                            // The cross-correlation view has one series per processing stage, so
                            // only the Up toggles decide what is drawn; the Down toggles have no
                            // effect here.
                            case "cross":
                                Graph.ChartAreas[0].AxisX.Title = "µs";
                                Graph.ChartAreas[0].AxisX.LabelStyle.Format = "G4";
                                if (_scanVM.IsScanUpEnabled) Graph.Series.Add(getFilledSeries("Crosscorrelation Up", colorUp, ScanVM.DataCrossCorrelation));
                                if (_scanVM.IsFilteredUpEnabled) Graph.Series.Add(getFilledSeries("Crosscorrelation Up Filtered", colorFilterUp, ScanVM.DataCrossCorrelationFiltered));
                                if (_scanVM.IsCutoffUpEnabled) Graph.Series.Add(getFilledSeries("Crosscorrelation Up Cutoff", colorCOUp, ScanVM.DataCrossCorrelationCutoff));
                                if (!_scanVM.IsScanUpEnabled && 
                                    !_scanVM.IsFilteredUpEnabled && !
                                    _scanVM.IsCutoffUpEnabled) 
                                        Graph.Series.Add(GetDummyLineSeries());
                                break;
                        }

                        // Check if Graph Type was changed. If so, reset Zoom of the Graph
                        if (!lastGraphType.Equals(currentGraphType))
                        {
                            Console.Write("Graph Type changed!");
                            // ZoomReset(0) discards every stacked zoom level, and ResetAutoValues
                            // lets the axes rescale to the new data range; within the same type
                            // the user's zoom survives data refreshes.
                            Graph.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                            Graph.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                            Graph.ResetAutoValues();
                            lastGraphType = currentGraphType;
                        }

                    }));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception in AddLineSeries:" + ex.Message);
                }
            }
        }

        private void Graph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click undoes all zoom levels on both axes.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Graph.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                Graph.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            }
        }

        private void graphType_radio(object sender, RoutedEventArgs e)
        {
            // The radio button's Name selects the graph type, so it must be "scan", "fft" or
            // "cross". A sender that is not a RadioButton makes the cast yield null and throws
            // here.
            ScanView.currentGraphType = (sender as System.Windows.Controls.RadioButton).Name;
            // The calculation runs even before a file is loaded; only the redraw is skipped then.
            ScanVM.calculateFFTandCrossCor();
            ScanVM_UdateGraphWithNewData(sender, e);
        }

        public void openCutoffSettings(object sender, RoutedEventArgs e)
        {
            _mainView.main_view.SelectedIndex = 0; //Show Parameter Tab
            _paramView.radioParamExpert.IsChecked = true;
            // ActiveVM is set directly in addition to checking the radio button, and the expert
            // view model is refreshed so its fields show current values.
            _paramVM.ActiveVM = _paramVM._expertParameters;
            ScanVM._expertParamVM.Refresh();
        }

        private System.Windows.Forms.DataVisualization.Charting.Legend getLegend(string name)
        {
            return new System.Windows.Forms.DataVisualization.Charting.Legend(name)
            {
                IsDockedInsideChartArea = true,
                Alignment = StringAlignment.Center,
                Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top
            };
        }

        /// <summary>
        /// Overloads for integer and float samples. Points are added in collection order; with
        /// IsXValueIndexed the chart spaces them by position and the keys only label the axis.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series getFilledSeries(string name, System.Drawing.Color color, ObservableCollection<KeyValuePair<float, int>> content)
        {
            System.Windows.Forms.DataVisualization.Charting.Series series = getSeries(name, color, "GraphLegend");

            foreach (KeyValuePair<float, int> kv in content)
                series.Points.AddXY(kv.Key, kv.Value);

            return series;
        }

        private System.Windows.Forms.DataVisualization.Charting.Series getFilledSeries(string name, System.Drawing.Color color, ObservableCollection<KeyValuePair<float, float>> content)
        {
            System.Windows.Forms.DataVisualization.Charting.Series series = getSeries(name, color, "GraphLegend");

            foreach (KeyValuePair<float, float> kv in content)
                series.Points.AddXY(kv.Key, kv.Value);

            return series;
        }

        /// <summary>
        /// legend_name must match a legend already in Graph.Legends.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series getSeries(string name, System.Drawing.Color color, string legend_name)
        {
            return new System.Windows.Forms.DataVisualization.Charting.Series()
            {
                Name = name,
                Color = color,
                IsVisibleInLegend = true,
                IsXValueIndexed = true,
                ChartType = SeriesChartType.Line,
                Legend = legend_name
            };
        }

        public void getFilterBoundsFromFile(object sender, RoutedEventArgs e)
        {
            _scanVM.getFilterBoundsFromFile();
        }

        public void copyCODataFromParamFile(object sender, RoutedEventArgs e)
        {
            _scanVM.copyCODataFromParamFile();
        }

        public void writeCODataToParamFile(object sender, RoutedEventArgs e)
        {
            _scanVM.writeCODataToParamFile();
        }
    }
}

#pragma warning restore 1591
