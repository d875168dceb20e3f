/*
 * Loads the user-interface texts in every language and exposes the texts of the selected language
 * as static string arrays. loadTranslationFiles must run first: it reads the language names from
 * Languages.txt into ParameterVM, splits every non-header line of Translations.txt on ';' into one
 * column per language, and records where each of the eleven sections starts. LoadLanguageArrays
 * then finds the selected language's column and slices each section into its own array, and it can
 * be called again later to switch language. Callers index these arrays with the enums below, so
 * the order of lines within each file section must match the order of enum members.
 */
using System.Collections;
using System.IO;

namespace FlowmeterParamSW.Utilities
{
    class Translation
    {
        public static bool use_old_translations = false;

        /// <summary>
        /// Raw entry lines of Translations.txt in file order, with header lines left out; a line's
        /// position here is its row index in _translationlist.
        /// </summary>
        private static ArrayList arrText = new ArrayList();
        /// <summary>
        /// Start row of each of the eleven sections, in the order of the switch in
        /// loadTranslationFiles, plus a twelfth slot that holds the total row count and marks the
        /// end of the last section.
        /// </summary>
        private static int[] sectionsIndices = new int[12];

        /// <summary>
        /// One row per entry and one column per language; row 0 also serves as the list of language
        /// names.
        /// </summary>
        public static string[][] _translationlist;

        /// <summary>
        /// Per-section texts for the selected language, each replaced wholesale by
        /// LoadLanguageArrays; the arrays and the enums below follow the same order, from main with
        /// MainViewTabsEnum to messages with MessagesEnum.
        /// </summary>
        public static string[] main { get; private set; }

        public static string[] parameter { get; private set; }

        public static string[] quick_setup_param { get; private set; }

        public static string[] IO_param { get; private set; }

        public static string[] system_info_param { get; private set; }

        public static string[] calibration_param { get; private set; }

        public static string[] expert_param { get; private set; }

        public static string[] additive_param { get; private set; }

        public static string[] scan_view { get; private set; }

        public static string[] log_view { get; private set; }

        public static string[] messages { get; private set; }

        /// <summary>
        /// Members count from 0 and are cast to int to index the matching array, so each member's
        /// position must equal its line's position within its file section.
        /// </summary>
        public enum MainViewTabsEnum : int
        {
            Parameters = 0,
            View_Scan,
            Log_File
        };

        public enum ParameterViewTabsEnum : int
        {
            Quick_setup_parameter = 0,
            IO_parameter_and_units,
            System_information,
            Calibration_parameter,
            Expert_parameter,
            Additive_parameter
        }

        /// <summary>
        /// Section headings such as Fluid_section take slots in the same sequence as the labels,
        /// since every line of the file section fills one index.
        /// </summary>
        public enum QuickParamLabelsEnum : int
        {
            Transducer_mounting_section = 0,
            Flowmeter_type,
            Transducer_type,
            Mounting_method,
            Pipe_material_section,
            Pipe_material,
            User_sonic_velocity,
            Pipe_poisson_number,
            Pipe_thermal_coefficient,
            Fluid_section,
            Fluid,
            Sonic_velocity,
            Kinematic_viscosity,
            Heat_capacity,
            Density,
            Pipe_dimensions_section,
            Circumference,
            Diameter,
            Circumference_or_diameter_value,
            Pipe_wall_thickness,
            Pipe_liner_section,
            Pipe_liner,
            Pipe_liner_thickness,
            Pipe_lining_sonic_velocity,
            Pipe_lining_poisson_number,
            Pipe_lining_thermal_coefficient,
            Mounting_bar_setup_section,
            Bar_index,
            Bar_type,
            Rail_index,
            Sensor_distance
        }

        public enum IOParamLabelsEnum : int
        {
            IO_parameters_section = 0,
            Analog_output1_function,
            Output1_4mA_equivalent_value,
            Output1_20mA_equivalent_value,
            Analog_output2_function,
            Output2_4mA_equivalent_value,
            Output2_20mA_equivalent_value,
            Relay,
            Minimum_value,
            Maximum_value,
            Unit_parameters_section,
            Flow,
            Total_flow,
            Fluid_velocity,
            Power,
            Heat,
            Pipe_dimension,
            Temperature,
            Impulse_output_section,
            Impulse_output_configuration,
            Impulse_length,
            Impulse_value,
            Totalizer_impulse_type,
            Number_of_impulses,
            Impulse_start,
            Impulse_signal_type,
            IO_analog_input_parameters_section,
            Analog_input1,
            AI4ma_input1,
            AI20ma_input1,
            Analog_input2,
            AI4ma_input2,
            AI20ma_input2
        }

        public enum SystemInfoParamLabelsEnum : int
        {
            General_parameters_section = 0,
            Language_package,
            Language,
            AutoWindow,
            LCD_brightness,
            MC_firmware_version,
            MC_production_date,
            MUS_class,
            MUS_type,
            MUS_firmware_version, 
             MUS_serial_no,
            MUS_production_date
        }

