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
    public partial class ParameterView : System.Windows.Controls.UserControl {

        public ParameterView() {
            InitializeComponent();
            this.DataContext = new ParameterVM();
            // openCutoffSettings reaches the expert radio button through this static field; each
            // new ParameterView replaces the previous one.
            ScanView._paramView = this;
        }
    }
}

#pragma warning restore 1591
