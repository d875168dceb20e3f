/*
 * Code-behind for a WPF user control with no logic of its own. Its content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Threading;
using FlowmeterParamSW.View;
using System.Windows.Forms;
using FlowmeterParamSW.ViewModel;

namespace FlowmeterParamSW.View
{
    public partial class ExpertParametersView : System.Windows.Controls.UserControl
    {
        public ExpertParametersView()
        {
            // Loads the XAML markup and creates its named elements.
            InitializeComponent();
        }
    }
}
