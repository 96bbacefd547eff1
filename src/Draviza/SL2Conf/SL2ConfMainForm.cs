/*
 * Runs the main window: every menu and toolbar click reaches ToolbarManager_ToolClick, which
 * dispatches on the tool key to small handlers that mostly delegate to ProjectControl. Events from
 * ProjectControl keep the title, the Print/Export state and a self-clearing status message up to
 * date, and language events re-caption the menus and panes. The title is built in two layers:
 * UpdateMainTitle writes the application name and " | " plus the project name, then
 * FileNameChanged appends " - [file]". sFileName and ProjectControl.bModified are shared state:
 * New, Open and closing consult HandleModifiedProjects first, and Save falls back to Save As while
 * no file name is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using Draviza.Translation;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{
	/// <summary>
	/// Main form
	/// </summary>
    public partial class SL2ConfMainForm : Form
    {
        /// <summary>
        /// Last project reported by ProjectControl.BasedProjectData, or null; Translate and the
        /// FileSaveAs error path pass it back into UpdateMainTitle to rebuild the title.
        /// </summary>
        private ProjectData BasedProject;
        /// <summary>
        /// Assigned in the constructor before InitializeComponent, so it is already set when the
        /// Load handler subscribes to it and when language menu clicks call it.
        /// </summary>
        private LocalizationData Localization;

        /// <summary>
        /// Path of the current project file; empty means none, which sends FileSave to FileSaveAs.
        /// Because it is public, a caller can set it before the form loads so that the Load handler
        /// opens that file.
        /// </summary>
        public string sFileName = String.Empty;

        //#########################################################################################
        // Events

        /// <summary>
		/// Handles the Load event of the main form.
        /// </summary>
		private void SL2ConfMainForm_Load(object sender, System.EventArgs e)
		{
			// Any exception here is swallowed, so a failure can leave later subscriptions, the
			// saved dock layout or the initial menu state unset without the user being told.
			try
			{
                // The startup dialog is modal and finishes before any of the event wiring below
                // runs.
                if (!SettingsData.IsExisting)
                {
                    // we need the startup dialog.
                    ShowStartupDialog();
                }
                //-------------------------------------------------------------------------
                Localization.LanguageChanged += LanguageChanged;
                //-------------------------------------------------------------------------
                //-------------------------------------------------------------------------
                // Handle the title bar.
                ProjectControl.FileNameChanged += FileNameChanged;
                // Subscribed together with FileNameChanged so both layers of the title react to
                // ProjectControl.
                ProjectControl.BasedProjectData += UpdateMainTitle;
                //-------------------------------------------------------------------------
                // Handle the menus.
                ProjectControl.EnableMainMenuItems += EnableMainMenuItems;
                //-------------------------------------------------------------------------
                // Handle the status bar.
                ProjectControl.ShowUnConfiguredMessage += UpdateStatusBar;
                //-------------------------------------------------------------------------
                SettingsData oSettingsData = new SettingsData();
                // The stored language id is read from the settings before it is fired, so the UI
                // starts in the saved language.
                oSettingsData.LoadXml();

                // LanguageChanged was subscribed above, before this call, so Translate can run for
                // the starting language. The dock layout saved right after this is what
                // WindowReset restores later. The EnableMainMenuItems call below passes false for
                // both flags, so Print and Export stay disabled until ProjectControl reports
                // otherwise.
                Localization.FireLanguageChangedEvent(oSettingsData.iLanguageId);
                //-------------------------------------------------------------------------
                // Handle the child docking windows.
                DockManager.SaveComponentSettings();
                //-------------------------------------------------------------------------
                EnableMainMenuItems(null, new EnableMainMenuItemsEventArgs(false, false)); 
                //-------------------------------------------------------------------------
                // Check if this is a new fired instance with a filename.
                if (sFileName != String.Empty)
                {
                    // Only reached when sFileName was set before loading; the name stays in
                    // sFileName, so the title and later saves use it.
                    ProjectControl.LoadData(sFileName);
                }
            }
            catch (Exception)
			{
			}
		}

        /// <summary>
        /// LanguageChanged
        /// </summary>
        /// <param name="iLanguageId"></param>
        private void LanguageChanged(int iLanguageId)
        {
            // Raised for every language change, from the Load handler and from the Deutsch/English
            // menu items; the id is not used because Translate looks up captions itself.
            try
            {
                Translate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// FileNameChanged - UpdateTitle
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="e"></param>
        private void FileNameChanged(object objSender, FileNameEventArgs e)
        {
            // Builds the title from the current text. Example: UpdateMainTitle has set "App |
            // Proj" and e.sFileName is "C:\p\a.SL2". Then sPostfix is " - [a.SL2]", " | " is found
            // but the postfix is not, so sPrefix is " | Proj" and the title becomes "App | Proj -
            // [a.SL2]". With no " | " in the title, sPrefix stays empty and the result is "App -
            // [a.SL2]".
            try
            {
                //-------------------------------------------------------------------------
                // If this is the default, so get we the actuall.
                if (e.sFileName == String.Empty && sFileName != String.Empty)
                {
                    // An empty name in the event falls back to the form's current file; the event
                    // args object itself is changed.
                    e.sFileName = sFileName;
                }
                //-------------------------------------------------------------------------
                if (e.sFileName != String.Empty)
                {
                    string sPrefix = string.Empty;
                    string sPostfix = string.Empty;
                    //-------------------------------------------------------------------------
                    if (e.sFileName != String.Empty)
                    {
                        sPostfix = string.Format(" - [{0}]", Path.GetFileName(e.sFileName));
                    }
                    //-------------------------------------------------------------------------
                    int iPosPrefix = this.Text.IndexOf(" | ");
                    // When the postfix is already present, the second branch below takes only the
                    // text between " | " and the postfix, so the file part is not added twice.
                    int iPosPostfix = this.Text.LastIndexOf(sPostfix);
                    //-------------------------------------------------------------------------
                    if (iPosPrefix != -1 && iPosPostfix == -1)
                    {
                        sPrefix = this.Text.Substring(iPosPrefix);
                    }
                    else
                        if (iPosPrefix != -1 && iPosPostfix != -1)
                        {
                            sPrefix = this.Text.Substring(iPosPrefix, iPosPostfix - iPosPrefix);
                        }
                    //-------------------------------------------------------------------------
                    this.Text = SL2ConfConst.sApplicationName + sPrefix + sPostfix;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DataNameChanged - UpdateTitle
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="e"></param>
        private void UpdateMainTitle(object objSender, ProjectDataEventArgs e)
        {
            try
            {
                // Resets the title to the bare application name, so any earlier project or file
                // part is dropped before it is rebuilt.
                this.Text = SL2ConfConst.sApplicationName;
                BasedProject = e.Project;
                if (BasedProject != null)
                {
                    // A null project leaves no " | " part, and FileNameChanged then builds "App -
                    // [file]" or leaves the bare name.
                    this.Text = this.Text + " | " + e.Project.sName;
                }
                // Appends the file part with the current sFileName; if that is empty the title
                // stays as set above.
                FileNameChanged(null, new FileNameEventArgs(sFileName));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// UpdateStatusBar
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="e"></param>
        private void UpdateStatusBar(object objSender, StatusBarEventArgs e)
        {
            try
            {
                // Panel 0 is the spring-sized text panel; panel 1 shows the date.
                sbStatusBar.Panels[0].Text = e.sMessage;
                // Each message starts its own countdown, after which the panel is cleared.
                StartRemoveUnConfigruedMessage();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// EnableMainMenuItems
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="e"></param>
        private void EnableMainMenuItems(object objSender, EnableMainMenuItemsEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    ToolbarManager.Tools["FilePrint"].SharedProps.Enabled = e.bEnablePrintMenuItem;
                    ToolbarManager.Tools["FileExport"].SharedProps.Enabled = e.bEnableExportMenuItem;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// One-shot timer that clears the status message; its callback runs on a thread-pool
        /// thread, not on the UI thread.
        /// </summary>
        private System.Threading.Timer tmShowUnConfiguredMessage;

        /// <summary>
        /// StartRemoveUnConfigruedMessage
        /// </summary>
        private void StartRemoveUnConfigruedMessage()
        {
            try
            {
                // Each call creates a new timer and stores it here. The due time is
                // SL2ConfConst.iRemoveUnConfiguredMessageTimeout milliseconds, and the period
                // Timeout.Infinite makes it fire only once.
                tmShowUnConfiguredMessage = new System.Threading.Timer(RemoveUnConfiguredMessage);
                tmShowUnConfiguredMessage.Change(SL2ConfConst.iRemoveUnConfiguredMessageTimeout, Timeout.Infinite);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// RemoveUnConfiguredMessage
        /// </summary>
        private void RemoveUnConfiguredMessage(object objState)
        {
            try
            {
                // Invoke marshals the clearing onto the status bar's UI thread, because WinForms
                // controls may only be changed on the thread that created them.
                sbStatusBar.Invoke(new SetStatusBarTextHandler(SetStatusBarText), new object[] { string.Empty });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Signature Invoke needs in order to call SetStatusBarText with one string argument.
        /// </summary>
        delegate void SetStatusBarTextHandler(string sText);
        /// <summary>
        /// SetStatusBarText
        /// </summary>
        /// <param name="sText"></param>
        private void SetStatusBarText(string sText)
        {
            try
            {
                // Runs on the UI thread through Invoke; an empty string clears the message.
                sbStatusBar.Panels[0].Text = sText;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Translate
        /// </summary>
        private void Translate()
        {
            try
            {
                // The translation section is "MainForm". Each Translate call below takes a key and
                // a fallback text, and "&" marks the access key in captions.
                TranslationData oLoc = new TranslationData("MainForm");
                // Update the title.
                UpdateMainTitle(null, new ProjectDataEventArgs(BasedProject));
                //-------------------------------------------------------------------------
                // MenuBar
                ToolbarManager.Tools["mnFile"].SharedProps.Caption = oLoc.Translate("mnFile", "&File");
                // Tools are looked up by the same keys InitializeComponent gave them; a caption
                // set once applies to both the menu item and the toolbar button through
                // SharedProps.
                ToolbarManager.Tools["mnEdit"].SharedProps.Caption = oLoc.Translate("mnEdit", "&Edit");
                ToolbarManager.Tools["mnOptions"].SharedProps.Caption = oLoc.Translate("mnOptions", "&Options");
                ToolbarManager.Tools["mnWindow"].SharedProps.Caption = oLoc.Translate("mnWindow", "&Window");
                ToolbarManager.Tools["mnInfo"].SharedProps.Caption = oLoc.Translate("mnInfo", "&Info");
                // File
                ToolbarManager.Tools["FileNew"].SharedProps.Caption = oLoc.Translate("FileNew", "&New");
                ToolbarManager.Tools["FileOpen"].SharedProps.Caption = oLoc.Translate("FileOpen", "&Open");
                ToolbarManager.Tools["FileSave"].SharedProps.Caption = oLoc.Translate("FileSave", "&Save");
                ToolbarManager.Tools["FileSaveAs"].SharedProps.Caption = oLoc.Translate("FileSaveAs", "Save &As");
                ToolbarManager.Tools["FilePrint"].SharedProps.Caption = oLoc.Translate("FilePrint", "&Print");
                ToolbarManager.Tools["FileExport"].SharedProps.Caption = oLoc.Translate("FileExport", "&Export");
                ToolbarManager.Tools["FileExit"].SharedProps.Caption = oLoc.Translate("FileExit", "&Exit");
                // Edit
                ToolbarManager.Tools["EditCopy"].SharedProps.Caption = oLoc.Translate("EditCopy", "&Copy");
                ToolbarManager.Tools["EditPaste"].SharedProps.Caption = oLoc.Translate("EditPaste", "&Paste");
                ToolbarManager.Tools["EditRename"].SharedProps.Caption = oLoc.Translate("EditRename", "&Rename");
                ToolbarManager.Tools["EditDelete"].SharedProps.Caption = oLoc.Translate("EditDelete", "&Delete");
                // Options
                ToolbarManager.Tools["OptionsDeutsch"].SharedProps.Caption = oLoc.Translate("OptionsDeutsch", "&Deutsch");
                ToolbarManager.Tools["OptionsEnglish"].SharedProps.Caption = oLoc.Translate("OptionsEnglish", "&English");
                ToolbarManager.Tools["OptionsSettings"].SharedProps.Caption = oLoc.Translate("OptionsSettings", "&Settings");
                // Windows
                ToolbarManager.Tools["WindowProject"].SharedProps.Caption = oLoc.Translate("WindowProject", "Project");
                ToolbarManager.Tools["WindowProperties"].SharedProps.Caption = oLoc.Translate("WindowProperties", "Properties");
                ToolbarManager.Tools["WindowReset"].SharedProps.Caption = oLoc.Translate("WindowReset", "Reset all");
                // Info
                ToolbarManager.Tools["InfoHelp"].SharedProps.Caption = oLoc.Translate("InfoHelp", "&Help");
                ToolbarManager.Tools["InfoAbout"].SharedProps.Caption = oLoc.Translate("InfoAbout", "&About Slotlight II Configurator");
                //-------------------------------------------------------------------------
                // Window
                DockManager.ControlPanes[0].Text = oLoc.Translate("DockWindowProject", "Project");
                DockManager.ControlPanes[1].Text = oLoc.Translate("DockWindowProperties", "Properties");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the Startup dialog
        /// </summary>
        private void ShowStartupDialog()
        {
            try
            {
                // Runs modally from the Load handler when SettingsData.IsExisting is false.
                StartupForm dlg = new StartupForm();
                dlg.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

		/// <summary>
		/// Handles the ToolClick event of the ultraToolbarsManager control.
		/// </summary>
        private void ToolbarManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
                // A toolbar button and its menu item share one key, so both routes reach the same
                // case; menu headers such as "mnFile" fall through to default and do nothing.
                switch (e.Tool.Key)
                {
                    // File.
                    case "FileNew": FileNew(); break;
                    case "FileOpen": FileOpen(); break;
                    case "FileSave": FileSave(); break;
                    case "FileSaveAs": FileSaveAs(); break;
                    case "FilePrint": FilePrint(); break;
                    case "FileExport": FileExport(); break;
                    case "FileExit": FileExit(); break;
                    // Edit.
                    case "EditRename": EditRename(); break;
                    case "EditDelete": EditDelete(); break;
                    case "EditCopy": EditCopy(); break;
                    case "EditPaste": EditPaste(); break;
                    // Options.
                    case "OptionsDeutsch": OptionsDeutsch(); break;
                    case "OptionsEnglish": OptionsEnglish(); break;
                    case "OptionsSettings": OptionsSettings(); break;
                    // Windows.
                    case "WindowProject": WindowProject(); break;
                    case "WindowProperties": WindowProperties(); break;
                    case "WindowReset": WindowReset(); break;
                    // Info.
                    case "InfoHelp": InfoHelp(); break;
                    case "InfoAbout": InfoAbout(); break;
                    default: break;
                }
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// HandleModifiedProjects
        /// </summary>
        private DialogResult HandleModifiedProjects()
        {
            // Stays None when nothing is modified, so callers continue; callers only stop on
            // Cancel.
            DialogResult dlgRes = DialogResult.None;
            try
            {
                TranslationData oLoc = new TranslationData("MainForm");
                // The question allows Yes (save, then continue), No (discard, then continue) and
                // Cancel (stop).
                if (ProjectControl.bModified == true)
                {
                    dlgRes = MessageBox.Show(oLoc.Translate("msgSaveProjects", "Save Projects?"), SL2ConfConst.sApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (dlgRes == DialogResult.Yes)
                    {
                        FileSave();
                        // Still modified after saving means the save failed or the Save As dialog
                        // was dismissed. Returning Cancel then stops the caller from discarding
                        // the work.
                        if (ProjectControl.bModified == true)
                        {
                            dlgRes = DialogResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return dlgRes;
        }

		#region File
		/// <summary>
		/// FileNew
		/// </summary>
		private void FileNew()
		{
			try
			{
                DialogResult dlgRes = HandleModifiedProjects();
                if (dlgRes != DialogResult.Cancel)
                {
                    // Clearing the name makes the next Save fall through to Save As. It is cleared
                    // first, so the title built while the new tree is shown names no file.
                    sFileName = String.Empty;
                    // The new project gets the language that was last fired.
                    ProjectControl.CreateProject(Localization.iLanguageIdFired);
                    // A new project starts unmodified, like a freshly loaded one.
                    ProjectControl.bModified = false;
                }
            }
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// FileOpen
		/// </summary>
		private void FileOpen()
		{
			try
			{
                DialogResult dlgRes = HandleModifiedProjects();
                if (dlgRes != DialogResult.Cancel)
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Filter = "sl2 Files (*.sl2)|*.sl2|xml Files (*.xml)|*.xml|All Files (*.*)|*.*";

                    // dlgRes is reused here, so it now holds the file dialog's result rather than
                    // the answer to the save question.
                    dlgRes = dlg.ShowDialog();
                    if (dlgRes == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        ProjectControl.LoadData(dlg.FileName);
                        // The loaded file counts as unmodified, so the next New, Open or close
                        // does not ask to save.
                        ProjectControl.bModified = false;

                        sFileName = dlg.FileName;
                        // An opened .sl2 file, in any case, is saved back to itself; with any
                        // other extension later saves go to a .SL2 path, for example
                        // "C:\p\a.xml" becomes "C:\p\a.SL2". An opened .xml file is therefore
                        // never overwritten by Save.
                        if (String.Compare(Path.GetExtension(sFileName), ".SL2", true) != 0)
                            sFileName = Path.ChangeExtension(sFileName, ".SL2");
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, including a dismissed dialog or a failed load, so the wait
                // cursor set above never stays.
                this.Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// FileSave
		/// </summary>
		private void FileSave()
		{
			try
			{
                // With no file name yet, the save goes through the Save As dialog instead.
                if (sFileName != String.Empty)
                {
                    this.Cursor = Cursors.WaitCursor;
                    //-------------------------------------------------------------------------
                    ProjectControl.SaveData(sFileName);
                    // Cleared only after SaveData returns; if SaveData throws, the flag stays set
                    // and HandleModifiedProjects reports Cancel.
                    ProjectControl.bModified = false;
                }
                else
                {
                    FileSaveAs();
                }
            }
			catch (Exception)
			{
			}
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// FileSaveAs
		/// </summary>
		private void FileSaveAs()
		{
			try
			{
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = String.Empty;
                // The filter offers only .sl2 or all files; the name chosen is used exactly as
                // returned.
                dlg.Filter = "sl2 Files (*.sl2)|*.sl2|All Files (*.*)|*.*";

                DialogResult dlgRes = dlg.ShowDialog();
                if (dlgRes == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    //-------------------------------------------------------------------------
                    // Remove the FileName.
                    this.Text = SL2ConfConst.sApplicationName;
                    //-------------------------------------------------------------------------
                    ProjectControl.SaveData(dlg.FileName);

                    // Set after SaveData succeeds, so a failed save keeps the previous file name
                    // and the modified flag.
                    sFileName = dlg.FileName;
                    ProjectControl.bModified = false;
                }
            }
            catch (Exception)
            {
                // SaveData has shown the error; the title gets its project and file name back.
                UpdateMainTitle(null, new ProjectDataEventArgs(BasedProject));
            }
            finally
            {
                // Also resets the cursor when the dialog is dismissed, although no wait cursor was
                // set in that case.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// FilePrint
        /// </summary>
        private void FilePrint()
        {
            try
            {
                ProjectControl.PrintData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// FileExport
        /// </summary>
        private void FileExport()
        {
            try
            {
                ProjectControl.ExportData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// FileExit
        /// </summary>
        private void FileExit()
		{
			try
			{
                // Close raises FormClosing, so the save and exit questions in
                // SL2ConfMainForm_FormClosing apply here as well.
                Close();
			}
			catch (Exception)
			{
			}
		}
		#endregion

        #region Edit
		/// <summary>
		/// EditRename
		/// </summary>
		private void EditRename()
		{
			try
			{
                ProjectControl.RenameData();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// EditDelete
		/// </summary>
		private void EditDelete()
		{
			try
			{
                ProjectControl.DeleteData();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// EditCopy
		/// </summary>
		private void EditCopy()
		{
			try
			{
                ProjectControl.CopyData();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// EditPaste
		/// </summary>
		private void EditPaste()
		{
			try
			{
                ProjectControl.PasteData();
			}
			catch (Exception)
			{
			}
		}
		#endregion

        #region Options
		/// <summary>
		/// OptionsDeutsch
		/// </summary>
		private void OptionsDeutsch()
		{
			try
			{
                // Passes the enum value as an int; the LanguageChanged handler then re-translates
                // the form, and the same id chooses the help folder in InfoHelp.
                Localization.FireLanguageChangedEvent((int)(Languages.German));
            }
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// OptionsEnglish
		/// </summary>
		private void OptionsEnglish()
		{
			try
			{
                Localization.FireLanguageChangedEvent((int)(Languages.English));
            }
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// OptionsSettings
        /// </summary>
        private void OptionsSettings()
        {
            try
            {
                SettingsForm dlg = new SettingsForm();
                dlg.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
		#endregion

        #region Windows
		/// <summary>
		/// WindowProject
		/// </summary>
		private void WindowProject()
		{
			try
			{
                DockManager.ControlPanes[0].Show();
            }
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// WindowProperties
        /// </summary>
        private void WindowProperties()
        {
            try
            {
                DockManager.ControlPanes[1].Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// WindowReset
        /// </summary>
        private void WindowReset()
        {
            try
            {
                // Restores the dock layout saved during Load. Translate then runs again so the
                // pane captions follow the current language.
                DockManager.LoadComponentSettings();
                Translate();
            }
            catch (Exception)
            {
            }
        }
		#endregion

        #region Info
		/// <summary>
		/// InfoHelp
		/// </summary>
        private void InfoHelp()
        {
            try
            {
                string sInfoFilePath = Path.Combine(Application.StartupPath, "Help");
                // German uses the "DE" folder, and English or any other id uses "EN". For example,
                // with StartupPath "C:\App" and German, the file is "C:\App\Help\DE\Help.htm".
                switch (Localization.iLanguageIdFired)
                {
                    case (int)Languages.German:
                        {
                            sInfoFilePath = Path.Combine(sInfoFilePath, "DE");
                            break;
                        }
                    case (int)Languages.English:
                        {
                            sInfoFilePath = Path.Combine(sInfoFilePath, "EN");
                            break;
                        }
                    default:
                        {
                            sInfoFilePath = Path.Combine(sInfoFilePath, "EN");
                            break;
                        }
                }
                //-------------------------------------------------------------------------
                string sHelpFile = Path.Combine(sInfoFilePath, "Help.htm");
                //-------------------------------------------------------------------------
                if (File.Exists(sHelpFile))
                {
                    // Opens the page with the program associated with .htm files.
                    Process.Start(sHelpFile);
                }
                else
                {
                    TranslationData oLoc = new TranslationData("MainForm");
                    // Shows the full path that was tried, so a missing help file can be located.
                    MessageBox.Show(oLoc.Translate("msgLoadFileError", "Failed to load file.") + "\n\n" + sHelpFile, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
		/// InfoAbout
		/// </summary>
		private void InfoAbout()
		{
			try
			{
                AboutForm dlg = new AboutForm();
                dlg.ShowDialog();
			}
			catch (Exception)
			{
			}
		}
		#endregion

		/// <summary>
		/// Handles the FormClosing event of the main form.
        /// Asks the user whether to quit the program.
		/// </summary>
		private void SL2ConfMainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
                // Runs for every close, including the Exit menu item.
                TranslationData oLoc = new TranslationData("MainForm");
                // The unsaved-changes question comes before the exit question, so Cancel there
                // keeps the form open without a second prompt.
                DialogResult dlgRes = HandleModifiedProjects();
                if (dlgRes != DialogResult.Cancel)
                {
                    // Button2 makes No the default, so pressing Enter keeps the program open.
                    if (MessageBox.Show(oLoc.Translate("msgExitProgram", "Exit Program?"), SL2ConfConst.sApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Cancel also covers a save that was chosen but did not clear the modified
                    // flag.
                    e.Cancel = true;
                }
			}
			catch (Exception)
			{
			}
		}
	}
}
