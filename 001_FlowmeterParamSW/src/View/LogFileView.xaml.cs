using FlowmeterParamSW.Utilities;
using FlowmeterParamSW.View;
using FlowmeterParamSW.ViewModel;
using System;
using System.Drawing;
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
        internal WindowsFormsHost host;
        internal Chart LogfileScanGraph;
        public static string _label_axis_x { get { return Translation.log_view[7]; } }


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


        /// <summary>
        /// Hosts the Windows Forms chart inside WPF; ConfigureChartControls relies on ChartAreas[0]
        /// created here, so this must run first.
        /// </summary>
        private void InitializeComponent()
        {
            host = new WindowsFormsHost();
            LogfileScanGraph = new Chart();
            LogfileScanGraph.ChartAreas.Add(new ChartArea());
            host.Child = LogfileScanGraph;
            Content = host;
        }


        private void ConfigureChartControls()
        {
            // Date labels on the time axis use this format string; note that hh is the 12-hour
            // field, so hours above 12 wrap.
            LogfileScanGraph.ChartAreas[0].AxisX.LabelStyle.Format = "{dd.MM.yyyy hh:mm:ss}";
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
    }
}
