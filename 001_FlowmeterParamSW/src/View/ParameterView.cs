#pragma warning disable 1591

namespace FlowmeterParamSW.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using FlowmeterParamSW.ViewModel;
    
    
    /// <summary>
    /// ParameterView
    /// </summary>
    public class ParameterView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {


        internal System.Windows.Controls.StackPanel radioGroupParam;

        internal System.Windows.Controls.RadioButton radioParamQuick;

        internal System.Windows.Controls.RadioButton radioParamIO;

        internal System.Windows.Controls.RadioButton radioParamSystem;

        internal System.Windows.Controls.RadioButton radioParamCalibr;

        internal System.Windows.Controls.RadioButton radioParamExpert;

        internal System.Windows.Controls.RadioButton radioParamAdditi;

        private bool _contentLoaded;

        public ParameterView() {
            InitializeComponent();
            ParameterVM vm = new ParameterVM();
            this.DataContext = vm;
            ScanView._paramView = this;
        }
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/FlowmeterParamSW;component/view/parameterview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\ParameterView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.radioGroupParam = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 2:
            this.radioParamQuick = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 3:
            this.radioParamIO = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 4:
            this.radioParamSystem = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 5:
            this.radioParamCalibr = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 6:
            this.radioParamExpert = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 7:
            this.radioParamAdditi = ((System.Windows.Controls.RadioButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
