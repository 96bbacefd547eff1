/*
 * Turns toolbar commands on the project tree into edits of both the tree and the data model behind
 * it. ToolbarManager_ToolClick reads the active tree node and passes it to one handler chosen by
 * the tool key. The handlers shown add, rename or delete projects, areas and luminaires. Each tree
 * node is an UltraTreeNodeData whose objValue holds the matching data object, and a handler reads
 * the data objects of the node and its parents, changes the model, then mirrors the change in
 * tvProject. Handlers that make a change set the shared bModified flag, and add handlers also move
 * the active node and nodeLastSelected to the new node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using Infragistics;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Draviza.Translation;
using Draviza.SL2Conf.Data;
using RootData = Draviza.SL2Conf.Data.RootData;

namespace Draviza.SL2Conf
{
	public partial class ProjectControl : UserControl
	{
        #region Events

        /// <summary>
        /// Runs for every toolbar tool click and routes it by the tool's Key string, so a key with
        /// no matching case does nothing. Any exception from a handler is caught here and
        /// discarded, so a failed command leaves no message and the tree stays as far as the
        /// handler got.
        /// </summary>
        private void ToolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                // Read once and handed to every handler as the node the command acts on; it can be
                // null when nothing is active, and each handler deals with that itself.
                UltraTreeNode nodeProject = this.tvProject.ActiveNode;

                switch ( e.Tool.Key )
                {
                    case "NodeRootAddProject":
                        this.NodeRootAddProject(nodeProject);
                        break;

                    case "NodeProjectAddArea":
                        this.NodeProjectAddArea(nodeProject);
                        break;

                    case "NodeProjectRenameProject":
                        this.NodeProjectRenameProject(nodeProject);
                        break;

                    case "NodeProjectDeleteProject":
                        this.NodeProjectDeleteProject(nodeProject);
                        break;

                        
                    case "NodeAreaRenameArea":
                        this.NodeAreaRenameArea(nodeProject);
                        break;

                    case "NodeAreaDeleteArea":
                        this.NodeAreaDeleteArea(nodeProject);
                        break;


                    // Single and system luminaire handlers take the light technology as a plain
                    // string ("T16" or "LED"), while the corner luminaire handler below takes a
                    // Product.LightTechnology value.
                    case "NodeSingleLuminairesAddSingleLuminaireT16":
                        this.NodeSingleLuminairesAddSingleLuminaire(nodeProject, "T16");
                        break;
                    case "NodeSingleLuminairesAddSingleLuminaireLED":
                        this.NodeSingleLuminairesAddSingleLuminaire(nodeProject, "LED");
                        break;
                        

                    case "NodeSystemLuminairesAddSystemLuminaire":
                        this.NodeSystemLuminairesAddSystemLuminaire(nodeProject, "T16");
                        break;
                    case "NodeSystemLuminairesAddSystemLuminaireLED":
                        this.NodeSystemLuminairesAddSystemLuminaire(nodeProject, "LED");
                        break;

                    // The corner luminaire is added under the system luminaires node, so its
                    // command is keyed as a system luminaires command.
                    case "NodeSystemLuminairesAddCornerLuminaire":
                        this.NodeSystemLuminairesAddCornerLuminaire(nodeProject, Product.LightTechnology.T16);
                        break;
                    case "NodeSystemLuminairesAddCornerLuminaireLED":
                        this.NodeSystemLuminairesAddCornerLuminaire(nodeProject, Product.LightTechnology.Led);
                        break;


                    case "NodeSingleLuminaireDeleteSingleLuminaire":
                        this.NodeSingleLuminaireDeleteSingleLuminaire(nodeProject);
                        break;

                    case "NodeSystemLuminaireDeleteSystemLuminaire":
                        this.NodeSystemLuminaireDeleteSystemLuminaire(nodeProject);
                        break;

                    case "NodeCornerLuminaireDeleteCornerLuminaire":
                        this.NodeCornerLuminaireDeleteCornerLuminaire(nodeProject);
                        break;


                    case "NodeSystemLuminaireAddChannel":
                        this.NodeSystemLuminaireAddChannel(nodeProject);
                        break;

                    case "NodeSystemChannelDeleteSystemChannel":
                        this.NodeSystemChannelDeleteSystemChannel(nodeProject);
                        break;


                    // Two tool keys share one handler, so the same command can be raised from the
                    // results node and from a result node.
                    case "NodeResultsCalculate":
                    case "NodeResultCalculate":
                        this.NodeResultCalculate(nodeProject);
                        break;
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Creates a new numbered project under the root node, with one default area. The area gets
        /// single luminaires, system luminaires and result child nodes, and the project also gets a
        /// results node. The new project node becomes active and expanded. It does nothing unless
        /// the selected node carries RootData.
        /// </summary>
        private void NodeRootAddProject(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                UltraTreeNode nodeParent = nodeSelected;

                // A null node means no tree node was active; the method then adds nothing.
                if ( nodeParent != null )
                {
                    // The cast to UltraTreeNodeData throws for a plain tree node, and the catch
                    // below ends the method; "as" yields null for any other data type, so only the
                    // root node passes.
                    RootData rootData = ((UltraTreeNodeData)nodeSelected).objValue as RootData;

                    if ( rootData != null )
                    {
                        #region Get project index

                        // Finds the highest trailing number among existing project names so the
                        // new name continues the series; with no projects it stays 0.
                        int iMaxProject = 0;
                        int iIndex;
                        int iProjectValue;

                        foreach ( ProjectData projectData in rootData.Projects )
                        {
                            // Only the text after the last space is parsed, so the prefix may be
                            // in any language or edited by the user, and a name without a space is
                            // skipped.
                            iIndex = projectData.sName.LastIndexOf(" ");
                            if ( iIndex != -1 )
                            {
                                try
                                {
                                    string sProject = projectData.sName.Substring(iIndex).Trim();
                                    // A last word that is not a whole number throws
                                    // FormatException, which is caught below so that name is just
                                    // ignored. For example, with "Project 2", "Project 7" and
                                    // "Site A" the result is 7.
                                    iProjectValue = Convert.ToInt32(sProject);
                                    if ( iProjectValue > iMaxProject )
                                    {
                                        iMaxProject = iProjectValue;
                                    }
                                }
                                catch ( Exception )
                                {
                                }
                            }
                        }

                        #endregion

                        #region Add project with default area

                        // Pre-increment makes the new number one above the maximum: with projects
                        // up to "Project 7" this yields "Project 8", and with no numbered projects
                        // it yields "Project 1". Gaps are never filled.
                        string sProjectText = string.Format("{0} {1}", td.Translate("txtProject", "Project"), ++iMaxProject);
                        // A new project has no areas yet, so its first area is always number 1.
                        string sAreaText = string.Format("{0} {1}", td.Translate("txtArea", "Area"), 1);

                        ProjectData objProjectData = new ProjectData();
                        AreaData objAreaData = new AreaData();

                        // These container objects exist to give the grouping tree nodes a data
                        // object and a GUID key. They are not added to the project or area data
                        // here.
                        Data.SingleLuminairesData objSingleLuminairesData = new Data.SingleLuminairesData();
                        Data.SystemLuminairesData objSystemLuminairesData = new Data.SystemLuminairesData();
                        ResultData objResultData = new ResultData();
                        Data.ResultsData objResultsData = new Data.ResultsData();


                        // Loads the stored editor details so that each new project starts with the
                        // user's name, phone, fax and email.
                        SettingsData objSettingsData = new SettingsData();
                        objSettingsData.LoadXml();

                        objProjectData.sName = sProjectText;
                        objProjectData.sEditor = objSettingsData.sEditorName;
                        objProjectData.sPhone = objSettingsData.sEditorPhone;
                        objProjectData.sFax = objSettingsData.sEditorFax;
                        objProjectData.sEmail = objSettingsData.sEditorEmail;

                        objAreaData.sName = sAreaText;

                        // The area is attached to the project before the project is attached to
                        // the root, so the model is complete when it becomes part of the root.
                        objProjectData.AddArea(objAreaData);

                        rootData.AddProject(objProjectData);



                        UltraTreeNodeData nodeProject = new UltraTreeNodeData(objProjectData);
                        // Node keys are the GUIDs of the data objects, which ties each tree node
                        // to exactly one model object.
                        nodeProject.Key = objProjectData.gGuid.ToString();
                        nodeProject.Text = objProjectData.sName;
                        nodeProject.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeProject"];

                        UltraTreeNodeData nodeArea = new UltraTreeNodeData(objAreaData);
                        nodeArea.Key = objAreaData.gGuid.ToString();
                        nodeArea.Text = objAreaData.sName;
                        nodeArea.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeArea"];


                        UltraTreeNodeData nodeSingleLuminaires = new UltraTreeNodeData(objSingleLuminairesData);
                        nodeSingleLuminaires.Key = objSingleLuminairesData.gGuid.ToString();
                        nodeSingleLuminaires.Text = td.Translate("nodeSingleLuminaires", "Single Luminaires");
                        nodeSingleLuminaires.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeSingleLuminaires"];

                        UltraTreeNodeData nodeSystemLuminaires = new UltraTreeNodeData(objSystemLuminairesData);
                        nodeSystemLuminaires.Key = objSystemLuminairesData.gGuid.ToString();
                        nodeSystemLuminaires.Text = td.Translate("nodeSystemLuminaires", "System Luminaires");
                        nodeSystemLuminaires.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeSystemLuminaires"];

                        UltraTreeNodeData nodeResult = new UltraTreeNodeData(objResultData);
                        nodeResult.Key = objResultData.gGuid.ToString();
                        nodeResult.Text = td.Translate("nodeResult", "Result");
                        nodeResult.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeResult"];

                        // The results node belongs to the project, while the result node built
                        // above belongs to the area.
                        UltraTreeNodeData nodeResults = new UltraTreeNodeData(objResultsData);
                        nodeResults.Key = objResultsData.gGuid.ToString();
                        nodeResults.Text = td.Translate("nodeResults", "Result");
                        nodeResults.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeResults"];


                        // Child order fixes the tree layout under each area: single luminaires,
                        // then system luminaires, then result.
                        nodeArea.Nodes.Add(nodeSingleLuminaires);
                        nodeArea.Nodes.Add(nodeSystemLuminaires);
                        nodeArea.Nodes.Add(nodeResult);

                        nodeProject.Nodes.Add(nodeArea);

                        // The results node is added after the area, so it is the project's last
                        // child; NodeProjectAddArea relies on this to insert new areas before it.
                        nodeProject.Nodes.Add(nodeResults);

                        nodeParent.Nodes.Add(nodeProject);


                        // Makes the new project the active and selected node so that later toolbar
                        // commands act on it.
                        this.tvProject.ActiveNode = nodeProject;
                        this.tvProject.ActiveNode.Selected = true;

                        nodeProject.ExpandAll();

                        // Keeps the shared last-selected node in step with the node just made
                        // active.
                        this.nodeLastSelected = nodeProject;
                        
                        // Marks the project set as changed.
                        this.bModified = true;

                        #endregion
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Adds a new numbered area to the project on the selected node and builds the same three
        /// child nodes as the default area of a new project. It does nothing unless the selected
        /// node carries ProjectData.
        /// </summary>
        private void NodeProjectAddArea(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                UltraTreeNode nodeParent = nodeSelected;

                if ( nodeParent != null )
                {
                    ProjectData projectData = ((UltraTreeNodeData)nodeSelected).objValue as ProjectData;

                    if ( projectData != null )
                    {
                        #region Get area index

                        int iMaxArea = 0;
                        int iIndex;
                        int iAreaValue;

                        // Same numbering rule as for projects: the last space-separated word of
                        // each area name is parsed, and names that fail to parse are skipped.
                        // Areas "Area 1" and "Area 4" give a maximum of 4.
                        foreach ( AreaData AreaData in projectData.Areas )
                        {
                            iIndex = AreaData.sName.LastIndexOf(" ");
                            if ( iIndex != -1 )
                            {
                                try
                                {
                                    string sArea = AreaData.sName.Substring(iIndex).Trim();
                                    iAreaValue = Convert.ToInt32(sArea);
                                    if ( iAreaValue > iMaxArea )
                                    {
                                        iMaxArea = iAreaValue;
                                    }
                                }
                                catch ( Exception )
                                {
                                }
                            }
                        }

                        #endregion

                        #region Add area

                        // With a maximum of 4 the new area is named with 5; in a project without
                        // numbered areas it gets 1.
                        string sAreaText = string.Format("{0} {1}", td.Translate("txtArea", "Area"), ++iMaxArea);

                        AreaData objAreaData = new AreaData();

                        Data.SingleLuminairesData objSingleLuminairesData = new Data.SingleLuminairesData();
                        Data.SystemLuminairesData objSystemLuminairesData = new Data.SystemLuminairesData();
                        ResultData objResultData = new ResultData();

                        objAreaData.sName = sAreaText;

                        // The model is updated first, then the matching tree nodes are built
                        // around the same data object.
                        projectData.AddArea(objAreaData);

                        

                        UltraTreeNodeData nodeArea = new UltraTreeNodeData(objAreaData);
                        nodeArea.Key = objAreaData.gGuid.ToString();
                        nodeArea.Text = objAreaData.sName;
                        nodeArea.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeArea"];


                        UltraTreeNodeData nodeSingleLuminaires = new UltraTreeNodeData(objSingleLuminairesData);
                        nodeSingleLuminaires.Key = objSingleLuminairesData.gGuid.ToString();
                        nodeSingleLuminaires.Text = td.Translate("nodeSingleLuminaires", "Single Luminaires");
                        nodeSingleLuminaires.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeSingleLuminaires"];

                        UltraTreeNodeData nodeSystemLuminaires = new UltraTreeNodeData(objSystemLuminairesData);
                        nodeSystemLuminaires.Key = objSystemLuminairesData.gGuid.ToString();
                        nodeSystemLuminaires.Text = td.Translate("nodeSystemLuminaires", "SystemLuminaires");
                        nodeSystemLuminaires.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeSystemLuminaires"];

                        UltraTreeNodeData nodeResult = new UltraTreeNodeData(objResultData);
                        nodeResult.Key = objResultData.gGuid.ToString();
                        nodeResult.Text = td.Translate("nodeResult", "Result");
                        nodeResult.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeResult"];


                        nodeArea.Nodes.Add(nodeSingleLuminaires);
                        nodeArea.Nodes.Add(nodeSystemLuminaires);
                        nodeArea.Nodes.Add(nodeResult);

                        // Inserts at the position before the last child so the area lands ahead of
                        // the project's results node. With "Area 1" and the results node (Count 2)
                        // the index is 1, so the new area sits between them; an empty node list
                        // gives index 0.
                        nodeParent.Nodes.Insert(nodeParent.Nodes.Count == 0 ? 0 : nodeParent.Nodes.Count - 1, nodeArea);


                        // The new area becomes the active, selected and expanded node, and
                        // nodeLastSelected follows it.
                        this.tvProject.ActiveNode = nodeArea;
                        this.tvProject.ActiveNode.Selected = true;

                        nodeArea.ExpandAll();

                        this.nodeLastSelected = nodeArea;

                        this.bModified = true;

                        #endregion
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Starts in-place editing of the project node's text and records the node in the shared
        /// nodeToEdit field. The new name is not written to ProjectData here.
        /// </summary>
        private void NodeProjectRenameProject(UltraTreeNode nodeSelected)
        {
            try
            {
                // BeginEdit throws on a null node, and the catch then ends the method, so a click
                // with no active node has no effect.
                nodeSelected.BeginEdit();
                this.nodeToEdit = nodeSelected;
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected project from the root data and from the
        /// tree.
        /// </summary>
        private void NodeProjectDeleteProject(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                // Button2 makes "No" the default, so pressing Enter keeps the item.
                DialogResult result = MessageBox.Show(
                        td.Translate("msgTreeNodeDelete", "Delete Item?"),
                        SL2ConfConst.sApplicationName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                if ( result == DialogResult.Yes )
                {
                    // The parent node is expected to be the root; its RootData is the list the
                    // project is removed from.
                    UltraTreeNode nodeRoot = nodeSelected.Parent;
                    UltraTreeNode nodeProject = nodeSelected;

                    if ( nodeRoot != null && nodeProject != null )
                    {
                        RootData rootData = ((UltraTreeNodeData)nodeRoot).objValue as RootData;
                        ProjectData projectData = ((UltraTreeNodeData)nodeSelected).objValue as ProjectData;

                        // Both casts must succeed; otherwise neither the model nor the tree is
                        // changed, so they cannot drift apart.
                        if ( rootData != null && projectData != null )
                        {
                            // The project is removed from the model first and then its node from
                            // the tree, which also drops all child nodes below it.
                            rootData.RemoveProject(projectData);
                            nodeRoot.Nodes.Remove(nodeProject);

                            this.bModified = true;
                        }
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Like renaming a project: puts the area node into text editing and records it in
        /// nodeToEdit.
        /// </summary>
        private void NodeAreaRenameArea(UltraTreeNode nodeSelected)
        {
            try
            {
                nodeSelected.BeginEdit();
                this.nodeToEdit = nodeSelected;

            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected area from its project's data and its
        /// node from the tree. Nothing else in the project is renumbered.
        /// </summary>
        private void NodeAreaDeleteArea(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                DialogResult result = MessageBox.Show(
                        td.Translate("msgTreeNodeDelete", "Delete Item?"),
                        SL2ConfConst.sApplicationName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                if ( result == DialogResult.Yes )
                {
                    UltraTreeNode nodeProject = nodeSelected.Parent;
                    UltraTreeNode nodeArea = nodeSelected;

                    // The parent must carry ProjectData and the node AreaData. Otherwise nothing
                    // is removed.
                    if ( nodeProject != null && nodeArea != null )
                    {
                        ProjectData projectData = ((UltraTreeNodeData)nodeProject).objValue as ProjectData;
                        AreaData areaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;

                        if ( projectData != null && areaData != null )
                        {
                            projectData.RemoveArea(areaData);
                            nodeProject.Nodes.Remove(nodeArea);

                            this.bModified = true;
                        }
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Adds a numbered single luminaire under the selected single luminaires node. The parent
        /// area's data holds the new luminaire, and luminaireType picks the LED or T16 data class.
        /// </summary>
        private void NodeSingleLuminairesAddSingleLuminaire(UltraTreeNode nodeSelected, string luminaireType)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                // The area is the parent of the single luminaires node. A null selected node
                // throws here, and the catch ends the method.
                UltraTreeNode nodeArea = nodeSelected.Parent;
                UltraTreeNode nodeSingleLuminaires = nodeSelected;

                if ( nodeArea != null && nodeSingleLuminaires != null )
                {
                    AreaData AreaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                    Data.SingleLuminairesData objSingleLuminairesData = ((UltraTreeNodeData)nodeSingleLuminaires).objValue as Data.SingleLuminairesData;

                    // The selected node must be a single luminaires container whose parent holds
                    // AreaData. Any other node leaves the tree unchanged.
                    if ( AreaData != null && objSingleLuminairesData != null )
                    {
                        #region Get SingleLuminaire index

                        int iMaxSingleLuminaire = 0;
                        int iIndex;
                        int iSingleLuminaireValue;

                        // Numbering runs over the area's single luminaires of both kinds together,
                        // so T16 and LED share one sequence.
                        foreach ( Data.SingleLuminaireDataBase singleLuminaireData in AreaData.SingleLuminaires )
                        {
                            iIndex = singleLuminaireData.sName.LastIndexOf(" ");
                            if ( iIndex != -1 )
                            {
                                try
                                {
                                    string sSingleLuminaire = singleLuminaireData.sName.Substring(iIndex).Trim();
                                    iSingleLuminaireValue = Convert.ToInt32(sSingleLuminaire);
                                    if (iSingleLuminaireValue > iMaxSingleLuminaire)
                                    {
                                        iMaxSingleLuminaire = iSingleLuminaireValue;
                                    }
                                }
                                catch ( Exception )
                                {
                                }
                            }
                        }

                        #endregion

                        #region Add SingleLuminaire
						
                        Data.SingleLuminaireDataBase luminaireData;
                        string sName = string.Empty;
                        // Only the exact string "LED" creates an LED luminaire; any other value,
                        // including null, creates a T16 one.
                        if ( luminaireType == "LED" )
                        {
                            luminaireData = new global::SL2Conf.Data.SingleLuminaireDataLED();
                            // The translated prefix and technology word are joined first and the
                            // number is appended, giving names such as "Single Luminaire LED 3".
                            // The number stays the last word, so the parse loop can read it back.
                            sName = string.Format("{0} {1}", td.Translate("txtSingleLuminaire", "Single Luminaire") + " " + td.Translate("LED", "LED"), ++iMaxSingleLuminaire);
                        }
                        else
                        {
                             luminaireData = new global::SL2Conf.Data.SingleLuminaireDataT16();
                             sName = string.Format("{0} {1}", td.Translate("txtSingleLuminaire", "Single Luminaire") + " " + td.Translate("T16", "T16"), ++iMaxSingleLuminaire);
                        }

                        luminaireData.sName = sName;

                        // The luminaire is stored in the area's data, not in the container object
                        // carried by the selected node.
                        AreaData.AddSingleLuminaire(luminaireData);

                        // The luminaire node is keyed by its own GUID and shows the generated
                        // name.
                        UltraTreeNodeData nodeSingleLuminaire = new UltraTreeNodeData(luminaireData);
                        nodeSingleLuminaire.Key = luminaireData.gGuid.ToString();
                        nodeSingleLuminaire.Text = luminaireData.sName;
                        nodeSingleLuminaire.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeSingleLuminaire"];

                        nodeSingleLuminaires.Nodes.Add(nodeSingleLuminaire);


                        this.tvProject.ActiveNode = nodeSingleLuminaire;
                        this.tvProject.ActiveNode.Selected = true;

                        nodeSingleLuminaire.ExpandAll();

                        this.nodeLastSelected = nodeSingleLuminaire;

                        this.bModified = true;

                        #endregion
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Adds a numbered system luminaire under the selected system luminaires node. Its data is
        /// stored in the parent area, and the node becomes active.
        /// </summary>
        private void NodeSystemLuminairesAddSystemLuminaire(UltraTreeNode nodeSelected, string luminaireType)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                UltraTreeNode nodeArea = nodeSelected.Parent;
                UltraTreeNode nodeSystemLuminaires = nodeSelected;

                if ( nodeArea != null && nodeSystemLuminaires != null )
                {
                    AreaData AreaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                    Data.SystemLuminairesData objSystemLuminairesData = ((UltraTreeNodeData)nodeSystemLuminaires).objValue as Data.SystemLuminairesData;

                    if ( AreaData != null && objSystemLuminairesData != null )
                    {
                        #region Get SystemLuminaire index

                        int iMaxSystemLuminaire = 0;
                        int iIndex;
                        int iSystemLuminaireValue;

                        // Only system luminaires count toward the number; corner luminaires shown
                        // under the same node keep their own sequence.
                        foreach ( Data.SystemLuminaireBaseData systemLuminaireData in AreaData.SystemLuminaires )
                        {
                            iIndex = systemLuminaireData.sName.LastIndexOf(" ");
                            if ( iIndex != -1 )
                            {
                                try
                                {
                                    string sSystemLuminaire = systemLuminaireData.sName.Substring(iIndex).Trim();
                                    iSystemLuminaireValue = Convert.ToInt32(sSystemLuminaire);
                                    if ( iSystemLuminaireValue > iMaxSystemLuminaire )
                                    {
                                        iMaxSystemLuminaire = iSystemLuminaireValue;
                                    }
                                }
                                catch ( Exception )
                                {
                                }
                            }
                        }

                        #endregion

                        #region Add SystemLuminaire

                        string sName = string.Empty;


                        Data.SystemLuminaireBaseData luminaireData;
                        // Only the exact string "T16" creates a T16 luminaire, and any other value
                        // creates an LED one, which is the reverse default of the single luminaire
                        // handler.
                        if (luminaireType == "T16")
                        {
                            luminaireData = new global::SL2Conf.Data.SystemLuminaireDataT16();
                            // The technology word is inserted as a literal and not translated. A
                            // name looks like "System Luminaire T16 2", ending in the number.
                            sName = string.Format("{0} {1} {2}", td.Translate("txtSystemLuminaire", "System Luminaire"), "T16", ++iMaxSystemLuminaire);
                        }
                        else
                        {
                            luminaireData = new global::SL2Conf.Data.SystemLuminaireDataLED();
                             sName = string.Format("{0} {1} {2}", td.Translate("txtSystemLuminaire", "System Luminaire"), "LED", ++iMaxSystemLuminaire);
                        }

                        luminaireData.sName = sName;


                        // Adds the luminaire to the area's system luminaire list; the container
                        // data on the selected node stays as it is.
                        AreaData.AddSystemLuminaire(luminaireData);

                        UltraTreeNodeData nodeSystemLuminaire = new UltraTreeNodeData(luminaireData);
                        nodeSystemLuminaire.Key = luminaireData.gGuid.ToString();
                        nodeSystemLuminaire.Text = luminaireData.sName;
                        nodeSystemLuminaire.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeSystemLuminaire"];
                        
                        nodeSystemLuminaires.Nodes.Add(nodeSystemLuminaire);


                        this.tvProject.ActiveNode = nodeSystemLuminaire;
                        this.tvProject.ActiveNode.Selected = true;

                        nodeSystemLuminaire.ExpandAll();

                        this.nodeLastSelected = nodeSystemLuminaire;

                        this.bModified = true;

                        #endregion
                    }
                }
            }
            catch ( Exception )
            {
            }
        }


        /// <summary>
        /// Adds a numbered system luminaire with corner elements under the selected system
        /// luminaires node, picking T16 or LED data classes from the given light technology. Its
        /// data is stored in the area's corner luminaire list.
        /// </summary>
        private void NodeSystemLuminairesAddCornerLuminaire(UltraTreeNode nodeSelected, Product.LightTechnology lightTechnology)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                UltraTreeNode nodeArea = nodeSelected.Parent;
                UltraTreeNode nodeSystemLuminaires = nodeSelected;

                if ( nodeArea != null && nodeSystemLuminaires != null )
                {
                    AreaData AreaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                    Data.SystemLuminairesData objSystemLuminairesData = ((UltraTreeNodeData)nodeSystemLuminaires).objValue as Data.SystemLuminairesData;

                    if ( AreaData != null && objSystemLuminairesData != null )
                    {
                        #region Get SystemLuminaire index

                        int iMaxCornerLuminaire = 0;
                        int iIndex;
                        int iCornerLuminaireValue;

                        // Numbering counts only the area's corner luminaires, so "...T16 1" can
                        // exist alongside a system luminaire also ending in 1.
                        foreach ( global::SL2Conf.Data.CornerLuminaireBaseData cornerLuminaireData in AreaData.CornerLuminaires )
                        {
                            iIndex = cornerLuminaireData.sName.LastIndexOf(" ");
                            if ( iIndex != -1 )
                            {
                                try
                                {
                                    string sCornerLuminaire = cornerLuminaireData.sName.Substring(iIndex).Trim();
                                    iCornerLuminaireValue = Convert.ToInt32(sCornerLuminaire);
                                    if ( iCornerLuminaireValue > iMaxCornerLuminaire )
                                    {
                                        iMaxCornerLuminaire = iCornerLuminaireValue;
                                    }
                                }
                                catch ( Exception )
                                {
                                }
                            }
                        }

                        #endregion

                        #region Add SystemLuminaire with corners

                        var sName = string.Empty;

                        global::SL2Conf.Data.CornerLuminaireBaseData luminaireData;
                        // Any technology other than T16 takes the LED branch.
                        if ( lightTechnology == Product.LightTechnology.T16 )
                        {
                            luminaireData = new Data.CornerLuminaireT16Data();
                            // The corner channel (and the LED colour) stays empty until Apply Calculation.
                            luminaireData.CornerChannel = new Data.CornerChannelT16Data();
                            sName = string.Format("{0} {1} {2}", td.Translate("txtCornerLuminaire", "SystemLuminaire with Corner Element(s)"), "T16", ++iMaxCornerLuminaire);
                        }
                        else
                        {
                            // The LED luminaire and its corner channel each get their own new
                            // light colour object when created.
                            luminaireData = new global::SL2Conf.Data.CornerLuminaireLedData { LightColor = new global::SL2Conf.Product.ProductLightColorTypeData() };
                            luminaireData.CornerChannel = new global::SL2Conf.Data.CornerChannelLedData { LightColor = new global::SL2Conf.Product.ProductLightColorTypeData() };
                            sName = string.Format("{0} {1} {2}", td.Translate("txtCornerLuminaire", "SystemLuminaire with Corner Element(s)"), "LED", ++iMaxCornerLuminaire);
                        }

                        luminaireData.sName = sName;


                        // The data goes into the area's corner luminaire list even though its node
                        // sits under the system luminaires node.
                        AreaData.AddCornerLuminaire(luminaireData);

                        UltraTreeNodeData nodeSystemLuminaire = new UltraTreeNodeData(luminaireData);
                        nodeSystemLuminaire.Key = luminaireData.gGuid.ToString();
                        nodeSystemLuminaire.Text = luminaireData.sName;
                        // A separate appearance sets corner luminaire nodes apart from plain
                        // system luminaires in the tree.
                        nodeSystemLuminaire.Override.NodeAppearance = this.tvProject.Appearances["AppearanceNodeCornerLuminaire"];
                        
                        nodeSystemLuminaires.Nodes.Add(nodeSystemLuminaire);


                        this.tvProject.ActiveNode = nodeSystemLuminaire;
                        this.tvProject.ActiveNode.Selected = true;

                        nodeSystemLuminaire.ExpandAll();

                        this.nodeLastSelected = nodeSystemLuminaire;

                        this.bModified = true;

                        #endregion
                    }
                }
            }
            catch ( Exception )
            {
            }
        }


        /// <summary>
        /// Asks for confirmation, then removes the selected single luminaire from its area's data
        /// and its node from the tree.
        /// </summary>
        private void NodeSingleLuminaireDeleteSingleLuminaire(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                DialogResult result = MessageBox.Show(
                        td.Translate("msgTreeNodeDelete", "Delete Item?"),
                        SL2ConfConst.sApplicationName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                if ( result == DialogResult.Yes )
                {
                    // The tree runs area, single luminaires, luminaire, so the area is two levels
                    // up. A node with no parent throws NullReferenceException here, which the
                    // catch ends silently.
                    UltraTreeNode nodeArea = nodeSelected.Parent.Parent;
                    UltraTreeNode nodeSingleLuminaires = nodeSelected.Parent;
                    UltraTreeNode nodeSingleLuminaire = nodeSelected;

                    if ( nodeArea != null && nodeSingleLuminaires != null && nodeSingleLuminaire != null )
                    {
                        AreaData AreaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                        Data.SingleLuminairesData objSingleLuminairesData = ((UltraTreeNodeData)nodeSingleLuminaires).objValue as Data.SingleLuminairesData;
                        Data.SingleLuminaireDataBase singleLuminaireData = ((UltraTreeNodeData)nodeSingleLuminaire).objValue as Data.SingleLuminaireDataBase;

                        // All three data casts must succeed, so a node at a different tree level
                        // removes nothing.
                        if ( AreaData != null && objSingleLuminairesData != null && singleLuminaireData != null )
                        {
                            // Removal goes through the area, matching where the add handler stored
                            // the luminaire.
                            AreaData.RemoveSingleLuminaire(singleLuminaireData);
                            nodeSingleLuminaires.Nodes.Remove(nodeSingleLuminaire);

                            this.bModified = true;
                        }
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Removes a single luminaire the same way as the delete command but without asking for
        /// confirmation, then sends the unconfigured item message.
        /// </summary>
        private void NodeSingleLuminaireDeleteUnConfiguredSingleLuminaire(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                // Same two-level parent walk as the delete command, with the same silent exit when
                // a parent is missing.
                UltraTreeNode nodeArea = nodeSelected.Parent.Parent;
                UltraTreeNode nodeSingleLuminaires = nodeSelected.Parent;
                UltraTreeNode nodeSingleLuminaire = nodeSelected;

                if (nodeArea != null && nodeSingleLuminaires != null && nodeSingleLuminaire != null)
                {
                    AreaData AreaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                    Data.SingleLuminairesData objSingleLuminairesData = ((UltraTreeNodeData)nodeSingleLuminaires).objValue as Data.SingleLuminairesData;
                    Data.SingleLuminaireDataBase singleLuminaireData = ((UltraTreeNodeData)nodeSingleLuminaire).objValue as Data.SingleLuminaireDataBase;

                    if (AreaData != null && objSingleLuminairesData != null && singleLuminaireData != null )
                    {
                        AreaData.RemoveSingleLuminaire(singleLuminaireData);
                        nodeSingleLuminaires.Nodes.Remove(nodeSingleLuminaire);

                        this.bModified = true;
                    }
                }

                // bModified is not reset in this method, so a change made before this call also
                // leads to the message even when nothing was removed here.
                if (this.bModified)
                {
                    SendUnConfiguredItemMessage();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected system luminaire from its area's system
        /// luminaire list and its node from the tree.
        /// </summary>
        private void NodeSystemLuminaireDeleteSystemLuminaire(UltraTreeNode nodeSelected)
        {
            try
            {
                TranslationData td = new TranslationData(this.Name);

                DialogResult result = MessageBox.Show(
                        td.Translate("msgTreeNodeDelete", "Delete Item?"),
                        SL2ConfConst.sApplicationName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                if ( result == DialogResult.Yes )
                {
                    // The area sits two levels above the luminaire, above the system luminaires
                    // container.
                    UltraTreeNode nodeArea = nodeSelected.Parent.Parent;
                    UltraTreeNode nodeSystemLuminaires = nodeSelected.Parent;
                    UltraTreeNode nodeSystemLuminaire = nodeSelected;

                    if ( nodeArea != null && nodeSystemLuminaires != null && nodeSystemLuminaire != null )
                    {
                        AreaData AreaData = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                        Data.SystemLuminairesData objSystemLuminairesData = ((UltraTreeNodeData)nodeSystemLuminaires).objValue as Data.SystemLuminairesData;
                        // The node must carry system luminaire data for the removal to go ahead.
                        Data.SystemLuminaireBaseData systemLuminaireData = ((UltraTreeNodeData)nodeSystemLuminaire).objValue as Data.SystemLuminaireBaseData;

                        if ( AreaData != null && objSystemLuminairesData != null && systemLuminaireData != null )
                        {
                            // The model entry goes first, then the tree node, and bModified is set
                            // only when both steps run.
                            AreaData.RemoveSystemLuminaire(systemLuminaireData);
                            nodeSystemLuminaires.Nodes.Remove(nodeSystemLuminaire);

                            this.bModified = true;
                        }
                    }
                }
            }
            catch ( Exception )
            {
            }
        }

        #endregion
    }
}
