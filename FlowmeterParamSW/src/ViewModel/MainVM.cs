using FlowmeterParamSW.Utilities;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// View model of the main view: the captions of its three tabs.
    /// </summary>
    public class MainVM : ViewModelBase
    {
        public MainVM()
        {
            // ParameterVM refreshes the tab captions through this reference after a language
            // change, so it must be set before the Parameters tab is built.
            ParameterVM.Main_VM = this;
        }

        public string Parameters_tab { get { return Translation.main[(int)Translation.MainViewTabsEnum.Parameters]; } }
        public string View_Scan_tab { get { return Translation.main[(int)Translation.MainViewTabsEnum.View_Scan]; } }
        public string Log_File_tab { get { return Translation.main[(int)Translation.MainViewTabsEnum.Log_File]; } }

        public void Refresh()
        {
            OnPropertyChanged("");
        }
    }
}
