/*
 * Turns the chart cursor's position into a readout of one logged sample's time stamp and the
 * cursor's Y value, both kept as text on the view model. On each mouse move over LogfileScanGraph,
 * the handler picks selection 1 or selection 2 by their flags and puts both chart cursors on the
 * matching primary or secondary axes. It then checks that the X position lies within the point
 * count of the series measured for that selection. If it does, the handler scans the channel list
 * named by that selection's index for the first sample at or after that selection's start. It
 * steps forward by the rounded cursor X and writes that sample's key and the cursor's Y into
 * curserposition_x and curserposition_y. _logfileVM.Refresh runs at the end of every move that
 * does not throw.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FlowmeterParamSW.ViewModel;
using FlowmeterParamSW.View;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace FlowmeterParamSW.View
{
    public partial class LogFileView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Nothing is read from sender or e. The readout comes only from the cursor positions held
        /// by the first chart area of LogfileScanGraph and from the view model's flags, indexes,
        /// start texts and channel lists. A mouse move therefore only triggers a fresh lookup of
        /// wherever those cursors sit at that moment.
        /// </summary>
        private void LogfileScanGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // index becomes the position of the first sample at or after the chosen start, built
            // up from zero by whichever case runs. It is a local, so every move starts the scan
            // again from the head of the list, and nothing is remembered between moves. With 5,000
            // samples ahead of the start, each move makes 5,001 comparisons, and each comparison
            // parses two texts, giving 10,002 parses before the readout is written.
            int index = 0;

            // The two flags are tested with else if, so when both are true only selection 1 is
            // served and the secondary block never runs on that move. When neither is true, the
            // handler goes straight to Refresh. It leaves curserposition_x and curserposition_y as
            // they were, and the cursors keep whichever axis type they were last given.
            if (_logfileVM.IsCurserSelection1Enabled)
            {
                // The axis type is set on every move and before the range check, so even a move
                // that ends outside the window leaves both cursors on the primary axes. This also
                // undoes the Secondary setting written by the selection 2 block on an earlier
                // move. Without it, the positions read below could be secondary axis values while
                // the lookup counts samples from the first selection's start.
                LogfileScanGraph.ChartAreas[0].CursorX.AxisType = AxisType.Primary;
                // Y follows X onto the primary axis, so the text written into curserposition_y in
                // this block is a value on the primary Y axis. Only the X position takes part in
                // the lookup. Y is passed through as a number turned into text.
                LogfileScanGraph.ChartAreas[0].CursorY.AxisType = AxisType.Primary;

                // Moves outside this window do nothing but the final Refresh. A position of
                // exactly 0 is excluded, and so is anything that rounds past the last point of
                // the first series, which is the one AddChannelSeries draws for selection 1. A
                // cursor that has no position yet holds NaN, which fails both comparisons and is
                // skipped the same way. Only X is checked here, because only X is used as an index.
                if ((LogfileScanGraph.ChartAreas[0].CursorX.Position > 0) && (LogfileScanGraph.ChartAreas[0].CursorX.Position  < LogfileScanGraph.Series[0].Points.Count - 0.5))
                {
                    // selected_Item_1_Index names the channel list by number, with no offset: 1
                    // reads channel1Data and 50 reads channel50Data. The switch covers exactly 1
                    // to 50. Any other value, such as 0 or 51, matches no case, so neither readout
                    // field is written and the previous text stays until a later move with an
                    // index in range.
                    switch (_logfileVM.selected_Item_1_Index)
                    {
                        // Every case in this switch runs the same three steps on its own list: it
                        // scans to the start, adds the rounded cursor X, and copies out the key
                        // and the Y text. A change to that lookup has to be made in all fifty
                        // cases here and in all fifty of the selection 2 switch, or channels and
                        // selections will stop behaving alike.
                        case 1:
                            // This is a linear scan for the first sample whose time is not earlier
                            // than the chosen start. The comparison is strict, so a sample stamped
                            // exactly at the start stops the scan. Among several samples with the
                            // same stamp, the first one wins. For example, with a start of
                            // 10:00:00 and keys 09:59:58, 09:59:59, 10:00:00, 10:00:01, index
                            // stops at 2. The start is built as text from the date, one space and
                            // the time. Convert.ToDateTime parses that text with the log's
                            // culture, whatever the machine's, and throws FormatException when it
                            // cannot read it.
                            // Each key goes through the same conversion. The start text is
                            // converted again on every step of the loop. The loop ends only when
                            // it meets such a sample, so the channel must contain at least one
                            // sample at or after the start.
                            while (Convert.ToDateTime(_logfileVM.channel1Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                // index only ever grows, and nothing caps it at the list's length.
                                // If every key in the list is earlier than the start, the scan
                                // reaches past the last element and the list's indexer throws.
                                // Nothing in this handler catches that, so the exception leaves
                                // the handler before any readout field changes and before Refresh
                                // runs.
                                index++;
                            }
                            // The shown sample is found by counting, not by time. The cursor X
                            // position is rounded by Convert.ToInt32 and added to the index of the
                            // first sample at or after the start. Convert.ToInt32 rounds to the
                            // nearest whole number and sends an exact half to the even neighbour,
                            // so 2.5 gives 2, 3.5 gives 4 and 7.49 gives 7. With the start sample
                            // at index 2 and the cursor at 3.4, the key of sample 5 is shown. The
                            // range check only lets through positions above 0 that round to a
                            // plotted point, so the offset stays below the number of points. Any
                            // position up to and including 0.5 points at the start sample itself.
                            // This matches the plot only while the chart's X values count samples
                            // from that first sample, one unit per sample. The plotted points are
                            // the samples from index on, so the read stays inside the list.
                            _logfileVM.curserposition_x = _logfileVM.channel1Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            // The Y position is turned into text by Convert.ToString(double),
                            // which formats with the current culture, not with
                            // LogFileVM.logCulture. So 12.5 shows as 12,5 on a machine whose
                            // culture uses a decimal comma. The X readout, by contrast, is the key
                            // copied as stored. Y has no range check, so an unset Y position gives
                            // the current culture's text for NaN.
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            // Each case ends here, so exactly one list is scanned per move, and
                            // the index built in one case is never used by another.
                            break;
                        // Cases 2 to 50 differ from case 1 only in the list they read. The start
                        // still comes from _selected_start_date1 and _selected_start_time1.
                        // Picking another channel for selection 1 therefore keeps the same start
                        // but can land on a different index, because each list carries its own
                        // time stamps.
                        case 2:
                            // Take a list stamped every two seconds, with keys 09:59:56, 09:59:58,
                            // 10:00:00 and 10:00:02, and a start of 10:00:01. The first three keys
                            // are earlier, so the scan stops at index 3. The sample found is the
                            // next one after the start, not one stamped at the start, so an offset
                            // of 0 shows 10:00:02.
                            while (Convert.ToDateTime(_logfileVM.channel2Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // With index 3 from the example above and the cursor at 1.6,
                            // Convert.ToInt32 gives 2, so the key of sample 5 is read. The X
                            // readout is that key exactly as stored in channel2Data, with no
                            // reformatting through logCulture. The parse in the loop only serves
                            // the comparison.
                            _logfileVM.curserposition_x = _logfileVM.channel2Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            // In every case the Y text is written right after the X text. Both are
                            // set before the final Refresh, so the pair that Refresh follows comes
                            // from the same move.
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        // The range check counts points in Series[0], not entries in channel3Data.
                        // For the read below to stay inside channel3Data, that series must not
                        // hold more points than channel3Data has entries from the found index
                        // onward.
                        case 3:
                            // A null key converts to DateTime.MinValue, which is earlier than any
                            // start. Such an entry is stepped over like an early sample and never
                            // stops the scan.
                            while (Convert.ToDateTime(_logfileVM.channel3Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // Rounding picks the nearest sample, not the one to the left. With the
                            // cursor at 0.6 the offset is 1 and the sample after the start is
                            // shown. At 1.49 it is still 1, and at 1.51 it becomes 2. The readout
                            // therefore switches to the next key halfway between two plotted
                            // points.
                            _logfileVM.curserposition_x = _logfileVM.channel3Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        // At an exact half between two samples the even offset wins. Offsets 2 and
                        // 4 each take both of their half-point edges (1.5 and 2.5 go to 2; 3.5 and
                        // 4.5 go to 4), while offsets 1 and 3 take neither edge.
                        case 4:
                            while (Convert.ToDateTime(_logfileVM.channel4Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // Say the first series has 100 points, so the window ends at 99.5. A
                            // cursor at 99.4 rounds to 99 and reads the last plotted sample. A
                            // cursor at exactly 99.5 is kept out, because Convert.ToInt32 would
                            // round it to 100, one past the last point. That half-point margin
                            // keeps the offset below the point count.
                            _logfileVM.curserposition_x = _logfileVM.channel4Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        // curserposition_y always gets the cursor's own Y position, not the logged
                        // value of the sample chosen by X. It shows the height the cursor sits at
                        // even where that differs from the plotted curve.
                        case 5:
                            while (Convert.ToDateTime(_logfileVM.channel5Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // The offset is added to index, not to zero. With the start sample at
                            // index 40, a cursor at 0.2 reads channel5Data[40] and a cursor at
                            // 12.7 reads channel5Data[53]. Both the scan and the offset count list
                            // entries, so a gap in the logging shows up as a jump in the displayed
                            // time, not as a jump in the cursor position.
                            _logfileVM.curserposition_x = _logfileVM.channel5Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        // Both blocks of this handler write the same two view model fields. The
                        // readout therefore shows whichever selection was served on the last move
                        // that got through its range check and matched a case.
                        case 6:
                            while (Convert.ToDateTime(_logfileVM.channel6Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // Convert.ToInt32 on a double rounds instead of cutting off the
                            // fraction as an (int) cast does. At 2.7 a cast would give 2 while
                            // this gives 3, so a cast would move the readout one sample to the
                            // left over the upper half of every gap between points.
                            _logfileVM.curserposition_x = _logfileVM.channel6Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 7:
                            // With two samples both stamped 10:00:00 at indexes 6 and 7 and a
                            // start of 10:00:00, the scan stops at 6. Offset 0 shows the first of
                            // the pair and offset 1 the second, and both carry the same key text.
                            while (Convert.ToDateTime(_logfileVM.channel7Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel7Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 8:
                            while (Convert.ToDateTime(_logfileVM.channel8Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // A start before the first key ends the scan after one comparison,
                            // with index still 0. The cursor offset alone then picks the sample:
                            // at 7.2 the readout is channel8Data[7].
                            _logfileVM.curserposition_x = _logfileVM.channel8Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 9:
                            // Position in the list decides, not time. With keys 10:00:05, 09:59:00
                            // and 10:00:10 and a start of 10:00:00, the scan stops at index 0 at
                            // once, and an offset of 1 then shows 09:59:00.
                            while (Convert.ToDateTime(_logfileVM.channel9Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // When the scan stops on the last entry of channel9Data, only offset 0
                            // is inside the list. The range check allows only that offset when the
                            // first series holds exactly one point, since the window is then
                            // greater than 0 and below 0.5.
                            _logfileVM.curserposition_x = _logfileVM.channel9Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 10:
                            while (Convert.ToDateTime(_logfileVM.channel10Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // index and the cursor offset together give the list position. For
                            // index 250, a cursor at 49.5 rounds to the even 50 and reads
                            // channel10Data[300]. A cursor at 48.5 rounds to the even 48 and reads
                            // channel10Data[298].
                            _logfileVM.curserposition_x = _logfileVM.channel10Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 11:
                            while (Convert.ToDateTime(_logfileVM.channel11Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel11Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 12:
                            // The comparison uses DateTime's less-than operator, which compares
                            // tick counts and ignores the Kind each side carries. Key and start
                            // are both parsed with the same culture before they are compared.
                            while (Convert.ToDateTime(_logfileVM.channel12Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel12Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 13:
                            while (Convert.ToDateTime(_logfileVM.channel13Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel13Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 14:
                            while (Convert.ToDateTime(_logfileVM.channel14Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel14Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 15:
                            while (Convert.ToDateTime(_logfileVM.channel15Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel15Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 16:
                            // Every key up to the one that stops the scan is parsed, including
                            // keys well before the start. A single key that logCulture cannot read
                            // ends the move with a FormatException, even when that key is never
                            // shown.
                            while (Convert.ToDateTime(_logfileVM.channel16Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel16Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 17:
                            while (Convert.ToDateTime(_logfileVM.channel17Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel17Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 18:
                            while (Convert.ToDateTime(_logfileVM.channel18Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel18Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 19:
                            while (Convert.ToDateTime(_logfileVM.channel19Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel19Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 20:
                            // The left operand is evaluated first, so channel20Data[index] is read
                            // before the start text is parsed. With an empty list the indexer
                            // fails first. With a non-empty list whose first key is readable, an
                            // unreadable start text raises FormatException on the very first
                            // comparison.
                            while (Convert.ToDateTime(_logfileVM.channel20Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel20Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 21:
                            while (Convert.ToDateTime(_logfileVM.channel21Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel21Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 22:
                            while (Convert.ToDateTime(_logfileVM.channel22Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel22Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 23:
                            while (Convert.ToDateTime(_logfileVM.channel23Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // For a start sample at index 1,200 and a cursor at 75.5, the rounding
                            // gives the even 76, so channel23Data[1276] supplies the X text.
                            _logfileVM.curserposition_x = _logfileVM.channel23Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 24:
                            while (Convert.ToDateTime(_logfileVM.channel24Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel24Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 25:
                            while (Convert.ToDateTime(_logfileVM.channel25Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel25Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 26:
                            while (Convert.ToDateTime(_logfileVM.channel26Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel26Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 27:
                            while (Convert.ToDateTime(_logfileVM.channel27Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel27Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 28:
                            while (Convert.ToDateTime(_logfileVM.channel28Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel28Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 29:
                            while (Convert.ToDateTime(_logfileVM.channel29Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel29Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 30:
                            while (Convert.ToDateTime(_logfileVM.channel30Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel30Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 31:
                            while (Convert.ToDateTime(_logfileVM.channel31Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel31Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 32:
                            while (Convert.ToDateTime(_logfileVM.channel32Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel32Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 33:
                            while (Convert.ToDateTime(_logfileVM.channel33Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel33Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 34:
                            while (Convert.ToDateTime(_logfileVM.channel34Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel34Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 35:
                            while (Convert.ToDateTime(_logfileVM.channel35Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel35Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 36:
                            while (Convert.ToDateTime(_logfileVM.channel36Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel36Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 37:
                            while (Convert.ToDateTime(_logfileVM.channel37Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel37Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 38:
                            while (Convert.ToDateTime(_logfileVM.channel38Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel38Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 39:
                            while (Convert.ToDateTime(_logfileVM.channel39Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel39Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 40:
                            while (Convert.ToDateTime(_logfileVM.channel40Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel40Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 41:
                            while (Convert.ToDateTime(_logfileVM.channel41Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel41Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 42:
                            while (Convert.ToDateTime(_logfileVM.channel42Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel42Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 43:
                            while (Convert.ToDateTime(_logfileVM.channel43Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel43Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 44:
                            while (Convert.ToDateTime(_logfileVM.channel44Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel44Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 45:
                            while (Convert.ToDateTime(_logfileVM.channel45Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel45Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 46:
                            while (Convert.ToDateTime(_logfileVM.channel46Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel46Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 47:
                            while (Convert.ToDateTime(_logfileVM.channel47Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel47Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 48:
                            while (Convert.ToDateTime(_logfileVM.channel48Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel48Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 49:
                            while (Convert.ToDateTime(_logfileVM.channel49Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel49Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 50:
                            while (Convert.ToDateTime(_logfileVM.channel50Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date1 + " " + _logfileVM._selected_start_time1, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel50Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            // After any case, control leaves the switch and skips the selection 2
                            // block, which is the else branch, to reach Refresh. No single move
                            // serves both selections.
                            break;
                    }
                }
            }
            else if (_logfileVM.IsCurserSelection2Enabled)
            {
                // Both cursors move to the secondary axes on every move that reaches this block,
                // before the range check. The X position read below is then a secondary X axis
                // value. Counting samples from the second start matches the plot only while that
                // axis numbers the last series' points one unit per sample from that start.
                LogfileScanGraph.ChartAreas[0].CursorX.AxisType = AxisType.Secondary;
                // With Y on the secondary axis, curserposition_y holds a secondary Y axis value in
                // this block. The same cursor height can therefore give different text depending
                // on which selection is on.
                LogfileScanGraph.ChartAreas[0].CursorY.AxisType = AxisType.Secondary;

                // This uses the same window as the primary block and runs after the switch to the
                // secondary axes. An unset position (NaN), 0, or anything that rounds past the
                // last point of the last series, the one drawn for selection 2, skips the lookup
                // and leaves the previous readout in place.
                if ((LogfileScanGraph.ChartAreas[0].CursorX.Position > 0) && (LogfileScanGraph.ChartAreas[0].CursorX.Position < LogfileScanGraph.Series[LogfileScanGraph.Series.Count - 1].Points.Count - 0.5))
                {
                    // selected_Item_2_Index chooses among the same fifty lists as the first
                    // selection's index, with case n reading channelnData. Both selections may
                    // name the same list, and they then differ only in start and in which axes the
                    // cursors use. A value outside 1 to 50 leaves the readout as it was.
                    switch (_logfileVM.selected_Item_2_Index)
                    {
                        // The window for this block was measured on the last series. The read
                        // below stays inside channel1Data only while that series' point count does
                        // not exceed the entries from the found index onward.
                        case 1:
                            // This scan follows the same rules as the first selection's scan, but
                            // it starts from the second start date and time. The two selections
                            // can therefore begin at different points in the same channel data.
                            // The strict comparison, the parsing with the log's culture and the need
                            // for at least one sample at or after this start all apply again.
                            while (Convert.ToDateTime(_logfileVM.channel1Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                // Take a second start of 10:05:00 in a list stamped every minute
                                // from 10:00:00. Indexes 0 to 4 hold earlier keys and index 5
                                // holds 10:05:00, so the scan stops there after six comparisons.
                                index++;
                            }
                            // Continuing that example, a cursor at 3.5 rounds to the even 4 and
                            // shows the key at index 9, 10:09:00. At 3.4 it would show index 8,
                            // 10:08:00.
                            _logfileVM.curserposition_x = _logfileVM.channel1Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            // This Y value is in the units of the secondary axis chosen above. It
                            // is formatted with the current culture, as in the first block.
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        // If selection 1 is also on, none of these cases runs, whatever the second
                        // index holds. The first flag alone decides which block serves the move.
                        case 2:
                            while (Convert.ToDateTime(_logfileVM.channel2Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // index here was built against the second start, so for the same
                            // channel and cursor X the two selections show different keys whenever
                            // their starts differ. With starts found at indexes 12 and 30 and the
                            // cursor at 4.0, selection 1 would read sample 16 and selection 2
                            // sample 34.
                            _logfileVM.curserposition_x = _logfileVM.channel2Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 3:
                            // When the chart holds only one series, Series[0] and
                            // Series[Series.Count - 1] are the same. Both selections then measure
                            // their window against that one series.
                            while (Convert.ToDateTime(_logfileVM.channel3Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel3Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 4:
                            while (Convert.ToDateTime(_logfileVM.channel4Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // A position outside this block's window skips the lookup without
                            // clearing anything. After a switch from selection 1, the readout can
                            // still show selection 1's last key and Y text until a move lands
                            // inside the window.
                            _logfileVM.curserposition_x = _logfileVM.channel4Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 5:
                            while (Convert.ToDateTime(_logfileVM.channel5Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel5Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 6:
                            // For the same list, a later second start gives a larger index. With
                            // samples every second from 09:00:00 and starts of 09:00:10 and
                            // 09:01:00, selection 1 stops at index 10 and selection 2 at index 60.
                            while (Convert.ToDateTime(_logfileVM.channel6Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel6Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 7:
                            while (Convert.ToDateTime(_logfileVM.channel7Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel7Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 8:
                            while (Convert.ToDateTime(_logfileVM.channel8Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel8Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 9:
                            while (Convert.ToDateTime(_logfileVM.channel9Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // If the last series holds 30 points, this block's window ends at
                            // 29.5. The offsets that can reach this line run from 0 to 29, so
                            // channel9Data must hold at least 30 entries from the found index on.
                            _logfileVM.curserposition_x = _logfileVM.channel9Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 10:
                            while (Convert.ToDateTime(_logfileVM.channel10Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel10Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 11:
                            while (Convert.ToDateTime(_logfileVM.channel11Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel11Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 12:
                            while (Convert.ToDateTime(_logfileVM.channel12Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel12Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 13:
                            while (Convert.ToDateTime(_logfileVM.channel13Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel13Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 14:
                            while (Convert.ToDateTime(_logfileVM.channel14Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel14Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 15:
                            while (Convert.ToDateTime(_logfileVM.channel15Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // The cursor position is read again here instead of reusing the value
                            // that passed the range check. Nothing between the check and this line
                            // changes the cursor, so both reads see the same number.
                            _logfileVM.curserposition_x = _logfileVM.channel15Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 16:
                            while (Convert.ToDateTime(_logfileVM.channel16Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel16Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 17:
                            while (Convert.ToDateTime(_logfileVM.channel17Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel17Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 18:
                            while (Convert.ToDateTime(_logfileVM.channel18Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel18Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 19:
                            while (Convert.ToDateTime(_logfileVM.channel19Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel19Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 20:
                            while (Convert.ToDateTime(_logfileVM.channel20Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // When the second start lies before the first key of channel20Data,
                            // index stays 0. A cursor at 12.5 then rounds to the even 12 and reads
                            // channel20Data[12].
                            _logfileVM.curserposition_x = _logfileVM.channel20Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 21:
                            while (Convert.ToDateTime(_logfileVM.channel21Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel21Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 22:
                            while (Convert.ToDateTime(_logfileVM.channel22Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel22Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 23:
                            while (Convert.ToDateTime(_logfileVM.channel23Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel23Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 24:
                            while (Convert.ToDateTime(_logfileVM.channel24Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel24Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 25:
                            while (Convert.ToDateTime(_logfileVM.channel25Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel25Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 26:
                            while (Convert.ToDateTime(_logfileVM.channel26Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel26Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 27:
                            while (Convert.ToDateTime(_logfileVM.channel27Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel27Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 28:
                            while (Convert.ToDateTime(_logfileVM.channel28Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel28Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 29:
                            while (Convert.ToDateTime(_logfileVM.channel29Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel29Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 30:
                            while (Convert.ToDateTime(_logfileVM.channel30Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel30Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 31:
                            while (Convert.ToDateTime(_logfileVM.channel31Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel31Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 32:
                            while (Convert.ToDateTime(_logfileVM.channel32Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel32Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 33:
                            while (Convert.ToDateTime(_logfileVM.channel33Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel33Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 34:
                            while (Convert.ToDateTime(_logfileVM.channel34Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel34Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 35:
                            while (Convert.ToDateTime(_logfileVM.channel35Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel35Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 36:
                            while (Convert.ToDateTime(_logfileVM.channel36Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel36Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 37:
                            while (Convert.ToDateTime(_logfileVM.channel37Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel37Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 38:
                            while (Convert.ToDateTime(_logfileVM.channel38Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel38Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 39:
                            while (Convert.ToDateTime(_logfileVM.channel39Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel39Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 40:
                            while (Convert.ToDateTime(_logfileVM.channel40Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel40Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 41:
                            while (Convert.ToDateTime(_logfileVM.channel41Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel41Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 42:
                            while (Convert.ToDateTime(_logfileVM.channel42Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel42Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 43:
                            while (Convert.ToDateTime(_logfileVM.channel43Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel43Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 44:
                            while (Convert.ToDateTime(_logfileVM.channel44Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel44Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 45:
                            while (Convert.ToDateTime(_logfileVM.channel45Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel45Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 46:
                            while (Convert.ToDateTime(_logfileVM.channel46Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel46Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 47:
                            while (Convert.ToDateTime(_logfileVM.channel47Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel47Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 48:
                            while (Convert.ToDateTime(_logfileVM.channel48Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel48Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 49:
                            while (Convert.ToDateTime(_logfileVM.channel49Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            _logfileVM.curserposition_x = _logfileVM.channel49Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                        case 50:
                            while (Convert.ToDateTime(_logfileVM.channel50Data[index].Key, LogFileVM.logCulture) < Convert.ToDateTime(_logfileVM._selected_start_date2 + " " + _logfileVM._selected_start_time2, LogFileVM.logCulture))
                            {
                                index++;
                            }
                            // As in every case of this block, the X text is the stored key of the
                            // chosen channel50Data entry and the Y text is the secondary cursor's
                            // height, written together before Refresh.
                            _logfileVM.curserposition_x = _logfileVM.channel50Data[index + Convert.ToInt32(LogfileScanGraph.ChartAreas[0].CursorX.Position)].Key;
                            _logfileVM.curserposition_y = Convert.ToString(LogfileScanGraph.ChartAreas[0].CursorY.Position);
                            break;
                    }
                }
            }
            // Refresh runs once at the end of every move that gets this far: after a new readout,
            // after a position outside the window, after an index that no case matches, and when
            // neither selection is on. It is not reached when a parse or a list read throws
            // earlier in the handler.
            _logfileVM.Refresh();
        }

    }
}
