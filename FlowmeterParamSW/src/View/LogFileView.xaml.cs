using FlowmeterParamSW.Utilities;
using FlowmeterParamSW.View;
using FlowmeterParamSW.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Integration;

namespace FlowmeterParamSW.View
{
    /// <summary>
    /// Interaction logic for LogFileView.xaml
    /// </summary>
    public partial class LogFileView : UserControl
    {
        public LogFileVM _logfileVM;
        public static string _label_axis_x { get { return Translation.log_view[(int)Translation.LogViewLabelsEnum.X_axis_label]; } }


        public LogFileView()
        {
            InitializeComponent();
            ConfigureChartControls();

            _logfileVM = new ViewModel.LogFileVM();
            // Subscribing before ParameterVM.LogFile_View is set means update events raised by the
            // view model already reach this view.
            _logfileVM.UdateGraphWithNewData += new EventHandler(LogfileVM_UdateGraphWithNewData);

            ParameterVM.LogFile_View = this;
            DataContext = _logfileVM;
        }


        private void ConfigureChartControls()
        {
            // Date labels on the time axis use this format string, with the 24-hour field HH as
            // in the log's own times.
            LogfileScanGraph.ChartAreas[0].AxisX.LabelStyle.Format = "{dd.MM.yyyy HH:mm:ss}";
            Series dummyLineSeries = GetDummyLineSeries();

            LogfileScanGraph.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            LogfileScanGraph.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
            LogfileScanGraph.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            LogfileScanGraph.ChartAreas[0].AxisX2.ScaleView.Zoomable = true;
            LogfileScanGraph.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            LogfileScanGraph.ChartAreas[0].AxisY2.ScaleView.Zoomable = true;
            LogfileScanGraph.ChartAreas[0].AxisX.LineWidth = 2;
            LogfileScanGraph.ChartAreas[0].AxisX2.LineWidth = 2;
            LogfileScanGraph.ChartAreas[0].AxisY.LineWidth = 2;
            LogfileScanGraph.ChartAreas[0].AxisY2.LineWidth = 2;
            LogfileScanGraph.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
            LogfileScanGraph.ChartAreas[0].AxisX2.ScrollBar.Enabled = true;
            LogfileScanGraph.ChartAreas[0].AxisY.ScrollBar.Enabled = true;
            LogfileScanGraph.ChartAreas[0].AxisY2.ScrollBar.Enabled = true;
           
                

            LogfileScanGraph.ChartAreas[0].AxisX.ScrollBar.Size = 20;
            LogfileScanGraph.ChartAreas[0].AxisX2.ScrollBar.Size = 20;
            LogfileScanGraph.ChartAreas[0].AxisY.ScrollBar.Size = 20;
            LogfileScanGraph.ChartAreas[0].AxisY2.ScrollBar.Size = 20;

            // Lets the Y axes fit the data range instead of always including zero, so small
            // variations around a large value stay readable.
            LogfileScanGraph.ChartAreas[0].AxisY.IsStartedFromZero = false;
            LogfileScanGraph.ChartAreas[0].AxisY2.IsStartedFromZero = false;
            LogfileScanGraph.ChartAreas[0].AxisY.LabelStyle.Format ="{0.00}";
            LogfileScanGraph.ChartAreas[0].AxisY2.LabelStyle.Format = "{0.00}";

            LogfileScanGraph.ChartAreas[0].AxisX2.MajorGrid.LineColor = Color.Red;
            LogfileScanGraph.ChartAreas[0].AxisY2.MajorGrid.LineColor = Color.Red;

            // The Y cursor snaps in steps of 0.001, finer than the two-decimal Y labels, so a
            // selection can fall between labelled values.
            LogfileScanGraph.ChartAreas[0].CursorY.Interval = 0.001;
            LogfileScanGraph.ChartAreas[0].CursorY.LineColor = Color.Blue;
            LogfileScanGraph.ChartAreas[0].CursorX.LineColor = Color.Blue;
            LogfileScanGraph.Series.Add(dummyLineSeries);
        }


