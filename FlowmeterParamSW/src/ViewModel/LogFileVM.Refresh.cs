/*
 * Refresh passes an empty property name to OnPropertyChanged, which WPF bindings take as a change
 * to every property of this view model.
 */
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;
using System.Windows.Controls;

namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {

        public void Refresh()
        {
            OnPropertyChanged("");
        }
    }
}
