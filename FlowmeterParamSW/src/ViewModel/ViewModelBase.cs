using System.ComponentModel;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// Base of every view model and of ParameterModel. An empty name tells bindings that every
    /// property changed; a name that is no property is passed on as it is.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
