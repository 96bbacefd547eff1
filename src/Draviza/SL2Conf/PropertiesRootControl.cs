/*
 * Shows a help page in an embedded browser and reloads it whenever the shared localization
 * instance reports a language change. The constructor subscribes to that event before building the
 * controls, and SetData stores the project root. Exceptions in the constructor, the handler,
 * Translate and SetData are caught and discarded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Draviza.SL2Conf.Data;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
  public partial class PropertiesRootControl : UserControl
  {
    private RootData ProjectRoot;
    private LocalizationData Localization;

    public PropertiesRootControl()
    {
      try
      {
        Localization = LocalizationData.GetInstance();
        Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);
        InitializeComponent();
      }
      catch (Exception)
      {
      }
    }

    private void PropertiesRootControl_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The id argument is ignored; Translate reads the fired id from the shared localization
    /// instance instead.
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
        TranslationData translation = new TranslationData(this.Name);
        string sHelpPath = Path.Combine(Application.StartupPath, "Help");
        // Id 7 selects the DE folder, while 9, 8 and any other id use EN; for example, id 9 yields
        // StartupPath\Help\EN\Help.htm.
        switch (Localization.iLanguageIdFired)
        {
          case 7:
            sHelpPath = Path.Combine(sHelpPath, "DE");
            break;
          case 9:
            sHelpPath = Path.Combine(sHelpPath, "EN");
            break;
          case 8:
          default:
            sHelpPath = Path.Combine(sHelpPath, "EN");
            break;
        }
        string sHelpFile = Path.Combine(sHelpPath, "Help.htm");
        if (File.Exists(sHelpFile))
        {
          wbHelp.Navigate(sHelpFile);
        }
        else
        {
          // When the file is missing, the browser keeps its current page and the message shows the
          // full path tried.
          MessageBox.Show(translation.Translate("msgLoadFileError", "Failed to load file.") + "\n\n" + sHelpFile, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        InitControls();
        InitControlsData();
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
