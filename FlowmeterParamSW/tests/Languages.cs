using System;
using FlowmeterParamSW.Utilities;

namespace FlowmeterParamSW.Tests
{
    /// <summary>
    /// Loads the shipped Languages.txt and Translations.txt once, as MainView does at start;
    /// Translation reads them from the working folder and adds to its tables on every call.
    /// </summary>
    internal static class Languages
    {
        private static bool loaded;

        public static void Load()
        {
            if (loaded)
                return;
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            Translation.loadTranslationFiles();
            loaded = true;
        }
    }
}
