// PropertiesSingleLuminaires
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
    public partial class PropertiesSingleLuminairesControl : UserControl
    {
        /// <summary>
        /// Holds the project data passed in by SetData.
        /// </summary>
        private RootData ProjectRoot;
        private LocalizationData Localization;

        /// <summary>
        /// The control subscribes to the shared localization's language-change event before
        /// building its child controls. Any exception is swallowed, so a failure can leave the
        /// control without that subscription.
        /// </summary>
        public PropertiesSingleLuminairesControl()
        {
            try
            {
                Localization = LocalizationData.GetInstance();
                Localization.LanguageChanged += new LanguageChangedEventHandler(this.LanguageChanged);
                
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        private void PropertiesSingleLuminairesControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The new language id is ignored. The control simply reruns Translate, which looks up
        /// texts by its own Name.
        /// </summary>
        private void LanguageChanged(int iLanguageId)
        {
            try
            {
                Translate();
            }
            catch (Exception)
            {
            }
        }

        private void Translate()
        {
            try
            {
                // The translation lookup is keyed by this.Name, which InitializeComponent sets to
                // "PropertiesSingleLuminairesControl".
                TranslationData TranslationData = new TranslationData(this.Name);
            }
            catch (Exception)
            {
            }
        }

        private void InitControls()
        {
        }

        private void InitControlsData()
        {
        }

        /// <summary>
        /// Call this after construction. It stores the root, then runs InitControls before
        /// InitControlsData. Any exception is swallowed.
        /// </summary>
        public void SetData(RootData ProjectRoot)
        {
            try
            {
                this.ProjectRoot = ProjectRoot;

                InitControls();
                InitControlsData();
            }
            catch (Exception)
            {
            }
        }
    }
}