        public enum CalibrationParamLabelsEnum : int
        {
            Flow_parameters_section = 0,
            Damping_flow,
            Cutoff_flow,
            Lamdacorr,
            Dtcorr,
            Offset,
            PT100_parameters_section,
            Damping_pt100,
            Offset_t1,
            Offset_t2,
            Offset_diff,
            Analog_output_correction_parameters_section,
            AO4ma_analog_output1,
            AO20ma_analog_output1,
            AO4ma_analog_output2,
            AO20ma_analog_output2,
            Analog_input_correction_parameters_section,
            AI4ma_analog_input1,
            AI20ma_analog_input1,
            AI4ma_analog_input2,
            AI20ma_analog_input2,
            Flow_correction_parameters_section,
            Flow_velocity1,
            Flow_velocity2,
            Flow_velocity3,
            Flow_velocity4,
            Flow_velocity5,
            Flow_velocity6,
            Flow_velocity7,
            Flow_velocity8,
            Flow_velocity9,
            Flow_velocity10,
            Flow_correction_value1,
            Flow_correction_value2,
            Flow_correction_value3,
            Flow_correction_value4,
            Flow_correction_value5,
            Flow_correction_value6,
            Flow_correction_value7,
            Flow_correction_value8,
            Flow_correction_value9,
            Flow_correction_value10
        }

        public enum ExpertParamLabelsEnum : int {
            Transducer_Parameters_Section = 0,
            Number_of_samples,
            Send_Code,
            Delay_Label,
            Expert_Parameters_Section,
            Burnout_Label,
            T1_method_Label,
            Gain_Label,
            Quality_K2,
            Xdcr_Freq_Label,
            CO_Status,
            CO_trigger_Label,
            CO_tv_Label,
            CO_tn_Label
        }

        public enum AdditiveParamLabelsEnum : int {
            Alternative_transducer_distance_section = 0,
            Status,
            Distance,
            Gauge_temperature_parameters_section,
            Compensation_status,
            Compensation_type,
            Compensation_temperature,
            Conduit_parameters_section,
            Pipe_roughness
        }

        public enum ScanViewLabelsEnum : int 
        {
            Cross_correlation_tab = 0,
            Filtered_graphs_section,
            Lower_frequency_bound,
            Upper_frequency_bound,
            Button_copy_filter,
            Cutoff_graphs_section,
            Button_copy_co,
            Button_write_co,
            Refresh
        }

        public enum LogViewLabelsEnum : int
        {
            Label_selection_1 = 0,
            Label_selection_2,
            cursor_control,
            cursor_use,
            Start_time,
            End_time,
            Compare_files,
            X_axis_label,
            single_channel,
            double_channel,
            import_progress,
            import_process_data,
            import_generate_timeline,
            import_generate_datasets,
            import_update_graph,
            import_complete,
            import_max_file_number,
            import_max_file_number_compare,
            import_selected_file_no_log_1,
            import_selected_file_no_log_2,
            import_files,
            import_interupt_types,
            import_interupt_types_message,
            import_error
        }

        /// <summary>
        /// Indexes messages; Constants and Algorithms read their message texts through these
        /// values.
        /// </summary>
        public enum MessagesEnum : int
        {
            recommended_NoS_1 = 0,
            recommended_NoS_2,
            samples_firmware,
            value_not_valid_1,
            value_not_valid_2,
            MSG_LOAD_FILE_SUCESS,
            MSG_LOAD_FILE_FAILED,
            MSG_SAVE_FILE_SUCCESS,
            MSG_SAVE_FILE_FAILED,
            MSG_CURRENT_SELECTION_NOT_VALID,
            MSG_SUPPORT_FIRMWARE_DEPENDENT,
            MSG_SUPPORT_FIRMWARE_EXCLUSIVE_1,
            MSG_SUPPORT_FIRMWARE_EXCLUSIVE_2,
            MSG_CHECK_FIRMWARE,
            MSG_SELECTION_BEST_SECONDBEST,
            MSG_TRANSDUCER_RECOM_1,
            MSG_TRANSDUCER_RECOM_2,
            MSG_MOUNTING_RECOM_1,
            MSG_MOUNTING_RECOM_2,
            MSG_ERR_CALC_DIAM_CIRC,
            MSG_ERR_CALC_DELAY,
            MSG_TRANSDUCER_SPEC,
            MSG_WARN_QUALITY_K2,
            MSG_NO_DECIMAL
        }

