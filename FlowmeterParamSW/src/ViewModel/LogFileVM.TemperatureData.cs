/*
 * Builds per-channel series of (timestamp, value) points from columns of the shared
 * two-dimensional `logfile` string table. A caller passes a column index from 2 to 51 and a
 * `timeline` array indexed by row, and the method appends one point per row to the matching
 * `channelNData` collection, where N is the column index minus one. Rows are read from index 1
 * until the first null cell. Cells equal to the padded NA marker become -999 both in the list and
 * in `logfile` itself, and other cells are parsed with `logCulture` after dots are swapped for
 * commas. The channel collections and `logfile` are class fields, and this method only appends to
 * them.
 */
namespace FlowmeterParamSW.ViewModel
{
    #region using statements
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Microsoft.Win32;
    #endregion

    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// Reads column `i` of `logfile` row by row and appends each row's value to the channel
        /// list tied to that column, keyed by `timeline[c]`. It returns nothing. Its effect is the
        /// grown channel list, plus any NA cells in that column rewritten as "-999". `logfile` must
        /// be non-null. `timeline` needs an entry for every row index the loop reaches, or
        /// `timeline[c]` throws `IndexOutOfRangeException`. For `i` from 2 to 51, `logfile` must
        /// also have at least `i + 1` columns, or `logfile[c, i]` throws.
        /// </summary>
        private void write_to_channel_data_temp(int i, string[] timeline)
        {
            // Each case from 2 to 51 runs the same loop and differs only in the target list, which
            // is `channel(i - 1)Data`: `i = 2` fills `channel1Data` and `i = 51` fills
            // `channel50Data`. There is no default branch, so `i = 0`, `i = 1` or any value above
            // 51 leaves every list and `logfile` unchanged.
            switch (i)
            {
                // Column 2 feeds `channel1Data`. The steps below are commented once here and
                // repeat identically in every later case.
                case 2:
                    // Row 0 is not read. The loop runs to the last index of `logfile`'s first
                    // dimension, so a 5-row table visits `c = 1, 2, 3, 4`. With 0 or 1 rows the
                    // body never runs and `channel1Data` gets nothing.
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            // A missing reading is stored as the value -999 rather than dropped.
                            // This keeps one point per row up to the first null, so row 3 holding
                            // the marker gives the point (`timeline[3]`, -999).
                            channel1Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            // The cell is overwritten, so anything reading `logfile` afterwards
                            // sees "-999" instead of the marker. A second pass over this column
                            // then takes the parse branch: "-999" has no dot and reads back as
                            // -999.
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            // A null cell ends the column. This `break` leaves only the for loop,
                            // rows after it are not read even if they hold values, and points
                            // already added stay in the list. With values in rows 1 and 2 and null
                            // in row 3, `channel1Data` gains two points.
                            break;
                        }
                        else
                        {
                            channel1Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    // This `break` ends case 2. C# allows no fall-through between non-empty cases,
                    // so every case needs its own `break` after the loop.
                    break;
                // Column 3 fills `channel2Data`. A cell "4.25" in row 2 becomes the point
                // (`timeline[2]`, 4.25) under a comma-decimal `logCulture`.
                case 3:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel2Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            // Nothing in this method clears `channel2Data`. Calling it twice for
                            // column 3 appends a second full set of points, with former NA rows
                            // now appearing as parsed -999 values.
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            // Only non-null cells that are not the NA marker reach this branch.
                            // The null test must stay ahead of it, because calling `Replace` on a
                            // null cell would throw `NullReferenceException`.
                            channel2Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 4 goes to `channel3Data`. Example for rows 1 to 3 holding "1.5", the
                // padded NA and null: the list gains 1.5 and -999, `logfile[2, 4]` becomes "-999",
                // and the loop stops at row 3.
                case 4:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel3Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            // Only the first null matters. A column with nulls at rows 4 and 9
                            // stops at row 4, so a value sitting in row 6 is never read.
                            break;
                        }
                        else
                        {
                            channel3Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 5 goes to `channel4Data`. Row `c` pairs with `timeline[c]` at the same
                // index, so the point for row 7 is keyed by `timeline[7]`, and `timeline[0]` is
                // never used here.
                case 5:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel4Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel4Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 6 goes to `channel5Data`. A value already written with a comma, such as
                // "0,75", is untouched by the dot replacement and is parsed as it stands.
                case 6:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            // Once in `channel5Data`, this -999 is the same double as a genuine
                            // reading of -999, so the list alone cannot tell the two apart.
                            channel5Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel5Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 7 goes to `channel6Data`. A negative reading "-3.2" keeps its sign
                // through the replacement and is parsed as "-3,2".
                case 7:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel6Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel6Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 8 goes to `channel7Data`. A 10-row `logfile` yields at most 9 points
                // here, one for each of rows 1 through 9.
                case 8:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel7Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel7Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 9 goes to `channel8Data`. If its first null sits at row 5, exactly four
                // points are added, for rows 1 to 4.
                case 9:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel8Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel8Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                case 10:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel9Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel9Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 11 goes to `channel10Data`. A cell "100.125" in row 6 yields
                // (`timeline[6]`, 100.125) when `logCulture` reads the comma as decimal separator.
                case 11:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel10Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel10Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 12 goes to `channel11Data`. When row 1 holds the padded marker, the first
                // point is (`timeline[1]`, -999) and `logfile[1, 12]` becomes "-999".
                case 12:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel11Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel11Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 13 goes to `channel12Data`. A whole-number cell "40" has no dot, so it is
                // parsed unchanged and gives 40.0.
                case 13:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel12Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel12Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                case 14:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel13Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel13Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 15 goes to `channel14Data`. A run of NA rows 2 to 4 adds three
                // consecutive -999 points and rewrites all three cells.
                case 15:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel14Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel14Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 16 goes to `channel15Data`. Points are appended in row order, so the list
                // follows `timeline` from index 1 upward.
                case 16:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel15Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel15Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 17 goes to `channel16Data`. Row 8 holding "7.5" gives (`timeline[8]`,
                // 7.5) under a comma-decimal `logCulture`.
                case 17:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel16Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";

                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel16Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 18 goes to `channel17Data`. A null already at row 1 means the column adds
                // no points and leaves `logfile` unchanged.
                case 18:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel17Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel17Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 19 goes to `channel18Data`. The trace "2.0", "2.5", null gives two
                // points, 2.0 and 2.5, and row 3 ends the loop.
                case 19:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel18Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel18Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 20 goes to `channel19Data`. An NA in the last row, `GetLength(0) - 1`, is
                // still converted, because the loop bound includes that index.
                case 20:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel19Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel19Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 21 goes to `channel20Data`. If `timeline` has 6 entries but column 21
                // holds values through row 6, reading `timeline[6]` throws before a point is added
                // for that row.
                case 21:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel20Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel20Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 22 goes to `channel21Data`. A cell "0.0" gives 0.0, a real point distinct
                // from both the NA value and a stopping null.
                case 22:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            // After this write, `logfile[c, 22]` and the matching point in
                            // `channel21Data` both carry -999 for this row.
                            channel21Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel21Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;

                // Column 23 goes to `channel22Data`. Row 2 holding "15.05" yields (`timeline[2]`,
                // 15.05) under a comma-decimal culture.
                case 23:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel22Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel22Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 24 goes to `channel23Data`. NA at row 1 followed by null at row 2 gives
                // one -999 point and one rewritten cell.
                case 24:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel23Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel23Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                case 25:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel24Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel24Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 26 goes to `channel25Data`. Five readings in rows 1 to 5 followed by null
                // give five points in that order.
                case 26:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel25Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel25Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 27 goes to `channel26Data`. A cell "NA" with no leading spaces is not the
                // marker and throws `FormatException` in the parse branch.
                case 27:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel26Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel26Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 28 goes to `channel27Data`. Row 3 holding "-0.5" gives (`timeline[3]`,
                // -0.5).
                case 28:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel27Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel27Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 29 goes to `channel28Data`. Rows after the first null stay untouched in
                // `logfile`, including any NA markers below it.
                case 29:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel28Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel28Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 30 goes to `channel29Data`. Two NA rows and three values before a null
                // give five points, two of them -999.
                case 30:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel29Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel29Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 31 goes to `channel30Data`. "3.14" becomes "3,14" and reads as 3.14 under
                // a comma-decimal `logCulture`.
                case 31:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel30Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel30Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 32 goes to `channel31Data`. With a 2-row `logfile`, only row 1 is
                // examined, giving at most one point.
                case 32:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel31Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel31Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 33 goes to `channel32Data`. Row 4 holding the padded marker yields
                // (`timeline[4]`, -999) and sets `logfile[4, 33]` to "-999".
                case 33:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel32Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel32Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 34 goes to `channel33Data`. A value "12" in row 1 and null in row 2 give
                // the single point (`timeline[1]`, 12).
                case 34:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel33Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel33Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 35 goes to `channel34Data`. Trailing spaces, as in "5.5 ", are accepted
                // by the default number style and give 5.5.
                case 35:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel34Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel34Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 36 goes to `channel35Data`. Row 9 holding "88.8" gives (`timeline[9]`,
                // 88.8).
                case 36:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel35Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel35Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 37 goes to `channel36Data`. An exception on any row leaves the earlier
                // points of this column in `channel36Data` and the earlier NA rewrites in
                // `logfile`.
                case 37:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel36Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel36Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 38 goes to `channel37Data`. Three NA rows then null give three -999
                // points and three rewritten cells.
                case 38:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel37Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel37Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 39 goes to `channel38Data`. Row 2 holding "2.75" gives (`timeline[2]`,
                // 2.75).
                case 39:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel38Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel38Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 40 goes to `channel39Data`. A column already processed once holds "-999"
                // where NA was, and these cells now go through the parse branch.
                case 40:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel39Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel39Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 41 goes to `channel40Data`. Values in rows 1 to 3 and null in row 4 give
                // three points, keyed `timeline[1]` to `timeline[3]`.
                case 41:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel40Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel40Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 42 goes to `channel41Data`. Row 5 holding "6.02" gives (`timeline[5]`,
                // 6.02) under a comma-decimal `logCulture`.
                case 42:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel41Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";

                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel41Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 43 goes to `channel42Data`. A null at row 1 adds nothing, even if every
                // later row of the column holds a value.
                case 43:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel42Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel42Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 44 goes to `channel43Data`. Row 1 holding the padded marker and row 2
                // holding "1.0" give -999 then 1.0.
                case 44:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel43Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel43Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 45 goes to `channel44Data`. "9.9" in row 7 becomes the point
                // (`timeline[7]`, 9.9).
                case 45:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel44Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel44Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 46 goes to `channel45Data`. A 3-row `logfile` with both data rows filled
                // gives two points, for rows 1 and 2.
                case 46:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel45Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel45Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 47 goes to `channel46Data`. Row 3 holding "-12.25" gives (`timeline[3]`,
                // -12.25).
                case 47:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel46Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel46Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 48 goes to `channel47Data`. Each NA rewrite here changes only `logfile[c,
                // 48]` and no other column.
                case 48:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel47Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel47Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 49 goes to `channel48Data`. Values in rows 1 and 2 followed by the marker
                // in row 3 and then null give 2 values and one -999.
                case 49:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel48Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel48Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 50 goes to `channel49Data`. Row 6 holding "0.001" gives (`timeline[6]`,
                // 0.001) under a comma-decimal culture.
                case 50:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            // This method catches no exceptions, so any thrown inside this loop,
                            // such as from `timeline` indexing, pass to the caller.
                            channel49Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            channel49Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
                // Column 51 goes to `channel50Data` and is the highest column handled. Column 52
                // or above matches no case and is ignored.
                case 51:
                    for (int c = 1; c < logfile.GetLength(0); c++)
                    {
                        if (logfile[c, i] == "          NA")
                        {
                            channel50Data.Add(new KeyValuePair<string, double>(timeline[c], Convert.ToDouble("-999")));
                            logfile[c, i] = "-999";
                        }
                        else if (logfile[c, i] == null)
                        {
                            break;
                        }
                        else
                        {
                            // Each parsed point is appended at the end of `channel50Data`, so the
                            // list keeps the row order of `logfile`.
                            channel50Data.Add(new KeyValuePair<string, double>(timeline[c],
                           Convert.ToDouble(logfile[c, i].Replace(".", ","), logCulture)));
                        }
                    }
                    break;
            }
        }
    }
}
