/*
 * Keeps the project tree in step with the property editors and republishes tree, menu, template
 * and result actions through static events. Each event's add and remove accessors go to a static
 * delegate field, so every ProjectControl instance shares one set of subscribers. On load the
 * control routes each property control's change event to UpdateTreeNode, loads the product data,
 * resolves a language id and creates the project. UpdateTreeNode works on the tree's active node
 * rather than on the event sender: it relabels that node, rebuilds its channel child nodes and
 * marks the project modified. LanguageChanged re-translates the control and asks result views to
 * re-translate. Most handlers catch and discard exceptions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Draviza.Translation;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Calculation;
using Draviza.SL2Conf.Result;
using Infragistics.Win.UltraWinDock;
using SL2Conf;
using SL2Conf.Data;
using SL2Conf.Result;
using Infragistics.Win;

namespace Draviza.SL2Conf
{
	public partial class ProjectControl : System.Windows.Forms.UserControl
	{
		#region Events

		// Tree node selected: start
		public static event TreeNodeSelectedHandler TreeNodeSelected
		{
			// The accessors run in a static context, so the backing field is static too; a handler
			// added here receives the event from every ProjectControl until it is removed.
			add { _TreeNodeSelected += value; }
			remove { _TreeNodeSelected -= value; }
		}

		// Tree node selected: end

		// Tree node name changed: start
		public static event TreeNodeNameChangedHandler TreeNodeNameChanged
		{
			add { _TreeNodeNameChanged += value; }
			remove { _TreeNodeNameChanged -= value; }
		}

		// Tree node name changed: end

		// File name changed: start
		public static event FileNameChangedHandler FileNameChanged
		{
			add { _FileNameChanged += value; }
			remove { _FileNameChanged -= value; }
		}

		// File name changed: end

		// Based project data: start
		public static event BasedProjectDataHandler BasedProjectData
		{
			add { _BasedProjectData += value; }
			remove { _BasedProjectData -= value; }
		}

		// Based project data: end

		// Enable main menu items: start
		public static event EnableMainMenuItemsHandler EnableMainMenuItems
		{
			add { _EnableMainMenuItems += value; }
			remove { _EnableMainMenuItems -= value; }
		}

		// Enable main menu items: end

		// System channel montage template: start
		public static event SystemChannelMontageTemplateHandler SystemChannelMontageTemplate
		{
			add { _SystemChannelMontageTemplate += value; }
			remove { _SystemChannelMontageTemplate -= value; }
		}

		// System channel montage template: end

		// System luminaire emergency template: start
		public static event SystemLuminaireEmergencyTemplateHandler SystemLuminaireEmergencyTemplate
		{
			add { _SystemLuminaireEmergencyTemplate += value; }
			remove { _SystemLuminaireEmergencyTemplate -= value; }
		}

		// System luminaire emergency template: end

		// Corner luminaire emergency template: start
		public static event CornerLuminaireEmergencyTemplateHandler CornerLuminaireEmergencyTemplate
		{
			add { _CornerLuminaireEmergencyTemplate += value; }
			remove { _CornerLuminaireEmergencyTemplate -= value; }
		}

		// Corner luminaire emergency template: end

		// Show unconfigured message: start
		public static event ShowUnConfiguredMessageHandler ShowUnConfiguredMessage
		{
			add { _ShowUnConfiguredMessage += value; }
			remove { _ShowUnConfiguredMessage -= value; }
		}

		// Show unconfigured message: end

		// Print result data: start
		public static event PrintResultDataHandler PrintResultData
		{
			add { _PrintResultData += value; }
			remove { _PrintResultData -= value; }
		}

		// Print result data: end

		// Print results data: start
		public static event PrintResultsDataHandler PrintResultsData
		{
			add { _PrintResultsData += value; }
			remove { _PrintResultsData -= value; }
		}

		// Print results data: end

		// Export result data: start
		public static event ExportResultDataHandler ExportResultData
		{
			add { _ExportResultData += value; }
			remove { _ExportResultData -= value; }
		}

		// Export result data: end

		// Export results data: start
		public static event ExportResultsDataHandler ExportResultsData
		{
			add { _ExportResultsData += value; }
			remove { _ExportResultsData -= value; }
		}

		// Export results data: end

		// Translate result data: start
		public static event TranslateResultDataHandler TranslateResultData
		{
			add { _TranslateResultData += value; }
			remove { _TranslateResultData -= value; }
		}

		// Translate result data: end

		// Translate results data: start
		public static event TranslateResultsDataHandler TranslateResultsData
		{
			add { _TranslateResultsData += value; }
			remove { _TranslateResultsData -= value; }
		}

		#endregion

		#region Properties

		// Project root
		private RootData ProjectRoot = new RootData();

		// Product root
		private ProductRootData ProductRoot = new ProductRootData();

		// Result root
		private ResultRootData ResultRoot = new ResultRootData();

		#endregion

		/// <summary>
		/// Localization is fetched before InitializeComponent. An exception from either call is
		/// caught and dropped, so the control may come up only partly built with no message.
		/// </summary>
		public ProjectControl()
		{
			try
			{
				Localization = LocalizationData.GetInstance();
				InitializeComponent();

			}
			catch (Exception ex)
			{
			}
		}

		#region Event handlers

		/// <summary>
		/// Order matters here: editor events are wired first, then product data is loaded, and only
		/// then is the project created. A throw at any step skips the remaining steps and shows the
		/// translated error box.
		/// </summary>
		private void ProjectControl_Load(object sender, System.EventArgs e)
		{
			try
			{
				Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);

				// Hier event definieren
				PropertiesProjectControl.ProjectDataChanged
					+= new ProjectDataChangedHandler(UpdateTreeNode);
				// All ten property controls share the one UpdateTreeNode handler. That handler
				// ignores the sender and the arguments and reads tvProject.ActiveNode instead.
				PropertiesAreaControl.AreaDataChanged
					+= new AreaDataChangedHandler(UpdateTreeNode);
				PropertiesSingleLuminaireControlT16.SingleLuminaireDataChanged
					+= new SingleLuminaireDataChangedHandler(UpdateTreeNode);
				PropertiesSingleLuminaireControlLED.SingleLuminaireDataChanged
					+= new SingleLuminaireDataChangedHandler(UpdateTreeNode);
				PropertiesSystemLuminaireControlT16.SystemLuminaireDataChanged
					+= new SystemLuminaireDataChangedHandler(UpdateTreeNode);
				PropertiesSystemLuminaireControlLED.SystemLuminaireDataChanged
					+= new SystemLuminaireDataChangedHandler(UpdateTreeNode);
				PropertiesCornerLuminaireControlT16.CornerLuminaireDataChanged
					+= new CornerLuminaireDataChangedHandler(UpdateTreeNode);
				PropertiesCornerLuminaireControlLED.CornerLuminaireDataChanged
					+= new CornerLuminaireDataChangedHandler(UpdateTreeNode);
				PropertiesSystemChannelControlT16.SystemChannelDataChanged
					+= new SystemChannelDataChangedHandler(UpdateTreeNode);
				PropertiesSystemChannelControlLED.SystemChannelDataChanged
					+= new SystemChannelDataChangedHandler(UpdateTreeNode);

				// Load Product data
				ProductRoot.LoadXml(SL2ConfConst.sProductDataFile);

				int iLanguageId = Localization.iLanguageIdFired;
				if (iLanguageId == 0) // Not fired during this thread, load from the settings
				{
					SettingsData Settings = new SettingsData();
					Settings.LoadXml();
					iLanguageId = Settings.iLanguageId;
				}
				// CreateProject receives either the language id fired on this thread or the one
				// stored in the settings file.
				CreateProject(iLanguageId);
			}
			catch (Exception ex)
			{
				// As LoadData reports a file that fails to load.
				TranslationData translationData = new TranslationData(this.Name);
				// The box text is the translated message, a blank line, then the exception's own
				// message; the title is the application name.
				System.Windows.Forms.MessageBox.Show(translationData.Translate("msgLoadFileError", "Failed to load File.") + "\n\n" + ex.Message, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		#endregion

		/// <summary>
		/// The iLanguageId argument is not used; the text comes from Translate and the current
		/// localization. At most one of the two translate events is raised, chosen by the type of
		/// the active node's value.
		/// </summary>
		private void LanguageChanged(int iLanguageId)
		{
			try
			{
				Translate();

				// Active result?
				UltraTreeNodeData nodeData = (UltraTreeNodeData)tvProject.ActiveNode;
				if (nodeData != null)
				{
					if (nodeData.objValue is ResultData)
					{
						// The delegate is copied to a local before the null check, so the check
						// and the call use the same invocation list even if a handler is removed
						// in between.
						TranslateResultDataHandler translateResultData = _TranslateResultData;
						if (translateResultData != null)
						{
							translateResultData();
						}
					}
					else if (nodeData.objValue is ResultsData)
					{
						TranslateResultsDataHandler translateResultsData = _TranslateResultsData;
						if (translateResultsData != null)
						{
							translateResultsData();
						}
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// The type tests below are separate ifs, not else-ifs, so a value that matches several
		/// base types runs each matching branch in turn.
		/// </summary>
		private void UpdateTreeNode(object objSender, TreeNodeEventArgs e)
		{
			try
			{
				TranslationData td = new TranslationData(this.Name);

				UltraTreeNodeData nodeData = (UltraTreeNodeData)tvProject.ActiveNode;
				if (nodeData != null)
				{
					// Nodes holding any other value, such as results, are left untouched, and
					// bModified is not set for them.
					if (nodeData.objValue is ProjectData || nodeData.objValue is AreaData ||
						nodeData.objValue is SingleLuminaireDataBase ||
						nodeData.objValue is SystemLuminaireBaseData ||
						nodeData.objValue is CornerLuminaireBaseData ||
						nodeData.objValue is SystemChannelDataBase)
					{
						ProjectData projectData = nodeData.objValue as ProjectData;
						if (projectData != null)
						{
							nodeData.Text = projectData.sName;
							BasedProjectDataHandler projDat = _BasedProjectData;
							if (projDat != null)
							{
								// Subscribers get the project returned by GetBasedProject for this
								// node, sent after the node has been relabelled.
								projDat(this, new ProjectDataEventArgs(GetBasedProject(nodeData)));
							}
						}

						AreaData areaData = nodeData.objValue as AreaData;
						if (areaData != null)
						{
							nodeData.Text = areaData.sName;
						}

						SingleLuminaireDataBase luminaireData = nodeData.objValue as SingleLuminaireDataBase;
						if (luminaireData != null)
						{
							nodeData.Text = luminaireData.sName;
						}

						SystemLuminaireBaseData systemLuminaireDataBase = null;
						CornerLuminaireBaseData cornerLuminaireDataBase = null;

						// When the parent holds a corner luminaire, the parent's label is
						// refreshed and systemLuminaireDataBase stays null. A system luminaire
						// under a corner is then not relabelled here, and its channel children are
						// not rebuilt.
						cornerLuminaireDataBase = ((UltraTreeNodeData)nodeData.Parent).objValue as CornerLuminaireBaseData;
						if (cornerLuminaireDataBase != null) // Update the sub-Corner luminaire
						{
							UltraTreeNodeData node = ((UltraTreeNodeData)nodeData.Parent);

							CornerLuminaireBaseData subCornerLuminaireData = node.objValue as CornerLuminaireBaseData;
							if (subCornerLuminaireData != null)
							{
								String sCornerLuminaireCount = String.Format("{0}x", subCornerLuminaireData.iCount);
								// The raw length is divided by 1000 and shown with three decimals.
								// For example, 2450 gives "2.450m", so a label reads "3x Name -
								// Length 2.450m".
								String sCornerLuminaireLength = td.Translate("txtLength", "Length") + " " + String.Format("{0:0.000}m", ((subCornerLuminaireData.CalculateLengthReal() / 1000.0)));
								node.Text = String.Format("{0} {1} - {2}", sCornerLuminaireCount, subCornerLuminaireData.sName, sCornerLuminaireLength);
							}
						}
						else
						{
							systemLuminaireDataBase = nodeData.objValue as SystemLuminaireBaseData;
						}


						// Update node text
						if (systemLuminaireDataBase != null)
						{
							String sSystemLuminaireCount = String.Format("{0}x", systemLuminaireDataBase.iCount);


							String sSystemLuminaireLength = td.Translate("txtLength", "Length") + " " + String.Format("{0:0.000}m", ((systemLuminaireDataBase.CalculateLengthReal() / 1000.0)));
							nodeData.Text = String.Format("{0} {1} - {2}", sSystemLuminaireCount, systemLuminaireDataBase.sName, sSystemLuminaireLength);

							// (Re)Generate the system channels
							nodeData.Nodes.Clear();
							foreach (SystemChannelDataBase systemChannelData in systemLuminaireDataBase.SystemChannels)
							{
								UltraTreeNodeData nodeNew = new UltraTreeNodeData(systemChannelData);
								nodeNew.Key = systemChannelData.gGuid.ToString();
								nodeNew.Text = systemChannelData.sName;

								nodeNew.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
								nodeData.Nodes.Add(nodeNew);
							}

							// Select updated node
							tvProject.ActiveNode = nodeData;
							// The node is made active again, selected and expanded after the
							// rebuild, and nodeLastSelected is set to it. This keeps the
							// last-selected tracking on the refreshed node.
							tvProject.ActiveNode.Selected = true;
							nodeData.ExpandAll();
							nodeLastSelected = nodeData;
						}

						CornerLuminaireBaseData cornerLuminaireData = nodeData.objValue as CornerLuminaireBaseData;

						// Update node text
						if (cornerLuminaireData != null)
						{
							String sCornerLuminaireCount = String.Format("{0}x", cornerLuminaireData.iCount);
							String sCornerLuminaireLength = td.Translate("txtLength", "Length") + " " + String.Format("{0:0.000}m", ((cornerLuminaireData.CalculateLengthReal() / 1000.0)));
							nodeData.Text = String.Format("{0} {1} - {2}", sCornerLuminaireCount, cornerLuminaireData.sName, sCornerLuminaireLength);

							// (Re)Generate the system channels
							nodeData.Nodes.Clear();

							// The single corner channel
							if (cornerLuminaireData.CornerChannel.sProductID != String.Empty)
							{
								UltraTreeNodeData cornerNodeNew = new UltraTreeNodeData(cornerLuminaireData.CornerChannel);
								cornerNodeNew.Key = cornerLuminaireData.CornerChannel.gGuid.ToString();
								cornerNodeNew.Text = cornerLuminaireData.CornerChannel.sName;

								cornerNodeNew.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerChannel"];
								nodeData.Nodes.Add(cornerNodeNew);
							}

							// Channels from every system luminaire in the corner are flattened
							// directly under the corner node, with no node for each luminaire in
							// between.
							foreach (SystemLuminaireBaseData systemLuminaireData in cornerLuminaireData.SystemLuminaires)
							{
								// All corner system channels
								foreach (SystemChannelDataBase systemChannelData in systemLuminaireData.SystemChannels)
								{
									UltraTreeNodeData nodeNew = new UltraTreeNodeData(systemChannelData);
									nodeNew.Key = systemChannelData.gGuid.ToString();
									nodeNew.Text = systemChannelData.sName;

									nodeNew.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
									nodeData.Nodes.Add(nodeNew);
								}

							}

							// Select updated node
							tvProject.ActiveNode = nodeData;
							tvProject.ActiveNode.Selected = true;
							nodeData.ExpandAll();
							nodeLastSelected = nodeData;
						}

						SystemChannelDataBase systemChannelDataBase = nodeData.objValue as SystemChannelDataBase;
						if (systemChannelDataBase != null)
						{
							// Editing a channel can change its system luminaire's length, so the
							// parent's stored real length and label are updated as well. The parent
							// is updated only when it is a system luminaire. Under a corner
							// luminaire the channel's own label is still refreshed.
							nodeData.Text = systemChannelDataBase.sName;
							UltraTreeNodeData parentNode = ((UltraTreeNodeData)nodeData.Parent);
							if (parentNode != null)
							{
								SystemLuminaireBaseData systemLuminaireData = parentNode.objValue as SystemLuminaireBaseData;
								if (systemLuminaireData != null)
								{
									double fSystemLuminaireLength = systemLuminaireData.CalculateLengthReal() / 1000.0;
									// Unlike the other branches, this one also writes the
									// recalculated length back into the luminaire data
									// (nLengthReal), not just into the label. A raw length of 1200
									// stores 1.2 and shows "1.200m".
									systemLuminaireData.nLengthReal = fSystemLuminaireLength;
									String sSystemLuminaireCount = String.Format("{0}x", systemLuminaireData.iCount);
									String sSystemLuminaireLength = td.Translate("txtLength", "Length") + " " + String.Format("{0:0.000}m", fSystemLuminaireLength);
									parentNode.Text = String.Format("{0} {1} - {2}", sSystemLuminaireCount, systemLuminaireData.sName, sSystemLuminaireLength);
								}
							}
						}

						// The project is marked modified for every node that passed the type
						// filter, even when no label or child actually changed.
						bModified = true;
					}
				}
			}
			catch (Exception ex)
			{
			}
		}
	}
}