        /// <summary>
        /// Both file names are relative and resolve against the current working directory; a
        /// missing file makes StreamReader throw out of this method.
        /// </summary>
        public static void loadTranslationFiles() {
            string line;

            // Read the language file of the program.
             using (TextReader tr = new StreamReader("Languages.txt")) {
                      while ((line = tr.ReadLine()) != null) {
                                // Each line of Languages.txt is one language name.
                                ViewModel.ParameterVM._language_selection.Add(line);
                              }
                      tr.Close();
                    }
             // The first listed language becomes the default before the translations are read.
             ViewModel.ParameterVM._selected_language = ViewModel.ParameterVM._language_selection[0];
            // Counts entry lines only, so it always equals the row index the next entry will get.
            int iEntryIndex = 0;
            // Read the translations file of the program.
             using (TextReader tr = new StreamReader("Translations.txt")) {
                  while ((line = tr.ReadLine()) != null)
                            {
                              // A line that starts and ends with *** is a section header whose
                              // start is the current entry count. A header with an unrecognised
                              // name is skipped, and its lines join the preceding section.
                              if (line.StartsWith("***") && line.EndsWith("***"))
                                        {
                                  switch(line.Replace("***", "")){
                                            case "MainViewTabs":
                                                sectionsIndices[0] = iEntryIndex;
                                                break;
                                            case "ParameterViewTabs":
                                                sectionsIndices[1] = iEntryIndex;
                                                break;
                                            case "QuickParamLabels":
                                                sectionsIndices[2] = iEntryIndex;
                                                break;
                                            case "IOParamLabels":
                                                sectionsIndices[3] = iEntryIndex;
                                                break;
                                            case "SystemInfoLabels":
                                                sectionsIndices[4] = iEntryIndex;
                                                break;
                                            case "CalibrationParamLabels":
                                                sectionsIndices[5] = iEntryIndex;
                                                break;
                                            case "ExpertParamLabels":
                                                sectionsIndices[6] = iEntryIndex;
                                                break;
                                            case "AdditiveParamLabels":
                                                sectionsIndices[7] = iEntryIndex;
                                                break;
                                            case "ScanViewLabels":
                                                sectionsIndices[8] = iEntryIndex;
                                                break;
                                            case "LogViewLabels":
                                                sectionsIndices[9] = iEntryIndex;
                                                break;
                                            case "Messages":
                                                sectionsIndices[10] = iEntryIndex;
                                                break;
                                                     }
                                        }
                                    else
                                        {
                                            arrText.Add(line);
                                            iEntryIndex++;
                                        }
                              }
                        // Sentinel end for the Messages section, read by
                        // CopyTranslationToArray(10).
                        sectionsIndices[11] = iEntryIndex;
                    tr.Close();
             }

             // Split on ';' with no escaping, so a ';' inside a text starts a new column; rows may
             // differ in length.
             _translationlist = new string[arrText.Count][];
             for (int i = 0; i < arrText.Count; i++)
             {
                    _translationlist[i] = arrText[i].ToString().Split(';');
             }

            // Builds the arrays for the default language chosen above.
            LoadLanguageArrays(ViewModel.ParameterVM._selected_language);
            
        }

        /// <summary>
        /// Selects the column whose cell in row 0 equals the language name; with duplicates the
        /// last match wins, and with no match Language_index is not changed here. Every section
        /// array is then rebuilt from that column.
        /// </summary>
        public static void LoadLanguageArrays(string new_langauge) {

            ViewModel.ParameterVM._selected_language = new_langauge;
                  for (int i = 0; i < _translationlist[0].Length; i++)
                  if (_translationlist[0][i] == ViewModel.ParameterVM._selected_language) ViewModel.ParameterVM.Language_index = i;

            main = CopyTranslationToArray(0);
            parameter = CopyTranslationToArray(1);
            quick_setup_param = CopyTranslationToArray(2);
            IO_param = CopyTranslationToArray(3);
            system_info_param = CopyTranslationToArray(4);
            calibration_param = CopyTranslationToArray(5);
            expert_param = CopyTranslationToArray(6);
            additive_param = CopyTranslationToArray(7);
            scan_view = CopyTranslationToArray(8);
            log_view = CopyTranslationToArray(9);
            messages = CopyTranslationToArray(10);

            
        }

        /// <summary>
        /// Copies the rows from the section's start up to the next section's start, so sections
        /// must appear in the file in index order; starts of 0, 3 and 9 give section 1 the six rows
        /// 3 to 8. Literal \n sequences become line breaks, and a row with fewer than
        /// Language_index + 1 columns throws IndexOutOfRangeException.
        /// </summary>
        private static string[] CopyTranslationToArray(int sectionIndex)
        {
            int sectionStart = sectionsIndices[sectionIndex];

            int sectionEnd = sectionsIndices[sectionIndex+1];

            string[] arrTextTemp = new string[sectionEnd - sectionStart];

            for (int i = 0; i < (sectionEnd - sectionStart) ; i++ )
            arrTextTemp[i] = _translationlist[i + sectionStart][ViewModel.ParameterVM.Language_index].Replace("\\n", "\n");

            return arrTextTemp;

        }

    }
}
