/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML. The base class
 * is fully qualified because System.Windows.Forms also defines UserControl.
 */
using FlowmeterParamSW.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Threading;
using FlowmeterParamSW.View;
using System.Windows.Forms;

namespace FlowmeterParamSW.View
{
    /// <summary>
    /// Interaction logic for AdditiveParametersView.xaml
    /// </summary>
    public partial class AdditiveParametersView : System.Windows.Controls.UserControl
    {
        public AdditiveParametersView()
        {
            // Builds the control's element tree from its XAML.
            InitializeComponent();
        }
    }
}
