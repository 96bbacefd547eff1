using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{   
    public class PropertiesSystemLuminairesControl : UserControl
    {
        private System.ComponentModel.IContainer components;

        // Data classes:
        Data.RootData Root;
        
        // Translation:
        Draviza.Translation.LocalizationData Localization;

        // Windows Form Designer generated code 
        protected override void Dispose(bool bDisposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (bDisposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
            }
            // Managed resources are released only when bDisposing is true; components may be null.
            if (bDisposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(bDisposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PropertiesSystemLuminairesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "PropertiesSystemLuminairesControl";
            this.Size = new System.Drawing.Size(368, 335);
            this.Load += new System.EventHandler(this.PropertiesSystemLuminairesControl_Load);
            this.ResumeLayout(false);
        }

        // Constructor:
        public PropertiesSystemLuminairesControl()
        {
            try
            {
                Localization = Draviza.Translation.LocalizationData.GetInstance();
                // The handler is attached before InitializeComponent; if GetInstance throws,
                // neither runs and the exception is ignored.
                Localization.LanguageChanged += new Draviza.Translation.LanguageChangedEventHandler(LanguageChanged);

                InitializeComponent();
            }
            catch (Exception)
            {
            }
        } 
        
        private void PropertiesSystemLuminairesControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every language switch; the language id is not passed to Translate.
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

        /// <summary>
        /// Translates the entire panel.
        /// </summary>
        private void Translate()
        {
            try
            {
                // Translation entries are looked up by this.Name, so renaming the control in the
                // designer passes a different key.
                Draviza.Translation.TranslationData Translation = new Draviza.Translation.TranslationData(this.Name);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Initialises the screen controls.
        /// </summary>
        private void InitControls()
        {
        }

        /// <summary>
        /// Initialise the screen controls data.
        /// </summary>
        private void InitControlsData()
        {
        }

        /// <summary>
        /// Sets the data for this control.
        /// </summary>
        public void SetData(Data.RootData Root)
        {
            try
            {
                // Root is assigned before InitControls and InitControlsData so both can read the
                // new data.
                this.Root = Root;

                InitControls();
                InitControlsData();
            }
            catch (Exception)
            {
            }
        }
    }
}
