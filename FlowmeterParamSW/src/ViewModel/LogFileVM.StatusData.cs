/*
 * Turns one status column of the loaded log table into a chart series and a legend text.
 * write_to_channel_data_status reads column i of the shared logfile array from row 1 downward and
 * maps each status word to a numeric level: 1, 0,75, 0,5, 0,25 or 0. For each row it appends a
 * point keyed by the matching timeline entry to the channel list picked by the column, then writes
 * the level back over the cell as text. Local flags record which status words occurred, and after
 * the loop they build status_legend, which is then announced through
 * OnPropertyChanged("StatusLegend"). Columns 2 to 51 feed channel1Data to channel50Data, and any
 * other column adds no points and leaves the legend at "Status: ".
 */
using System.Windows;
using System.Resources;
using System.Collections.Generic;
using System;
using System.Windows.Controls;

namespace FlowmeterParamSW.ViewModel
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// </summary>
    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// Column i of logfile is read row by row, and timeline is indexed with the same row
        /// numbers, so timeline[iRow] is the label for logfile[iRow, i]. The method returns nothing
        /// and has three effects: points appended to one channel list, status cells of that column
        /// rewritten as numeric text, and status_legend rebuilt. It expects the column to still
        /// hold its original status words; cells it has already rewritten no longer match any of
        /// them.
        /// </summary>
        private void write_to_channel_data_status(int i, string[] timeline)
        {
            // The six flags start false on every call, and each is set only by the branch for its
            // status. They feed only the legend at the end, so a status that never occurs in the
            // column gets no legend entry. Example: a column with rows OK, OK, CCWARN sets b_ok
            // and b_ccWarn and leaves the other four false.
            bool b_ok = false;
            // NO SIG and KEIN SIG. both plot as 0 but keep separate flags, so the legend can name
            // whichever of the two texts actually appeared in the column.
            bool b_noSig = false;
            // Set only by an exact "KEIN SIG." including the trailing period, which is the text
            // the legend later prints for this flag.
            bool b_keinSig = false;
            // Marks the 0,75 level, and the legend prints it in that comma form.
            bool b_vsErr = false;
            // Marks the 0,25 level produced by an exact "CCWARN" cell.
            bool b_ccWarn = false;
            // This is the catch-all flag. It is set by any non-null cell that matches none of the
            // five status words, such as "", "ok" or "OK " with a trailing blank, and each such
            // cell plots at 0,5.
            bool b_error = false;
            // status_legend is a field that the end of the method extends with +, so it is reset
            // here. Without the reset, entries from the previously processed column would stay in
            // front of this column's entries.
            status_legend = "Status: ";
            
            // Column i feeds the channel list numbered i - 1: i = 2 fills channel1Data and i = 51
            // fills channel50Data. Any i outside 2 to 51, such as 0, 1, 52 or a negative value,
            // matches no case. In that case no points are added, logfile is untouched, the legend
            // stays "Status: " and the notification below is still raised.
            switch (i)
            {
                // Column 2 feeds channel1Data. Every later case repeats this exact branch chain
                // and differs only in the target list.
                case 2:
                    // The loop starts at row 1, so row 0 of the column is never read or rewritten.
                    // It runs to GetLength(0) - 1 unless it meets a null cell first. Example: if
                    // logfile has 5 rows, GetLength(0) is 5 and rows 1 to 4 are visited.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        // String == is an exact, case-sensitive, ordinal comparison. A null cell
                        // just compares false here rather than throwing, so null falls through
                        // every status test down to the explicit null check.
                        if (logfile[iRow, i] == "OK")
                        {
                            // The point's key is timeline[iRow], so timeline needs an entry for
                            // every row the loop reaches. A row index past its end raises
                            // IndexOutOfRangeException before the cell is rewritten. "1" has no
                            // separator, so parsing it with the current culture still yields 1.
                            channel1Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            // The cell is rewritten after its point is added. Later readers of
                            // logfile see "1" instead of "OK", and a second call on this column
                            // would find "1", match no status word and turn the cell into 0,5.
                            logfile[iRow, i] = "1";
                            // Records that at least one OK row exists, which later adds "1 = OK ;
                            // " to the legend.
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            // NO SIG plots at 0, the bottom of the level scale.
                            channel1Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Once stored as "0", the cell no longer shows whether it held NO SIG
                            // or KEIN SIG.; only the legend still tells the two apart.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            // The match needs the exact text "KEIN SIG." with its period. "KEIN
                            // SIG" without it drops to the catch-all branch and plots at 0,5.
                            channel1Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            // logCulture decides how "0,75" is read. With a culture whose decimal
                            // separator is a comma, this yields 0.75, which places Vs ERR between
                            // 0,5 and 1 on the level scale.
                            channel1Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // The comma form is stored, and it reads as 0.75 with logCulture
                            // wherever logfile is parsed later.
                            logfile[iRow, i] = "0,75";
                            // Records that the legend needs its "0,75 = Vs ERR" entry.
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            // CCWARN plots at 0,25, between the zero signal states and the 0,5
                            // error level. Example: cells OK, CCWARN, NO SIG give the points 1,
                            // 0.25 and 0.
                            channel1Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            // The stored text "0,25" is the same text the legend prints for
                            // CCWARN, so a table view of logfile and the legend agree.
                            logfile[iRow, i] = "0,25";
                            // Records that the legend needs its "0,25 = CCWARN" entry.
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Reached only by non-null text that matches none of the five words,
                            // because null already ended the loop one test above. A null cell
                            // leaves every later row unvisited and unchanged. Example: rows OK,
                            // CCWARN, null, OK yield two points, and row 4 keeps its text "OK".
                            channel1Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            // Unknown text is stored as "0,5" as well, so the original wording of
                            // that cell is gone after this call.
                            logfile[iRow, i] = "0,5";
                            // Records that the legend needs its "0,5 = Error" entry.
                            b_error = true;
                        }
                    }
                   
                    // Leaves the switch after column 2. The flags now describe only the rows
                    // visited in this column.
                    break;
                // Column 3 feeds channel2Data, one number below the column index, the same offset
                // as every other case.
                case 3:
                    // Row range as in column 2. The loop stops at the first null cell, so two
                    // columns of the same log can end at different rows if one has a gap earlier
                    // than the other.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel2Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            // Example: with timeline entries t1, t2, t3 and cells OK, NO SIG, OK,
                            // channel2Data receives (t1, 1), (t2, 0) and (t3, 1).
                            channel2Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel2Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel2Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel2Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Any unrecognised non-null text lands here, for example an empty
                            // string from a blank field, and plots at 0,5.
                            channel2Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch. Points are appended, never cleared here, so running
                    // column 3 again would add a second set of points to channel2Data.
                    break;
                // Column 4 feeds channel3Data.
                case 4:
                    // GetLength(0) counts rows of the two-dimensional logfile, so the same bound
                    // applies to every column, whatever that column's own content length.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        // "Ok" or "ok" do not match this exact test; they fall to the catch-all
                        // branch at 0,5.
                        if (logfile[iRow, i] == "OK")
                        {
                            channel3Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel3Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // After this write the cell reads "0", the same text a KEIN SIG. cell
                            // gets, so code reading logfile afterwards cannot separate them.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel3Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel3Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel3Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: a cell "OK " with a trailing blank skips every exact match
                            // above and gets 0,5 and b_error.
                            channel3Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 4; the legend is then built from this
                    // column's flags only.
                    break;
                // Column 5 feeds channel4Data.
                case 5:
                    // Rows are visited in ascending order, so points are appended in row order,
                    // which is also timeline order.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            // Each point pairs timeline[iRow] with its level. The same timeline
                            // entry is used by every channel for that row, so series of different
                            // columns line up on one time axis.
                            channel4Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel4Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel4Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            // The string literal is parsed on every matching row; the result
                            // depends only on logCulture and does not change between rows.
                            channel4Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel4Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel4Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 5.
                    break;
                // Column 6 feeds channel5Data.
                case 6:
                    // If row 1 already holds null, the loop ends at once: no points, no rewritten
                    // cells, and a legend of just "Status: ".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel5Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            // NO SIG is tested before KEIN SIG.; the two texts differ, so the
                            // order only affects which flag is set, not the plotted 0.
                            channel5Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel5Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel5Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel5Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // A cell that held a number, for example "1" left from an earlier call
                            // on this column, is not a status word and ends up here at 0,5.
                            channel5Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 6.
                    break;
                // Column 7 feeds channel6Data.
                case 7:
                    // Only the column given by i is touched; other columns of logfile keep their
                    // text until their own call.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel6Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            // The numeric text written here matches the level in the point just
                            // added, so logfile and channel6Data hold the same values for visited
                            // rows.
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel6Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel6Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel6Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel6Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            // Stored as "0,25" in comma form; the existing note on column 2 says
                            // how logfile readers interpret it.
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel6Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 7.
                    break;
                // Column 8 feeds channel7Data.
                case 8:
                    // The upper bound is exclusive: with GetLength(0) = 100, the last row read is
                    // 99.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel7Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel7Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // The zero level is shared with KEIN SIG.; the flag set on the next
                            // line keeps them distinct for the legend.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel7Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel7Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel7Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // The catch-all also takes cells made up only of blanks, since only
                            // null, and not blank text, stops the loop.
                            channel7Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 8.
                    break;
                // Column 9 feeds channel8Data.
                case 9:
                    // Rows after a null cell are never seen, so a status that occurs only below
                    // such a gap gets neither a point nor a legend entry.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            // A timeline shorter than the visited rows makes this indexing throw,
                            // which stops the method before the legend is rebuilt or the
                            // notification is raised.
                            channel8Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel8Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel8Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            // Example: cells Vs ERR, Vs ERR give two points at 0.75 each and one
                            // legend entry, because the flag is only set true, never counted.
                            channel8Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel8Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel8Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 9.
                    break;
                // Column 10 feeds channel9Data.
                case 10:
                    // The loop variable doubles as index into both logfile and timeline, so both
                    // must use the same row numbering.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel9Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel9Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Stored as "0", which carries no separator, so any culture reads it
                            // back as zero.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel9Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel9Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel9Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // A partly matching text such as "Vs ERROR" is not "Vs ERR" and plots
                            // at 0,5 with b_error set.
                            channel9Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 10.
                    break;
                // Column 11 feeds channel10Data.
                case 11:
                    // Each call walks a single column; charting many columns means one call per
                    // column, each rebuilding status_legend from scratch.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel10Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            // After this write the cell no longer equals "OK", so the column can
                            // be converted only once per loaded table.
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel10Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel10Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel10Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel10Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            // Example: a column of CCWARN, OK, CCWARN sets b_ccWarn and b_ok, and
                            // the legend lists OK first anyway, because the legend order is fixed.
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel10Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 11.
                    break;
                // Column 12 feeds channel11Data.
                case 12:
                    // Row 0 is excluded from both the points and the rewrite, so whatever it holds
                    // stays as text.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel11Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel11Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel11Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Whichever zero text the cell held, the stored value is the same "0".
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel11Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel11Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unrecognised cells are still plotted rather than skipped, so every
                            // visited row yields exactly one point in channel11Data.
                            channel11Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 12.
                    break;
                // Column 13 feeds channel12Data.
                case 13:
                    // Example: GetLength(0) = 3 and cells OK, null give one point from row 1. Row
                    // 2 ends the loop, so the column contributes one point.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel12Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel12Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Writing back happens after the Add, so if the Add throws, this cell
                            // keeps its original text.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel12Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel12Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel12Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: cells OK, xyz, NO SIG give the levels 1, 0.5 and 0, and set
                            // b_ok, b_error and b_noSig.
                            channel12Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 13.
                    break;
                // Column 14 feeds channel13Data.
                case 14:
                    // The loop condition is checked against logfile only; timeline's length is not
                    // checked, so it must already match.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel13Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel13Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel13Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            // Vs ERR is the only status placed at 0.75, so a point at that height
                            // always stems from this branch.
                            channel13Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel13Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel13Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 14.
                    break;
                // Column 15 feeds channel14Data.
                case 15:
                    // Rows processed before a null keep their rewritten numeric text even though
                    // the loop stops early.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel14Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel14Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            // As with NO SIG, a point at 0; b_keinSig on the next write line is
                            // what later adds "0 = KEIN SIG." to the legend.
                            channel14Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel14Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel14Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Catch-all level 0,5, sitting midway between the zero signal states
                            // and OK at 1.
                            channel14Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 15.
                    break;
                // Column 16 feeds channel15Data.
                case 16:
                    // Visiting stops either at the table's last row or at the first null in this
                    // column, whichever comes first.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel15Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel15Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel15Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel15Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // This text is what logfile holds afterwards for Vs ERR rows; it
                            // equals the number printed in the legend entry "0,75 = Vs ERR".
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel15Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel15Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 16.
                    break;
                // Column 17 feeds channel16Data.
                case 17:
                    // Example: cells NO SIG, KEIN SIG., NO SIG give three points at 0 and set both
                    // zero flags, so both zero entries appear in the legend.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel16Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel16Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel16Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel16Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel16Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: "CCWarn" with a different case does not equal "CCWARN" and
                            // plots at 0,5.
                            channel16Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 17.
                    break;
                // Column 18 feeds channel17Data.
                case 18:
                    // A column containing no null cell is read to the last row of logfile.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel17Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            // The write turns the status word into the number plotted for it, here
                            // "1" for OK.
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel17Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel17Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel17Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            // A point at 0.25 in channel17Data comes only from an exact CCWARN
                            // cell; no other branch produces that level.
                            channel17Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel17Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 18.
                    break;
                // Column 19 feeds channel18Data.
                case 19:
                    // Nothing is cleared before the loop, so points from this call land after any
                    // already held in channel18Data.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel18Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel18Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // NO SIG and KEIN SIG. rows look identical in channel18Data, both at
                            // 0.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel18Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel18Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel18Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel18Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            // Stored as "0,5" in comma form, matching the legend entry "0,5 =
                            // Error".
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 19.
                    break;
                // Column 20 feeds channel19Data.
                case 20:
                    // Example: with ten data rows below row 0 and no null, ten points are
                    // appended, one per row.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel19Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel19Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel19Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel19Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // The comma text stored here needs logCulture for any later numeric
                            // read, the same as the parse two lines above.
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel19Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel19Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 20.
                    break;
                // Column 21 feeds channel20Data. Its fractional levels are read with logCulture
                // in the same way as column 2.
                case 21:
                    // Row 0 is skipped here as well; the first null cell ends the walk over column
                    // 21.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            // Example: cells OK at rows 1 and 2 give two points at 1, keyed
                            // timeline[1] and timeline[2].
                            channel20Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel20Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel20Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel20Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel20Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unmatched text plots at 0,5 in channel20Data, and b_error adds "0,5
                            // = Error" to the legend.
                            channel20Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 21.
                    break;
                // Column 22 feeds channel21Data.
                case 22:
                    // The walk depends on logfile already being filled; cells never written are
                    // null and end the loop at the first one.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel21Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel21Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            // b_noSig is only set true, so several NO SIG rows still produce one
                            // legend entry.
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel21Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel21Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel21Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // The catch-all keeps the series gap-free: every visited row adds
                            // exactly one point, whatever its text.
                            channel21Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 22.
                    break;
                // Column 23 feeds channel22Data.
                case 23:
                    // Example: rows 1 to 4 hold OK, Vs ERR, CCWARN, null. Three points result, at
                    // 1, 0.75 and 0.25, and row 4 stays null.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel22Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel22Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel22Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel22Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // The cell keeps this comma text from now on; a second call would
                            // treat it as unknown and write "0,5".
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel22Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel22Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 23.
                    break;
                // Column 24 feeds channel23Data.
                case 24:
                    // Each row gets exactly one branch, since the tests are exclusive and ordered;
                    // at most one flag changes per row.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel23Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel23Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel23Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // KEIN SIG. and NO SIG both store "0", so the two statuses share one
                            // number in logfile.
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel23Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel23Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: a cell "-" is not null and matches none of the words, so it
                            // plots at 0,5 and sets b_error.
                            channel23Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 24.
                    break;
                // Column 25 feeds channel24Data.
                case 25:
                    // A null in row 1 yields an empty contribution; the legend is still rebuilt
                    // and shows only "Status: ".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel24Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel24Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel24Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            // The 0.75 point here relies on logCulture using a comma as decimal
                            // separator, as stated for column 2.
                            channel24Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel24Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel24Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 25.
                    break;
                // Column 26 feeds channel25Data.
                case 26:
                    // Points keep row order, so channel25Data follows timeline order for the
                    // visited rows.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel25Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel25Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel25Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel25Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            // Example: a single CCWARN row among OK rows shows as one dip to 0.25,
                            // and the legend gains "0,25 = CCWARN ; ".
                            channel25Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel25Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 26.
                    break;
                // Column 27 feeds channel26Data.
                case 27:
                    // The same logfile and timeline serve all columns, so every channel series
                    // shares its keys for a given row.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel26Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel26Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel26Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Once written, "0" cannot be turned back into the original word by
                            // this method.
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel26Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel26Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Any text outside the five status words, including a value already
                            // converted by an earlier call, is charted at 0,5.
                            channel26Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 27.
                    break;
                // Column 28 feeds channel27Data.
                case 28:
                    // Example: GetLength(0) = 2 means a single data row, row 1, is read.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel27Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel27Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel27Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel27Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // This write follows the Add, so channel27Data and logfile agree at
                            // 0.75 for this row.
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel27Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel27Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 28.
                    break;
                // Column 29 feeds channel28Data.
                case 29:
                    // Rows below the first null keep their original status words, so a later call
                    // on this column would still convert them, but only if the null were gone.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel28Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel28Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // A NO SIG row stores "0"; the legend's "0 = NO SIG" entry depends on
                            // the flag, not on this stored text.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel28Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel28Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel28Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: numeric text such as "12" is not a status word and is
                            // plotted at 0,5 rather than at 12.
                            channel28Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 29.
                    break;
                // Column 30 feeds channel29Data.
                case 30:
                    // Each visited row also needs timeline[iRow]; a null timeline entry still
                    // becomes a key, since only the logfile cell is tested for null.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel29Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel29Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel29Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel29Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel29Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            // CCWARN stored as "0,25", the lowest non-zero level on the scale.
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel29Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 30.
                    break;
                // Column 31 feeds channel30Data.
                case 31:
                    // Only null stops the walk; an empty string continues it and is charted as an
                    // error at 0,5.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel30Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel30Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            // Plots at 0, the same as NO SIG in the branch above.
                            channel30Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel30Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel30Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: cells OK, "", OK plot 1, 0.5 and 1, and both "1 = OK ; "
                            // and "0,5 = Error ; " go into the legend.
                            channel30Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 31.
                    break;
                // Column 32 feeds channel31Data.
                case 32:
                    // Example: cells Vs ERR, null, Vs ERR give one point; the second Vs ERR at row
                    // 3 is never read.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel31Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel31Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel31Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel31Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            // Sets the flag that yields the legend's second entry, right after OK,
                            // whatever row it came from.
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel31Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel31Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }
                    }

                    // Leaves the switch after column 32.
                    break;
                // Column 33 feeds channel32Data.
                case 33:
                    // Rows before any null are converted in place, so a partly converted column
                    // mixes numeric text above the gap with status words below it.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel32Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            // "1" is the top level; only OK reaches it.
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel32Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel32Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel32Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel32Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unrecognised text again goes to 0,5, so channel32Data has one point
                            // per visited row.
                            channel32Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 33.
                    break;
                // Column 34 feeds channel33Data.
                case 34:
                    // Example: five data rows holding OK each give five points at 1 and a legend
                    // of "Status: 1 = OK ; ".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel33Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel33Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel33Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Stored "0" matches the number shown before both zero entries of the
                            // legend.
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel33Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel33Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // The catch-all covers any spelling variant, for example "NO  SIG"
                            // with two blanks, which plots at 0,5 rather than 0.
                            channel33Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 34.
                    break;
                // Column 35 feeds channel34Data.
                case 35:
                    // The null check follows the five word tests, so a null cell only ends the
                    // loop after comparing false against each word.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel34Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel34Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel34Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel34Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // Example: after this call, a Vs ERR cell in column 35 reads "0,75" in
                            // logfile.
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel34Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel34Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 35.
                    break;
                // Column 36 feeds channel35Data.
                case 36:
                    // With no rows below row 0, GetLength(0) is 1, the loop body never runs, and
                    // the legend is just "Status: ".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel35Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel35Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            // NO SIG rows in column 36 set b_noSig, adding "0 = NO SIG ; " near
                            // the end of the legend.
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel35Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel35Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel35Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unknown texts in column 36 become 0,5 points in channel35Data.
                            channel35Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 36.
                    break;
                // Column 37 feeds channel36Data.
                case 37:
                    // Appending without clearing means loading a second log into the same lists
                    // would put both logs' points into channel36Data, unless they are cleared
                    // elsewhere first.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel36Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel36Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel36Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel36Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            // Example: rows CCWARN, CCWARN, OK give 0.25, 0.25 and 1, and set
                            // b_ccWarn and b_ok.
                            channel36Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel36Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 37.
                    break;
                // Column 38 feeds channel37Data.
                case 38:
                    // The index i is also the column read from logfile, so calling with 38 always
                    // reads column 38 and fills channel37Data, never another list.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel37Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel37Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel37Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // As with NO SIG, stored as "0".
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel37Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel37Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: the text "ERROR" is not among the five words and plots at
                            // 0,5, the same level as any other unknown text.
                            channel37Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 38.
                    break;
                // Column 39 feeds channel38Data.
                case 39:
                    // Example: rows 1 to 3 hold NO SIG, OK, null, so two points result, at 0 and
                    // 1, and the walk stops at row 3.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel38Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel38Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel38Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel38Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // The written text equals the legend's number for Vs ERR, so table and
                            // legend read alike.
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel38Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel38Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 39.
                    break;
                // Column 40 feeds channel39Data.
                case 40:
                    // A column that is entirely null from row 1 down contributes nothing and
                    // leaves all six flags false.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel39Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel39Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel39Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // KEIN SIG. ends as "0" in logfile, the same text as NO SIG.
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel39Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel39Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unknown texts in column 40 set b_error, so "0,5 = Error ; " appears
                            // once however many rows took this branch.
                            channel39Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 40.
                    break;
                // Column 41 feeds channel40Data.
                case 41:
                    // Example: GetLength(0) = 4 with cells OK, OK, OK gives three points at 1;
                    // rows 1 to 3 now read "1".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel40Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel40Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel40Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel40Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel40Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            // CCWARN stored as "0,25", matching the legend entry for this level.
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel40Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 41.
                    break;
                // Column 42 feeds channel41Data.
                case 42:
                    // Row 0 is never part of channel41Data; the first point is always keyed
                    // timeline[1].
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel41Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel41Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // The zero level marks both signal-missing statuses in channel41Data.
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel41Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel41Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel41Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Example: the cell "Vs err" differs in case from "Vs ERR" and plots
                            // at 0,5 instead of 0.75.
                            channel41Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 42.
                    break;
                // Column 43 feeds channel42Data.
                case 43:
                    // The loop is bounded by logfile rows only, so timeline must be at least that
                    // long, or the column must hit a null before timeline runs out.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel42Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel42Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel42Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel42Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // Vs ERR stored as "0,75"; reading it back as a number needs
                            // logCulture.
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel42Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel42Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 43.
                    break;
                // Column 44 feeds channel43Data.
                case 44:
                    // Example: rows OK, KEIN SIG., Vs ERR give 1, 0 and 0.75, and the legend reads
                    // "Status: 1 = OK ; 0,75 = Vs ERR ; 0 = KEIN SIG.".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel43Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel43Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel43Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel43Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel43Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Anything outside the five words is charted at 0,5, so a misspelled
                            // status shows as an error level rather than being dropped.
                            channel43Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 44.
                    break;
                // Column 45 feeds channel44Data.
                case 45:
                    // After this loop, visited cells of column 45 hold only "1", "0,75", "0,5",
                    // "0,25" or "0".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel44Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel44Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel44Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel44Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            // Writing back follows the Add, so the stored level always equals the
                            // point added for this row.
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel44Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel44Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 45.
                    break;
                // Column 46 feeds channel45Data.
                case 46:
                    // Example: cells null, OK yield no points, because the loop ends at row 1
                    // before the OK in row 2 is read.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel45Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel45Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel45Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // Both zero statuses share the stored "0" in column 46 as well.
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel45Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel45Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // b_error set two lines below adds "0,5 = Error ; " to the legend even
                            // if only one row took this branch.
                            channel45Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 46.
                    break;
                // Column 47 feeds channel46Data.
                case 47:
                    // The walk runs top to bottom once per call; there is no second pass, so the
                    // flags are final when the loop ends.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel46Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel46Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel46Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel46Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            // Example: a lone CCWARN row makes the legend "Status: 0,25 = CCWARN ;
                            // ".
                            channel46Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel46Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 47.
                    break;
                // Column 48 feeds channel47Data.
                case 48:
                    // Each row's level is decided by its own cell only; neighbouring rows and
                    // other columns do not influence it.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel47Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel47Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            // NO SIG in column 48 stores "0".
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel47Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel47Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel47Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unknown text in column 48 plots at 0,5 in channel47Data.
                            channel47Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 48.
                    break;
                // Column 49 feeds channel48Data. The fractional levels are read with
                // logCulture.
                case 49:
                    // Row 0 is skipped and a null cell ends the column, as in every other case.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            // Example: OK in rows 1 and 3 with CCWARN in row 2 gives the points 1,
                            // 0.25 and 1 in channel48Data.
                            channel48Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel48Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel48Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel48Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel48Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Any other non-null text gives 0,5 here.
                            channel48Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 49.
                    break;
                // Column 50 feeds channel49Data.
                case 50:
                    // Same bounds as the other cases: rows 1 up to GetLength(0) - 1, or up to the
                    // first null cell.
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel49Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel49Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel49Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            // Vs ERR in column 50 plots at 0.75, parsed with logCulture.
                            channel49Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel49Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            channel49Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 50.
                    break;
                // Column 51 feeds channel50Data, the last list; higher column indexes match no
                // case.
                case 51:
                    // Example: a column of only KEIN SIG. cells gives points at 0 and the legend
                    // "Status: 0 = KEIN SIG.".
                    for (int iRow = 1; iRow < logfile.GetLength(0); iRow++)
                    {
                        if (logfile[iRow, i] == "OK")
                        {
                            channel50Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("1")));
                            logfile[iRow, i] = "1";
                            b_ok = true;
                        }
                        else if (logfile[iRow, i] == "NO SIG")
                        {
                            channel50Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_noSig = true;
                        }
                        else if (logfile[iRow, i] == "KEIN SIG.")
                        {
                            channel50Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0")));
                            logfile[iRow, i] = "0";
                            b_keinSig = true;
                        }
                        else if (logfile[iRow, i] == "Vs ERR")
                        {
                            channel50Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,75", logCulture)));
                            logfile[iRow, i] = "0,75";
                            b_vsErr = true;
                        }
                        else if (logfile[iRow, i] == "CCWARN")
                        {
                            channel50Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,25", logCulture)));
                            logfile[iRow, i] = "0,25";
                            b_ccWarn = true;
                        }
                        else if (logfile[iRow, i] == null)
                            break;
                        else
                        {
                            // Unknown text in the final column also plots at 0,5.
                            channel50Data.Add(new KeyValuePair<string, double>
                                (timeline[iRow], Convert.ToDouble("0,5", logCulture)));
                            logfile[iRow, i] = "0,5";
                            b_error = true;
                        }

                    }

                    // Leaves the switch after column 51; the legend is built next from the flags
                    // set above.
                    break;
            } //switch lang

            // Entries follow a fixed order by level, from 1 down to 0, whatever order the rows
            // came in. Example: rows CCWARN then OK still give "Status: 1 = OK ; 0,25 = CCWARN ;
            // ".
            if (b_ok == true)
                status_legend = status_legend + "1 = OK ; ";
            // The Vs ERR entry comes second, after OK, since 0,75 is the next level down.
            if (b_vsErr == true)
                status_legend = status_legend + "0,75 = Vs ERR ; ";
            // "Error" here names the catch-all branch, not one status word: any unmatched non-null
            // text in the column triggers it.
            if (b_error == true)
                status_legend = status_legend + "0,5 = Error ; ";
            // The CCWARN entry comes after the error entry, following the descending level order.
            if (b_ccWarn == true)
                status_legend = status_legend + "0,25 = CCWARN ; ";
            // The NO SIG entry keeps the " ; " separator, so a legend ending with it ends in "; ".
            // Example: only NO SIG rows give "Status: 0 = NO SIG ; ".
            if (b_noSig == true)
                status_legend = status_legend + "0 = NO SIG ; ";
            // The KEIN SIG. entry is the last possible one and has no trailing separator. If both
            // zero statuses occurred, the legend ends "0 = NO SIG ; 0 = KEIN SIG.".
            if (b_keinSig == true)
                status_legend = status_legend + "0 = KEIN SIG.";
            // Raised on every call, including calls whose column matched no case or had no data
            // rows, so a bound view always re-reads the legend for the column just processed.
            OnPropertyChanged("StatusLegend");
        } //function end
    }
}
