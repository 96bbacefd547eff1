/*
 * Holds fixed values for SL2Conf as static read-only properties and constants: minimum leg lengths
 * for forms A to C, minimum luminaire wattages, a reflector wattage limit, version strings, a
 * timeout and the paths of the XML resource files. Most values are set once by static field
 * initializers when the class is first used. Only the application name is worked out again on each
 * read, through a translation lookup. Some path fields are built from others, so their declaration
 * order matters.
 */
using System.Windows.Forms;
using System.IO;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
    /// <summary>This class contains constant values for SL2Conf</summary>
    internal static class SL2ConfConst
    {
        #region Constants

        /// <summary>
        /// These const leg lengths are kept apart from the nMinLength properties further down,
        /// which hold other values (1.09 and 1.894 there against 1.126 and 1.646 here), so editing
        /// one set leaves the other unchanged.
        /// </summary>
        public const double LedMinLengthFormALegA = 1.126;
        public const double LedMinLengthFormALegB = 1.126;
        public const double LedMinLengthFormBLegA = 1.126;
        public const double LedMinLengthFormBLegB = 1.646;
        public const double LedMinLengthFormBLegC = 1.126;
        public const double LedMinLengthFormCLegA = 1.646;
        public const double LedMinLengthFormCLegB = 1.646;

        private static int _iDefaultLanguageId = 7;
        public static int iDefaultLanguageId
        {
            get { return _iDefaultLanguageId; }
        }
		
		private static string _sApplicationName = string.Empty;
		public static string sApplicationName
        {
            // Builds a new TranslationData for "MainForm" on every read and returns its
            // translation of txtMainForm, with the English title passed as the second argument;
            // nothing is stored in _sApplicationName.
            get
            {
				TranslationData translation = new TranslationData("MainForm");
                
                return translation.Translate("txtMainForm", "System Configurator Slotlight II");
            }
        }

        /// <summary>
        /// Read once from the Windows Forms Application class when this type is initialized, not on
        /// each access.
        /// </summary>
        private static string _sApplicationSysName = Application.ProductName;
        public static string sApplicationSysName
        {
            get { return _sApplicationSysName; }
        }

        private static string _sApplicationSysVersion = "1.4.0.5";
        public static string sApplicationSysVersion
        {
            get { return _sApplicationSysVersion; }
        }

        private static string _sFileSysVersion1300 = "1.4.0.5";
        public static string sFileSysVersion1300
        {
            get { return _sFileSysVersion1300; }
        }

        /// <summary>
        /// Static field initializers run in declaration order, so this field must stay above the
        /// paths that combine with it. Moved below them, sResourceFilesPath would still be null
        /// when they run, and Path.Combine would throw ArgumentNullException during type
        /// initialization.
        /// </summary>
        private static string _sResourceFilesPath = Application.StartupPath;
        public static string sResourceFilesPath
        {
            get { return _sResourceFilesPath; }
        }

        /// <summary>
        /// Resolved against the startup folder, so a program started from a folder F gives
        /// F\SL2Translation.xml; the product data and init files below follow the same pattern.
        /// </summary>
        private static string _sTranslationFile = Path.Combine(sResourceFilesPath, "SL2Translation.xml");
        public static string sTranslationFile
        {
            get { return _sTranslationFile; }
        }

        private static string _sProductDataFile = Path.Combine(sResourceFilesPath, "SL2ProductData.xml");
        public static string sProductDataFile
        {
            get { return _sProductDataFile; }
        }

        private static string _sInitFileGerman = Path.Combine(sResourceFilesPath, "SL2NewGerman.xml");
        public static string sInitFileGerman
        {
            get { return _sInitFileGerman; }
        }

        private static string _sInitFileEnglish = Path.Combine(sResourceFilesPath, "SL2NewEnglish.xml");
        public static string sInitFileEnglish
        {
            get { return _sInitFileEnglish; }
        }

        /// <summary>
        /// Unlike the other file entries, this is a bare relative name that is not combined with
        /// sResourceFilesPath, so the code that opens it decides which folder it is resolved
        /// against.
        /// </summary>
        private static string _sSettingsFile = "Settings.xml";
        public static string sSettingsFile
        {
            get { return _sSettingsFile; }
        }

        private static int _iReflectorWattageLimit = 80;
        public static int iReflectorWattageLimit
        {
            get { return _iReflectorWattageLimit; }
        }

        private static double _nThermalExpansion = 0.0007;
        public static double nThermalExpansion
        {
            get { return _nThermalExpansion; }
        }

        /// <summary>
        /// The system and corner luminaire minimums hold the same three values, 14, 21 and 24, in
        /// separate properties, so either group can change on its own.
        /// </summary>
        private static int _iSystemLuminaireMinWattage14 = 14;
        public static int iSystemLuminaireMinWattage14
        {
            get { return _iSystemLuminaireMinWattage14; }
        }

        private static int _iSystemLuminaireMinWattage21 = 21;
        public static int iSystemLuminaireMinWattage21
        {
            get { return _iSystemLuminaireMinWattage21; }
        }

        private static int _iSystemLuminaireMinWattage24 = 24;
        public static int iSystemLuminaireMinWattage24
        {
            get { return _iSystemLuminaireMinWattage24; }
        }

        /// <summary>
        /// A change to one of these corner values does not carry over to the matching system
        /// luminaire value above.
        /// </summary>
        private static int _iCornerLuminaireMinWattage14 = 14;
        public static int iCornerLuminaireMinWattage14
        {
            get { return _iCornerLuminaireMinWattage14; }
        }

        private static int _iCornerLuminaireMinWattage21 = 21;
        public static int iCornerLuminaireMinWattage21
        {
            get { return _iCornerLuminaireMinWattage21; }
        }

        private static int _iCornerLuminaireMinWattage24 = 24;
        public static int iCornerLuminaireMinWattage24
        {
            get { return _iCornerLuminaireMinWattage24; }
        }

        private static double _nMinLengthFormALegA = 1.09;
        public static double nMinLengthFormALegA
        {
            get { return _nMinLengthFormALegA; }
        }

        private static double _nMinLengthFormALegB = 1.09;
        public static double nMinLengthFormALegB
        {
            get { return _nMinLengthFormALegB; }
        }

        private static double _nMinLengthFormBLegA = 1.09;
        public static double nMinLengthFormBLegA
        {
            get { return _nMinLengthFormBLegA; }
        }

        private static double _nMinLengthFormBLegB = 1.894;
        public static double nMinLengthFormBLegB
        {
            get { return _nMinLengthFormBLegB; }
        }

        private static double _nMinLengthFormBLegC = 1.09;
        public static double nMinLengthFormBLegC
        {
            get { return _nMinLengthFormBLegC; }
        }

        private static double _nMinLengthFormCLegA = 1.894;
        public static double nMinLengthFormCLegA
        {
            get { return _nMinLengthFormCLegA; }
        }

        private static double _nMinLengthFormCLegB = 1.894;
        public static double nMinLengthFormCLegB
        {
            get { return _nMinLengthFormCLegB; }
        }

        private static int _iRemoveUnConfiguredMessageTimeout = 5000;
        public static int iRemoveUnConfiguredMessageTimeout
        {
            get { return _iRemoveUnConfiguredMessageTimeout; }
        }

        #endregion
    }
}
