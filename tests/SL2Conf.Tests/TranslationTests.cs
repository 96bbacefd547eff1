/*
 * Checks how the program reads a translation file at start-up and switches languages. Because the
 * translation classes hold process-wide state that is set up only once, each test builds a new
 * AppDomain, creates StartedProgram inside it through a proxy, runs the start-up there and unloads
 * the domain afterwards. The result is the language list followed by the File menu caption.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Draviza.Common.TextManager;
using Draviza.Translation;
using Xunit;

namespace SL2Conf.Tests
{
    public class TranslationTests
    {
        // LocalizationData and CTextManager are created once per process and read the file only
        // then, so each test runs the program's start-up in an AppDomain of its own.
        public class StartedProgram : MarshalByRefObject
        {
            /// <summary>
            /// Returns one "ID Name" entry per language, followed by the caption after switching.
            /// With the shipped file and 7, that gives "7 Deutsch", "9 English", "&amp;Datei".
            /// </summary>
            public string[] Start(string sTranslationFile, int iLanguageId)
            {
                LocalizationData.Initialize(sTranslationFile, "SL2Conf");
                List<string> Result = new List<string>();
                foreach (CLanguage Language in LocalizationData.GetInstance().GetAllLanguages())
                    Result.Add(Language.ID + " " + Language.Name);
                Result.Add(SwitchTo(iLanguageId));
                return Result.ToArray();
            }

            public string SwitchTo(int iLanguageId)
            {
                LocalizationData.GetInstance().FireLanguageChangedEvent(iLanguageId);
                // "&File" is the fallback text, which is what a missing file leaves in place.
                return new TranslationData("MainForm").Translate("mnFile", "&File");
            }
        }

        private static void WithProgram(Action<StartedProgram> Test)
        {
            // Reusing the current setup gives the new domain the same base directory, so it finds
            // the test assembly and the shipped files.
            AppDomain Domain = AppDomain.CreateDomain("SL2Conf", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // StartedProgram derives from MarshalByRefObject, so this yields a proxy and its
                // calls run inside the new domain.
                Test((StartedProgram)Domain.CreateInstanceAndUnwrap(typeof(StartedProgram).Assembly.FullName, typeof(StartedProgram).FullName));
            }
            finally
            {
                // Unloading happens in finally, so the domain's state is discarded even when an
                // assertion fails.
                AppDomain.Unload(Domain);
            }
        }

        // The file ships beside the program, and so beside the tests that reference it.
        private static readonly string sShippedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SL2Translation.xml");

        [Fact]
        public void ShippedFileOffersGermanAndEnglishAndSwitchesTheCaptions()
        {
            WithProgram(program =>
            {
                Assert.Equal(new[] { "7 Deutsch", "9 English", "&Datei" }, program.Start(sShippedFile, 7));
                Assert.Equal("&File", program.SwitchTo(9));
                Assert.Equal("&Datei", program.SwitchTo(7));
            });
        }

        [Fact]
        public void MissingFileKeepsTheDefaults()
        {
            WithProgram(program =>
                Assert.Equal(new[] { "&File" }, program.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoSuchFile.xml"), 7)));
        }
    }
}
