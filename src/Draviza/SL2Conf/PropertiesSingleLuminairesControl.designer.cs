namespace Draviza.SL2Conf
{
    partial class PropertiesSingleLuminairesControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (disposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PropertiesSingleLuminairesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Name = "PropertiesSingleLuminairesControl";
            this.Size = new System.Drawing.Size(371, 350);
            this.Load += new System.EventHandler(this.PropertiesSingleLuminairesControl_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
