/*
 * Turns the columns of a parsed log table into chart series and Y-axis limits.
 * write_to_channel_data reads the logfile field one column at a time, starting at row 1. It pairs
 * each parsed value with the timeline label of the same row and appends the pair to the channel
 * list numbered one below the column index. find_max_min takes a column and a table, asks find_max
 * and find_min for the padded extremes, and stores them in the maxCB/minCB pair with the same
 * offset, widening a zero-width range by 1. All of them treat row 0 as headers and the first null
 * cell as the end of a column, and they parse text by swapping dots for commas before converting
 * with logCulture.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;

namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {
        //Charts series value
        private void write_to_channel_data(int i, string[] timeline)
        {
            // i picks both the logfile column that is read and the list that receives it. A value
            // below 2 or above 51 matches no case, so the call adds nothing and raises nothing.
            // Every case runs the same loop and differs only in its target list. The logfile field
            // must be filled first, and timeline needs an entry for each row index read.
            switch (i)
            {
                // Column 2 is the first charted column and feeds channel1Data. Every later case
                // keeps the same offset, so column i feeds channel(i-1)Data; for example, column
                // 30 feeds channel29Data.
                case 2:
                    // y starts at 1 because row 0 holds the column headers, the row find_max
                    // checks for status names. GetLength(0) counts that header row as well, so a
                    // table of 101 rows gives at most 100 points, with y running from 1 to 100.
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            // The first null cell ends the column, and rows after it are never
                            // read, even if they hold values. This loop therefore tolerates a
                            // shorter column, as find_max and find_min do.
                            break;
                        }
                        // The X value is the label at the same row index, so timeline must have an
                        // entry for every row read here. Parsing follows the same dot-to-comma,
                        // logCulture rule as find_max. A cell that does not parse throws
                        // FormatException, and the rows already added stay in the list.
                        channel1Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    // C# needs this break, since a case section may not fall through into the next
                    // one; every case below ends the same way.
                    break;
                // Column 3 feeds channel2Data. This method only appends to the lists and never
                // clears them, so points already in a list stay ahead of the ones a new call adds.
                case 3:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        // Example: if logfile[5, 3] is "1.5", Replace makes it "1,5", and the pair
                        // (timeline[5], 1.5) is added, provided logCulture reads the comma as its
                        // decimal separator. Replace swaps every dot in the cell, not only the
                        // first.
                        channel2Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 4 feeds channel3Data. The column index must also be below
                // logfile.GetLength(1); with a table of only 4 columns, this case throws
                // IndexOutOfRangeException on its first read.
                case 4:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        // timeline is indexed by the same y as logfile, so timeline[0] is never
                        // used here. If timeline is shorter than the rows read, the index throws
                        // once y passes its end, and the earlier rows are already in channel3Data
                        // by then.
                        channel3Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 5 feeds channel4Data. A sign survives the dot swap, so "-3.2" becomes
                // "-3,2" and parses as -3.2 under a comma-decimal logCulture.
                case 5:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel4Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 6 feeds channel5Data. Each pair is built from the current row only, so
                // the order of points in the list follows the row order of the table.
                case 6:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel5Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 7 feeds channel6Data. Like every case it reads the logfile field, not a
                // parameter, so the table must already sit in that field when the call is made.
                case 7:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel6Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 8 feeds channel7Data. The header cell in row 0 is never parsed here, so a
                // text header such as " Status" raises no error in this method.
                case 8:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel7Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 9 feeds channel8Data. The same row count bounds every case, so all series
                // built from one table stop at the same last row unless a column ends early at a
                // null cell.
                case 9:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel8Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 10 feeds channel9Data. Each call handles one column, so charting several
                // channels needs one call per column index.
                case 10:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel9Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 11 feeds channel10Data. Every row read adds exactly one pair; for
                // example, when rows 1 to 40 are filled and row 41 is null, the list grows by 40.
                case 11:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel10Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 12 feeds channel11Data. Values are stored as parsed doubles with no
                // rounding or scaling, and the axis limits for them come separately from
                // find_max_min.
                case 12:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel11Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 13:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel12Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 14:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel13Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 15:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel14Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 16:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel15Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 17:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel16Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 18 feeds channel17Data. The same offset holds in find_max_min, where
                // column 18 sets maxCB17 and minCB17, so a list and its axis limits share one
                // number.
                case 18:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel17Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 19:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel18Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 20:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel19Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 21:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel20Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 22:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel21Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 23 feeds channel22Data. Rows are read from top to bottom and never
                // sorted, so the pairs keep whatever order the timeline labels have in the table.
                case 23:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel22Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 24:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel23Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 25:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel24Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 26:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel25Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 27:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel26Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 28 feeds channel27Data. find_max and find_min parse the same text by the
                // same dot-to-comma and logCulture rule, so a change to the parsing here must be
                // made there too, or the axis limits will not match the plotted values.
                case 28:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel27Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 29:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel28Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 30:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel29Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 31:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel30Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 32:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel31Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 33 feeds channel32Data. The end-of-file test looks only at this column,
                // so other columns of the same row may still hold values, and their own cases read
                // them.
                case 33:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel32Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 34:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel33Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 35:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel34Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 36:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel35Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 37:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel36Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 38 feeds channel37Data. Because i is used both for the switch and as the
                // column index, the case label and the column read always agree.
                case 38:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel37Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 39:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel38Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 40:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel39Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 41:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel40Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 42:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel41Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 43 feeds channel42Data. A table must have at least 44 columns to reach
                // this case, counting columns 0 and 1, which no case reads.
                case 43:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel42Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 44:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel43Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 45:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel44Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 46:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel45Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 47:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel46Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 48 feeds channel47Data. Columns 0 and 1 have no case, so nothing this
                // method does ever reads them.
                case 48:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel47Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 49:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel48Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                case 50:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel49Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
                // Column 51 is the highest index handled and feeds channel50Data; any columns
                // after it in a wider table are never charted by this method.
                case 51:
                    for (int y = 1; y < logfile.GetLength(0); y++)
                    {
                        //Last line of file -> break
                        if (logfile[y, i] == null)
                        {
                            break;
                        }
                        channel50Data.Add(new KeyValuePair<String, Double>(timeline[y], Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture)));
                    }
                    break;
            }


        }
        //Charts MAX i Min wartosc w osi y
        private double find_max(int i, string[,] logfile)
        {
            // find_max returns the upper Y limit for column i of the table passed in. Its logfile
            // parameter hides the field of the same name, so it reads that array. zm1 carries the
            // running maximum and then the padded result, and zm2 holds each parsed cell.
            double zm1 = 0;
            double zm2 = 0;
            // The three status headers are matched exactly, with case and the leading space in "
            // Status" counting, so a header "Status" without the space goes to the numeric branch.
            // On a match no data row is parsed, so even a column with no data rows returns a
            // limit.
            if (logfile[0, i] == " Status" || logfile[0, i] == "Ch1Status" || logfile[0, i] == "Ch2Status")
            {
                // This is the fixed top for status columns. find_min returns 0 for the same
                // headers, so their axis runs from 0 to 1.25.
                zm1 = 1.25;
            }
            else
            {
                // Row 1 seeds the maximum without a null test. If logfile[1, i] is null, Replace
                // throws NullReferenceException, so a numeric column needs at least one data row.
                zm1 = (Convert.ToDouble(logfile[1, i].Replace(".", ","), logCulture));
                // Starts at 2 because row 1 already seeded zm1. The loop runs to the last row of
                // the array or to the first null cell, where the column of the shorter of two
                // compared files ends.
                for (int y = 2; y < logfile.GetLength(0); y++)
                {
                    if (logfile[y, i] == null) break;
                    // This uses the same dot-to-comma swap and logCulture as
                    // write_to_channel_data, so for the same table the limit is computed from the
                    // very values that are plotted.
                    zm2 = Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture);
                    // Example: cells 3.0, 7.5 and 2.0 in rows 1 to 3 set zm1 to 3.0, then raise it
                    // to 7.5, and 2.0 leaves it at 7.5.
                    if (zm2 > zm1) zm1 = zm2;
                }
                // Padding moves the limit 5% away from the data on the upper side, so 7.5 becomes
                // 7.875. A negative maximum of -10 takes the else branch and becomes -9.5, still
                // above -10. A maximum of exactly 0 also takes the else branch and stays 0.
                if (zm1 > 0)
                    zm1 = 1.05 * zm1;
                else
                    zm1 = 0.95 * zm1;
            }
            // The value is not stored here; find_max_min assigns it to the maxCB field of the
            // column.
            return zm1;
        }
        /// <summary>
        /// find_min mirrors find_max. It tracks the smallest value and pads it downward, returning
        /// the lower Y limit for column i of the table passed in.
        /// </summary>
        private double find_min(int i, string[,] logfile)
        {
            double zm1 = 0;
            double zm2 = 0;
            // This is the same exact header match as in find_max. Status columns get 0 as their
            // lower limit and skip every data row.
            if (logfile[0, i] == " Status" || logfile[0, i] == "Ch1Status" || logfile[0, i] == "Ch2Status")
            {
                zm1 = 0;
            }
            else
            {
                // The preconditions are the same as in find_max. There must be at least one data
                // row, the first null cell ends the column, and the text must parse with
                // logCulture.
                zm1 = (Convert.ToDouble(logfile[1, i].Replace(".", ","), logCulture));
                // The bounds match the loop in find_max, so for the same table both read exactly
                // the same rows.
                for (int y = 2; y < logfile.GetLength(0); y++)
                {
                    if (logfile[y, i] == null) break;
                    zm2 = Convert.ToDouble(logfile[y, i].Replace(".", ","), logCulture);
                    // Example: cells 3.0, 7.5 and 2.0 set zm1 to 3.0, keep it at 3.0 past 7.5, and
                    // then lower it to 2.0.
                    if (zm2 < zm1) zm1 = zm2;
                }
                // Padding moves the limit 5% downward, so 2.0 becomes 1.9. A negative minimum of
                // -4 takes the else branch and becomes -4.2, and 0 stays 0.
                if (zm1 > 0)
                    zm1 = 0.95 * zm1;
                else
                    zm1 = 1.05 * zm1;
            }
            return zm1;
        }
        /// <summary>
        /// find_max_min stores the axis limits of column i in the maxCB/minCB pair numbered one
        /// below the column index, the same offset write_to_channel_data uses for the channel
        /// lists. It works on its logfile parameter, so the limits describe the table passed in,
        /// which need not be the one held in the field.
        /// </summary>
        private void find_max_min(int i, string[,] logfile)
        {
            // An i outside 2 to 51 matches no case, so every limit field keeps its current value.
            switch (i)
            {
                case 2:
                    // find_max runs first and its result is stored at once. If find_min then
                    // throws, maxCB1 already holds the new limit while minCB1 keeps the old one.
                    maxCB1 = find_max(2, logfile);
                    minCB1 = find_min(2, logfile);
                    // With finite values, the 5% padding keeps max above min unless both are 0. An
                    // all-zero column gives 0 and 0, so max becomes 1 and the range is 0 to 1. A
                    // constant 100 gives 105 and 95, and a constant -20 gives -19 and -21, so
                    // neither is bumped.
                    if (maxCB1 == minCB1) maxCB1 = maxCB1 + 1;
                    break;
                // Column 3 sets maxCB2 and minCB2. Like every case, it passes the two finders its
                // own column number, which always equals i.
                case 3:
                    maxCB2 = find_max(3, logfile);
                    minCB2 = find_min(3, logfile);
                    if (maxCB2 == minCB2) maxCB2 = maxCB2 + 1;
                    break;
                // Column 4 sets maxCB3 and minCB3. Each case scans its column twice, once in
                // find_max and once in find_min, so a long table is parsed two times per column.
                case 4:
                    maxCB3 = find_max(4, logfile);
                    minCB3 = find_min(4, logfile);
                    if (maxCB3 == minCB3) maxCB3 = maxCB3 + 1;
                    break;
                case 5:
                    maxCB4 = find_max(5, logfile);
                    minCB4 = find_min(5, logfile);
                    if (maxCB4 == minCB4) maxCB4 = maxCB4 + 1;
                    break;
                case 6:
                    maxCB5 = find_max(6, logfile);
                    minCB5 = find_min(6, logfile);
                    if (maxCB5 == minCB5) maxCB5 = maxCB5 + 1;
                    break;
                case 7:
                    maxCB6 = find_max(7, logfile);
                    minCB6 = find_min(7, logfile);
                    if (maxCB6 == minCB6) maxCB6 = maxCB6 + 1;
                    break;
                case 8:
                    maxCB7 = find_max(8, logfile);
                    minCB7 = find_min(8, logfile);
                    if (maxCB7 == minCB7) maxCB7 = maxCB7 + 1;
                    break;
                case 9:
                    maxCB8 = find_max(9, logfile);
                    minCB8 = find_min(9, logfile);
                    if (maxCB8 == minCB8) maxCB8 = maxCB8 + 1;
                    break;
                // Column 10 sets maxCB9 and minCB9. A status column here gets 1.25 and 0, which
                // are never equal, so the bump never applies to it.
                case 10:
                    maxCB9 = find_max(10, logfile);
                    minCB9 = find_min(10, logfile);
                    if (maxCB9 == minCB9) maxCB9 = maxCB9 + 1;
                    break;
                case 11:
                    maxCB10 = find_max(11, logfile);
                    minCB10 = find_min(11, logfile);
                    if (maxCB10 == minCB10) maxCB10 = maxCB10 + 1;
                    break;
                case 12:
                    maxCB11 = find_max(12, logfile);
                    minCB11 = find_min(12, logfile);
                    if (maxCB11 == minCB11) maxCB11 = maxCB11 + 1;
                    break;
                case 13:
                    maxCB12 = find_max(13, logfile);
                    minCB12 = find_min(13, logfile);
                    if (maxCB12 == minCB12) maxCB12 = maxCB12 + 1;
                    break;
                case 14:
                    maxCB13 = find_max(14, logfile);
                    minCB13 = find_min(14, logfile);
                    if (maxCB13 == minCB13) maxCB13 = maxCB13 + 1;
                    break;
                case 15:
                    maxCB14 = find_max(15, logfile);
                    minCB14 = find_min(15, logfile);
                    if (maxCB14 == minCB14) maxCB14 = maxCB14 + 1;
                    break;
                case 16:
                    maxCB15 = find_max(16, logfile);
                    minCB15 = find_min(16, logfile);
                    if (maxCB15 == minCB15) maxCB15 = maxCB15 + 1;
                    break;
                // Column 17 sets maxCB16 and minCB16. The bump adds a fixed 1 to the padded max,
                // so its size does not scale with the data; for an all-zero column the top is 1
                // whatever the units.
                case 17:
                    maxCB16 = find_max(17, logfile);
                    minCB16 = find_min(17, logfile);
                    if (maxCB16 == minCB16) maxCB16 = maxCB16 + 1;
                    break;
                case 18:
                    maxCB17 = find_max(18, logfile);
                    minCB17 = find_min(18, logfile);
                    if (maxCB17 == minCB17) maxCB17 = maxCB17 + 1;
                    break;
                case 19:
                    maxCB18 = find_max(19, logfile);
                    minCB18 = find_min(19, logfile);
                    if (maxCB18 == minCB18) maxCB18 = maxCB18 + 1;
                    break;
                case 20:
                    maxCB19 = find_max(20, logfile);
                    minCB19 = find_min(20, logfile);
                    if (maxCB19 == minCB19) maxCB19 = maxCB19 + 1;
                    break;
                case 21:
                    maxCB20 = find_max(21, logfile);
                    minCB20 = find_min(21, logfile);
                    if (maxCB20 == minCB20) maxCB20 = maxCB20 + 1;
                    break;
                case 22:
                    maxCB21 = find_max(22, logfile);
                    minCB21 = find_min(22, logfile);
                    if (maxCB21 == minCB21) maxCB21 = maxCB21 + 1;
                    break;
                case 23:
                    maxCB22 = find_max(23, logfile);
                    minCB22 = find_min(23, logfile);
                    if (maxCB22 == minCB22) maxCB22 = maxCB22 + 1;
                    break;
                case 24:
                    maxCB23 = find_max(24, logfile);
                    minCB23 = find_min(24, logfile);
                    if (maxCB23 == minCB23) maxCB23 = maxCB23 + 1;
                    break;
                case 25:
                    maxCB24 = find_max(25, logfile);
                    minCB24 = find_min(25, logfile);
                    if (maxCB24 == minCB24) maxCB24 = maxCB24 + 1;
                    break;
                // Column 26 sets maxCB25 and minCB25. Only the case whose column matches writes a
                // given pair, so the limits for other columns stay as they were.
                case 26:
                    maxCB25 = find_max(26, logfile);
                    minCB25 = find_min(26, logfile);
                    if (maxCB25 == minCB25) maxCB25 = maxCB25 + 1;
                    break;
                case 27:
                    maxCB26 = find_max(27, logfile);
                    minCB26 = find_min(27, logfile);
                    if (maxCB26 == minCB26) maxCB26 = maxCB26 + 1;
                    break;
                case 28:
                    maxCB27 = find_max(28, logfile);
                    minCB27 = find_min(28, logfile);
                    if (maxCB27 == minCB27) maxCB27 = maxCB27 + 1;
                    break;
                case 29:
                    maxCB28 = find_max(29, logfile);
                    minCB28 = find_min(29, logfile);
                    if (maxCB28 == minCB28) maxCB28 = maxCB28 + 1;
                    break;
                case 30:
                    maxCB29 = find_max(30, logfile);
                    minCB29 = find_min(30, logfile);
                    if (maxCB29 == minCB29) maxCB29 = maxCB29 + 1;
                    break;
                case 31:
                    maxCB30 = find_max(31, logfile);
                    minCB30 = find_min(31, logfile);
                    if (maxCB30 == minCB30) maxCB30 = maxCB30 + 1;
                    break;
                case 32:
                    maxCB31 = find_max(32, logfile);
                    minCB31 = find_min(32, logfile);
                    if (maxCB31 == minCB31) maxCB31 = maxCB31 + 1;
                    break;
                case 33:
                    maxCB32 = find_max(33, logfile);
                    minCB32 = find_min(33, logfile);
                    if (maxCB32 == minCB32) maxCB32 = maxCB32 + 1;
                    break;
                case 34:
                    maxCB33 = find_max(34, logfile);
                    minCB33 = find_min(34, logfile);
                    if (maxCB33 == minCB33) maxCB33 = maxCB33 + 1;
                    break;
                // Column 35 sets maxCB34 and minCB34. A cell that fails to parse anywhere in the
                // column makes find_max throw before either field of this pair changes.
                case 35:
                    maxCB34 = find_max(35, logfile);
                    minCB34 = find_min(35, logfile);
                    if (maxCB34 == minCB34) maxCB34 = maxCB34 + 1;
                    break;
                case 36:
                    maxCB35 = find_max(36, logfile);
                    minCB35 = find_min(36, logfile);
                    if (maxCB35 == minCB35) maxCB35 = maxCB35 + 1;
                    break;
                case 37:
                    maxCB36 = find_max(37, logfile);
                    minCB36 = find_min(37, logfile);
                    if (maxCB36 == minCB36) maxCB36 = maxCB36 + 1;
                    break;
                case 38:
                    maxCB37 = find_max(38, logfile);
                    minCB37 = find_min(38, logfile);
                    if (maxCB37 == minCB37) maxCB37 = maxCB37 + 1;
                    break;
                case 39:
                    maxCB38 = find_max(39, logfile);
                    minCB38 = find_min(39, logfile);
                    if (maxCB38 == minCB38) maxCB38 = maxCB38 + 1;
                    break;
                case 40:
                    maxCB39 = find_max(40, logfile);
                    minCB39 = find_min(40, logfile);
                    if (maxCB39 == minCB39) maxCB39 = maxCB39 + 1;
                    break;
                case 41:
                    maxCB40 = find_max(41, logfile);
                    minCB40 = find_min(41, logfile);
                    if (maxCB40 == minCB40) maxCB40 = maxCB40 + 1;
                    break;
                case 42:
                    maxCB41 = find_max(42, logfile);
                    minCB41 = find_min(42, logfile);
                    if (maxCB41 == minCB41) maxCB41 = maxCB41 + 1;
                    break;
                case 43:
                    maxCB42 = find_max(43, logfile);
                    minCB42 = find_min(43, logfile);
                    if (maxCB42 == minCB42) maxCB42 = maxCB42 + 1;
                    break;
                // Column 44 sets maxCB43 and minCB43. The table needs at least 45 columns for this
                // case, or find_max throws IndexOutOfRangeException on its first read, the header
                // cell of column 44.
                case 44:
                    maxCB43 = find_max(44, logfile);
                    minCB43 = find_min(44, logfile);
                    if (maxCB43 == minCB43) maxCB43 = maxCB43 + 1;
                    break;
                case 45:
                    maxCB44 = find_max(45, logfile);
                    minCB44 = find_min(45, logfile);
                    if (maxCB44 == minCB44) maxCB44 = maxCB44 + 1;
                    break;
                case 46:
                    maxCB45 = find_max(46, logfile);
                    minCB45 = find_min(46, logfile);
                    if (maxCB45 == minCB45) maxCB45 = maxCB45 + 1;
                    break;
                case 47:
                    maxCB46 = find_max(47, logfile);
                    minCB46 = find_min(47, logfile);
                    if (maxCB46 == minCB46) maxCB46 = maxCB46 + 1;
                    break;
                case 48:
                    maxCB47 = find_max(48, logfile);
                    minCB47 = find_min(48, logfile);
                    if (maxCB47 == minCB47) maxCB47 = maxCB47 + 1;
                    break;
                case 49:
                    maxCB48 = find_max(49, logfile);
                    minCB48 = find_min(49, logfile);
                    if (maxCB48 == minCB48) maxCB48 = maxCB48 + 1;
                    break;
                case 50:
                    maxCB49 = find_max(50, logfile);
                    minCB49 = find_min(50, logfile);
                    if (maxCB49 == minCB49) maxCB49 = maxCB49 + 1;
                    break;
                // Column 51, the highest index handled, sets maxCB50 and minCB50, the limits that
                // match channel50Data from write_to_channel_data.
                case 51:
                    maxCB50 = find_max(51, logfile);
                    minCB50 = find_min(51, logfile);
                    if (maxCB50 == minCB50) maxCB50 = maxCB50 + 1;
                    break;
            }
        }
    }

}
