/*
 * Builds and drives the project tree of ProjectControl, in which each node is an UltraTreeNodeData
 * whose objValue holds the data object it shows and whose Key is that object's gGuid text.
 * CreateProject loads a language-specific initial XML into ProjectRoot, copies the editor contact
 * details from SettingsData into the first project, and then calls BuildTree, which clears the
 * tree and rebuilds it from ProjectRoot. Translate sets the toolbar captions and relabels the
 * fixed group nodes through TranslateTree. When a node is selected, the handler first passes the
 * previous node to DeleteUnConfiguredElement. It then raises the template, menu, project and
 * selection events, passing data limited to the part of the tree that was selected. Every method
 * catches and drops all exceptions, so a failure partway through leaves captions or nodes only
 * partly updated.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;

using Draviza.Translation;
using Draviza.SL2Conf.Data;
using SL2Conf.Data;


namespace Draviza.SL2Conf
{
	public partial class ProjectControl : System.Windows.Forms.UserControl
	{
		#region Translate

		/// <summary>
		/// Translates this instance.
		/// </summary>
		private void Translate()
		{
			// The whole method is one try block with an empty catch, so the first exception stops
			// all later captions and the tree relabeling without any message.
			try
			{
				// The translator is created with the control's Name, and each Translate call
				// passes a key followed by an English text.
				TranslationData td=new TranslationData(this.Name);
				
				ToolbarManager.Tools["NodeRootAddProject"].SharedProps.Caption				= td.Translate("NodeRootAddProject","Insert Project");
				ToolbarManager.Tools["NodeProjectAddArea"].SharedProps.Caption				= td.Translate("NodeProjectAddArea","Insert Area");
				ToolbarManager.Tools["NodeProjectRenameProject"].SharedProps.Caption		= td.Translate("NodeProjectRenameProject","Rename Project");
				ToolbarManager.Tools["NodeProjectDeleteProject"].SharedProps.Caption		= td.Translate("NodeProjectDeleteProject","Delete Project");
				ToolbarManager.Tools["NodeAreaRenameArea"].SharedProps.Caption				= td.Translate("NodeAreaRenameArea","Rename Area");
				ToolbarManager.Tools["NodeAreaDeleteArea"].SharedProps.Caption				= td.Translate("NodeAreaDeleteArea","Delete Area");

				// These captions join two lookups with a space, so the T16 and LED variants of a
				// tool share the base key and differ only in the suffix key.
				ToolbarManager.Tools["NodeSingleLuminairesAddSingleLuminaireT16"].SharedProps.Caption				= td.Translate("NodeSingleLuminairesAddSingleLuminaire","Insert Single Luminaire")+" "+td.Translate("T16","T16");
				ToolbarManager.Tools["NodeSingleLuminairesAddSingleLuminaireLED"].SharedProps.Caption				= td.Translate("NodeSingleLuminairesAddSingleLuminaire","Insert Single Luminaire")+" "+td.Translate("LED","LED");
				ToolbarManager.Tools["NodeSystemLuminairesAddSystemLuminaire"].SharedProps.Caption					= td.Translate("NodeSystemLuminairesAddSystemLuminaire","Insert System Luminaire")+" "+td.Translate("T16","T16");
				ToolbarManager.Tools["NodeSystemLuminairesAddSystemLuminaireLED"].SharedProps.Caption				= td.Translate("NodeSystemLuminairesAddSystemLuminaire","Insert System Luminaire")+" "+td.Translate("LED","LED");
				ToolbarManager.Tools["NodeSystemLuminairesAddCornerLuminaire"].SharedProps.Caption					= td.Translate("NodeSystemLuminairesAddCornerLuminaire","Insert System Luminiare with Corner Element(s)")+" "+td.Translate("T16","T16");
				ToolbarManager.Tools["NodeSystemLuminairesAddCornerLuminaireLED"].SharedProps.Caption				= td.Translate("NodeSystemLuminairesAddCornerLuminaire","Insert System Luminiare with Corner Element(s)")+" "+td.Translate("LED","LED");
				// The Result and Results nodes have separate Calculate tools, and each is looked
				// up under its own key.
				ToolbarManager.Tools["NodeResultCalculate"].SharedProps.Caption										= td.Translate("NodeResultCalculate","Calculate");
				ToolbarManager.Tools["NodeSingleLuminaireRenameSingleLuminaire"].SharedProps.Caption				= td.Translate("NodeSingleLuminaireRenameSingleLuminaire","Rename Single Luminaire");
				ToolbarManager.Tools["NodeSingleLuminaireDeleteSingleLuminaire"].SharedProps.Caption				= td.Translate("NodeSingleLuminaireDeleteSingleLuminaire","Delete Single Luminaire");
				ToolbarManager.Tools["NodeSystemLuminaireRenameSystemLuminaire"].SharedProps.Caption				= td.Translate("NodeSystemLuminaireRenameSystemLuminaire","Rename System Luminaire");
				ToolbarManager.Tools["NodeSystemLuminaireDeleteSystemLuminaire"].SharedProps.Caption				= td.Translate("NodeSystemLuminaireDeleteSystemLuminaire","Delete System Luminaire");
				ToolbarManager.Tools["NodeCornerLuminaireRenameCornerLuminaire"].SharedProps.Caption				= td.Translate("NodeCornerLuminaireRenameCornerLuminaire","Rename System Luminaire with Corner Element(s)");
				ToolbarManager.Tools["NodeCornerLuminaireDeleteCornerLuminaire"].SharedProps.Caption				= td.Translate("NodeCornerLuminaireDeleteCornerLuminaire","Delete System Luminaire with Corner Element(s)");
				ToolbarManager.Tools["NodeSystemLuminaireAddChannel"].SharedProps.Caption							= td.Translate("NodeSystemLuminaireAddChannel","Add Channel");
				ToolbarManager.Tools["NodeSystemChannelRenameSystemChannel"].SharedProps.Caption					= td.Translate("NodeSystemChannelRenameSystemChannel","Rename Channel");
				ToolbarManager.Tools["NodeSystemChannelDeleteSystemChannel"].SharedProps.Caption					= td.Translate("NodeSystemChannelDeleteSystemChannel","Delete Channel");
				ToolbarManager.Tools["NodeResultsCalculate"].SharedProps.Caption										= td.Translate("NodeResultsCalculate","Calculate");

				// Node texts are set only when BuildTree runs, so the fixed group nodes already in
				// the tree are relabeled here as well.
				TranslateTree(tvProject.Nodes);
			}
			catch(Exception ex)
			{
			}
		}
		
		/// <summary>
		/// Walks the nodes depth-first and relabels only nodes whose objValue is RootData,
		/// SingleLuminairesData, SystemLuminairesData, ResultData or ResultsData; project, area,
		/// luminaire and channel nodes keep their data names.
		/// </summary>
		private void TranslateTree(TreeNodesCollection arNodes)
		{
			try
			{
				// A new TranslationData is created at every recursion level, once for each child
				// collection visited.
				TranslationData td=new TranslationData(this.Name);

				foreach(UltraTreeNode unt in arNodes)
				{
					if((unt as UltraTreeNodeData).objValue as RootData!=null)									{unt.Text=td.Translate("nodeRoot","Projects");}
					if((unt as UltraTreeNodeData).objValue as SingleLuminairesData!=null)		{unt.Text=td.Translate("nodeSingleLuminaires","Single Luminaires");			}
					if((unt as UltraTreeNodeData).objValue as SystemLuminairesData!=null)		{unt.Text=td.Translate("nodeSystemLuminaires","System Luminaires");			}
					if((unt as UltraTreeNodeData).objValue as ResultData!=null)								{unt.Text=td.Translate("nodeResult","Result");			}
					if((unt as UltraTreeNodeData).objValue as ResultsData!=null)								{unt.Text=td.Translate("nodeResults","Results");			}

					// The walk descends into every node, including nodes that were not relabeled,
					// so group nodes deep under areas are still reached.
					TranslateTree(unt.Nodes);
				}
			}
			catch(Exception ex)
			{
			}
		}
		#endregion

		/// <summary>
		/// Loads the initial project for a language, fills in the editor data, and rebuilds the
		/// tree.
		/// </summary>
		public void CreateProject(int iLanguageId)
		{
			try
			{
				// A zero id is replaced by SL2ConfConst.iDefaultLanguageId before the switch, so
				// the default language goes through the same cases as an explicit id.
				if(iLanguageId==0)
				{
					iLanguageId=SL2ConfConst.iDefaultLanguageId;
                }

                // Only ids 7 and 9 load an initial file; for any other id nothing is loaded,
                // ProjectRoot keeps its current content, and the code below still runs on it.
                switch (iLanguageId)
                {
                    case 7: ProjectRoot.LoadXml(SL2ConfConst.sInitFileGerman, ProductRoot); break;
                    case 9: ProjectRoot.LoadXml(SL2ConfConst.sInitFileEnglish, ProductRoot); break;
                }

				// Only the first project receives the editor's name, phone, fax and email; any
				// other projects are left unchanged.
				if(ProjectRoot.Projects.Count>0)
				{
					ProjectData pd=ProjectRoot.Projects[0];

					if(pd!=null)
					{
						SettingsData sdSettingData=new SettingsData();
						sdSettingData.LoadXml();

						pd.sEditor				=sdSettingData.sEditorName;
						pd.sPhone				=sdSettingData.sEditorPhone;
						pd.sFax					=sdSettingData.sEditorFax;
						pd.sEmail				=sdSettingData.sEditorEmail;
					}
				}
			
				// The tree is rebuilt even when no file was loaded, so it always reflects whatever
				// ProjectRoot holds at this point.
				BuildTree();
			}
			catch(Exception ex)
			{
			}
		}

		/// <summary>
		/// Rebuilds the entire tree from ProjectRoot in this layout: root, then one node per
		/// project. Each project holds its areas, and each area holds three groups (Single
		/// Luminaires, System Luminaires and Result). After its areas, each project has one Results
		/// node.
		/// </summary>
		private void BuildTree()
		{
			try
			{
				if(ProjectRoot!=null)
				{					
					// BeginUpdate stops the tree from redrawing while it is cleared and filled;
					// EndUpdate near the end lets it redraw again.
					tvProject.BeginUpdate();
					tvProject.Nodes.Clear();

                    TranslationData translationData = new TranslationData(this.Name);

                    #region Project-Root

                    // The root node wraps ProjectRoot itself, which lets GetBasedProject and the
                    // selection handler reach the whole data tree from it.
                    UltraTreeNodeData nodeRootData = new UltraTreeNodeData(ProjectRoot);
                    nodeRootData.Key = ProjectRoot.gGuid.ToString();
                    nodeRootData.Text = translationData.Translate("nodeRoot", "Projects");
                    nodeRootData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeRoot"];
                    tvProject.Nodes.Add(nodeRootData);

                    #endregion

                    foreach (ProjectData projectData in ProjectRoot.Projects)
                    {
                        #region Projects

                        UltraTreeNodeData nodeProjectData = new UltraTreeNodeData(projectData);
                        nodeProjectData.Key = projectData.gGuid.ToString();
                        nodeProjectData.Text = projectData.sName;
                        nodeProjectData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeProject"];
                        nodeRootData.Nodes.Add(nodeProjectData); 

                        #endregion

                        foreach (AreaData areaData in projectData.Areas)
                        {
                            #region Area

                            UltraTreeNodeData nodeAreaData = new UltraTreeNodeData(areaData);
                            nodeAreaData.Key = areaData.gGuid.ToString();
                            nodeAreaData.Text = areaData.sName;
                            nodeAreaData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeArea"];
                            nodeProjectData.Nodes.Add(nodeAreaData);

                            // The three group nodes wrap newly created, empty data objects rather
                            // than area content, so code that handles them recognizes them only by
                            // their type and finds the area through the node's Parent.
                            SingleLuminairesData singleLuminairesData = new SingleLuminairesData();
                            UltraTreeNodeData nodeSingleLuminairesData = new UltraTreeNodeData(singleLuminairesData);
                            nodeSingleLuminairesData.Key = singleLuminairesData.gGuid.ToString();
                            nodeSingleLuminairesData.Text = translationData.Translate("nodeSingleLuminaires", "Single Luminaires");
                            nodeSingleLuminairesData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSingleLuminaires"];
                            nodeAreaData.Nodes.Add(nodeSingleLuminairesData);

                            SystemLuminairesData systemLuminairesData = new SystemLuminairesData();
                            UltraTreeNodeData nodeSystemLuminairesData = new UltraTreeNodeData(systemLuminairesData);
                            nodeSystemLuminairesData.Key = systemLuminairesData.gGuid.ToString();
                            nodeSystemLuminairesData.Text = translationData.Translate("nodeSystemLuminaires", "System Luminaires");
                            nodeSystemLuminairesData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemLuminaires"];
                            nodeAreaData.Nodes.Add(nodeSystemLuminairesData);

                            ResultData resultData = new ResultData();
                            UltraTreeNodeData nodeResultData = new UltraTreeNodeData(resultData);
                            nodeResultData.Key = resultData.gGuid.ToString();
                            nodeResultData.Text = translationData.Translate("nodeResult", "Result");
                            nodeResultData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeResult"];
                            nodeAreaData.Nodes.Add(nodeResultData);

                            #endregion

                            // Single luminaires go under the area's Single Luminaires group, not
                            // directly under the area node.
                            foreach (SingleLuminaireDataBase singleLuminaireData in areaData.SingleLuminaires)
                            {
                                #region Single Luminaires

                                UltraTreeNodeData nodeSingleLuminaireData = new UltraTreeNodeData(singleLuminaireData);
                                nodeSingleLuminaireData.Key = singleLuminaireData.gGuid.ToString();
                                nodeSingleLuminaireData.Text = singleLuminaireData.sName;
                                nodeSingleLuminaireData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSingleLuminaire"];
                                nodeSingleLuminairesData.Nodes.Add(nodeSingleLuminaireData);

                                #endregion
                            }

                            foreach (SystemLuminaireBaseData systemLuminaireData in areaData.SystemLuminaires)
                            {
                                #region System Luminaires

                                UltraTreeNodeData nodeSystemLuminaireData = new UltraTreeNodeData(systemLuminaireData);
                                nodeSystemLuminaireData.Key = systemLuminaireData.gGuid.ToString();
                                // For example, an iCount of 2, a name N and a CalculateLengthReal
                                // of 2450 give "2x N - Length 2.450m" with English text. The value
                                // is divided by 1000 and shown with three decimals, and because
                                // String.Format is given no culture, the decimal separator follows
                                // the current culture.
                                string sCount = String.Format("{0}x", systemLuminaireData.iCount);
                                string sLength = translationData.Translate("txtLength", "Length") + " " + String.Format("{0:0.000}m", ((double)systemLuminaireData.CalculateLengthReal() / 1000));
                                nodeSystemLuminaireData.Text = String.Format("{0} {1} - {2}", sCount, systemLuminaireData.sName, sLength);
                                nodeSystemLuminaireData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemLuminaire"];
                                nodeSystemLuminairesData.Nodes.Add(nodeSystemLuminaireData);

                                // Channels of a system luminaire become direct children of its
                                // node, so a channel node's Parent holds the luminaire that the
                                // selection handler reads.
                                foreach (SystemChannelDataBase systemChannelData in systemLuminaireData.SystemChannels)
                                {
                                    UltraTreeNodeData nodeSystemChannelData = new UltraTreeNodeData(systemChannelData);
                                    nodeSystemChannelData.Key = systemChannelData.gGuid.ToString();
                                    nodeSystemChannelData.Text = systemChannelData.sName;
                                    nodeSystemChannelData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
                                    nodeSystemLuminaireData.Nodes.Add(nodeSystemChannelData);
                                }

                                #endregion
                            }

                            // Corner luminaires are added to the same System Luminaires group as
                            // system luminaires, after them, and use the same count, name and
                            // length text.
                            foreach (CornerLuminaireBaseData cornerLuminaireData in areaData.CornerLuminaires)
                            {
                                #region Corner Luminaires

                                UltraTreeNodeData nodeCornerLuminaireData = new UltraTreeNodeData(cornerLuminaireData);
                                nodeCornerLuminaireData.Key = cornerLuminaireData.gGuid.ToString();
                                string sCount = String.Format("{0}x", cornerLuminaireData.iCount);
                                string sLength = translationData.Translate("txtLength", "Length") + " " + String.Format("{0:0.000}m", ((double)cornerLuminaireData.CalculateLengthReal() / 1000));
                                nodeCornerLuminaireData.Text = String.Format("{0} {1} - {2}", sCount, cornerLuminaireData.sName, sLength);
                                nodeCornerLuminaireData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerLuminaire"];
                                nodeSystemLuminairesData.Nodes.Add(nodeCornerLuminaireData);

                                // The corner luminaire's CornerChannel is added as its first
                                // child.
                                UltraTreeNodeData nodeCornerChannelData = new UltraTreeNodeData(cornerLuminaireData.CornerChannel);
                                nodeCornerChannelData.Key = cornerLuminaireData.CornerChannel.gGuid.ToString();
                                nodeCornerChannelData.Text = cornerLuminaireData.CornerChannel.sName;
                                nodeCornerChannelData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerChannel"];
                                nodeCornerLuminaireData.Nodes.Add(nodeCornerChannelData);

                                // Channels of all system luminaires inside the corner luminaire
                                // are added flat under the corner node, not under per-luminaire
                                // nodes, so their Parent is the corner luminaire.
                                foreach (SystemLuminaireBaseData systemLuminaireData in cornerLuminaireData.SystemLuminaires)
                                {
                                    foreach (SystemChannelDataBase systemChannelData in systemLuminaireData.SystemChannels)
                                    {
                                        UltraTreeNodeData nodeSystemChannelData = new UltraTreeNodeData(systemChannelData);
                                        nodeSystemChannelData.Key = systemChannelData.gGuid.ToString();
                                        nodeSystemChannelData.Text = systemChannelData.sName;
                                        nodeSystemChannelData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
                                        nodeCornerLuminaireData.Nodes.Add(nodeSystemChannelData);
                                    }
                                }

                                #endregion
                            }
                        }

                        #region Results

                        // Each project gets one Results node, added after all of its areas, so it
                        // is always the project's last child.
                        ResultsData resultsData = new ResultsData();
                        UltraTreeNodeData nodeResultsData = new UltraTreeNodeData(resultsData);
                        nodeResultsData.Key = resultsData.gGuid.ToString();
                        nodeResultsData.Text = translationData.Translate("nodeResults", "Result");
                        nodeResultsData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeResults"];
                        nodeProjectData.Nodes.Add(nodeResultsData);

                        #endregion
                    }

					// After the rebuild, the root node is made active and selected, and the whole
					// tree is expanded.
					tvProject.ExpandAll();
					tvProject.ActiveNode=tvProject.Nodes[0];
					tvProject.ActiveNode.Selected=true;
					tvProject.EndUpdate();
				}
			}
			catch(Exception ex)
			{
			}
		}

		/// <summary>
		/// Finds the project that contains a node by walking up the tree and returning the first
		/// node whose objValue is ProjectData. For example, a channel under a system luminaire
		/// rises through the luminaire, group and area nodes to the project. Only nodes that have a
		/// parent are tested, so a selected project node returns itself but the root node returns
		/// null. A null argument also returns null through the catch.
		/// </summary>
		private ProjectData GetBasedProject(UltraTreeNode nodeSelected)
		{
			ProjectData pdBased=null;
			try
			{
				UltraTreeNode utn=nodeSelected;
				UltraTreeNode parent=utn.Parent;

				while(parent!=null)
				{
					pdBased=(utn as UltraTreeNodeData).objValue as ProjectData;
					if(pdBased!=null){break;}

					utn=parent;
					if(utn!=null)
					{
						parent=utn.Parent;
					}
				}
			}
			catch(Exception ex)
			{}
			
			return pdBased;
		}
		


		/// <summary>
		/// Handles a selection in fixed steps. It first clears the previous node through
		/// DeleteUnConfiguredElement and then raises the template events for channel nodes. Next it
		/// sets the main menu items, reports the owning project, and finally raises
		/// _TreeNodeSelected with data limited to the selected scope.
		/// </summary>
		private void tvProject_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			try
			{
				// nodeLastSelected is passed on and then reset to null, so each stored node is
				// handed to DeleteUnConfiguredElement at most once.
				if(nodeLastSelected!=null)
				{
					DeleteUnConfiguredElement(nodeLastSelected);
				}
				
				nodeLastSelected=null;

				// The node is taken from tvProject.ActiveNode, not from the event arguments.
				UltraTreeNode unt=tvProject.ActiveNode;

				// A channel node's parent is either a system luminaire or a corner luminaire, as
				// laid out by BuildTree, and each of the two checks below handles one of these
				// cases.
				if((unt as UltraTreeNodeData).objValue as SystemChannelDataBase!=null)
				{
					SystemLuminaireBaseData slData=(unt.Parent as UltraTreeNodeData).objValue as SystemLuminaireBaseData;
					
					if(slData!=null)
					{
						SystemChannelDataBase scData=null;
						// A channel is sent only when the luminaire has more than one: with 3
						// channels the first one is passed, and with 1 channel scData stays null.
						if(slData.SystemChannels.Count>1)
						{
							scData=slData.SystemChannels[0] as SystemChannelDataBase;
						}

						if(_SystemChannelMontageTemplate!=null)
						{
							_SystemChannelMontageTemplate(this,new SystemChannelEventArgs(scData));
						}

						if(_SystemLuminaireEmergencyTemplate!=null)
						{
							_SystemLuminaireEmergencyTemplate(this,new SystemLuminaireEventArgs(slData));
						}	

						// Clears the corner emergency count of an earlier selection.
						if(_CornerLuminaireEmergencyTemplate!=null)
						{
							_CornerLuminaireEmergencyTemplate(this,null);
						}
					}
	
					CornerLuminaireBaseData clData=(unt.Parent as UltraTreeNodeData).objValue as CornerLuminaireBaseData;
					
					if(clData!=null)
					{
						// The channels of all system luminaires in the corner luminaire are added
						// up; its CornerChannel is not counted. For example, two luminaires with
						// one channel each give 2, so the first channel of the first luminaire is
						// sent.
						int count = 0;
						foreach (var systemLuminaire in clData.SystemLuminaires)
						{
							count += systemLuminaire.SystemChannels.Count;
						}

						SystemChannelDataBase scData = null;
						if (count > 1)
						{
							scData = clData.SystemLuminaires[0].SystemChannels[0];
						}

						if(_SystemChannelMontageTemplate!=null)
						{
							_SystemChannelMontageTemplate(this,new SystemChannelEventArgs(scData));
						}

						if(_CornerLuminaireEmergencyTemplate!=null)
						{
							_CornerLuminaireEmergencyTemplate(this,new CornerLuminaireEventArgs(clData));
						}	

						// Clears the luminaire emergency count of an earlier selection.
						if(_SystemLuminaireEmergencyTemplate!=null)
						{
							_SystemLuminaireEmergencyTemplate(this,null);
						}
					}
				}

				// Both main menu flags are true only for Result and Results nodes; any other
				// selection sets both to false.
				if((unt as UltraTreeNodeData).objValue as ResultData!=null || (unt as UltraTreeNodeData).objValue as ResultsData!=null)
				{
					if(_EnableMainMenuItems!=null)
					{
						_EnableMainMenuItems(this,new EnableMainMenuItemsEventArgs(true,true));
					}
				}
				else
				{
					if(_EnableMainMenuItems!=null)
					{
						_EnableMainMenuItems(this,new EnableMainMenuItemsEventArgs(false,false));
					}
				}
				
				if(_BasedProjectData!=null)
				{
					// Reports the project found by GetBasedProject, which is null when the root
					// node is selected.
					_BasedProjectData(this,new ProjectDataEventArgs(GetBasedProject(unt)));
				}

				// A Result node sits under an area that sits under a project, so Parent is the
				// area and Parent.Parent is the project.
				if((unt as UltraTreeNodeData).objValue as ResultData!=null)
				{
					if(_TreeNodeSelected!=null)
					{
						RootData rdTemp=new RootData();
						// A new ProjectData built from the owning project has its areas cleared,
						// and only a new AreaData built from this area is added. The receiver
						// therefore gets a root holding just this one area.
						ProjectData pdTemp=new ProjectData((unt.Parent.Parent as UltraTreeNodeData).objValue as ProjectData);
						AreaData adTemp=new AreaData((unt.Parent as UltraTreeNodeData).objValue as AreaData);
						pdTemp.ClearAreas();
						pdTemp.AddArea(adTemp);
						rdTemp.AddProject(pdTemp);

						object oParent=null;
						if(unt.Parent!=null){oParent=(unt.Parent as UltraTreeNodeData).objValue;}
						_TreeNodeSelected(this,new TreeNodeEventArgs((unt as UltraTreeNodeData).objValue,ProductRoot,rdTemp,oParent));
					}
				}
				else if((unt as UltraTreeNodeData).objValue as ResultsData!=null)
				{
					// A Results node's parent is its project, so the temporary root holds one
					// ProjectData built from that project with all of its areas.
					if(_TreeNodeSelected!=null)
					{
						object oParent=null;
						if(unt.Parent!=null){oParent=(unt.Parent as UltraTreeNodeData).objValue;}

						RootData rdTemp=new RootData();
						ProjectData pdTemp=new ProjectData((unt.Parent as UltraTreeNodeData).objValue as ProjectData);
						rdTemp.ClearProjects();
						rdTemp.AddProject(pdTemp);

						_TreeNodeSelected(this,new TreeNodeEventArgs((unt as UltraTreeNodeData).objValue,ProductRoot,rdTemp,oParent));
					}
				}
				else
				{
					// Any other node passes the full ProjectRoot, along with its parent's data
					// object, or null for the root node.
					if(_TreeNodeSelected!=null)
					{
						object oParent=null;
						if(unt.Parent!=null){oParent=(unt.Parent as UltraTreeNodeData).objValue;}

						_TreeNodeSelected(this,new TreeNodeEventArgs((unt as UltraTreeNodeData).objValue,ProductRoot,ProjectRoot,oParent));
					}
				}
			}
			catch(Exception ex)
			{
			}
		}
	}
}
