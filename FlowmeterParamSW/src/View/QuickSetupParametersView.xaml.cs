/*
 * WPF user control code-behind; its constructor only loads the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;



namespace FlowmeterParamSW.View
{
    /// <summary>
    /// Interaction logic for QuickSetupParametersView.xaml
    /// </summary>
    public partial class QuickSetupParametersView : UserControl
    {
        public QuickSetupParametersView()
        {
            // Without this call, none of the XAML content appears.
            InitializeComponent();
        }
    }
}
