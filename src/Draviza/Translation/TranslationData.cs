/*
 * Translates texts for one named module using a process-wide LocalizationData singleton. The
 * singleton exists only after LocalizationData.Initialize has been given a non-empty translation
 * file and application name. Before that, GetInstance returns null and every
 * TranslationData.Translate returns its default. The language used is the last positive ID passed
 * to FireLanguageChangedEvent, or 0 if none was ever passed. Both Translate paths write the shared
 * CTextManager.CurrentLanguageID before reading a text, so that setting is global and changes with
 * every call.
 */
using System;
using System.Collections.Generic;
using Draviza.Common.TextManager;

namespace Draviza.Translation
{
    public class TranslationData
    {
        private LocalizationData Localization;
        private CModuleTexts ModuleTexts;

        public TranslationData(string sModuleName)
        {
            // A TranslationData built before Initialize keeps null fields for its whole life, even
            // if localization is initialized later.
            Localization = LocalizationData.GetInstance();

            if (Localization != null)
                ModuleTexts = new CModuleTexts(LocalizationData.sApplicationName, sModuleName);
        }

        /// <summary>
        /// Ignores this object's fields and works with the given module and language. A null Module
        /// throws.
        /// </summary>
        public string Translate(string sToTranslate, string sDefault, int iLanguageId, CModuleTexts Module)
        {
            CTextManager.GetInstance().CurrentLanguageID = iLanguageId;
            return Module.GetText(sToTranslate, sDefault);
        }

        public string Translate(string sToTranslate, string sDefault)
        {
            string sRetValue = sDefault;

            // Uses the language ID last fired on the singleton; both fields must be set, otherwise
            // sDefault is returned unchanged.
            if ((Localization != null) && (ModuleTexts != null))
                sRetValue = Localization.Translate(ModuleTexts, Localization.iLanguageIdFired, sToTranslate, sDefault);

            return sRetValue;
        }
    }

    public class LocalizationData
    {
        private static LocalizationData Localization = null;

        private static string _sTranslationsFile = string.Empty;
        private static string _sApplicationName = string.Empty;

        public static string sTranslationFile
        {
            get { return _sTranslationsFile; }
        }

        public static string sApplicationName
        {
            get { return _sApplicationName; }
        }

        private int _iLanguageIdFired = 0;
        public int iLanguageIdFired
        {
            get { return _iLanguageIdFired; }
        }

        public static void Initialize(string sTranslationFile, string sApplicationName)
        {
            _sTranslationsFile = sTranslationFile;
            _sApplicationName = sApplicationName;
        }

        /// <summary>
        /// The instance is created at most once. Calling Initialize again afterwards changes the
        /// static names but does not load the new file into the text manager.
        /// </summary>
        public static LocalizationData GetInstance()
        {
            if ((Localization == null) && (_sTranslationsFile != string.Empty) && (_sApplicationName != string.Empty))
                Localization = new LocalizationData();
            return Localization;
        }

        public event LanguageChangedEventHandler LanguageChanged = null;

        private LocalizationData()
        {
            // Repeats the check from GetInstance, so the translation file is registered only when
            // both names are non-empty.
            if ((_sTranslationsFile != string.Empty) && (_sApplicationName != string.Empty))
                CTextManager.GetInstance().AddTranslationFile(_sTranslationsFile, _sApplicationName);
        }

        public string Translate(CModuleTexts Module, int iLanguageId, string sToTranslate, string sDefault)
        {
            CTextManager.GetInstance().CurrentLanguageID = iLanguageId;
            return Module.GetText(sToTranslate, sDefault);
        }

        public System.Collections.ICollection GetAllLanguages()
        {
            return CTextManager.GetInstance().GetAllLanguages();
        }

        public void FireLanguageChangedEvent(int iLanguageId)
        {
            try
            {
                // IDs of zero or less are ignored: the stored ID stays as it was and no handlers
                // are called.
                if (iLanguageId > 0)
                {
                    _iLanguageIdFired = iLanguageId;

                    // Handlers run synchronously, after the new ID is stored, so a handler that
                    // translates already sees the new language.
                    if (LanguageChanged != null)
                        LanguageChanged(iLanguageId);
                }
            }
            catch (Exception myEx)
            {
                throw myEx;
            }
        }
    }
}
