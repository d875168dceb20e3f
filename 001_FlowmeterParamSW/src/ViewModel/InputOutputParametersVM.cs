using FlowmeterParamSW.Model;

namespace FlowmeterParamSW.ViewModel
{
    public class InputOutputParametersVM : ViewModelBase
    {
        private ParameterModel _model;

        public InputOutputParametersVM(ParameterModel model)
        {
            _model = model;
        }

        public void Refresh()
        {
            OnPropertyChanged("");
        }
    }
}
