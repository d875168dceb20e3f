#pragma warning disable 1591

namespace FlowmeterParamSW.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.Integration;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    /// <summary>
    /// View
    /// </summary>
    public partial class LogFileView : System.Windows.Controls.UserControl {

        /// <summary>
        /// Keeps each secondary zoom window covering the same share of its axis as the primary one.
        /// With Y from 0 to 100, Y2 from 0 to 10 and a Y view size of 20, Y2 gets 20 / (100 / 10) =
        /// 2. Each axis needs a Maximum different from its Minimum for the ratio to be finite.
        /// </summary>
        private void ChartMainAxisViewChanged(object sender, System.Windows.Forms.DataVisualization.Charting.ViewEventArgs e)
        {
            // ScaleView.Size of Y2Axis = ScaleView.Size of Y-Axis / Span of Main Y-Axis * Span of Y2Axis 
            LogfileScanGraph.ChartAreas[0].AxisY2.ScaleView.Size = LogfileScanGraph.ChartAreas[0].AxisY.ScaleView.Size / ((LogfileScanGraph.ChartAreas[0].AxisY.Maximum - LogfileScanGraph.ChartAreas[0].AxisY.Minimum) / (LogfileScanGraph.ChartAreas[0].AxisY2.Maximum - LogfileScanGraph.ChartAreas[0].AxisY2.Minimum));
            // Same with X-Axis
            LogfileScanGraph.ChartAreas[0].AxisX2.ScaleView.Size = LogfileScanGraph.ChartAreas[0].AxisX.ScaleView.Size / ((LogfileScanGraph.ChartAreas[0].AxisX.Maximum - LogfileScanGraph.ChartAreas[0].AxisX.Minimum) / (LogfileScanGraph.ChartAreas[0].AxisX2.Maximum - LogfileScanGraph.ChartAreas[0].AxisX2.Minimum));
            // Set new Intervals for better readabilty
            LogfileScanGraph.ChartAreas[0].AxisY.Interval = (LogfileScanGraph.ChartAreas[0].AxisY.ScaleView.ViewMaximum - LogfileScanGraph.ChartAreas[0].AxisY.ScaleView.ViewMinimum) / 5.0;
            // A Y2 view from 10 to 20 gives labels every 2, so the visible span always has five
            // steps whatever the zoom.
            LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (LogfileScanGraph.ChartAreas[0].AxisY2.ScaleView.ViewMaximum - LogfileScanGraph.ChartAreas[0].AxisY2.ScaleView.ViewMinimum) / 5.0;
        }

        private void ShowLogfile_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        private void Grid_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
        }
    }
}

#pragma warning restore 1591
