/*
 * Handles user interaction with the project tree: renaming nodes in place, choosing a context menu
 * for each kind of node, and copying areas and luminaires by dragging them onto a matching
 * container node. Each handler reads the data object bound to an UltraTreeNodeData through
 * objValue, branches on its runtime type, and writes names or new data back to the project model,
 * setting bModified when the model changes. Two fields carry state between events:
 * nodeLastSelected holds the last left-clicked node, so a second click on the same Project or Area
 * node starts an edit, and nodeToEdit holds that node until a later left click or Return stores
 * its text. A drag starts in tvProject_MouseMove, is filtered in tvProject_DragOver and completed
 * in tvProject_DragDrop, which copies the dragged data and builds matching nodes under the target.
 * Each handler's catch ignores any exception, so a failure ends that handler where it occurred.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using SL2Conf.Data;
using Draviza.SL2Conf.Data;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
	/// <summary>
	/// Summary description for ProjectControl.
	/// </summary>
	public partial class ProjectControl : System.Windows.Forms.UserControl
	{
		#region Events

		/// <summary>
		/// Runs after an in-place edit ends. It copies the text of tvProject.ActiveNode, not e's
		/// node, into sName of the bound data, then raises _TreeNodeNameChanged with the renamed
		/// data and the parent node's data. The six type tests are separate if statements, not an
		/// else-if chain, so each one that matches renames the data and raises the event again.
		/// </summary>
		private void tvProject_AfterLabelEdit(object sender, NodeEventArgs e)
		{
			try
			{
				if(tvProject.ActiveNode is UltraTreeNodeData)
				{
					UltraTreeNodeData ND = tvProject.ActiveNode as UltraTreeNodeData;

					// Only these six kinds are written back and mark the control modified. For any
					// other kind, such as RootData, the node text changes but the data and
					// bModified stay as they were.
					if(	ND.objValue is ProjectData || 
						ND.objValue is AreaData ||
						ND.objValue is SingleLuminaireDataBase || 
						ND.objValue is SystemLuminaireBaseData || 
						ND.objValue is global::SL2Conf.Data.CornerLuminaireBaseData || 
						ND.objValue is Draviza.SL2Conf.Data.SystemChannelDataBase)
					{
						if(ND.objValue is ProjectData)
						{
							ProjectData PD = ND.objValue as ProjectData;
							PD.sName = ND.Text;
							// The event field _TreeNodeNameChanged is copied to a local before the null
							// check so that a handler removed between the check and the call cannot
							// cause a null invocation.
							TreeNodeNameChangedHandler ND_TreeNodeNameChanged = _TreeNodeNameChanged;
							if(ND_TreeNodeNameChanged != null)
							{
								// OnBase stays null for a top-level node. Otherwise it is the data
								// of the parent, such as the area that owns a renamed luminaire.
								object OnBase = null;
								if(ND.Parent != null)
									OnBase = (ND.Parent as UltraTreeNodeData).objValue;
									
								// The renamed data goes first in the arguments and the parent data
								// last; the two middle arguments are always null here.
								ND_TreeNodeNameChanged(this, new TreeNodeEventArgs(PD, null, null, OnBase));
							}
						}
						if(ND.objValue is AreaData)
						{
							AreaData AD = ND.objValue as AreaData;
							AD.sName = ND.Text;
							TreeNodeNameChangedHandler ND_TreeNodeNameChanged = _TreeNodeNameChanged;
							if(ND_TreeNodeNameChanged != null)
							{
								object OnBase = null;
								if(ND.Parent != null)
									OnBase = (ND.Parent as UltraTreeNodeData).objValue;
									
								ND_TreeNodeNameChanged(this, new TreeNodeEventArgs(AD, null, null, OnBase));
							}
						}
						if(ND.objValue is SL2Conf.Data.SingleLuminaireDataBase)
						{
							SL2Conf.Data.SingleLuminaireDataBase data = ND.objValue as SL2Conf.Data.SingleLuminaireDataBase;
							data.sName = ND.Text;
							TreeNodeNameChangedHandler ND_TreeNodeNameChanged = _TreeNodeNameChanged;
							if(ND_TreeNodeNameChanged != null)
							{
								object OnBase = null;
								if(ND.Parent != null)
									OnBase = (ND.Parent as UltraTreeNodeData).objValue;
									
								ND_TreeNodeNameChanged(this, new TreeNodeEventArgs(data, null, null, OnBase));
							}
						}
						if(ND.objValue is SystemLuminaireBaseData)
						{
							SystemLuminaireBaseData data = ND.objValue as SystemLuminaireBaseData;
							data.sName = ND.Text;
							TreeNodeNameChangedHandler ND_TreeNodeNameChanged = _TreeNodeNameChanged;
							if(ND_TreeNodeNameChanged != null)
							{
								object OnBase = null;
								if(ND.Parent != null)
									OnBase = (ND.Parent as UltraTreeNodeData).objValue;
									
								ND_TreeNodeNameChanged(this, new TreeNodeEventArgs(data, null, null, OnBase));
							}
						}
						if(ND.objValue is global::SL2Conf.Data.CornerLuminaireBaseData)
						{
							global::SL2Conf.Data.CornerLuminaireBaseData data = ND.objValue as global::SL2Conf.Data.CornerLuminaireBaseData;
							data.sName = ND.Text;
							TreeNodeNameChangedHandler ND_TreeNodeNameChanged = _TreeNodeNameChanged;
							if(ND_TreeNodeNameChanged != null)
							{
								object OnBase = null;
								if(ND.Parent != null)
									OnBase = (ND.Parent as UltraTreeNodeData).objValue;
									
								ND_TreeNodeNameChanged(this, new TreeNodeEventArgs(data, null, null, OnBase));
							}
						}
						if(ND.objValue is Draviza.SL2Conf.Data.SystemChannelDataBase)
						{
							Draviza.SL2Conf.Data.SystemChannelDataBase data = ND.objValue as Draviza.SL2Conf.Data.SystemChannelDataBase;
							data.sName = ND.Text;
							TreeNodeNameChangedHandler ND_TreeNodeNameChanged = _TreeNodeNameChanged;
							if(ND_TreeNodeNameChanged != null)
							{
								object OnBase = null;
								if(ND.Parent != null)
									OnBase = (ND.Parent as UltraTreeNodeData).objValue;
									
								ND_TreeNodeNameChanged(this, new TreeNodeEventArgs(data, null, null, OnBase));
							}
						}
						// Reached whenever one of the six kinds matched, even if the text is
						// unchanged.
						this.bModified = true;
					}
				}
			}
			catch(Exception) {}
		}

		/// <summary>
		/// Expanding a node clears nodeLastSelected, so the next click is not taken as the second
		/// click that starts a rename in tvProject_MouseUp.
		/// </summary>
		private void tvProject_BeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			try
			{
				nodeLastSelected = null;
			}
			catch(Exception) {}
		}

		/// <summary>
		/// Clears nodeLastSelected for the same reason as on expand, so collapsing a node and
		/// clicking it again does not start a rename.
		/// </summary>
		private void tvProject_BeforeCollapse(object sender, CancelableNodeEventArgs e)
		{
			try
			{
				nodeLastSelected = null;
			}
			catch(Exception) {}
		}

		/// <summary>
		/// Picks the context menu from the kind of node under the pointer before the button is
		/// released. The menu is cleared first, so a click on empty space or on an unlisted kind
		/// shows no menu.
		/// </summary>
		private void tvProject_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				ToolbarManager.SetContextMenuUltra(this.tvProject, string.Empty);

				// Mouse event coordinates are already client coordinates, so they go straight to
				// GetNodeFromPoint. The drag handlers must convert theirs with PointToClient.
				UltraTreeNodeData PointedNode = this.tvProject.GetNodeFromPoint(new Point(e.X, e.Y)) as UltraTreeNodeData;
				if(PointedNode != null)
				{
					// In this else-if chain the first matching type wins. Container kinds such as
					// SingleLuminairesData are tested before the item kinds such as
					// SingleLuminaireDataBase.
					if(PointedNode.objValue is RootData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeRoot");
					}
					else if(PointedNode.objValue is ProjectData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeProject");
					}
					else if(PointedNode.objValue is AreaData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeArea");
					}
					else if(PointedNode.objValue is SingleLuminairesData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeSingleLuminaires");
					}
					else if(PointedNode.objValue is SystemLuminairesData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeSystemLuminaires");
					}
					else if(PointedNode.objValue is ResultData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeResult");
					}

					else if(PointedNode.objValue is SingleLuminaireDataBase)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeSingleLuminaire");
					}
					else if(PointedNode.objValue is SystemLuminaireBaseData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeSystemLuminaire");
					}
					else if(PointedNode.objValue is global::SL2Conf.Data.CornerLuminaireBaseData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeCornerLuminaire");
					}
					else if(PointedNode.objValue is Draviza.SL2Conf.Data.SystemChannelDataBase)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeSystemChannel");
					}
					else if(PointedNode.objValue is ResultsData)
					{
						ToolbarManager.SetContextMenuUltra(this.tvProject, "mnNodeResults");
					}
				}
			}
			catch(Exception) {}
		}

		/// <summary>
		/// Makes renaming a two-step click. Example: a first left click on area A sets
		/// nodeLastSelected to A. A second click on A calls BeginEdit and sets nodeToEdit to A. The
		/// next left click, anywhere, takes the first branch and stores the text in A's sName.
		/// </summary>
		private void tvProject_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// [NAME EDITING]: Store the edited name on click.
				if( e.Button == MouseButtons.Left &&
					this.nodeToEdit != null)
				{
					// This commit branch does not check where the click landed. A click on another
					// node both ends the pending rename and is not tracked as a selection.
					ProjectData PD = (this.nodeToEdit as UltraTreeNodeData).objValue as ProjectData;
					if(PD != null)
					{
						PD.sName = this.nodeToEdit.Text;
					}
					AreaData AD = (this.nodeToEdit as UltraTreeNodeData).objValue as AreaData;
					if(AD != null)
					{
						AD.sName = this.nodeToEdit.Text;
					}

					// With nodeToEdit cleared, the next left click goes back to selection tracking
					// in the else branch.
					this.nodeToEdit = null;
				}

				// [NAME EDITING]: Get the node to edit.
				else
				{
					UltraTreeNodeData PointedNode = this.tvProject.GetNodeFromPoint(new Point(e.X, e.Y)) as UltraTreeNodeData;
					if(PointedNode != null)
					{
						if(e.Button == MouseButtons.Left)
						{
							if(	PointedNode.objValue is ProjectData ||
								PointedNode.objValue is AreaData)
							{
								// A rename starts only when the same node was the last one
								// clicked. A single click just selects it.
								if(this.nodeLastSelected == PointedNode)
								{
									PointedNode.BeginEdit();
									this.nodeToEdit = PointedNode;
								}
							}

							// Every left click on any node updates nodeLastSelected, including
							// nodes that cannot be edited. Clicking another node between two
							// clicks therefore resets the pair.
							this.nodeLastSelected = PointedNode;
						}

						if(e.Button == MouseButtons.Right)
						{
							// A right click makes the pointed node active and selected, so
							// ActiveNode, which tvProject_AfterLabelEdit and tvProject_DragEnter
							// read, refers to the right-clicked node.
							tvProject.ActiveNode = PointedNode;
							tvProject.ActiveNode.Selected = true;
						}
					}
				}
			}
			catch(Exception) {}
		}

		/// <summary>
		/// Keyboard path for renaming the active node. F2 begins an edit on a Project or Area node.
		/// Return ends the edit keeping the text and stores it. Escape ends the edit passing true
		/// and drops nodeToEdit without storing anything.
		/// </summary>
		private void tvProject_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				UltraTreeNode UN = this.tvProject.ActiveNode;
				if(UN != null)
				{
					// Enables [NAME RENAMING] by pressing the F2 key when a Project or Area node is selected
					if(e.KeyCode == Keys.F2)
					{
						if(	(UN as UltraTreeNodeData).objValue is ProjectData ||
							(UN as UltraTreeNodeData).objValue is AreaData)
						{
							UN.BeginEdit();
							this.nodeToEdit = UN;
						}
					}

					if(e.KeyCode == Keys.Return)
					{
						// EndEdit is called on any active node when Return is pressed, whether or
						// not an edit was started with F2 or a click.
						UN.EndEdit(false);

						// [NAME EDITING]: Store the edited name.
						if(this.nodeToEdit != null)
						{
							// Only ProjectData and AreaData names are stored here. Other kinds are
							// renamed through tvProject_AfterLabelEdit.
							ProjectData PD = (this.nodeToEdit as UltraTreeNodeData).objValue as ProjectData;
							if(PD != null)
							{
								PD.sName = this.nodeToEdit.Text;
							}
							AreaData AD = (this.nodeToEdit as UltraTreeNodeData).objValue as AreaData;
							if(AD != null)
							{
								AD.sName = this.nodeToEdit.Text;
							}
							this.nodeToEdit = null;
						}
					}

					// Clearing nodeToEdit here means the next left click in tvProject_MouseUp
					// tracks a selection instead of storing a name.
					if(e.KeyCode == Keys.Escape)
					{
						UN.EndEdit(true);
						this.nodeToEdit = null;
					}
				}
			}
			catch(Exception) {}
		}
		
		/// <summary>
		/// On entry every effect is allowed; tvProject_DragOver narrows this once the pointer is
		/// over a node.
		/// </summary>
		private void tvProject_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				e.Effect = DragDropEffects.All;

				// Recording the active node means the next left click on it counts as a second
				// click in tvProject_MouseUp.
				this.nodeLastSelected = tvProject.ActiveNode;
			}
			catch(Exception) {}
		}

		/// <summary>
		/// Sets the allowed effect for each pair of dragged and target kinds: Area onto Project,
		/// single luminaire onto SingleLuminairesData, and system or corner luminaire onto
		/// SystemLuminairesData. Any other pair gets None. Over empty space Effect keeps the value
		/// from the previous event.
		/// </summary>
		private void tvProject_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				// Drag event coordinates are screen coordinates and are converted to tree client
				// coordinates before the hit test.
				UltraTreeNodeData UndDest = tvProject.GetNodeFromPoint(tvProject.PointToClient(new Point(e.X, e.Y))) as UltraTreeNodeData;
				if(UndDest != null)
				{
					// tvProject_MouseMove passes the node itself to DoDragDrop, so it is read back
					// by its type.
					UltraTreeNodeData UndOrig = (UltraTreeNodeData)e.Data.GetData(typeof(UltraTreeNodeData));
					if(UndOrig.objValue is AreaData)
					{
                        if(UndDest.objValue is ProjectData)
                        {
                            e.Effect = DragDropEffects.All;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
					}
					else if(UndOrig.objValue is SingleLuminaireDataBase)
					{
                        if (UndDest.objValue is SingleLuminairesData)
                        {
                            e.Effect = DragDropEffects.All;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
					}
					else if(UndOrig.objValue is SystemLuminaireBaseData)
					{
                        if (UndDest.objValue is SystemLuminairesData)
                        {
                            e.Effect = DragDropEffects.All;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
					}
					else if(UndOrig.objValue is global::SL2Conf.Data.CornerLuminaireBaseData)
					{
                        if (UndDest.objValue is SystemLuminairesData)
                        {
                            e.Effect = DragDropEffects.All;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
					}
					else
					{
						e.Effect = DragDropEffects.None;
					}
				}
			}
			catch(Exception) {}
		}
		
		/// <summary>
		/// Completes a drop by checking the same pairs as tvProject_DragOver, then copying the
		/// dragged data under the target. Each branch checks with a Find method that the target
		/// does not already hold the item, adds a copy to the model, and builds nodes for it. It
		/// then makes the new node active, selected and expanded, stores it in nodeLastSelected,
		/// and sets bModified. When the Find check reports the item, the drop does nothing.
		/// </summary>
		private void tvProject_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				// The control's Name selects the translation data used for the container labels
				// and the "Length" text.
				string Name = this.Name;
                Draviza.Translation.TranslationData TD = new Draviza.Translation.TranslationData(Name);

                UltraTreeNodeData UndDest = tvProject.GetNodeFromPoint(tvProject.PointToClient(new Point(e.X, e.Y))) as UltraTreeNodeData;
                if (UndDest != null)
                {
                    UltraTreeNodeData UndOrig = (UltraTreeNodeData)e.Data.GetData(typeof(UltraTreeNodeData));

                    #region AreaData

                    if (UndOrig.objValue is AreaData)
                    {
                        if (UndDest.objValue is ProjectData)
                        {
                            ProjectData PD = UndDest.objValue as ProjectData;
                            AreaData AD_Orig = UndOrig.objValue as AreaData;

                            if (PD != null && AD_Orig != null)
                            {
                                // When PD.FindArea reports the dragged area, the drop is ignored,
                                // so the same area is not added to that project twice.
                                if (!PD.FindArea(AD_Orig))
                                {
                                    // The area is copied through the AreaData constructor. New
                                    // container objects are created for the three fixed child
                                    // nodes; the luminaire nodes below are read from the copy's
                                    // own collections.
                                    AreaData ADN = new AreaData(AD_Orig);
                                    SingleLuminairesData SLD = new SingleLuminairesData();
                                    SystemLuminairesData LLD = new SystemLuminairesData();
                                    ResultData RData = new ResultData();

                                    PD.AddArea(ADN);

                                    UltraTreeNodeData UNDNA = new UltraTreeNodeData(ADN);
                                    // Each node key is the Guid of the data object it is bound to.
                                    UNDNA.Key = ADN.gGuid.ToString();
                                    UNDNA.Text = ADN.sName;
									UNDNA.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeArea"];

                                    UltraTreeNodeData UNDSLD = new UltraTreeNodeData(SLD);
                                    UNDSLD.Key = SLD.gGuid.ToString();
                                    UNDSLD.Text = TD.Translate("nodeSingleLuminaires", "Single Luminaires");
									UNDSLD.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSingleLuminaires"];

                                    UltraTreeNodeData UNDLLD = new UltraTreeNodeData(LLD);
                                    UNDLLD.Key = LLD.gGuid.ToString();
                                    UNDLLD.Text = TD.Translate("nodeSystemLuminaires", "System Luminaires");
									UNDLLD.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemLuminaires"];

                                    UltraTreeNodeData UNDRData = new UltraTreeNodeData(RData);
                                    UNDRData.Key = RData.gGuid.ToString();
                                    UNDRData.Text = TD.Translate("nodeResult", "Result");
									UNDRData.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeResult"];

                                    // Single luminaires go under the Single Luminaires node.
                                    // System and corner luminaires both go under the System
                                    // Luminaires node.
                                    foreach (SingleLuminaireDataBase SLDB in ADN.SingleLuminaires)
                                    {
                                        UltraTreeNodeData UNDSLDB = new UltraTreeNodeData(SLDB);
                                        UNDSLDB.Key = SLDB.gGuid.ToString();
                                        UNDSLDB.Text = SLDB.sName;
										UNDSLDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSingleLuminaire"];
                                        UNDSLD.Nodes.Add(UNDSLDB);
                                    }

                                    foreach (SystemLuminaireBaseData LLDB in ADN.SystemLuminaires)
                                    {
                                        UltraTreeNodeData UNDLLDB = new UltraTreeNodeData(LLDB);
                                        UNDLLDB.Key = LLDB.gGuid.ToString();
                                        UNDLLDB.Text = LLDB.sName;
										UNDLLDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemLuminaire"];

                                        // The label reads count, name, then the length divided by
                                        // 1000 with three decimals and an "m" suffix. Example:
                                        // iCount 4, sName "L1", length 2000 gives "4x L1 - Length
                                        // 2.000m". The number uses the current culture's format.
                                        string sCount = string.Format("{0}x", LLDB.iCount);
                                        string sLength = TD.Translate("txtLength", "Length") + " " + string.Format("{0:0.000}m",   (LLDB.CalculateLengthReal()/1000));

                                        UNDLLDB.Text = string.Format("{0} {1} - {2}", sCount, LLDB.sName, sLength);

                                        UNDLLD.Nodes.Add(UNDLLDB);

                                        // Each system luminaire node gets one child node for each
                                        // of its channels.
                                        foreach(SystemChannelDataBase SCDB in LLDB.SystemChannels)
                                        {
                                            UltraTreeNodeData UNDSCDB = new UltraTreeNodeData(SCDB);
                                            UNDSCDB.Key = SCDB.gGuid.ToString();
                                            UNDSCDB.Text = SCDB.sName;
											UNDSCDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
                                            UNDLLDB.Nodes.Add(UNDSCDB);
                                        }
                                    }

                                    foreach (global::SL2Conf.Data.CornerLuminaireBaseData CLDB in ADN.CornerLuminaires)
                                    {
                                        UltraTreeNodeData UNDLLDB = new UltraTreeNodeData(CLDB);
                                        UNDLLDB.Key = CLDB.gGuid.ToString();
                                        UNDLLDB.Text = CLDB.sName;
										UNDLLDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerLuminaire"];

                                        string sCount = string.Format("{0}x", CLDB.iCount);
                                        string sLength = TD.Translate("txtLength", "Length") + " " + string.Format("{0:0.000}m",   (CLDB.CalculateLengthReal()/1000));

                                        UNDLLDB.Text = string.Format("{0} {1} - {2}", sCount, CLDB.sName, sLength);

                                        UNDLLD.Nodes.Add(UNDLLDB);

                                        // A corner luminaire node gets its CornerChannel node
                                        // first. The channels of each of its SystemLuminaires are
                                        // then added directly under the corner node, not under
                                        // nodes of their own.
                                        UltraTreeNodeData UNDSCDB_Corner = new UltraTreeNodeData(CLDB.CornerChannel);
                                        UNDSCDB_Corner.Key = CLDB.CornerChannel.gGuid.ToString();
                                        UNDSCDB_Corner.Text = CLDB.CornerChannel.sName;
										UNDSCDB_Corner.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerChannel"];
                                        UNDLLDB.Nodes.Add(UNDSCDB_Corner);

                                        foreach(SystemLuminaireBaseData SLBD in CLDB.SystemLuminaires)
                                        {
                                            foreach(SystemChannelDataBase SCDB in SLBD.SystemChannels)
                                            {
                                                UltraTreeNodeData UNDSCDB = new UltraTreeNodeData(SCDB);
                                                UNDSCDB.Key = SCDB.gGuid.ToString();
                                                UNDSCDB.Text = SCDB.sName;
												UNDSCDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
                                                UNDLLDB.Nodes.Add(UNDSCDB);
                                            }
                                        }
                                    }

                                    // The containers are attached in the fixed order Single,
                                    // System, Result. The whole subtree is built before it is
                                    // added under the target project node.
                                    UNDNA.Nodes.Add(UNDSLD);
                                    UNDNA.Nodes.Add(UNDLLD);
                                    UNDNA.Nodes.Add(UNDRData);

                                    UndDest.Nodes.Add(UNDNA);

                                    // The new area becomes active and selected. ExpandAll shows
                                    // all the copied contents.
                                    this.tvProject.ActiveNode = UNDNA;
                                    this.tvProject.ActiveNode.Selected = true;

                                    UNDNA.ExpandAll();
                                    nodeLastSelected = UNDNA;

                                    this.bModified = true;
                                }
                            }
                        }
                    }

                    #endregion

                    #region SingleLuminairesData

                    else if (UndOrig.objValue is SingleLuminaireDataBase)
                    {
                        if (UndDest.objValue is SingleLuminairesData)
                        {
                            // The parent of a SingleLuminairesData node is expected to carry the
                            // area. If it does not hold AreaData, AD is null and the drop does
                            // nothing.
                            AreaData AD = ((UltraTreeNodeData)UndDest.Parent).objValue as AreaData;
                            SingleLuminaireDataBase SLD_Orig = UndOrig.objValue as SingleLuminaireDataBase;

                            if (AD != null && SLD_Orig != null)
                            {
                                if (!AD.FindSingleLuminaire(SLD_Orig))
                                {
                                    // The luminaire is copied with Clone, and the copy is added to
                                    // the area above the target container.
                                    SingleLuminaireDataBase SLD = SLD_Orig.Clone() as SingleLuminaireDataBase;

                                    AD.AddSingleLuminaire(SLD);

                                    UltraTreeNodeData UNDNA = new UltraTreeNodeData(SLD);
                                    UNDNA.Key = SLD.gGuid.ToString();
                                    UNDNA.Text = SLD.sName;
									UNDNA.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSingleLuminaire"];
                                    UndDest.Nodes.Add(UNDNA);

                                    this.tvProject.ActiveNode = UNDNA;
                                    this.tvProject.ActiveNode.Selected = true;

                                    UNDNA.ExpandAll();
                                    nodeLastSelected = UNDNA;

                                    this.bModified = true;
                                }
                            }
                        }
                    }

                    #endregion 

                    #region SystemLuminairesData

                    else if (UndOrig.objValue is SystemLuminaireBaseData)
                    {
                        if (UndDest.objValue is SystemLuminairesData)
                        {
                            // The area is taken from the container's parent, as in the single
                            // luminaire branch.
                            AreaData AD = ((UltraTreeNodeData)UndDest.Parent).objValue as AreaData;
                            SystemLuminaireBaseData LLD_Orig = UndOrig.objValue as SystemLuminaireBaseData;

                            if (AD != null && LLD_Orig != null)
                            {
                                if (!AD.FindSystemLuminaire(LLD_Orig))
                                {
                                    // The copy made by Clone is added to the area, and its
                                    // channels are listed under the new node below.
                                    SystemLuminaireBaseData LLD = LLD_Orig.Clone() as SystemLuminaireBaseData;

                                    AD.AddSystemLuminaire(LLD);

                                    UltraTreeNodeData UNDNA = new UltraTreeNodeData(LLD);
                                    UNDNA.Key = LLD.gGuid.ToString();
                                    UNDNA.Text = LLD.sName;
									UNDNA.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemLuminaire"];

                                    // The label is built the same way as in the area copy: count,
                                    // name, then the length in metres with three decimals.
                                    string sCount = string.Format("{0}x", LLD.iCount);
                                    string sLength = TD.Translate("txtLength", "Length") + " " + string.Format("{0:0.000}m",   (LLD.CalculateLengthReal()/1000));

                                    UNDNA.Text = string.Format("{0} {1} - {2}", sCount, LLD.sName, sLength);

                                    UndDest.Nodes.Add(UNDNA);

                                    foreach (SystemChannelDataBase SCDB in LLD.SystemChannels)
                                    {
                                        // As in the area copy, these channel nodes are bound to
                                        // the channels of the cloned luminaire, so renaming a
                                        // channel updates that clone.
                                        UltraTreeNodeData UNDSCDB = new UltraTreeNodeData(SCDB);
                                        UNDSCDB.Key = SCDB.gGuid.ToString();
                                        UNDSCDB.Text = SCDB.sName;
										UNDSCDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
                                        UNDNA.Nodes.Add(UNDSCDB);
                                    }

                                    this.tvProject.ActiveNode = UNDNA;
                                    this.tvProject.ActiveNode.Selected = true;

                                    UNDNA.ExpandAll();
                                    nodeLastSelected = UNDNA;

                                    this.bModified = true;
                                }
                            }
                        }
                    }

                    #endregion

                    #region SystemLuminairesData

                    else if (UndOrig.objValue is global::SL2Conf.Data.CornerLuminaireBaseData && UndDest.objValue is SystemLuminairesData)
                    {
                        // In this branch the target test is part of the else-if condition, not a
                        // nested if. A corner luminaire dropped elsewhere falls through all
                        // branches and does nothing.
                        AreaData AD = ((UltraTreeNodeData)UndDest.Parent).objValue as AreaData;
                        global::SL2Conf.Data.CornerLuminaireBaseData CLD_Orig = UndOrig.objValue as global::SL2Conf.Data.CornerLuminaireBaseData;

                        if (AD != null && CLD_Orig != null)
                        {
                            // When FindCornerLuminaire reports the luminaire, the area already
                            // holds it and nothing is added.
                            if (!AD.FindCornerLuminaire(CLD_Orig))
                            {
                                global::SL2Conf.Data.CornerLuminaireBaseData CLD = CLD_Orig.Clone() as global::SL2Conf.Data.CornerLuminaireBaseData;

                                AD.AddCornerLuminaire(CLD);

                                UltraTreeNodeData UNDNA = new UltraTreeNodeData(CLD);
                                UNDNA.Key = CLD.gGuid.ToString();
                                UNDNA.Text = CLD.sName;
								UNDNA.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerLuminaire"];
                                UndDest.Nodes.Add(UNDNA);

                                // The corner channel node is created before the label is built and
                                // is added at 645 as the first child.
                                UltraTreeNodeData UNDNA_Corner = new UltraTreeNodeData(CLD.CornerChannel);
                                UNDNA_Corner.Key = CLD.CornerChannel.gGuid.ToString();
                                UNDNA_Corner.Text = CLD.CornerChannel.sName;
								UNDNA_Corner.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeCornerChannel"];

                                string sCount = string.Format("{0}x", CLD.iCount);
                                string sLength = TD.Translate("txtLength", "Length") + " " + string.Format("{0:0.000}m",   (CLD.CalculateLengthReal()/1000));

                                UNDNA.Text = string.Format("{0} {1} - {2}", sCount, CLD.sName, sLength);

                                UNDNA.Nodes.Add(UNDNA_Corner);

                                // As in the area copy, the channels of the corner luminaire's
                                // system luminaires are listed directly under the corner node.
                                foreach (SystemLuminaireBaseData SLBD in CLD.SystemLuminaires)
                                {
                                    foreach(SystemChannelDataBase SCDB in SLBD.SystemChannels)
                                    {
                                        UltraTreeNodeData UNDSCDB = new UltraTreeNodeData(SCDB);
                                        UNDSCDB.Key = SCDB.gGuid.ToString();
                                        UNDSCDB.Text = SCDB.sName;
										UNDSCDB.Override.NodeAppearance = tvProject.Appearances["AppearanceNodeSystemChannel"];
                                        UNDNA.Nodes.Add(UNDSCDB);
                                    }
                                }

                                this.tvProject.ActiveNode = UNDNA;
                                this.tvProject.ActiveNode.Selected = true;

                                UNDNA.ExpandAll();
                                nodeLastSelected = UNDNA;

                                this.bModified = true;
                            }
                        }
                    }

                    #endregion
                }
            } 
            catch(Exception) {}
		}

		/// <summary>
		/// Starts a drag while the left button is held over an Area or luminaire node. Projects,
		/// containers and channels cannot be dragged. The node itself is the drag data, which
		/// tvProject_DragOver and tvProject_DragDrop read back by type. A drop adds a copy and
		/// leaves the dragged source in place.
		/// </summary>
		private void tvProject_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				if(e.Button == MouseButtons.Left)
				{
					UltraTreeNodeData PointedNode = this.tvProject.GetNodeFromPoint(new Point(e.X, e.Y)) as UltraTreeNodeData;
					if(PointedNode != null)
					{
						if(	PointedNode.objValue is AreaData ||
							PointedNode.objValue is SingleLuminaireDataBase ||
							PointedNode.objValue is SystemLuminaireBaseData ||
							PointedNode.objValue is global::SL2Conf.Data.CornerLuminaireBaseData)
						{
							this.DoDragDrop(PointedNode, DragDropEffects.All);
						}
					}
				}
			}
			catch(Exception) {} 
		}
		
		#endregion
	}
}
