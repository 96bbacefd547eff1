namespace Draviza.SL2Conf
{
  partial class PropertiesRootControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="bDisposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool bDisposing)
    {
        // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
        if (bDisposing)
        {
            if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
        }
      if (bDisposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(bDisposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.wbHelp = new System.Windows.Forms.WebBrowser();
      this.SuspendLayout();
      // 
      // wbHelp
      // 
      this.wbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wbHelp.Location = new System.Drawing.Point(0, 0);
      this.wbHelp.MinimumSize = new System.Drawing.Size(20, 20);
      this.wbHelp.Name = "wbHelp";
      this.wbHelp.Size = new System.Drawing.Size(321, 282);
      this.wbHelp.TabIndex = 2;
      // 
      // PropertiesRootControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.LightGray;
      this.Controls.Add(this.wbHelp);
      this.Name = "PropertiesRootControl";
      this.Size = new System.Drawing.Size(321, 282);
      this.Load += new System.EventHandler(this.PropertiesRootControl_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.WebBrowser wbHelp;
  }
}