        /// <summary>
        /// Builds an invisible two-point line so the chart area has data to lay out axes, cursors
        /// and scroll bars before any log data is loaded.
        /// </summary>
        private Series GetDummyLineSeries()
        {
            Series series = new Series
            {
                Name = "series",
                Color = Color.Transparent,
                IsVisibleInLegend = false,
                IsXValueIndexed = true,
               
            };
            series.ChartType = SeriesChartType.Line;
            for (int i = 0; i <= 1; i++)
            {
                // Both points share the same timestamp and take Y values 0 and 1; because
                // IsXValueIndexed is true, they are still plotted at distinct X positions by
                // index.
                series.Points.AddXY(DateTime.Now, i);
            }
            return series;
        }

        /// <summary>
        /// Draws the channel of selection 1 on the primary axes and that of selection 2 on the
        /// secondary axes X2/Y2, each between its selected start and end. The event may come from
        /// the loader's worker thread, so the chart is changed on the UI thread.
        /// </summary>
        private void LogfileVM_UdateGraphWithNewData(object sender, EventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                LogfileScanGraph.Series.Clear();
                LogfileScanGraph.ChartAreas[0].AxisX.Title = _label_axis_x;
                AddChannelSeries(_logfileVM.selected_Item_1_Index, _logfileVM._label_selection1,
                    _logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1,
                    _logfileVM._selected_end_date1 + " " + _logfileVM._selected_end_time1,
                    AxisType.Primary, LogfileScanGraph.ChartAreas[0].AxisY, Color.Blue);
                AddChannelSeries(_logfileVM.selected_Item_2_Index, _logfileVM._label_selection2,
                    _logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2,
                    _logfileVM._selected_end_date2 + " " + _logfileVM._selected_end_time2,
                    AxisType.Secondary, LogfileScanGraph.ChartAreas[0].AxisY2, Color.Red);
                if (LogfileScanGraph.Series.Count == 0)
                    LogfileScanGraph.Series.Add(GetDummyLineSeries());
            }));
        }

        /// <summary>
        /// Adds channelNData from start to end, both "dd.MM.yyyy HH:mm:ss", as a line on the given
        /// axes, and gives the Y axis the channel's unit ytitelN and range minCBN..maxCBN. Channel 0
        /// is no channel and adds nothing.
        /// </summary>
        private void AddChannelSeries(int channel, string name, string start, string end, AxisType axisType, Axis axisY, Color color)
        {
            if (channel == 0)
                return;
            var data = (ObservableCollection<KeyValuePair<string, double>>)ChannelField("channel" + channel + "Data");
            double max = (double)ChannelField("maxCB" + channel);
            double min = (double)ChannelField("minCB" + channel);
            DateTime from = DateTime.ParseExact(start, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            DateTime to = DateTime.ParseExact(end, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);

            Series series = new Series
            {
                Name = name,
                Color = color,
                ChartType = SeriesChartType.Line,
                XAxisType = axisType,
                YAxisType = axisType
            };
            // The points stand at X = 0, 1, 2 ... from the first sample at or after the start, one
            // unit per sample, as the cursor readout counts them; each shows its time as its label.
            foreach (KeyValuePair<string, double> point in data)
            {
                DateTime time = DateTime.ParseExact(point.Key, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                if (time >= from && time <= to)
                    series.Points[series.Points.AddXY(series.Points.Count, point.Value)].AxisLabel = point.Key;
            }
            LogfileScanGraph.Series.Add(series);

            axisY.Title = (string)ChannelField("ytitel" + channel);
            axisY.Maximum = max;
            axisY.Minimum = min;
            axisY.Interval = (max - min) / 5;
        }

        /// <summary>
        /// Reads one of the view model's numbered channel fields by name.
        /// </summary>
        private object ChannelField(string name)
        {
            return typeof(LogFileVM).GetField(name).GetValue(_logfileVM);
        }
    }
}
