/*
 * Code-behind for a WPF user control whose only logic is loading its XAML markup.
 */
using FlowmeterParamSW.ViewModel;
using System.Windows.Controls;

namespace FlowmeterParamSW.View
{
    /// <summary>
    /// Interaction logic for CalibrationParametersView.xaml
    /// </summary>
    public partial class CalibrationParametersView : UserControl
    {
        public CalibrationParametersView()
        {
            // Without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
