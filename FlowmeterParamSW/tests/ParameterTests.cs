/*
 * Checks ParameterModel as the tab view models drive it: saving to a ".PAR" file, validation, unit
 * conversion, translated texts and rounding of loaded values. Every test builds a fresh model, and
 * the QuickSetup, InputOutput and Calibration view models wrapped around it all write into its one
 * ParameterDetailsList, which the assertions read by index. Saving is given a path without
 * extension and appends ".PAR" to it. Translation is global state, so the German test restores
 * English in a finally block.
 */
using System;
using System.IO;
using System.Reflection;
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;
using FlowmeterParamSW.ViewModel;
using Xunit;

namespace FlowmeterParamSW.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void Values_edited_in_the_tabs_are_saved_at_their_indices()
        {
            ParameterModel model = new ParameterModel();
            // The view model is dropped at once; the setter has already written into the shared
            // model.
            new QuickSetupParametersVM(model).Density = 1000.5m;
            new InputOutputParametersVM(model).AnalogOutput1 = Utils.Description(AnalogOutputType.Power);
            CalibrationParametersVM calibration = new CalibrationParametersVM(model);
            calibration.DampingFlow = 7;
            calibration.FlowCorrectionValue10 = -1.25m;
            // A GUID file name in the temp folder keeps concurrent runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            Assert.True(model.SaveDataToParameterFile(path));

            string[] lines = File.ReadAllLines(path + ".PAR");
            File.Delete(path + ".PAR");
            // The file holds one line per table entry, written as "index<TAB>name=value", so line
            // i is entry i.
            Assert.Equal(model.ParameterDetailsList.Count, lines.Length);
            Assert.Equal("0\t***Transducer Parameters***", lines[0]);
            Assert.Equal("11\tDensity=1000.5", lines[11]);
            Assert.Equal("23\tDamping=7", lines[23]);
            Assert.Equal("36\tAnalogOutput1=" + Utils.Description(AnalogOutputType.Power), lines[36]);
            Assert.Equal("89\tFlow Error10=-1.25", lines[89]);
            // Entry 131 is never edited, so this checks that a default value is written as well.
            Assert.Equal("131\tCompensation type=0", lines[131]);
        }

        [Fact]
        public void Saving_twice_writes_the_same_firmware_line_and_keeps_the_family_in_the_table()
        {
            ParameterModel model = new ParameterModel();
            string first = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string second = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            Assert.True(model.SaveDataToParameterFile(first));
            Assert.True(model.SaveDataToParameterFile(second));

            // The firmware entry is written as "1.06" while the table keeps "1.XX", and a second
            // save still writes "1.06", so saving leaves that entry unchanged.
            string firstLine = File.ReadAllLines(first + ".PAR")[66];
            string secondLine = File.ReadAllLines(second + ".PAR")[66];
            File.Delete(first + ".PAR");
            File.Delete(second + ".PAR");
            Assert.Equal("66\tMUS Firmware version=1.06", firstLine);
            Assert.Equal(firstLine, secondLine);
            Assert.Equal("1.XX", model.ParameterDetailsList[66].ParameterValue);
        }

        [Fact]
        public void Validation_refuses_a_value_out_of_range_a_choice_not_in_its_list_and_a_decimal_comma()
        {
            ParameterModel model = new ParameterModel();
            CalibrationParametersVM calibration = new CalibrationParametersVM(model);
            InputOutputParametersVM io = new InputOutputParametersVM(model);
            // The defaults of a fresh model pass validation.
            Assert.True(model.ValidateAllParameters());

            calibration.CutoffFlow = 1000m;
            // 1000 fails and 999.99 passes, so the limit for the cutoff flow lies between these
            // two values.
            Assert.False(model.ValidateAllParameters());
            calibration.CutoffFlow = 999.99m;
            Assert.True(model.ValidateAllParameters());

            io.Relay = "Nothing";
            // A text that is not in the relay's list of choices fails validation.
            Assert.False(model.ValidateAllParameters());

            // Only a point is accepted as the decimal separator, so "0,5" is refused.
            Assert.False(model.ParameterDetailsList[24].IsValidParameterValue("0,5"));
            Assert.True(model.ParameterDetailsList[24].IsValidParameterValue("0.5"));
        }

        [Fact]
        public void A_unit_change_converts_the_dependent_values_and_converting_back_restores_them()
        {
            ParameterModel model = new ParameterModel();
            InputOutputParametersVM io = new InputOutputParametersVM(model);

            io.FlowUnit = Utils.Description(FlowUnit.L_H);
            // Entry 38 is 100 in m³/h, and switching to L/h multiplies it by 1000, giving 100000.
            Assert.Equal(100000m, model.ParameterDetailsList[38].ParameterDecimalValue);
            io.FlowUnit = Utils.Description(FlowUnit.M3_H);
            Assert.Equal(100m, model.ParameterDetailsList[38].ParameterDecimalValue);
            Assert.Equal(Utils.Description(FlowUnit.M3_H), model.ParameterDetailsList[29].ParameterValue);

            // The PT100 offsets and the range of a difference output are differences: they scale by
            // 1.8 and a zero stays zero.
            model.ParameterDetailsList[47].ParameterValue = "1.5";
            io.AnalogOutput1 = Utils.Description(AnalogOutputType.DiffTemperature);
            io.TemperatureUnit = Utils.Description(TemperatureUnit.F);
            // Absolute temperatures use the full formula, 20 × 1.8 + 32 = 68. The offset only
            // scales, 1.5 × 1.8 = 2.7. Output 1 is a difference, so its range goes from 100 to
            // 180.
            Assert.Equal(68m, model.ParameterDetailsList[132].ParameterDecimalValue);
            Assert.Equal(2.7m, model.ParameterDetailsList[47].ParameterDecimalValue);
            Assert.Equal(0m, model.ParameterDetailsList[48].ParameterDecimalValue);
            Assert.Equal(180m, model.ParameterDetailsList[38].ParameterDecimalValue);
            io.TemperatureUnit = Utils.Description(TemperatureUnit.C);
            // Converting back to °C restores every value exactly, with no rounding drift.
            Assert.Equal(20m, model.ParameterDetailsList[132].ParameterDecimalValue);
            Assert.Equal(1.5m, model.ParameterDetailsList[47].ParameterDecimalValue);
            Assert.Equal(0m, model.ParameterDetailsList[48].ParameterDecimalValue);
            Assert.Equal(100m, model.ParameterDetailsList[38].ParameterDecimalValue);

            // The velocity unit's setter also recalculates the delay, which names WPF types.
            model.ConvertParametersForVelocityUnit(Utils.Description(VelocityUnit.M_S), Utils.Description(VelocityUnit.FT_S));
            Assert.Equal(18569.55m, model.ParameterDetailsList[17].ParameterDecimalValue);
            model.ConvertParametersForVelocityUnit(Utils.Description(VelocityUnit.FT_S), Utils.Description(VelocityUnit.M_S));
            Assert.Equal(5660m, model.ParameterDetailsList[17].ParameterDecimalValue);
            // Entry 8 is 1486 after the round trip.
            Assert.Equal(1486m, model.ParameterDetailsList[8].ParameterDecimalValue);
        }

        [Fact]
        public void In_German_the_labels_and_the_enum_texts_are_German()
        {
            Languages.Load();
            ParameterModel model = new ParameterModel();
            QuickSetupParametersVM quick = new QuickSetupParametersVM(model);
            // After this call, both the labels and the enum descriptions change language at once.
            Translation.LoadLanguageArrays("DEUTSCH");
            try
            {
                Assert.Equal("Montageart", quick.Mounting_method_label);
                Assert.Equal("V-Modus", Utils.Description(MountingMethod.VMode));
                Assert.Contains("Wasser 20 °C", quick.FluidList as System.Collections.Generic.List<string>);
            }
            finally
            {
                // Restoring English here keeps later tests from seeing German texts.
                Translation.LoadLanguageArrays("ENGLISH");
            }
            Assert.Equal("Mounting method", quick.Mounting_method_label);
            Assert.Equal("V-Mode", Utils.Description(MountingMethod.VMode));
        }

        [Fact]
        public void A_loaded_value_is_rounded_to_its_decimal_places_without_float_noise()
        {
            // Round is a private instance method, so it is fetched by reflection; it takes a float
            // and a count of places and returns a string.
            MethodInfo round = typeof(ParameterModel).GetMethod("Round", BindingFlags.NonPublic | BindingFlags.Instance);
            ParameterModel model = new ParameterModel();

            // As a float, 2.55 is stored a little below 2.55, yet the result is "2.55".
            Assert.Equal("2.55", round.Invoke(model, new object[] { 2.55f, 2 }));
            // 1.25f is an exact half and comes out as "1.2", the even neighbour, not "1.3".
            Assert.Equal("1.2", round.Invoke(model, new object[] { 1.25f, 1 }));
        }
    }
}
