/*
 * Restores the log-file scan chart to its unzoomed view when the right mouse button is released
 * over it. The handler works only on the chart's first chart area. It clears all saved zoom steps
 * on the four axes and splits the primary Y axis into five equal intervals. It then matches
 * _selected_Item_2 against the view model's label1 to label50 and gives the secondary Y axis that
 * label's stored maximum and minimum, also in five intervals. The view model is only read here, so
 * whatever its label, max and min fields hold at the moment of the click decides the secondary
 * axis range.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Windows.Interop;

using System.Windows.Forms.DataVisualization.Charting;

namespace FlowmeterParamSW.View
{
    /// <summary>
    /// LogFileView.xaml の相互作用ロジック
    /// </summary>
    public partial class LogFileView : UserControl
    {
        /// <summary>
        /// Handles mouse-up on the Windows Forms chart, so it takes Windows Forms mouse arguments
        /// rather than WPF ones. Only a right-button release does anything. Left or middle releases
        /// fall through without touching any axis, which keeps normal zoom dragging unaffected.
        /// </summary>
        private void LogfileScanGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The whole reset sits inside this test, including the secondary-axis range lookup. A
            // right-click is therefore the only way this handler re-applies the stored Y2 bounds.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Passing 0 to ZoomReset clears every saved zoom state at once, so the axis
                // returns to its full, unzoomed view. A value of 1 would undo only the most recent
                // zoom step, and repeated right-clicks would be needed to get back.
                LogfileScanGraph.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                // The Y view is reset before its interval is computed on the next line. That way
                // the tick spacing is tied to the full axis range, not to a zoomed window.
                LogfileScanGraph.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // Divides the primary Y axis range into five equal steps, giving six labelled
                // gridlines. For example, Maximum 200 and Minimum 0 give an interval of 40, with
                // ticks at 0, 40, 80, 120, 160 and 200.
                LogfileScanGraph.ChartAreas[0].AxisY.Interval = (LogfileScanGraph.ChartAreas[0].AxisY.Maximum - LogfileScanGraph.ChartAreas[0].AxisY.Minimum) / 5;
                // The secondary Y zoom is cleared before the chain below assigns new bounds. The
                // fixed range for the chosen channel then shows in full instead of inside a
                // leftover zoomed window.
                LogfileScanGraph.ChartAreas[0].AxisY2.ScaleView.ZoomReset(0);
                // The secondary X axis is reset last. No branch below changes its bounds, so after
                // a right-click it keeps whatever range it had before any zoom.
                LogfileScanGraph.ChartAreas[0].AxisX2.ScaleView.ZoomReset(0);

                // An empty second selection skips every branch. AxisY2 then only has its zoom
                // cleared and keeps the Maximum, Minimum and Interval it held before the click. A
                // null selection fails this empty-string test and then matches a label only if
                // that label is also null.
                if (_logfileVM._selected_Item_2 == string.Empty)
                {
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label1)
                {
                    // The nth label pairs with maxCBn and minCBn. Here label1 selects the first
                    // pair. The comparisons run in order from label1 upward and stop at the first
                    // match, so only one pair is ever applied per click.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB1;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB1;
                    // The interval comes from the same pair just written to Maximum and Minimum,
                    // so the five steps always fit the new bounds exactly. For example, maxCB1 50
                    // and minCB1 -10 give an interval of 12, with ticks at -10, 2, 14, 26, 38 and
                    // 50.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB1 - _logfileVM.minCB1) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label2)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB2;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB2;
                    // When maxCB2 equals minCB2, the division gives 0. The chart treats an
                    // interval of 0 as automatic, so it picks its own tick spacing for that flat
                    // range.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB2 - _logfileVM.minCB2) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label3)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB3;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB3;
                    // Worked case for the third channel: maxCB3 100 and minCB3 0 give an interval
                    // of 20, so the secondary axis is labelled 0, 20, 40, 60, 80 and 100.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB3 - _logfileVM.minCB3) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label4)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB4;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB4;
                    // Setting Interval explicitly after the bounds replaces any spacing left over
                    // from the previously selected channel. Without this step, a narrow new range
                    // could inherit a coarse step from a wide old one.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB4 - _logfileVM.minCB4) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label5)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB5;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB5;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB5 - _logfileVM.minCB5) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label6)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB6;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB6;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB6 - _logfileVM.minCB6) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label7)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB7;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB7;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB7 - _logfileVM.minCB7) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label8)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB8;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB8;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB8 - _logfileVM.minCB8) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label9)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB9;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB9;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB9 - _logfileVM.minCB9) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label10)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB10;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB10;
                    // A range that crosses zero splits the same way. For example, maxCB10 20 and
                    // minCB10 -30 give an interval of 10, with ticks from -30 up to 20 in steps of
                    // 10.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB10 - _logfileVM.minCB10) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label11)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB11;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB11;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB11 - _logfileVM.minCB11) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label12)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB12;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB12;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB12 - _logfileVM.minCB12) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label13)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB13;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB13;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB13 - _logfileVM.minCB13) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label14)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB14;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB14;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB14 - _logfileVM.minCB14) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label15)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB15;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB15;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB15 - _logfileVM.minCB15) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label16)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB16;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB16;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB16 - _logfileVM.minCB16) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label17)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB17;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB17;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB17 - _logfileVM.minCB17) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label18)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB18;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB18;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB18 - _logfileVM.minCB18) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label19)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB19;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB19;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB19 - _logfileVM.minCB19) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label20)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB20;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB20;
                    // Because the chain is checked in numeric order, label20 is reached only when
                    // label1 to label19 all differ from the selection. If label20 shares its text
                    // with an earlier label, that earlier pair wins and maxCB20 and minCB20 are
                    // never applied.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB20 - _logfileVM.minCB20) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label21)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB21;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB21;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB21 - _logfileVM.minCB21) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label22)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB22;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB22;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB22 - _logfileVM.minCB22) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label23)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB23;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB23;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB23 - _logfileVM.minCB23) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label24)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB24;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB24;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB24 - _logfileVM.minCB24) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label25)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB25;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB25;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB25 - _logfileVM.minCB25) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label26)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB26;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB26;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB26 - _logfileVM.minCB26) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label27)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB27;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB27;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB27 - _logfileVM.minCB27) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label28)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB28;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB28;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB28 - _logfileVM.minCB28) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label29)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB29;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB29;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB29 - _logfileVM.minCB29) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label30)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB30;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB30;
                    // A range that does not start at zero: maxCB30 1000 and minCB30 200 give an
                    // interval of 160. The ticks fall at 200, 360, 520, 680, 840 and 1000.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB30 - _logfileVM.minCB30) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label31)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB31;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB31;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB31 - _logfileVM.minCB31) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label32)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB32;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB32;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB32 - _logfileVM.minCB32) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label33)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB33;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB33;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB33 - _logfileVM.minCB33) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label34)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB34;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB34;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB34 - _logfileVM.minCB34) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label35)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB35;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB35;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB35 - _logfileVM.minCB35) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label36)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB36;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB36;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB36 - _logfileVM.minCB36) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label37)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB37;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB37;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB37 - _logfileVM.minCB37) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label38)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB38;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB38;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB38 - _logfileVM.minCB38) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label39)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB39;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB39;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB39 - _logfileVM.minCB39) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label40)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB40;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB40;
                    // Each branch changes only AxisY2. The primary Y axis and both X axes keep the
                    // values set before the chain, so the choice of second selection never alters
                    // the primary scale.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB40 - _logfileVM.minCB40) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label41)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB41;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB41;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB41 - _logfileVM.minCB41) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label42)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB42;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB42;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB42 - _logfileVM.minCB42) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label43)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB43;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB43;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB43 - _logfileVM.minCB43) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label44)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB44;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB44;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB44 - _logfileVM.minCB44) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label45)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB45;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB45;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB45 - _logfileVM.minCB45) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label46)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB46;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB46;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB46 - _logfileVM.minCB46) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label47)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB47;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB47;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB47 - _logfileVM.minCB47) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label48)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB48;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB48;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB48 - _logfileVM.minCB48) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label49)
                {
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB49;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB49;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB49 - _logfileVM.minCB49) / 5;
                }
                else if (_logfileVM._selected_Item_2 == _logfileVM.label50)
                {
                    // This is the last comparison in the chain. A selection that matches none of
                    // label1 to label50 leaves AxisY2 with its previous bounds and interval, and
                    // the click only clears its zoom.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Maximum = _logfileVM.maxCB50;
                    LogfileScanGraph.ChartAreas[0].AxisY2.Minimum = _logfileVM.minCB50;
                    // Worked case for the last channel: maxCB50 5 and minCB50 0 give an interval
                    // of 1, so the secondary axis shows ticks at 0, 1, 2, 3, 4 and 5.
                    LogfileScanGraph.ChartAreas[0].AxisY2.Interval = (_logfileVM.maxCB50 - _logfileVM.minCB50) / 5;
                }
            }
        }
    }
}
