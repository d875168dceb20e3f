#pragma warning disable 1591

namespace FlowmeterParamSW.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Forms;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Threading;
    using FlowmeterParamSW.View;
    
    
    /// <summary>
    /// MainView
    /// </summary>
    public partial class MainView : System.Windows.Controls.UserControl {

        public MainView() {
            // Debug sessions force the default UI culture to en-US before the translation files
            // load, so a debugged run shows English whatever the machine's language.
            if (System.Diagnostics.Debugger.IsAttached) { System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US"); }
            Utilities.Translation.loadTranslationFiles();
            InitializeComponent();
            // openCutoffSettings switches tabs through this static reference, which stays null
            // until a MainView has been constructed.
            ScanView._mainView = this;
        }
    }
}

#pragma warning restore 1591
