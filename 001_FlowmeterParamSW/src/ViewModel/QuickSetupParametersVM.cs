using FlowmeterParamSW.Model;

namespace FlowmeterParamSW.ViewModel
{
    public class QuickSetupParametersVM : ViewModelBase
    {
        private ParameterModel _model;

        public QuickSetupParametersVM(ParameterModel model)
        {
            _model = model;
        }

        public void Refresh()
        {
            OnPropertyChanged("");
        }
    }
}
