/*
 * Checks that loading English or German fills each static Translation array with one row per
 * member of its matching enum. Because these arrays are shared static state, tests run without
 * parallelization and each run ends by reloading English.
 */
using System;
using FlowmeterParamSW.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlowmeterParamSW.Tests
{
    public class TranslationTests
    {
        [Theory]
        [InlineData("ENGLISH")]
        [InlineData("DEUTSCH")]
        public void Each_section_has_one_row_for_each_member_of_its_enum(string language)
        {
            // These loads sit outside the try, so if either throws, the English reset below is
            // skipped.
            Languages.Load();
            Translation.LoadLanguageArrays(language);
            try
            {
                // Counts must match exactly: an enum of five members fails against four or six
                // loaded rows.
                Assert.Equal(Enum.GetValues(typeof(Translation.MainViewTabsEnum)).Length, Translation.main.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.ParameterViewTabsEnum)).Length, Translation.parameter.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.QuickParamLabelsEnum)).Length, Translation.quick_setup_param.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.IOParamLabelsEnum)).Length, Translation.IO_param.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.SystemInfoParamLabelsEnum)).Length, Translation.system_info_param.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.CalibrationParamLabelsEnum)).Length, Translation.calibration_param.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.ExpertParamLabelsEnum)).Length, Translation.expert_param.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.AdditiveParamLabelsEnum)).Length, Translation.additive_param.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.ScanViewLabelsEnum)).Length, Translation.scan_view.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.LogViewLabelsEnum)).Length, Translation.log_view.Length);
                Assert.Equal(Enum.GetValues(typeof(Translation.MessagesEnum)).Length, Translation.messages.Length);
                // Only messages are also checked for null or empty text; other sections pass on
                // count alone.
                Assert.DoesNotContain(Translation.messages, text => string.IsNullOrEmpty(text));
            }
            finally
            {
                // Runs even after a failed assertion, so later tests read English text.
                Translation.LoadLanguageArrays("ENGLISH");
            }
        }
    }
}
