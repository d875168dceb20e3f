/*
 * WPF user control code-behind with no logic beyond loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;


namespace FlowmeterParamSW.View
{
    /// <summary>
    /// Interaction logic for SystemInformationView.xaml
    /// </summary>
    public partial class SystemInformationView : UserControl
    {
        public SystemInformationView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }


    }
}
