using FlowmeterParamSW.Model;

namespace FlowmeterParamSW.ViewModel
{
    public class CalibrationParametersVM : ViewModelBase
    {
        private ParameterModel _model;

        public CalibrationParametersVM(ParameterModel model)
        {
            _model = model;
        }

        public void Refresh()
        {
            OnPropertyChanged("");
        }
    }
}
