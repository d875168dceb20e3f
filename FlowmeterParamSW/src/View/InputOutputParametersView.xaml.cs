/*
 * Code-behind for a WPF user control defined by its XAML. UserControl is fully qualified to avoid
 * a clash with System.Windows.Forms.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Threading;
using FlowmeterParamSW.View;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace FlowmeterParamSW.View
{
    public partial class InputOutputParametersView : System.Windows.Controls.UserControl
    {
        public InputOutputParametersView()
        {
            // Builds the control from its XAML markup.
            InitializeComponent();
        }
    }
}
