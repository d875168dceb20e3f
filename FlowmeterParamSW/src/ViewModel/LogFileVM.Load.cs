/*
 * Loads logger text files picked in an open-file dialog into the shared string table logfile. It
 * then builds date and time pick lists, checkbox labels, per-column datasets and minimum and
 * maximum values from that table. In single mode up to ten .TXT files are sorted and joined row by
 * row under the first file's header. In comparison mode two files sit side by side as column
 * blocks of one wider table. Parsing runs in Task.Run, progress reaches the view through
 * _processing_status plus OnPropertyChanged, and the helper methods that read logfile run only
 * after the table is built.
 */
#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using FlowmeterParamSW.Utilities;
using WinForms = System.Windows.Forms;

#endregion

namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {
        #region Functions

        /// <summary>
        /// Because the method is async void, the awaited Task.Run bodies rethrow their exceptions
        /// at the await, where the surrounding try/catch turns them into the import error box. The
        /// await also lets the UI thread keep running while the files are parsed.
        /// </summary>
        private async void OnLoadCommand()
        {
            // clear_all is called before the dialog opens, so it runs even when the user then
            // cancels the dialog or a limit check below rejects the selection.
            clear_all();
            try
            {
                string[] path;
                // Multiselect is set to true on every load because the comparison branch may have
                // switched it off for its second, single-file dialog.
                openFileDialog.Multiselect = true;
                // Any dialog result other than OK skips both branches, and the method ends without
                // touching the status text.
                if (openFileDialog.ShowDialog() == WinForms.DialogResult.OK)
                {
                    // FileNames holds full paths, which are later split on backslashes to get the
                    // bare file names.
                    path = openFileDialog.FileNames;

                    #region single log file reading

                    // The flag picks the mode: false joins up to ten files into one timeline, and
                    // true places two files next to each other for comparison.
                    if (!isFileComparisonEnabled)
                    {
                        #region limitations

                        // More than ten selected files are rejected before any file is read. Ten
                        // matches the name slots fileName_3 to fileName_12 that the loop below
                        // fills.
                        if (path.GetLength(0) > 10)
                        {
                            MessageBox.Show(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_max_file_number], "Error", MessageBoxButton.OK,
                                MessageBoxImage.Error);
                            return;
                        }

                        // The extension check stops at the first offending path and aborts the
                        // whole import, so no file is read when any single pick fails.
                        for (int i = 0; i < path.GetLength(0); i++)
                        {
                            // The comparison ignores case under the current culture, so "a.txt"
                            // and "A.TXT" both pass, while "a.csv" or a name without an extension
                            // fails.
                            if (!path[i].EndsWith(".TXT", StringComparison.CurrentCultureIgnoreCase))
                            {
                                MessageBox.Show(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_selected_file_no_log_1] + path[i] + Translation.log_view[(int)Translation.LogViewLabelsEnum.import_selected_file_no_log_2], "Error",
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                                return;
                            }
                        }

                        #endregion

                        // The backing field is written directly and the change is then raised by
                        // hand. The bound property name "Processing_status" must match the view's
                        // binding exactly.
                        _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_progress];
                        OnPropertyChanged("Processing_status");

                        imported_files = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_files];

                        // Array.Sort on strings uses the default culture-aware string comparer
                        // over the full paths. The first sorted file supplies the reference
                        // header. Example: "LOG_10.TXT" sorts before "LOG_2.TXT", because '1'
                        // comes before '2'.
                        Array.Sort(path);

                        await System.Threading.Tasks.Task.Run(() =>
                        {
                            // arrText2 gathers the merged lines of every file for this import. It
                            // is rebuilt on each load, so earlier imports do not leak into it.
                            arrText2 = new ArrayList();
                            arrText2.Clear();

                            // date_line_first keeps the first file's complete header line. Every
                            // later file's header must equal it character for character.
                            string date_line_first = "";
                            // header_mismatch is read only after all other steps, to pick the
                            // final status text.
                            bool header_mismatch = false;
                            string[] log_graph;

                            // Test of date and time is equal. First with first later with second.
                            for (int j = 0; j < path.GetLength(0); j++)
                            {
                                // The name of path[0] goes into fileName_3 on every pass. The
                                // blocks below fill the slot that belongs to file j. Example:
                                // "C:\logs\A.TXT" split on '\' gives "A.TXT" as its last piece.
                                string split_path = path[0];
                                string[] filename = split_path.Split('\\');
                                fileName_3 = filename[filename.GetLength(0) - 1];
                                // File j's name goes into slot fileName_(j + 3), so the second
                                // sorted file lands in fileName_4 and the tenth in fileName_12.
                                if (j == 1)
                                {
                                    split_path = path[1];
                                    filename = split_path.Split('\\');
                                    fileName_4 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 2)
                                {
                                    split_path = path[2];
                                    filename = split_path.Split('\\');
                                    fileName_5 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 3)
                                {
                                    split_path = path[3];
                                    filename = split_path.Split('\\');
                                    fileName_6 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 4)
                                {
                                    split_path = path[4];
                                    filename = split_path.Split('\\');
                                    fileName_7 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 5)
                                {
                                    split_path = path[5];
                                    filename = split_path.Split('\\');
                                    fileName_8 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 6)
                                {
                                    split_path = path[6];
                                    filename = split_path.Split('\\');
                                    fileName_9 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 7)
                                {
                                    split_path = path[7];
                                    filename = split_path.Split('\\');
                                    fileName_10 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 8)
                                {
                                    split_path = path[8];
                                    filename = split_path.Split('\\');
                                    fileName_11 = filename[filename.GetLength(0) - 1];
                                }

                                if (j == 9)
                                {
                                    split_path = path[9];
                                    filename = split_path.Split('\\');
                                    fileName_12 = filename[filename.GetLength(0) - 1];
                                }

                                // number counts the header's semicolons for the table built at the
                                // end of this pass. It is reset here and again after use.
                                number = 0;

                                // arrText holds the raw lines of the current file only. It is
                                // replaced on each pass, while arrText2 keeps growing.
                                arrText = new ArrayList();
                                arrText.Clear();

                                // StreamReader reads the file with UTF-8 as its default, unless a
                                // byte order mark says otherwise. ReadLine drops line endings and
                                // returns null at the end, which ends the loop.
                                using (TextReader reader = new StreamReader(path[j]))
                                {
                                    var line = "";

                                    while (line != null)
                                    {
                                        line = reader.ReadLine();
                                        if (line != null)
                                        {
                                            arrText.Add(line);
                                        }
                                    }

                                    reader.Close();

                                    // arrText2_index is the first line of this file to copy into
                                    // the merged list. It stays 0 when no header line is found, so
                                    // the whole file is then appended.
                                    int arrText2_index = 0;

                                    // Checks whether the current file starts with a comment.
                                    // In this case, all lines are ignored up to the table headers.
                                    if (j == 0)
                                    {
                                        // The header is the first line whose first four characters
                                        // are "Date". Lines before it, such as comment lines, are
                                        // skipped.
                                        for (int q = 0; q < arrText.Count; q++)
                                        {
                                            string help_date = arrText[q].ToString();
                                            if (help_date != "")
                                            {
                                                // Remove(4) keeps only the first four characters, so
                                                // "Date;Time;A" becomes "Date". A non-empty line
                                                // shorter than four characters makes Remove throw,
                                                // and the import then ends in the catch block.
                                                help_date = help_date.Remove(4);
                                            }

                                            if (help_date == "Date")
                                            {
                                                // The first file's header is stored as the
                                                // reference, and it becomes arrText2[0], the one
                                                // header row of the merged table.
                                                date_line_first = arrText[q].ToString();
                                                arrText2.Add(arrText[q]);
                                                // Copying resumes right after the header, so the
                                                // first file contributes one header row followed by
                                                // its data rows.
                                                arrText2_index = q + 1;
                                                break;
                                            }
                                        }

                                        // Every line after the header is appended, including blank
                                        // ones. Each of them becomes a row of logfile.
                                        for (int z = arrText2_index; z < arrText.Count; z++)
                                        {
                                            arrText2.Add(arrText[z]);
                                        }
                                    }
                                    else
                                    {
                                        // For later files the scan looks at every "Date" line. A
                                        // match only moves the copy start past it, while the first
                                        // mismatch ends the scan.
                                        for (int q = 0; q < arrText.Count; q++)
                                        {
                                            string help_date = arrText[q].ToString();
                                            if (help_date != "")
                                            {
                                                help_date = help_date.Remove(4);
                                            }

                                            // Test for equality of date and time.
                                            if (help_date == "Date")
                                            {
                                                // The header must match exactly, including column
                                                // order and count. A file with one extra column
                                                // counts as a different type.
                                                if (date_line_first == arrText[q].ToString()) // Test for equal.
                                                {
                                                    arrText2_index = q + 1;
                                                }
                                                else // Test for unequal.
                                                {
                                                    // On a mismatch the status shows log_view[21] and
                                                    // the message box is raised from this worker thread.
                                                    // This file's name slot is cleared, the header scan
                                                    // stops and none of its lines are merged.
                                                    _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_interupt_types];
                                                    OnPropertyChanged("Processing_status");
                                                    header_mismatch = true;
                                                    // Setting the start index to the line count makes
                                                    // the copy loop below add nothing from this file.
                                                    arrText2_index = arrText.Count;
                                                    MessageBox.Show(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_interupt_types_message], "Error",
                                                        MessageBoxButton.OK, MessageBoxImage.Error);

                                                    switch (j)
                                                    {
                                                        case 0:
                                                            break;
                                                        case 1:
                                                            fileName_4 = "";
                                                            break;
                                                        case 2:
                                                            fileName_5 = "";
                                                            break;
                                                        case 3:
                                                            fileName_6 = "";
                                                            break;
                                                        case 4:
                                                            fileName_7 = "";
                                                            break;
                                                        case 5:
                                                            fileName_8 = "";
                                                            break;
                                                        case 6:
                                                            fileName_9 = "";
                                                            break;
                                                        case 7:
                                                            fileName_10 = "";
                                                            break;
                                                        case 8:
                                                            fileName_11 = "";
                                                            break;
                                                        case 9:
                                                            fileName_12 = "";
                                                            break;
                                                    }

                                                    // This break leaves the header scan for this file.
                                                    // The outer loop still goes on with the next sorted
                                                    // file.
                                                    break;
                                                }
                                            }
                                        }

                                        // A file with a matching header adds only the lines after
                                        // its last matching header line, so the merged list holds
                                        // a single header row.
                                        for (int z = arrText2_index; z < arrText.Count; z++)
                                        {
                                            arrText2.Add(arrText[z]);
                                        }
                                    }
                                }

                                // The table below is rebuilt from the whole merged list on every
                                // pass, so the status shows this step once per file.
                                _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_process_data];
                                OnPropertyChanged("Processing_status");

                                // The table is rebuilt after each file from everything merged so
                                // far. After the last file it holds the header row plus the data
                                // rows of every file whose header matched, in sorted order.
                                var help_data = new string[arrText2.Count];

                                // Pass arrText2 to array.
                                for (int y = 0; y < arrText2.Count; y++)
                                {
                                    // The ArrayList entries are copied to a string array so they
                                    // can be split by index below.
                                    help_data[y] = arrText2[y].ToString();
                                }

                                // Row 0 of the merged list is the reference header, or the first
                                // file's first line if that file had no "Date" line.
                                var header_line = help_data[0].ToString();

                                int number_last = 0;
                                // Count of number of comma.
                                while (header_line.Contains(";"))
                                {
                                    number_last = header_line.LastIndexOf(';');
                                    number++;
                                    header_line = header_line.Remove(number_last);
                                }

                                // The table has one row per merged line and number + 1 columns, so
                                // "Date;Time;A;B" gives four columns. A row with more fields than
                                // the header throws IndexOutOfRangeException, and the import then
                                // ends in the catch block. Shorter rows leave null cells.
                                logfile = new string[arrText2.Count, number + 1];
                                for (int nn = 0; nn < arrText2.Count; nn++)
                                {
                                    var parts = help_data[nn].Split(';');
                                    for (int i = 0; i < parts.Length; i++)
                                        logfile[nn, i] = parts[i];
                                }

                                // number goes back to 0 so the next pass counts the header again
                                // from scratch.
                                number = 0;
                            }

                            _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_generate_timeline];
                            OnPropertyChanged("Processing_status");

                            // log_graph keeps one timestamp per table row. Row 0 joins the header
                            // names, for example "Date Time".
                            log_graph = new string[logfile.GetLength(0)];
                            for (int i = 0; i < logfile.GetLength(0); i++)
                            {
                                if (i == 0)
                                {
                                    log_graph[i] = logfile[i, 0] + " " + logfile[i, 1];
                                }
                                else
                                {
                                    // A data row's date "YYYY-MM-DD" is cut at positions 0, 5 and
                                    // 8 and reordered to "DD.MM.YYYY", followed by a space and the
                                    // time. In the result, characters 0–9 hold the date, 11–15
                                    // hold "hh:mm" and 11–18 hold "hh:mm:ss".
                                    string year = logfile[i, 0].Substring(0, 4);
                                    string month = logfile[i, 0].Substring(5, 2);
                                    string day = logfile[i, 0].Substring(8, 2);
                                    log_graph[i] = day + "." + month + "." + year + " " + logfile[i, 1];
                                }
                            }

                            // Timeline for selection.
                            _timeline_for_selection1 = new List<string>();
                            // Both lists of each pair are filled the same way in single mode, so
                            // the two start and end selectors offer the same choices.
                            _timeline_for_selection2 = new List<string>();
                            _start_date1 = new List<string>();
                            _start_date2 = new List<string>();
                            _start_time1 = new List<string>();
                            _start_time2 = new List<string>();
                            _end_date1 = new List<string>();
                            _end_date2 = new List<string>();
                            _end_time1 = new List<string>();
                            _end_time2 = new List<string>();

                            // Add first element.
                            _timeline_for_selection1.Add(log_graph[1]);
                            // Index 1 is the first data row. With a header but no data rows,
                            // log_graph has length 1, this access throws, and the import error box
                            // appears.
                            _timeline_for_selection2.Add(log_graph[1]);
                            // Substring(0, 10) takes the "DD.MM.YYYY" part of the timestamp.
                            _start_date1.Add(log_graph[1].Substring(0, 10));
                            _start_date2.Add(log_graph[1].Substring(0, 10));
                            _end_date1.Add(log_graph[1].Substring(0, 10));
                            _end_date2.Add(log_graph[1].Substring(0, 10));

                            // Each date is added once, in the order the rows appear, and the same
                            // dates go into the start and end lists of both selectors.
                            for (int o = 1; o < log_graph.GetLength(0); o++)
                            {
                                if (_start_date1.Contains(log_graph[o].Substring(0, 10)))
                                {
                                }
                                else
                                {
                                    _start_date1.Add(log_graph[o].Substring(0, 10));
                                    _start_date2.Add(log_graph[o].Substring(0, 10));
                                    _end_date1.Add(log_graph[o].Substring(0, 10));
                                    _end_date2.Add(log_graph[o].Substring(0, 10));
                                }
                            }

                            // Row 1 is already in the timeline, so the loop starts at row 2. A row
                            // is skipped when its minute lies outside 00, 15, 30 or 45. A row on
                            // one of those quarter-hour minutes is added only when no earlier
                            // timeline entry has the same date and "hh:mm".
                            for (int i = 2; i < log_graph.GetLength(0); i++)
                            {
                                bool test = false;

                                // Minutes 01 - 14.
                                if (log_graph[i].Substring(14, 2) == "01" || log_graph[i].Substring(14, 2) == "02" ||
                                         log_graph[i].Substring(14, 2) == "03" || log_graph[i].Substring(14, 2) == "04" ||
                                         log_graph[i].Substring(14, 2) == "05" || log_graph[i].Substring(14, 2) == "06" ||
                                         log_graph[i].Substring(14, 2) == "07" || log_graph[i].Substring(14, 2) == "08" ||
                                         log_graph[i].Substring(14, 2) == "09" || log_graph[i].Substring(14, 2) == "10" ||
                                         log_graph[i].Substring(14, 2) == "11" || log_graph[i].Substring(14, 2) == "12" ||
                                         log_graph[i].Substring(14, 2) == "13" || log_graph[i].Substring(14, 2) == "14")
                                    test = true;
                                // Minutes 16 - 29.
                                else if (log_graph[i].Substring(14, 2) == "16" || log_graph[i].Substring(14, 2) == "17" ||
                                         log_graph[i].Substring(14, 2) == "18" || log_graph[i].Substring(14, 2) == "19" ||
                                         log_graph[i].Substring(14, 2) == "20" || log_graph[i].Substring(14, 2) == "21" ||
                                         log_graph[i].Substring(14, 2) == "22" || log_graph[i].Substring(14, 2) == "23" ||
                                         log_graph[i].Substring(14, 2) == "24" || log_graph[i].Substring(14, 2) == "25" ||
                                         log_graph[i].Substring(14, 2) == "26" || log_graph[i].Substring(14, 2) == "27" ||
                                         log_graph[i].Substring(14, 2) == "28" || log_graph[i].Substring(14, 2) == "29")
                                    test = true;
                                // Minutes 31 - 44.
                                else if (log_graph[i].Substring(14, 2) == "31" || log_graph[i].Substring(14, 2) == "32" ||
                                         log_graph[i].Substring(14, 2) == "33" || log_graph[i].Substring(14, 2) == "34" ||
                                         log_graph[i].Substring(14, 2) == "35" || log_graph[i].Substring(14, 2) == "36" ||
                                         log_graph[i].Substring(14, 2) == "37" || log_graph[i].Substring(14, 2) == "38" ||
                                         log_graph[i].Substring(14, 2) == "39" || log_graph[i].Substring(14, 2) == "40" ||
                                         log_graph[i].Substring(14, 2) == "41" || log_graph[i].Substring(14, 2) == "42" ||
                                         log_graph[i].Substring(14, 2) == "43" || log_graph[i].Substring(14, 2) == "44")
                                    test = true;
                                // Minutes 46 - 59.
                                else if (log_graph[i].Substring(14, 2) == "46" || log_graph[i].Substring(14, 2) == "47" ||
                                         log_graph[i].Substring(14, 2) == "48" || log_graph[i].Substring(14, 2) == "49" ||
                                         log_graph[i].Substring(14, 2) == "50" || log_graph[i].Substring(14, 2) == "51" ||
                                         log_graph[i].Substring(14, 2) == "52" || log_graph[i].Substring(14, 2) == "53" ||
                                         log_graph[i].Substring(14, 2) == "54" || log_graph[i].Substring(14, 2) == "55" ||
                                         log_graph[i].Substring(14, 2) == "56" || log_graph[i].Substring(14, 2) == "57" ||
                                         log_graph[i].Substring(14, 2) == "58" || log_graph[i].Substring(14, 2) == "59")
                                    test = true;
                                // Delete redundant second values.
                                else
                                {
                                    // On a quarter-hour minute the row is compared with every
                                    // timeline entry by its first 16 characters. Example:
                                    // "…10:15:00" is added, and a later "…10:15:30" of the same
                                    // date is then skipped.
                                    for (int k = 0; k < _timeline_for_selection1.Count; k++)
                                    {
                                        if (_timeline_for_selection1[k].Substring(0, 16) ==
                                            log_graph[i].Substring(0, 16))
                                        {
                                            test = true;
                                        }
                                    }
                                }

                                // test stays false only for quarter-hour rows not yet in the
                                // timeline, and only those rows are added here.
                                if (!test)
                                {
                                    _timeline_for_selection1.Add(log_graph[i]);
                                    _timeline_for_selection2.Add(log_graph[i]);
                                }

                                // The last row is appended whatever test says, so the timeline
                                // always ends with the final timestamp of the table.
                                if (i == log_graph.GetLength(0) - 1)
                                {
                                    _timeline_for_selection1.Add(log_graph[i]);
                                    _timeline_for_selection2.Add(log_graph[i]);
                                }
                            }

                            // The default range runs from the first listed date to the last listed
                            // date, on both selectors.
                            _selected_start_date1 = _start_date1[0];
                            _selected_start_date2 = _start_date2[0];
                            _selected_end_date1 = _end_date1[_end_date1.Count - 1];
                            _selected_end_date2 = _end_date2[_end_date2.Count - 1];

                            // Start times are the "hh:mm:ss" parts of timeline entries on the
                            // selected start date, and end times are those on the selected end
                            // date.
                            for (int i = 0; i < _timeline_for_selection1.Count; i++)
                            {
                                if (_timeline_for_selection1[i].Substring(0, 10) == _selected_start_date1)
                                {
                                    _start_time1.Add(_timeline_for_selection1[i].Substring(11, 8));
                                    _start_time2.Add(_timeline_for_selection2[i].Substring(11, 8));
                                }

                                if (_timeline_for_selection1[i].Substring(0, 10) == _selected_end_date1)
                                {
                                    _end_time1.Add(_timeline_for_selection1[i].Substring(11, 8));
                                    _end_time2.Add(_timeline_for_selection2[i].Substring(11, 8));
                                }
                            }

                            // The first start time always exists, because timeline entry 0 is row
                            // 1, whose date is _start_date1[0]. The default range then runs from
                            // that time to the last time found on the end date.
                            _selected_start_time1 = _start_time1[0];
                            _selected_start_time2 = _start_time2[0];
                            _selected_end_time1 = _end_time1[_end_time1.Count - 1];
                            _selected_end_time2 = _end_time2[_end_time2.Count - 1];

                            // Set header for compatibility. F0 or F1 or maybe more in the future.
                            string header = logfile[0, 2];
                            // The third column's header is cut at its first '['. Example:
                            // "Flow[x]" becomes "Flow". A header without '[' gives IndexOf -1,
                            // Remove throws, and the import error box appears.
                            header = header.Remove(header.IndexOf("["));

                            // AdditionalInformation is set through the WPF dispatcher and is only
                            // queued, not awaited. A third column named "Flow" selects the
                            // single-channel text, and any other name selects the double-channel
                            // text.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                if (header == "Flow") AdditionalInformation = Translation.log_view[(int)Translation.LogViewLabelsEnum.single_channel];
                                else AdditionalInformation = Translation.log_view[(int)Translation.LogViewLabelsEnum.double_channel];
                            }));


                            // Columns 0 and 1 hold date and time, so labels start at column 2 and
                            // cover every further header cell.
                            for (int i = 2; i < logfile.GetLength(1); i++)
                            {
                                set_checkbox_label(i);
                            }


                            _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_generate_datasets];
                            OnPropertyChanged("Processing_status");

                            // Each data column is turned into a dataset against the log_graph
                            // timestamps. This happens before the extremes are searched, and the
                            // checkbox labels are already set for the same columns.
                            for (int i = 2; i < logfile.GetLength(1); i++)
                            {
                                // Header cells are compared exactly, including the leading space
                                // of " Status". A header that differs in any character falls
                                // through to write_to_channel_data. The temperature headers are
                                // compared as StreamReader's UTF-8 default reads them: the meter's
                                // one-byte degree sign arrives as U+FFFD, as in set_checkbox_label.
                                if (logfile[0, i] == "T1[�C]")
                                {
                                    write_to_channel_data_temp(i, log_graph);
                                }
                                else if (logfile[0, i] == "T2[�C]")
                                {
                                    write_to_channel_data_temp(i, log_graph);
                                }
                                else if (logfile[0, i] == " Status")
                                {
                                    write_to_channel_data_status(i, log_graph);
                                }
                                else if (logfile[0, i] == "Ch1Status")
                                {
                                    write_to_channel_data_status(i, log_graph);
                                }
                                else if (logfile[0, i] == "Ch2Status")
                                {
                                    write_to_channel_data_status(i, log_graph);
                                }
                                else
                                {
                                    write_to_channel_data(i, log_graph);
                                }
                            }


                            // find_max_min reads logfile directly for each data column from 2 up
                            // to the last one.
                            for (int i = 2; i < logfile.GetLength(1); i++)
                            {
                                find_max_min(i, logfile);
                            }


                            _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_update_graph];
                            OnPropertyChanged("Processing_status");

                            // Single mode passes 0 here, while comparison mode passes the column
                            // where the second file's block begins.
                            update_checkbox_label(0);

                            // These notifications are raised from the worker thread once every
                            // pick list is fully built.
                            OnPropertyChanged("Start_date1");
                            OnPropertyChanged("Start_date2");
                            OnPropertyChanged("Start_time1");
                            OnPropertyChanged("Start_time2");
                            OnPropertyChanged("End_date1");
                            OnPropertyChanged("End_date2");
                            OnPropertyChanged("End_time1");
                            OnPropertyChanged("End_time2");

                            OnPropertyChanged("Selected_start_date1");
                            OnPropertyChanged("Selected_start_date2");
                            OnPropertyChanged("Selected_start_time1");
                            OnPropertyChanged("Selected_start_time2");
                            OnPropertyChanged("Selected_end_date1");
                            OnPropertyChanged("Selected_end_date2");
                            OnPropertyChanged("Selected_end_time1");
                            OnPropertyChanged("Selected_end_time2");

                            // The worker thread, not the UI thread, pauses for one second before
                            // the item selection is set.
                            System.Threading.Thread.Sleep(1000);
                            // The entry at index 1 of _items1 becomes the selection, so _items1
                            // must hold at least two entries at this point.
                            Selected_Item_1 = _items1[1];
                            OnPropertyChanged("Selected_Item_1");

                            // The console line only traces the current status against the
                            // interrupt text. It changes nothing.
                            Console.WriteLine("1: " + _processing_status + ", " + Translation.log_view[(int)Translation.LogViewLabelsEnum.import_interupt_types]);
                            // The done text log_view[15] replaces the status unless a header did
                            // not match, which shows log_view[21] again after the steps above.
                            if (header_mismatch)
                            {
                                _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_interupt_types];
                                OnPropertyChanged("Processing_status");
                            }
                            else
                            {
                                _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_complete];
                                OnPropertyChanged("Processing_status");
                            }
                        });
                    }
                    #endregion

                    #region multiple log files reading

                    else
                    {
                        #region limitations

                        // Comparison takes at most two files. A single pick is completed by a
                        // second dialog below.
                        if (path.GetLength(0) > 2)
                        {
                            MessageBox.Show(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_max_file_number_compare], "Error", MessageBoxButton.OK,
                                MessageBoxImage.Error);
                            return;
                        }  
                        
                        // With one file picked, a second single-select dialog supplies the
                        // partner. Its file then goes through the same .TXT check below.
                        // Cancelling it ends the load, as cancelling the first dialog does.
                        if (path.GetLength(0) < 2)
                        {
                            var help_path = path;
                            path= new string[2];
                            path[0] = help_path[0];
                            // Only one more file is wanted here. The next load sets Multiselect
                            // back to true before its first dialog opens.
                            openFileDialog.Multiselect = false;
                            if (openFileDialog.ShowDialog() != WinForms.DialogResult.OK)
                                return;
                            path[1] = openFileDialog.FileName;
                        }

                        for (int i = 0; i < path.GetLength(0); i++)
                        {
                            if (!path[i].EndsWith(".TXT", StringComparison.CurrentCultureIgnoreCase))
                            {
                                MessageBox.Show(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_selected_file_no_log_1] + path[i] + Translation.log_view[(int)Translation.LogViewLabelsEnum.import_selected_file_no_log_2], "Error",
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                                return;
                            }
                        }

                        #endregion

                        // The status field is set first, and its notification is raised only after
                        // both file names are stored.
                        _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_progress];
                        string split_path = path[0];
                        string[] filename = split_path.Split('\\');
                        // fileName_1 and fileName_2 get the bare names of the two files, the last
                        // piece of each path after its final backslash.
                        fileName_1 = filename[filename.GetLength(0) - 1];
                        split_path = path[1];
                        filename = split_path.Split('\\');
                        fileName_2 = filename[filename.GetLength(0) - 1];

                        OnPropertyChanged("Processing_status");

                        await System.Threading.Tasks.Task.Run(() =>
                        {

                            // The first pass builds the table from file 1. The second widens it
                            // and places file 2 to the right.
                            for (int j = 0; j < path.GetLength(0); j++)
                            {
                                // number is reset so each file's column count comes from its own
                                // header alone.
                                number = 0;

                                arrText = new ArrayList();
                                arrText.Clear();

                                using (TextReader reader = new StreamReader(path[j]))
                                {
                                    var line = "";
                                    // line_number becomes the index of the file's "Date" header.
                                    // It stays 0 when no such line exists, and the table then
                                    // starts at the first line.
                                    int position = 0;
                                    int line_number = 0;

                                    while (line != null)
                                    {
                                        line = reader.ReadLine();
                                        if (line != null)
                                        {
                                            arrText.Add(line);
                                        }
                                    }

                                    reader.Close();

                                    // The lines are copied to a string array so the header search
                                    // and splitting below can index them directly.
                                    var help_arrText = new string[arrText.Count];
                                    // Pass arrText to help_arrText.
                                    for (int z = 0; z < arrText.Count; z++)
                                    {
                                        help_arrText[z] = arrText[z].ToString();
                                    }

                                    // The first line starting with "Date" is the header. Its
                                    // semicolon count sets number, so the file's column count is
                                    // number + 1.
                                    for (int k = 0; k < arrText.Count; k++)
                                    {
                                        string help_date = help_arrText[k].ToString();
                                        if (help_date != "")
                                        {
                                            string help_line = help_arrText[k].ToString();
                                            // Remove(4) keeps the first four characters. A
                                            // non-empty line shorter than that throws, and the
                                            // import error box appears.
                                            help_date = help_date.Remove(4);

                                            if (help_date == "Date")
                                            {
                                                // Count of number of comma.
                                                while (help_line.Contains(";"))
                                                {
                                                    position = help_line.LastIndexOf(';');
                                                    number++;
                                                    help_line = help_line.Remove(position);
                                                }

                                                line_number = k;
                                                break;
                                            }
                                        }
                                    }

                                    // For the first file the table starts at its header, so row 0
                                    // holds the column names and row n holds the nth data line.
                                    if (j == 0)
                                    {
                                        // Example: a 100-line file with its header on line index 3
                                        // gives 97 rows, namely the header plus 96 data lines.
                                        logfile = new string[arrText.Count - line_number, number + 1];
                                        for (int iii = line_number; iii < arrText.Count; iii++) // k = line_number.
                                        {
                                            // A line without a semicolon goes whole into column 0.
                                            // A line with more fields than the header throws
                                            // IndexOutOfRangeException.
                                            if (help_arrText[iii].Contains(";"))
                                            {
                                                var parts = help_arrText[iii].Split(';');
                                                for (int i = 0; i < parts.Length; i++)
                                                    logfile[iii - line_number, i] = parts[i];
                                            }
                                            else
                                            {
                                                logfile[iii - line_number, 0] = help_arrText[iii];
                                            }
                                        }

                                        // number is cleared after the first table is built,
                                        // although the next pass resets it anyway.
                                        number = 0;
                                    }
                                    else
                                    {
                                        // The current table is copied aside first, because logfile
                                        // is replaced by a wider array and its old cells would
                                        // otherwise be lost.
                                        var logfile_help = new string[logfile.GetLength(0), logfile.GetLength(1)];

                                        for (int i = 0; i < logfile.GetLength(0); i++)
                                        {
                                            for (int l = 0; l < logfile.GetLength(1); l++)
                                            {
                                                logfile_help[i, l] = logfile[i, l];
                                            }
                                        }

                                        // The wider table keeps the first file's columns on the
                                        // left and adds the second file's number + 1 columns to
                                        // the right. Example: headers "Date;Time;A" and
                                        // "Date;Time;B;C" give 3 + 4 = 7 columns, with the second
                                        // file starting at column 3. The row count stays the first
                                        // file's when that exceeds the second file's rows from its
                                        // header on. Otherwise it follows the second file's rows.
                                        if (logfile.GetLength(0) > arrText.Count - line_number)
                                        {
                                            logfile = new string[logfile.GetLength(0),
                                                logfile.GetLength(1) + number + 1];
                                        }
                                        else
                                        {
                                            logfile = new string[arrText.Count - line_number,
                                                logfile.GetLength(1) + number + 1];
                                        }

                                        // The first file's cells return to the left block. If the
                                        // second file is longer, the extra rows stay null in that
                                        // block.
                                        for (int i = 0; i < logfile_help.GetLength(0); i++)
                                        {
                                            for (int l = 0; l < logfile_help.GetLength(1); l++)
                                            {
                                                logfile[i, l] = logfile_help[i, l];
                                            }
                                        }

                                        // The second file's rows start at row 0 too, shifted right
                                        // by the first file's column count, so both header rows
                                        // share row 0.
                                        for (int i = line_number; i < arrText.Count; i++) // k = line_number.
                                        {
                                            if (help_arrText[i].Contains(";"))
                                            {
                                                var parts = help_arrText[i].Split(';');
                                                for (int l = 0; l < parts.Length; l++)
                                                    logfile[i - line_number, l + logfile_help.GetLength(1)] = parts[l];
                                            }
                                            else
                                            {
                                                logfile[i - line_number, logfile_help.GetLength(1)] = help_arrText[i];
                                            }
                                        }
                                    }
                                }
                            }

                            // log_graph1 uses columns 0 and 1. It stops at the first row whose
                            // date cell is null, which happens when the second file has more rows,
                            // and the remaining entries stay null.
                            var log_graph1 = new string[logfile.GetLength(0)];
                            for (int i = 0; i < logfile.GetLength(0); i++)
                            {
                                if (logfile[i, 0] == null)
                                {
                                    break;
                                }

                                if (i == 0)
                                {
                                    log_graph1[i] = logfile[i, 0] + " " + logfile[i, 1];
                                }
                                else
                                {
                                    // The same reordering as in single mode turns "YYYY-MM-DD" and
                                    // the time into "DD.MM.YYYY hh:mm:ss" for the first file's
                                    // rows.
                                    string year = logfile[i, 0].Substring(0, 4);
                                    string month = logfile[i, 0].Substring(5, 2);
                                    string day = logfile[i, 0].Substring(8, 2);
                                    log_graph1[i] = day + "." + month + "." + year + " " + logfile[i, 1];
                                }
                            }

                            // zaehler becomes the first column after column 0 whose header is
                            // "Date", which is where the second file's block begins. Example:
                            // first file "Date;Time;A" gives zaehler = 3. Without such a header it
                            // stays 1.
                            int zaehler = 1;
                            for (int i = 1; i < logfile.GetLength(1); i++)
                            {
                                if (logfile[0, i] == "Date")
                                {
                                    zaehler = i;
                                    break;
                                }
                            }

                            // log_graph2 uses the second file's date and time columns, zaehler and
                            // zaehler + 1. It too stops at the first null date cell.
                            var log_graph2 = new string[logfile.GetLength(0)];
                            for (int i = 0; i < logfile.GetLength(0); i++)
                            {
                                if (logfile[i, zaehler] == null)
                                {
                                    break;
                                }

                                if (i == 0)
                                {
                                    log_graph2[i] = logfile[i, zaehler] + " " + logfile[i, zaehler + 1];
                                }
                                else
                                {
                                    string year = logfile[i, zaehler].Substring(0, 4);
                                    string month = logfile[i, zaehler].Substring(5, 2);
                                    string day = logfile[i, zaehler].Substring(8, 2);
                                    log_graph2[i] = day + "." + month + "." + year + " " + logfile[i, zaehler + 1];
                                }
                            }

                            // Timeline for selection.
                            _timeline_for_selection1 = new List<string>();
                            _timeline_for_selection2 = new List<string>();
                            _start_date1 = new List<string>();
                            _start_date2 = new List<string>();
                            _start_time1 = new List<string>();
                            _start_time2 = new List<string>();
                            _end_date1 = new List<string>();
                            _end_date2 = new List<string>();
                            _end_time1 = new List<string>();
                            _end_time2 = new List<string>();

                            // Add first element.
                            _timeline_for_selection1.Add(log_graph1[1]);
                            // Each selector starts with the first data row of its own file. Index
                            // 1 must exist in both, or the access throws.
                            _timeline_for_selection2.Add(log_graph2[1]);
                            _start_date1.Add(log_graph1[1].Substring(0, 10));
                            _start_date2.Add(log_graph2[1].Substring(0, 10));
                            _end_date1.Add(log_graph1[1].Substring(0, 10));
                            _end_date2.Add(log_graph2[1].Substring(0, 10));

                            // Steps in days.
                            for (int i = 1; i < log_graph1.GetLength(0); i++)
                            {
                                // Null entries come from rows that belong only to the longer file,
                                // and they are skipped when dates are collected.
                                if (log_graph1[i] == null)
                                {
                                }
                                else
                                {
                                    if (_start_date1.Contains(log_graph1[i].Substring(0, 10)))
                                    {
                                    }
                                    else
                                    {
                                        // Unlike in single mode, each selector collects only its
                                        // own file's distinct dates.
                                        _start_date1.Add(log_graph1[i].Substring(0, 10));
                                        _end_date1.Add(log_graph1[i].Substring(0, 10));
                                    }
                                }
                            }

                            for (int i = 1; i < log_graph2.GetLength(0); i++)
                            {
                                if (log_graph2[i] == null)
                                {
                                }
                                else
                                {
                                    if (_start_date2.Contains(log_graph2[i].Substring(0, 10)))
                                    {
                                    }
                                    else
                                    {
                                        _start_date2.Add(log_graph2[i].Substring(0, 10));
                                        _end_date2.Add(log_graph2[i].Substring(0, 10));
                                    }
                                }
                            }

                            // Steps in minutes.
                            for (int i = 2; i < log_graph1.GetLength(0); i++)
                            {
                                bool test = false;

                                // Null rows count as handled, so they never reach Substring.
                                if (log_graph1[i] == null)
                                {
                                    test = true;
                                }
                                else if (log_graph1[i].Substring(14, 2) == "01" || log_graph1[i].Substring(14, 2) == "02" ||
                                         log_graph1[i].Substring(14, 2) == "03" || log_graph1[i].Substring(14, 2) == "04" ||
                                         log_graph1[i].Substring(14, 2) == "05" || log_graph1[i].Substring(14, 2) == "06" ||
                                         log_graph1[i].Substring(14, 2) == "07" || log_graph1[i].Substring(14, 2) == "08" ||
                                         log_graph1[i].Substring(14, 2) == "09" || log_graph1[i].Substring(14, 2) == "10" ||
                                         log_graph1[i].Substring(14, 2) == "11" || log_graph1[i].Substring(14, 2) == "12" ||
                                         log_graph1[i].Substring(14, 2) == "13" || log_graph1[i].Substring(14, 2) == "14")
                                    test = true;
                                else if (log_graph1[i].Substring(14, 2) == "16" || log_graph1[i].Substring(14, 2) == "17" ||
                                         log_graph1[i].Substring(14, 2) == "18" || log_graph1[i].Substring(14, 2) == "19" ||
                                         log_graph1[i].Substring(14, 2) == "20" || log_graph1[i].Substring(14, 2) == "21" ||
                                         log_graph1[i].Substring(14, 2) == "22" || log_graph1[i].Substring(14, 2) == "23" ||
                                         log_graph1[i].Substring(14, 2) == "24" || log_graph1[i].Substring(14, 2) == "25" ||
                                         log_graph1[i].Substring(14, 2) == "26" || log_graph1[i].Substring(14, 2) == "27" ||
                                         log_graph1[i].Substring(14, 2) == "28" || log_graph1[i].Substring(14, 2) == "29")
                                    test = true;
                                else if (log_graph1[i].Substring(14, 2) == "31" || log_graph1[i].Substring(14, 2) == "32" ||
                                         log_graph1[i].Substring(14, 2) == "33" || log_graph1[i].Substring(14, 2) == "34" ||
                                         log_graph1[i].Substring(14, 2) == "35" || log_graph1[i].Substring(14, 2) == "36" ||
                                         log_graph1[i].Substring(14, 2) == "37" || log_graph1[i].Substring(14, 2) == "38" ||
                                         log_graph1[i].Substring(14, 2) == "39" || log_graph1[i].Substring(14, 2) == "40" ||
                                         log_graph1[i].Substring(14, 2) == "41" || log_graph1[i].Substring(14, 2) == "42" ||
                                         log_graph1[i].Substring(14, 2) == "43" || log_graph1[i].Substring(14, 2) == "44")
                                    test = true;
                                else if (log_graph1[i].Substring(14, 2) == "46" || log_graph1[i].Substring(14, 2) == "47" ||
                                         log_graph1[i].Substring(14, 2) == "48" || log_graph1[i].Substring(14, 2) == "49" ||
                                         log_graph1[i].Substring(14, 2) == "50" || log_graph1[i].Substring(14, 2) == "51" ||
                                         log_graph1[i].Substring(14, 2) == "52" || log_graph1[i].Substring(14, 2) == "53" ||
                                         log_graph1[i].Substring(14, 2) == "54" || log_graph1[i].Substring(14, 2) == "55" ||
                                         log_graph1[i].Substring(14, 2) == "56" || log_graph1[i].Substring(14, 2) == "57" ||
                                         log_graph1[i].Substring(14, 2) == "58" || log_graph1[i].Substring(14, 2) == "59")
                                    test = true;
                                else
                                {
                                    // The quarter-hour rule from single mode applies: a row on
                                    // minute 00, 15, 30 or 45 is added only if no entry has the
                                    // same first 16 characters, the date plus "hh:mm".
                                    for (int k = 0; k < _timeline_for_selection1.Count; k++)
                                    {
                                        if (_timeline_for_selection1[k].Substring(0, 16) ==
                                            log_graph1[i].Substring(0, 16))
                                        {
                                            test = true;
                                        }
                                    }
                                }

                                if (!test)
                                {
                                    _timeline_for_selection1.Add(log_graph1[i]);
                                }

                                // The last index is appended whatever test says. For the shorter
                                // file that entry is null, which is why the time loops below check
                                // for null.
                                if (i == log_graph1.GetLength(0) - 1)
                                {
                                    _timeline_for_selection1.Add(log_graph1[i]);
                                }
                            }

                            // The second file's timeline follows the same rules, using its own
                            // list for the duplicate check.
                            for (int i = 2; i < log_graph2.GetLength(0); i++)
                            {
                                bool test1 = false;

                                if (log_graph2[i] == null)
                                {
                                    test1 = true;
                                }
                                else if (log_graph2[i].Substring(14, 2) == "01" || log_graph2[i].Substring(14, 2) == "02" ||
                                         log_graph2[i].Substring(14, 2) == "03" || log_graph2[i].Substring(14, 2) == "04" ||
                                         log_graph2[i].Substring(14, 2) == "05" || log_graph2[i].Substring(14, 2) == "06" ||
                                         log_graph2[i].Substring(14, 2) == "07" || log_graph2[i].Substring(14, 2) == "08" ||
                                         log_graph2[i].Substring(14, 2) == "09" || log_graph2[i].Substring(14, 2) == "10" ||
                                         log_graph2[i].Substring(14, 2) == "11" || log_graph2[i].Substring(14, 2) == "12" ||
                                         log_graph2[i].Substring(14, 2) == "13" || log_graph2[i].Substring(14, 2) == "14")
                                    test1 = true;
                                else if (log_graph2[i].Substring(14, 2) == "16" || log_graph2[i].Substring(14, 2) == "17" ||
                                         log_graph2[i].Substring(14, 2) == "18" || log_graph2[i].Substring(14, 2) == "19" ||
                                         log_graph2[i].Substring(14, 2) == "20" || log_graph2[i].Substring(14, 2) == "21" ||
                                         log_graph2[i].Substring(14, 2) == "22" || log_graph2[i].Substring(14, 2) == "23" ||
                                         log_graph2[i].Substring(14, 2) == "24" || log_graph2[i].Substring(14, 2) == "25" ||
                                         log_graph2[i].Substring(14, 2) == "26" || log_graph2[i].Substring(14, 2) == "27" ||
                                         log_graph2[i].Substring(14, 2) == "28" || log_graph2[i].Substring(14, 2) == "29")
                                    test1 = true;
                                else if (log_graph2[i].Substring(14, 2) == "31" || log_graph2[i].Substring(14, 2) == "32" ||
                                         log_graph2[i].Substring(14, 2) == "33" || log_graph2[i].Substring(14, 2) == "34" ||
                                         log_graph2[i].Substring(14, 2) == "35" || log_graph2[i].Substring(14, 2) == "36" ||
                                         log_graph2[i].Substring(14, 2) == "37" || log_graph2[i].Substring(14, 2) == "38" ||
                                         log_graph2[i].Substring(14, 2) == "39" || log_graph2[i].Substring(14, 2) == "40" ||
                                         log_graph2[i].Substring(14, 2) == "41" || log_graph2[i].Substring(14, 2) == "42" ||
                                         log_graph2[i].Substring(14, 2) == "43" || log_graph2[i].Substring(14, 2) == "44")
                                    test1 = true;
                                else if (log_graph2[i].Substring(14, 2) == "46" || log_graph2[i].Substring(14, 2) == "47" ||
                                         log_graph2[i].Substring(14, 2) == "48" || log_graph2[i].Substring(14, 2) == "49" ||
                                         log_graph2[i].Substring(14, 2) == "50" || log_graph2[i].Substring(14, 2) == "51" ||
                                         log_graph2[i].Substring(14, 2) == "52" || log_graph2[i].Substring(14, 2) == "53" ||
                                         log_graph2[i].Substring(14, 2) == "54" || log_graph2[i].Substring(14, 2) == "55" ||
                                         log_graph2[i].Substring(14, 2) == "56" || log_graph2[i].Substring(14, 2) == "57" ||
                                         log_graph2[i].Substring(14, 2) == "58" || log_graph2[i].Substring(14, 2) == "59")
                                    test1 = true;
                                else
                                {
                                    for (int k = 0; k < _timeline_for_selection2.Count; k++)
                                    {
                                        if (_timeline_for_selection2[k].Substring(0, 16) ==
                                            log_graph2[i].Substring(0, 16))
                                        {
                                            test1 = true;
                                        }
                                    }
                                }

                                if (!test1)
                                {
                                    _timeline_for_selection2.Add(log_graph2[i]);
                                }

                                if (i == log_graph2.GetLength(0) - 1)
                                {
                                    _timeline_for_selection2.Add(log_graph2[i]);
                                }
                            }

                            // Each selector's default range runs from its file's first date to its
                            // last collected date.
                            _selected_start_date1 = _start_date1[0];
                            _selected_start_date2 = _start_date2[0];
                            _selected_end_date1 = _end_date1[_end_date1.Count - 1];
                            _selected_end_date2 = _end_date2[_end_date2.Count - 1];

                            // Steps in minutes.
                            for (int i = 0; i < _timeline_for_selection1.Count; i++)
                            {
                                // Null timeline entries are skipped in both the start and the end
                                // test, so Substring is never called on null.
                                if (_timeline_for_selection1[i] == null)
                                {
                                }
                                else if (_timeline_for_selection1[i].Substring(0, 10) == _selected_start_date1)
                                {
                                    _start_time1.Add(_timeline_for_selection1[i].Substring(11, 8));
                                }

                                if (_timeline_for_selection1[i] == null)
                                {
                                }
                                else if (_timeline_for_selection1[i].Substring(0, 10) == _selected_end_date1)
                                {
                                    _end_time1.Add(_timeline_for_selection1[i].Substring(11, 8));
                                }
                            }

                            // Start and end times for the second selector come only from the
                            // second file's timeline and dates.
                            for (int i = 0; i < _timeline_for_selection2.Count; i++)
                            {
                                if (_timeline_for_selection2[i] == null)
                                {
                                }
                                else if (_timeline_for_selection2[i].Substring(0, 10) == _selected_start_date2)
                                {
                                    _start_time2.Add(_timeline_for_selection2[i].Substring(11, 8));
                                }

                                if (_timeline_for_selection2[i] == null)
                                {
                                }
                                else if (_timeline_for_selection2[i].Substring(0, 10) == _selected_end_date2)
                                {
                                    _end_time2.Add(_timeline_for_selection2[i].Substring(11, 8));
                                }
                            }

                            OnPropertyChanged("Start_date1");
                            OnPropertyChanged("Start_date2");
                            OnPropertyChanged("Start_time1");
                            OnPropertyChanged("Start_time2");
                            OnPropertyChanged("End_date1");
                            OnPropertyChanged("End_date2");
                            OnPropertyChanged("End_time1");
                            OnPropertyChanged("End_time2");

                            // The first start time always exists, because timeline entry 0 is row
                            // 1 and its date is the first collected date.
                            _selected_start_time1 = _start_time1[0];
                            _selected_start_time2 = _start_time2[0];
                            _selected_end_time1 = _end_time1[_end_time1.Count - 1];
                            _selected_end_time2 = _end_time2[_end_time2.Count - 1];

                            OnPropertyChanged("Selected_start_date1");
                            OnPropertyChanged("Selected_start_date2");
                            OnPropertyChanged("Selected_start_time1");
                            OnPropertyChanged("Selected_start_time2");
                            OnPropertyChanged("Selected_end_date1");
                            OnPropertyChanged("Selected_end_date2");
                            OnPropertyChanged("Selected_end_time1");
                            OnPropertyChanged("Selected_end_time2");

                            // Checkboxes.
                            for (int i = 2; i < zaehler; i++)
                            {
                                // Columns 2 to zaehler − 1 hold the first file's data. Columns
                                // zaehler and zaehler + 1 are the second file's date and time and
                                // get no label. Example: with zaehler = 3 and seven columns,
                                // columns 2, 5 and 6 are labelled.
                                set_checkbox_label(i);
                            }

                            for (int i = zaehler + 2; i < logfile.GetLength(1); i++)
                            {
                                set_checkbox_label(i);
                            }

                            // Write channel data.
                            for (int i = 2; i < zaehler; i++)
                            {
                                // Columns of the first block are paired with log_graph1
                                // timestamps, and the loop below pairs the second block with
                                // log_graph2.
                                if (logfile[0, i] == "T1[�C]")
                                {
                                    write_to_channel_data_temp(i, log_graph1);
                                }
                                else if (logfile[0, i] == "T2[�C]")
                                {
                                    write_to_channel_data_temp(i, log_graph1);
                                }
                                else if (logfile[0, i] == " Status")
                                {
                                    write_to_channel_data_status(i, log_graph1);
                                }
                                else if (logfile[0, i] == "Ch1Status")
                                {
                                    write_to_channel_data_status(i, log_graph1);
                                }
                                else if (logfile[0, i] == "Ch2Status")
                                {
                                    write_to_channel_data_status(i, log_graph1);
                                }
                                else
                                {
                                    write_to_channel_data(i, log_graph1);
                                }
                            }

                            for (int i = zaehler + 2; i < logfile.GetLength(1); i++)
                            {
                                // Header matching is the same exact comparison as in single mode,
                                // so " Status" needs its leading space here too.
                                if (logfile[0, i] == "T1[�C]")
                                {
                                    write_to_channel_data_temp(i, log_graph2);
                                }
                                else if (logfile[0, i] == "T2[�C]")
                                {
                                    write_to_channel_data_temp(i, log_graph2);
                                }
                                else if (logfile[0, i] == " Status")
                                {
                                    write_to_channel_data_status(i, log_graph2);
                                }
                                else if (logfile[0, i] == "Ch1Status")
                                {
                                    write_to_channel_data_status(i, log_graph2);
                                }
                                else if (logfile[0, i] == "Ch2Status")
                                {
                                    write_to_channel_data_status(i, log_graph2);
                                }
                                else
                                {
                                    write_to_channel_data(i, log_graph2);
                                }
                            }

                            // Find max and min.
                            for (int i = 2; i < zaehler; i++)
                            {
                                // The extremes are searched over the same two column blocks,
                                // skipping the second file's date and time columns.
                                find_max_min(i, logfile);
                            }

                            for (int i = zaehler + 2; i < logfile.GetLength(1); i++)
                            {
                                find_max_min(i, logfile);
                            }

                            // Set labels.
                            update_checkbox_label(zaehler);

                            // Unlike the single-file branch, the entry is selected here without
                            // the one-second pause.
                            Selected_Item_1 = _items1[1];
                            OnPropertyChanged("Selected_Item_1");

                            // The graph update event is raised after every dataset and label is
                            // set. With no subscriber the null-conditional call does nothing.
                            UdateGraphWithNewData?.Invoke(this, new EventArgs());

                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                // Comparison mode clears the channel-type text that single mode
                                // sets from the third header.
                                AdditionalInformation = "";
                            }));

                            Console.WriteLine("2: " + _processing_status + ", " + Translation.log_view[(int)Translation.LogViewLabelsEnum.import_interupt_types]);
                            // The status becomes the completion text, unless it already reads the
                            // interrupt text, in which case it is left as it is.
                            if (_processing_status.Equals(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_interupt_types]))
                            {
                            }
                            else
                            {
                                _processing_status = Translation.log_view[(int)Translation.LogViewLabelsEnum.import_complete];
                                OnPropertyChanged("Processing_status");
                            }
                        });
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog, from file reading or from parsing, including those
                // thrown inside Task.Run, end here. The status text keeps whatever value it had
                // when the error occurred.
                Console.WriteLine("Exception occured :" + ex.Message);
                MessageBox.Show(Translation.log_view[(int)Translation.LogViewLabelsEnum.import_error], "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion
    }
}
