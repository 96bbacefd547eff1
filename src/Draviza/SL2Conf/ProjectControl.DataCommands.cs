/*
 * Implements the project tree's data commands: deleting and adding luminaire and channel entries,
 * copy and paste, loading and saving the project file, and forwarding print, export and rename
 * requests. Each command reads the data object attached to an UltraTreeNodeData node through
 * objValue. It changes the project model first and then makes the same change in the tvProject
 * tree. Most commands set the shared bModified flag, and the adding and pasting commands also make
 * the new node active and store it in nodeLastSelected. Copy and paste share the nodeToCopy field,
 * which CopyData fills and PasteData reads and clears. Results reach the host through events such
 * as _FileNameChanged, _TreeNodeNameChanged and _ShowUnConfiguredMessage; most failures are caught
 * inside each method, while the two channel deletions and SaveData pass them on.
 */
using System;
using SL2Conf;
using SL2Conf.Data;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using Draviza.Translation;
using System.Xml.Serialization;
using SL2Conf.Properties;
using System.Collections.Generic;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;

namespace Draviza.SL2Conf
{
	public partial class ProjectControl : System.Windows.Forms.UserControl
	{
		#region private methods

        /// <summary>
        /// Deletes selected unconfigured SystemLuminaire and
        /// sends a message to the StatusBar
        /// </summary>
        private void NodeSystemLuminaireDeleteUnConfiguredSystemLuminaire(UltraTreeNode nodeSelected) {
            // No confirmation is asked here, unlike NodeCornerLuminaireDeleteCornerLuminaire.
            // DeleteUnConfiguredElement calls this for a system luminaire without channels, and
            // for a luminaire whose channels all lack a product. A failed cast or a missing
            // ancestor node ends up in the empty catch, and nothing is changed.
            try {
                TranslationData translationData = new TranslationData(this.Name);
                // The expected tree shape is area node, then the area's system-luminaires
                // container node, then the luminaire node, so the area sits two levels above the
                // selected node.
                UltraTreeNode nodeArea            = nodeSelected.Parent.Parent;
                UltraTreeNode nodeSystemLuminaires= nodeSelected.Parent;
                UltraTreeNode nodeSystemLuminaire = nodeSelected;
                if (nodeArea != null && nodeSystemLuminaires != null && nodeSystemLuminaire != null) {
                    AreaData areaData                         = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                    // The container data is only tested for being a SystemLuminairesData; this
                    // keeps the method from removing a node that hangs under some other kind of
                    // parent.
                    SystemLuminairesData systemLuminairesData = ((UltraTreeNodeData)nodeSystemLuminaires).objValue as SystemLuminairesData;
                    SystemLuminaireBaseData systemLuminaireData= ((UltraTreeNodeData)nodeSystemLuminaire).objValue as SystemLuminaireBaseData;
                    if(areaData != null && systemLuminairesData != null && systemLuminaireData != null) {
                        // The luminaire leaves the area's model before its node leaves the tree;
                        // if any of the three casts gave null, neither the model nor the tree is
                        // touched.
                        areaData.RemoveSystemLuminaire(systemLuminaireData);
                        nodeSystemLuminaires.Nodes.Remove(nodeSystemLuminaire);
                        bModified = true;
                    }
                }
                // send message to StatusBar
                if (bModified) {
                    // bModified is the control-wide flag, so the status bar message also goes out
                    // when an earlier edit had already set it, even if this call removed nothing.
                    SendUnConfiguredItemMessage();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Deletes selected CornerLuminaire after confirmation
        /// </summary>
        private void NodeCornerLuminaireDeleteCornerLuminaire(UltraTreeNode nodeSelected) {
            try {
                TranslationData translationData = new TranslationData(this.Name);
                // Button2 is the default button, so pressing Enter answers No and nothing is
                // deleted; only an explicit Yes continues.
                DialogResult	dlgResult = System.Windows.Forms.MessageBox.Show(translationData.Translate("msgTreeNodeDelete", "Delete Item?"),
                                                                                                SL2ConfConst.sApplicationName, 
                                                                                                MessageBoxButtons.YesNo,
                                                                                                MessageBoxIcon.Question,
                                                                                                MessageBoxDefaultButton.Button2);


                if (dlgResult == DialogResult.Yes) {
                    // A corner luminaire node sits directly under the area's system-luminaires
                    // container, so nodeSystemLuminaire here holds that container node, not a
                    // luminaire, and the area is again two levels up.
                    UltraTreeNode nodeArea            = nodeSelected.Parent.Parent;
                    UltraTreeNode nodeSystemLuminaire= nodeSelected.Parent;
                    UltraTreeNode nodeCornerLuminaire = nodeSelected;
                    if (nodeArea != null && nodeSystemLuminaire != null && nodeCornerLuminaire != null) {
                        AreaData areaData                         = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                        SystemLuminairesData systemLuminairesData = ((UltraTreeNodeData)nodeSystemLuminaire).objValue as SystemLuminairesData;
                        CornerLuminaireBaseData cornerLuminaireData = ((UltraTreeNodeData)nodeCornerLuminaire).objValue as CornerLuminaireBaseData;
                        // All three casts must succeed before anything is removed; this confirmed
                        // delete leaves the status bar message alone.
                        if(areaData != null && systemLuminairesData != null && cornerLuminaireData != null) {
                            areaData.RemoveCornerLuminaire(cornerLuminaireData);
                            nodeSystemLuminaire.Nodes.Remove(nodeCornerLuminaire);
                            bModified = true;
                        }
                    }
                }							
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Deletes selected unconfigured CornerLuminaire and
        /// sends a message to the StatusBar
        /// </summary>
        private void NodeCornerLuminaireDeleteUnConfiguredCornerLuminaire(UltraTreeNode nodeSelected) {
            // DeleteUnConfiguredElement calls this for a corner luminaire whose SystemLuminaires
            // list is empty; no prompt is shown.
            try {
                TranslationData translationData = new TranslationData(this.Name);
                // The area node is taken from the grandparent of the nodeLastSelected field, while
                // the container and corner nodes come from the nodeSelected parameter.
                UltraTreeNode nodeArea            = nodeLastSelected.Parent.Parent;
                UltraTreeNode nodeSystemLuminaire= nodeSelected.Parent;
                UltraTreeNode nodeCornerLuminaire = nodeSelected;
                if (nodeArea != null && nodeSystemLuminaire != null && nodeCornerLuminaire != null) {
                    AreaData areaData                         = ((UltraTreeNodeData)nodeArea).objValue as AreaData;
                    SystemLuminairesData systemLuminairesData = ((UltraTreeNodeData)nodeSystemLuminaire).objValue as SystemLuminairesData;
                    CornerLuminaireBaseData cornerLuminaireData = ((UltraTreeNodeData)nodeCornerLuminaire).objValue as CornerLuminaireBaseData;
                    if(areaData != null && systemLuminairesData != null && cornerLuminaireData != null) {
                        // The removal order is the same as in the confirmed delete: model first,
                        // then the tree node, then the status bar message below.
                        areaData.RemoveCornerLuminaire(cornerLuminaireData);
                        nodeSystemLuminaire.Nodes.Remove(nodeCornerLuminaire);
                        bModified = true;
                    }
                }

                // send message to StatusBar
                if (bModified) {
                    SendUnConfiguredItemMessage();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Adds a new channel to the selected SystemLuminaire
        /// </summary>
        private void NodeSystemLuminaireAddChannel(UltraTreeNode nodeSelected) {
            // Expects a system luminaire node; the new channel is numbered one higher than the
            // highest number found at the end of the existing channel names.
            try {
                TranslationData translationData = new TranslationData(this.Name);
                UltraTreeNode nodeSystemLuminaire = nodeSelected;
                if (nodeSystemLuminaire != null) {
                    SystemLuminaireBaseData systemLuminaireData = ((UltraTreeNodeData)nodeSystemLuminaire).objValue as SystemLuminaireBaseData;
                    if(systemLuminaireData != null) {
                        // get number of last channel
                        int iIndex = 0;
                        // Each name is cut at its first space and the rest parsed as an integer.
                        // Example: names 'Channel 1' and 'Channel 3' leave iIndex at 3, so the new
                        // channel becomes 'Channel 4'. With no channels iIndex stays 0 and the
                        // first name is 'Channel 1'.
                        foreach(SystemChannelDataBase channelData in systemLuminaireData.SystemChannels) {
                            int iPosition = channelData.sName.IndexOf(" ");
                            if(iPosition != -1) {
                                try {
                                    // The substring keeps everything after the first space, so
                                    // 'Channel A 2' gives 'A 2', which fails to parse; the inner
                                    // catch drops it and that name does not count. Names without a
                                    // space are skipped before this point.
                                    string sIndex = channelData.sName.Substring(iPosition).Trim();
                                    int iNumber = Convert.ToInt32(sIndex);
                                    if(iNumber > iIndex) {
                                        iIndex = iNumber;
                                    }
                                }
                                catch(Exception) {
                                }
                            }
                        }
                        // add new channel
                        string sText = string.Format("{0} {1}", translationData.Translate("txtSystemChannel", "Channel"),
                                                                ++iIndex);
                        SystemChannelDataBase systemChannelData;
                        // A T16 luminaire gets a T16 channel; every other luminaire type gets an
                        // LED channel.
                        if(systemLuminaireData is SystemLuminaireDataT16) {
                            systemChannelData = new SystemChannelDataT16();
                        }
                        else {
                            systemChannelData = new SystemChannelDataLED();
                        }
     
                        systemChannelData.sName = sText;
                        // The channel joins the model before its tree node is built; the node key
                        // is the channel's GUID string, the same keying used for every node
                        // created in this file.
                        systemLuminaireData.AddSystemChannel(systemChannelData);
                        //---------------------- SystemChannel Node ----------------------
                        UltraTreeNodeData nodeSystemChannel = new UltraTreeNodeData(systemChannelData);  
                        nodeSystemChannel.Key   = systemChannelData.gGuid.ToString();
                        nodeSystemChannel.Text  = systemChannelData.sName;
                        nodeSystemChannel.Override.NodeAppearance = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemChannel"];
                        // The new node is appended under the luminaire node that was passed in,
                        // after its existing channel nodes.
                        nodeSystemLuminaire.Nodes.Add(nodeSystemChannel);
                        // set current node
                        tvProject.ActiveNode			= nodeSystemChannel;
                        tvProject.ActiveNode.Selected   = true;  
                        nodeSystemChannel.ExpandAll();
                        nodeLastSelected = nodeSystemChannel;
                        bModified = true;
                    }
                }							
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Deletes selected SystemChannel after confirmation
        /// </summary>
        private void NodeSystemChannelDeleteSystemChannel(UltraTreeNode nodeSelected) {
            // Handles a channel whose parent is either a system luminaire or a corner luminaire;
            // unlike most commands here, errors are passed on to the caller.
            try {
                TranslationData translationData = new TranslationData(this.Name);
                // As with the other confirmed deletes, No is the default button, so only an
                // explicit Yes removes the channel.
                DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(translationData.Translate("msgTreeNodeDelete", "Delete Item?"),
                                                               SL2ConfConst.sApplicationName, 
                                                               MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Question,
                                                               MessageBoxDefaultButton.Button2);


                if (dlgResult == DialogResult.Yes) {
                    // remove Channels from SystemLuminaire
                    if(((UltraTreeNodeData)nodeSelected.Parent).objValue is SystemLuminaireBaseData) {
                        UltraTreeNode nodeSystemLuminaire   = nodeSelected.Parent;
                        UltraTreeNode nodeSystemChannel     = nodeSelected;
                        if(nodeSystemLuminaire != null && nodeSystemChannel != null) {
                            // The parent node is the luminaire itself here, not a container, so
                            // one level up is enough.
                            SystemLuminaireBaseData systemLuminairData = ((UltraTreeNodeData)nodeSystemLuminaire).objValue as SystemLuminaireBaseData;
                            SystemChannelDataBase    systemChannelData = ((UltraTreeNodeData)nodeSystemChannel).objValue as SystemChannelDataBase;
                            if(systemLuminairData != null && systemChannelData != null) {
                                // remove SystemChannel
                                systemLuminairData.RemoveSystemChannel(systemChannelData);
                                // The label is rebuilt after the removal so that its count and
                                // length describe the luminaire as it now is.
                                nodeSystemLuminaire.Nodes.Remove(nodeSystemChannel);
                                // write SystemLuminaire Text
                                string sCount	   = string.Format("{0}x", systemLuminairData.iCount);	
                                // The real length is divided by 1000 and printed with three
                                // decimals. Example: iCount 2, sName 'Line' and
                                // CalculateLengthReal 2400 give the label '2x Line - Length
                                // 2.400m'.
                                string sLength = translationData.Translate("txtLength", "Length") + " " + string.Format("{0:0.000}", systemLuminairData.CalculateLengthReal() / 1000.0) + "m";
                                nodeSystemLuminaire.Text = string.Format("{0} {1} - {2}", sCount, systemLuminairData.sName, sLength);
                                // raise Event
                                if(_TreeNodeNameChanged != null) {
                                    // objDataParentParent ends up as the data of the channel's
                                    // parent node, which is the same luminaire passed as the first
                                    // event argument.
                                    object objDataParentParent = null;
                                    if(nodeSelected.Parent != null) {
                                        UltraTreeNodeData treeNodeData = (nodeSelected.Parent as UltraTreeNodeData);
                                        objDataParentParent			   = treeNodeData.objValue;
                                    }
                                    // The event fires only when a listener is attached and reports
                                    // the luminaire whose label changed.
                                    _TreeNodeNameChanged(this, new TreeNodeEventArgs(systemLuminairData, null, null, objDataParentParent));								
                                }
                                bModified = true;
                            }
                        }
                    }
                    // only for CornerLuminaire
                    if(nodeSelected.Parent != null && ((UltraTreeNodeData)nodeSelected.Parent).objValue is CornerLuminaireBaseData) {
                        UltraTreeNode nodeCornerLuminaire   = nodeSelected.Parent;
                        UltraTreeNode nodeSystemChannel     = nodeSelected;
                        if(nodeCornerLuminaire != null && nodeSystemChannel != null) {
                            CornerLuminaireBaseData cornerLuminairData = ((UltraTreeNodeData)nodeCornerLuminaire).objValue as CornerLuminaireBaseData;
                            SystemChannelDataBase   systemChannelData  = ((UltraTreeNodeData)nodeSystemChannel).objValue as SystemChannelDataBase;
                            if(cornerLuminairData != null && systemChannelData != null) {
                                // remove SystemChannel
                                cornerLuminairData.SystemLuminaires[systemChannelData.iLeg].RemoveSystemChannel(systemChannelData);
                                nodeCornerLuminaire.Nodes.Remove(nodeSystemChannel);
                                // write SystemLuminaire Text
                                string sCount	   = string.Format("{0}x", cornerLuminairData.iCount);	
                                // The corner label is rebuilt in the same count, name and length
                                // format as a system luminaire label.
                                string sLength = translationData.Translate("txtLength", "Length") + " " + string.Format("{0:0.000}", cornerLuminairData.CalculateLengthReal() / 1000.0) + "m";
                                nodeCornerLuminaire.Text = string.Format("{0} {1} - {2}", sCount, cornerLuminairData.sName, sLength);
                                // raise Event
                                if(_TreeNodeNameChanged != null) {
                                    object objDataParentParent = null;
                                    if(nodeSelected.Parent != null) {
                                        UltraTreeNodeData treeNodeData = (nodeSelected.Parent as UltraTreeNodeData);
                                        objDataParentParent			   = treeNodeData.objValue;
                                    }
                                    _TreeNodeNameChanged(this, new TreeNodeEventArgs(cornerLuminairData, null, null, objDataParentParent));								
                                }
                                bModified = true;
                            }
                        }
                    }
                }							
            }
            catch (Exception exc) {
                // The exception is passed on to the caller instead of being dropped.
                throw exc;
            }
        }

        /// <summary>
        /// Deletes selected unconfigured SystemChannel and
        /// sends a message to the StatusBar
        /// </summary>
        private void NodeSystemChannelDeleteUnConfiguredSystemChannel(UltraTreeNode nodeSelected) {
            // Removes one channel without a prompt; DeleteUnConfiguredElement calls this only when
            // the channel lacks a product while some other channel of the same luminaire has one.
            try {
                TranslationData translationData = new TranslationData(this.Name);
                // remove SystemChannels from Channel
                UltraTreeNode nodeSystemLuminaire   = nodeSelected.Parent;
                UltraTreeNode nodeSystemChannel     = nodeSelected;
                if(nodeSystemLuminaire != null && nodeSystemChannel != null) {
                    // Only a parent that carries SystemLuminaireBaseData qualifies; for a channel
                    // under a corner luminaire this cast gives null and nothing is removed.
                    SystemLuminaireBaseData systemLuminaireData = ((UltraTreeNodeData)nodeSystemLuminaire).objValue as SystemLuminaireBaseData;
                    SystemChannelDataBase   systemChannelData   = ((UltraTreeNodeData)nodeSystemChannel).objValue as SystemChannelDataBase;
                    if(systemLuminaireData != null && systemChannelData != null) {
                        // remove SystemChannel
                        systemLuminaireData.RemoveSystemChannel(systemChannelData);
                        nodeSystemLuminaire.Nodes.Remove(nodeSystemChannel);
                        // write name
                        double dLength = systemLuminaireData.CalculateLengthReal() / 1000.0;
                        // This label has no count prefix, unlike the confirmed delete. Example:
                        // sName 'Line' with a real length of 1250 gives 'Line - Length 1.250m'.
                        nodeSystemLuminaire.Text = systemLuminaireData.sName + " - " + translationData.Translate("txtLength", "Length") + " "+ string.Format("{0:0.000}", dLength) + "m";
                        // raise Event
                        if(_TreeNodeNameChanged != null) {
                            // Unlike the confirmed delete, no parent data is sent with this event.
                            _TreeNodeNameChanged(this, new TreeNodeEventArgs(systemLuminaireData, null, null, null));								
                        }
                        bModified = true;
                    }
                }
                // send message to StatusBar
                if (bModified) {
                    SendUnConfiguredItemMessage();
                }
            }
            catch (Exception exc) {
                // Errors are passed on to the caller, like in the confirmed channel delete.
                throw exc;
            }
        }

        /// <summary>
        /// calculates a result: the active Result or Results node is handled as on selection,
        /// which rebuilds and shows its parts list
        /// </summary>
        private void NodeResultCalculate(UltraTreeNode nodeSelected) {
            tvProject_AfterSelect(tvProject, null);
        }

        //---------------------- DELETE UNCONFIGURED ELEMENT ----------------------
        /// <summary>
        /// removes items which have not popped product out
        /// </summary>
        private void DeleteUnConfiguredElement(UltraTreeNode nodeLastSelected) {
            // The parameter shares its name with the nodeLastSelected field, so every use inside
            // this method refers to the node passed in. A failed cast lands in the empty catch.
            try {
                if(nodeLastSelected != null) {
                    // check if SingleLuminaire has not popped product out
                    SingleLuminaireDataBase singleLuminaire = ((UltraTreeNodeData)nodeLastSelected).objValue as SingleLuminaireDataBase;
                    // A single luminaire counts as unconfigured when its sProductID is the empty
                    // string.
                    if (singleLuminaire != null && singleLuminaire.sProductID == string.Empty) {
                        NodeSingleLuminaireDeleteUnConfiguredSingleLuminaire(nodeLastSelected);
                    }

                    // check if NodeSystemLuminaire has not popped product out
                    SystemLuminaireBaseData systemLuminaire = ((UltraTreeNodeData)nodeLastSelected).objValue as SystemLuminaireBaseData;
                    // A system luminaire counts as unconfigured when it has no channels, and a
                    // corner luminaire (below) when its SystemLuminaires list is empty.
                    if (systemLuminaire != null && systemLuminaire.SystemChannels.Count == 0) {
                        NodeSystemLuminaireDeleteUnConfiguredSystemLuminaire(nodeLastSelected);
                    }

                    // check if NodeCornerLuminaire has not popped product out
                    CornerLuminaireBaseData cornerLuminaire = ((UltraTreeNodeData)nodeLastSelected).objValue as CornerLuminaireBaseData;
                    if (cornerLuminaire != null && cornerLuminaire.SystemLuminaires.Count == 0) {
                        NodeCornerLuminaireDeleteUnConfiguredCornerLuminaire(nodeLastSelected);
                    }
				
                    // check if SystemChannel has not popped product out
                    SystemChannelDataBase channel = ((UltraTreeNodeData)nodeLastSelected).objValue as SystemChannelDataBase;
                    // For a channel, the decision looks at every channel of the parent luminaire,
                    // not only at the one passed in.
                    if (channel != null) {
                        // check if all channels are unconfigured, if so, delete systemLuminaire
                        bool bDeleteSystemLuminaire = true;
                        // If the parent does not carry SystemLuminaireBaseData,
                        // systemLuminaireData is null, the loop is skipped and
                        // bDeleteSystemLuminaire stays true.
                        SystemLuminaireBaseData systemLuminaireData = ((UltraTreeNodeData)nodeLastSelected.Parent).objValue as SystemLuminaireBaseData;
                        if(systemLuminaireData != null) {
                            foreach(SystemChannelDataBase channelData in systemLuminaireData.SystemChannels) {
                                if (channelData.sProductID != string.Empty) {
                                    // at least one product has been successfully connected
                                    bDeleteSystemLuminaire = false;
                                    break;
                                }
                            }
                        }

                        // if no channel is configured, delete SystemLuminaire, otherwise delete single channel
                        if (bDeleteSystemLuminaire) {
                            NodeSystemLuminaireDeleteUnConfiguredSystemLuminaire(nodeLastSelected.Parent);
                        }
                        else if (channel.sProductID == string.Empty) {
                            NodeSystemChannelDeleteUnConfiguredSystemChannel(nodeLastSelected);
                        }
                    }
                }
            }
            catch (Exception) {
            }
        }

        
        #endregion

        #region public methods

        /// <summary>
        /// load data
        /// </summary>
        public void LoadData(string sFileName) {
            try {
                // The extension is upper-cased, so '.xml' and '.Xml' also reach LoadXml. Any other
                // extension loads nothing, but the tree is still rebuilt and the file name event
                // still fires.
                string sExtension = Path.GetExtension(sFileName).ToUpper();
			    switch (sExtension) {
				    case ".XML":
						// ProductRoot is handed to both loaders together with the file name while
						// they fill ProjectRoot.
						ProjectRoot.LoadXml(sFileName, ProductRoot);
					    break;
				    case ".SL2":
						ProjectRoot.LoadSL2(sFileName, ProductRoot);
					    break;
			    }


                // The tree is rebuilt from ProjectRoot only after the load returned; if a loader
                // throws, BuildTree and the event are skipped and the catch reports the error.
                BuildTree();                
                // raise event FileName
                if(_FileNameChanged != null) {
                    _FileNameChanged(this, new FileNameEventArgs(sFileName));
                }
            }
            catch (Exception exc) {
                // The message joins the translated text, the exception message and the file name
                // with blank lines; an error while showing it is dropped.
                try {
                    TranslationData translationData = new TranslationData(this.Name);
                    string sMessage = translationData.Translate("msgLoadFileError", "Failed to load File."); 
                    sMessage += "\n\n" + exc.Message + "\n\n" + sFileName;
                    System.Windows.Forms.MessageBox.Show(sMessage, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch(Exception) {
                }
            }
        }

        /// <summary>
        /// save data
        /// </summary>
        public void SaveData(string sFileName) {
            // Always saves through SaveSL2, whatever extension sFileName carries.
            try {
                // save current data
                ProjectRoot.SaveSL2(sFileName);
                // raise event
                if(_FileNameChanged != null) {
                    // The file name event fires only after the save returned without an exception.
                    _FileNameChanged(this, new FileNameEventArgs(sFileName));
                }
            }
            catch (Exception exc) {
                try {
                    TranslationData translationData = new TranslationData(this.Name);
                    string sMessage = translationData.Translate("msgSaveFileError", "Failed to save File."); 
                    sMessage += "\n\n" + exc.Message + "\n\n" + sFileName;
                    System.Windows.Forms.MessageBox.Show(sMessage, SL2ConfConst.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch(Exception) {
                }
                // Rethrown so the caller keeps the project marked as modified.
                throw;
            }	
        }

        /// <summary>
        /// print
        /// </summary>
        public void PrintData() {
            try {
                // The cast throws if the active node is a plain UltraTreeNode; the empty catch
                // then turns the call into a no-op.
                UltraTreeNodeData nodeSelected = (UltraTreeNodeData)tvProject.ActiveNode;
                if(nodeSelected != null) {
                    // Only Result and Results nodes lead to printing, which is left to the handler
                    // attached to _PrintResultData or _PrintResultsData; other nodes do nothing.
                    if(nodeSelected.objValue is ResultData) {
                        if(_PrintResultData != null) {
                            _PrintResultData();
                        }
                    }
                    else if(nodeSelected.objValue is ResultsData) {
                        if(_PrintResultsData != null) {
                            _PrintResultsData();
                        }
                    }
                }
            }
            catch (Exception) {
            }	
        }

        /// <summary>
        /// export
        /// </summary>
        public void ExportData() {
            try {
                // Same cast and no-op rule as in PrintData.
                UltraTreeNodeData nodeSelected = (UltraTreeNodeData)tvProject.ActiveNode;
                if(nodeSelected != null) {
                    // Only Result and Results nodes lead to an export, carried out by the attached
                    // _ExportResultData or _ExportResultsData handler.
                    if(nodeSelected.objValue is ResultData) {
                        if(_ExportResultData != null) {
                            _ExportResultData();
                        }
                    }
                    else if(nodeSelected.objValue is ResultsData) {
                        if(_ExportResultsData != null) {
                            _ExportResultsData();
                        }
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// calls particular rename method
        /// </summary>
        public void RenameData() {
            try {
                UltraTreeNodeData nodeSelected = (UltraTreeNodeData)tvProject.ActiveNode;

                if(nodeSelected != null) {
                    // Only project and area nodes can be renamed; any other node kind is ignored.
                    if(nodeSelected.objValue is ProjectData) {
                        NodeProjectRenameProject(nodeSelected);
                    }
                    else if(nodeSelected.objValue is AreaData) {
                        NodeAreaRenameArea(nodeSelected);
                    }
				}
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Calls particular delete method
        /// </summary>
        public void DeleteData() {
            try {
                UltraTreeNodeData nodeSelected = (UltraTreeNodeData)tvProject.ActiveNode;
                if(nodeSelected != null) {
                    // The branch is picked by the runtime type of the node's data, testing from
                    // project down to channel; if one object matched several types, the first test
                    // would win.
                    if(nodeSelected.objValue is ProjectData) {
                        NodeProjectDeleteProject(nodeSelected);
                    }
                    else if(nodeSelected.objValue is AreaData) {
                        NodeAreaDeleteArea(nodeSelected);
                    }
                    else if(nodeSelected.objValue is SingleLuminaireDataBase) {
                        NodeSingleLuminaireDeleteSingleLuminaire(nodeSelected);
                    }
                    else if(nodeSelected.objValue is SystemLuminaireBaseData) {
                        NodeSystemLuminaireDeleteSystemLuminaire(nodeSelected);
                    }
                    else if(nodeSelected.objValue is CornerLuminaireBaseData) {
                        NodeCornerLuminaireDeleteCornerLuminaire(nodeSelected);
                    }
                    else if(nodeSelected.objValue is SystemChannelDataBase) {
                        // Each delete method asks for confirmation itself; this method only picks
                        // the branch.
                        NodeSystemChannelDeleteSystemChannel(nodeSelected);
                    }
                }
            }
		    catch (Exception) {
            }
        }

        /// <summary>
        /// Copy data
        /// </summary>
        public void CopyData() {
            try {
                UltraTreeNodeData nodeSelected  = (UltraTreeNodeData)tvProject.ActiveNode;
                if(nodeSelected != null) {
                    // Only a reference to the node is stored; the data is copied at paste time, so
                    // changes made to the source before pasting show up in the copy. Corner
                    // luminaires and channels are not accepted, and nodeToCopy then keeps its
                    // previous value.
                    if(     (nodeSelected.objValue is AreaData)
                        ||  (nodeSelected.objValue is SingleLuminaireDataBase)
                        ||  (nodeSelected.objValue is SystemLuminaireBaseData)
                        ) {
                        nodeToCopy = nodeSelected;
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Paste data
        /// </summary>
        public void PasteData() {
            try {
                TranslationData translationData		= new TranslationData(this.Name);
                // The active node decides the paste: a project accepts an area, a
                // single-luminaires container a single luminaire, and a system-luminaires
                // container a system luminaire. Any other pairing adds nothing.
                if(nodeToCopy != null) {
                    UltraTreeNodeData treeNodeActive= (UltraTreeNodeData)tvProject.ActiveNode;
                    if(treeNodeActive != null) {
                        if(treeNodeActive.objValue is ProjectData) {
                            // paste an Area
                            ProjectData projectData		 = treeNodeActive.objValue as ProjectData;
                            AreaData    copyAreaData	 = ((UltraTreeNodeData)nodeToCopy).objValue as AreaData;
                            if(projectData != null && copyAreaData != null) {
                                // create new objects
                                AreaData                    areaDataNew                 = new AreaData(copyAreaData);
                                SingleLuminairesData        singleLuminairesDataNew     = new SingleLuminairesData();
                                SystemLuminairesData        systemLuminairesDataNew     = new SystemLuminairesData();
                                ResultData                  resultDataNew               = new ResultData();
                                // add area to project
                                projectData.AddArea(areaDataNew);
                                // create new nodes
                                UltraTreeNodeData nodeArea				= new UltraTreeNodeData(areaDataNew);
                                nodeArea.Key							= areaDataNew.gGuid.ToString();
                                nodeArea.Text							= areaDataNew.sName;
                                nodeArea.Override.NodeAppearance        = (AppearanceBase)tvProject.Appearances["AppearanceNodeArea"];
                                UltraTreeNodeData nodeSingleLuminaires	= new UltraTreeNodeData(singleLuminairesDataNew);
                                nodeSingleLuminaires.Key				= singleLuminairesDataNew.gGuid.ToString();
                                nodeSingleLuminaires.Text				= translationData.Translate("nodeSingleLuminaires", "Single Luminaires");
                                nodeSingleLuminaires.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSingleLuminaires"];
                                UltraTreeNodeData nodeSystemLuminaires	= new UltraTreeNodeData(systemLuminairesDataNew);
                                nodeSystemLuminaires.Key				= systemLuminairesDataNew.gGuid.ToString();
                                nodeSystemLuminaires.Text				= translationData.Translate("nodeSystemLuminaires", "System Luminaires");
                                nodeSystemLuminaires.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemLuminaires"];
                                UltraTreeNodeData nodeResult			= new UltraTreeNodeData(resultDataNew);
                                nodeResult.Key							= resultDataNew.gGuid.ToString();
                                nodeResult.Text							= translationData.Translate("nodeResult", "Result");
                                nodeResult.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeResult"];
                                // copies from copyAreaData
                                foreach(SingleLuminaireDataBase singleLuminaireData in areaDataNew.SingleLuminaires) {
                                    // single Luminaires
                                    UltraTreeNodeData nodeSingleLuminaire	= new UltraTreeNodeData(singleLuminaireData);
                                    nodeSingleLuminaire.Key					= singleLuminaireData.gGuid.ToString();
                                    nodeSingleLuminaire.Text				= singleLuminaireData.sName;
                                    nodeSingleLuminaire.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSingleLuminaire"];
                                    nodeSingleLuminaires.Nodes.Add(nodeSingleLuminaire);
                                }
                                // Child nodes are built from the new area's own collections, so
                                // the tree shows the copied objects, not the originals.
                                foreach(SystemLuminaireBaseData systemLuminaireData in areaDataNew.SystemLuminaires) {
                                    // system Luminaires
                                    UltraTreeNodeData nodeSystemLuminaire	= new UltraTreeNodeData(systemLuminaireData);
                                    nodeSystemLuminaire.Key					= systemLuminaireData.gGuid.ToString();
                                    nodeSystemLuminaire.Text				= systemLuminaireData.sName;
                                    nodeSystemLuminaire.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemLuminaire"];
                                    nodeSystemLuminaires.Nodes.Add(nodeSystemLuminaire);	
                                    foreach(SystemChannelDataBase systemChannelData in systemLuminaireData.SystemChannels) {
                                        // systemChannels
                                        UltraTreeNodeData nodeSystemChannel	= new UltraTreeNodeData(systemChannelData);
                                        nodeSystemChannel.Key				= systemChannelData.gGuid.ToString();
                                        nodeSystemChannel.Text				= systemChannelData.sName;
                                        nodeSystemChannel.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemChannel"];
                                        nodeSystemLuminaire.Nodes.Add(nodeSystemChannel);
                                    }
                                }
                                // Corner luminaires are shown under the system-luminaires
                                // container. Each gets a node for its CornerChannel, followed by
                                // the channels of all its legs, listed flat under the corner node.
                                foreach(CornerLuminaireBaseData cornerLuminaireData in areaDataNew.CornerLuminaires) {
                                    // corner Luminaires
                                    UltraTreeNodeData nodeCornerLuminaire	= new UltraTreeNodeData(cornerLuminaireData);
                                    nodeCornerLuminaire.Key					= cornerLuminaireData.gGuid.ToString();
                                    nodeCornerLuminaire.Text				= cornerLuminaireData.sName;
                                    nodeCornerLuminaire.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeCornerLuminaire"];
                                    nodeSystemLuminaires.Nodes.Add(nodeCornerLuminaire);
                                    UltraTreeNodeData nodeCornerChannel	= new UltraTreeNodeData(cornerLuminaireData.CornerChannel);
                                    nodeCornerChannel.Key				= cornerLuminaireData.CornerChannel.gGuid.ToString();
                                    nodeCornerChannel.Text				= cornerLuminaireData.CornerChannel.sName;
                                    nodeCornerChannel.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeCornerChannel"];
                                    nodeCornerLuminaire.Nodes.Add(nodeCornerChannel);
                                    foreach(SystemLuminaireBaseData systemLuminaireData in cornerLuminaireData.SystemLuminaires) {
                                        foreach(SystemChannelDataBase systemChannelData in systemLuminaireData.SystemChannels) {
                                            UltraTreeNodeData nodeSystemChannel	= new UltraTreeNodeData(systemChannelData);
                                            nodeSystemChannel.Key				= systemChannelData.gGuid.ToString();
                                            nodeSystemChannel.Text				= systemChannelData.sName;
                                            nodeSystemChannel.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemChannel"];
                                            nodeCornerLuminaire.Nodes.Add(nodeSystemChannel);
                                        }
                                    }
                                }

                                // add nodes
                                nodeArea.Nodes.Add(nodeSingleLuminaires);
                                // The area node takes its containers in the order single
                                // luminaires, system luminaires, result, and only then is it
                                // attached under the project node.
                                nodeArea.Nodes.Add(nodeSystemLuminaires);
                                nodeArea.Nodes.Add(nodeResult);
                                // add to root
                                treeNodeActive.Nodes.Add(nodeArea);
                                // set current node
                                tvProject.ActiveNode			= nodeArea;
                                tvProject.ActiveNode.Selected   = true;
                                nodeArea.ExpandAll();
                                nodeLastSelected = nodeArea;
                                bModified = true;
                            }
                        }
                        else if (treeNodeActive.objValue is SingleLuminairesData) {
                            // paste a SingleLuminaire
                            AreaData areaData		            = ((UltraTreeNodeData)treeNodeActive.Parent).objValue as AreaData;
                            // The target area is the parent of the active container node. Only T16
                            // and LED single luminaires are taken; any other type leaves
                            // copySingleLuminaireData null, and nothing is pasted.
                            SingleLuminaireDataBase copySingleLuminaireData = null;
                            if(((UltraTreeNodeData)nodeToCopy).objValue is SingleLuminaireDataT16) {
                                copySingleLuminaireData = ((UltraTreeNodeData)nodeToCopy).objValue as SingleLuminaireDataT16;
                            }
                            else if(((UltraTreeNodeData)nodeToCopy).objValue is SingleLuminaireDataLED) {
                                copySingleLuminaireData = ((UltraTreeNodeData)nodeToCopy).objValue as SingleLuminaireDataLED;
                            }

                            // The paste only happens when FindSingleLuminaire returns false for
                            // the copied object in the target area.
                            if(areaData != null && copySingleLuminaireData != null && areaData.FindSingleLuminaire(copySingleLuminaireData) == false) {
                                SingleLuminaireDataBase singleLuminaireDataNew = null;
                                // only add
                                if(copySingleLuminaireData is SingleLuminaireDataT16) {
                                    // The copy constructor of the matching type builds the new
                                    // luminaire, which joins the area model before its node is
                                    // added under the active container.
                                    singleLuminaireDataNew = new SingleLuminaireDataT16(copySingleLuminaireData as SingleLuminaireDataT16);
                                }
                                else if(copySingleLuminaireData is SingleLuminaireDataLED) {
                                    singleLuminaireDataNew = new SingleLuminaireDataLED(copySingleLuminaireData as SingleLuminaireDataLED);
                                }
                                areaData.AddSingleLuminaire(singleLuminaireDataNew);
                                // add node
                                UltraTreeNodeData nodeSingleLuminaire = new UltraTreeNodeData(singleLuminaireDataNew);
                                nodeSingleLuminaire.Key					= singleLuminaireDataNew.gGuid.ToString();
                                nodeSingleLuminaire.Text				= singleLuminaireDataNew.sName;
                                nodeSingleLuminaire.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSingleLuminaire"];
                                treeNodeActive.Nodes.Add(nodeSingleLuminaire);
                                // set current node
                                tvProject.ActiveNode			= nodeSingleLuminaire;
                                tvProject.ActiveNode.Selected   = true; 
                                nodeSingleLuminaire.ExpandAll();
                                nodeLastSelected = nodeSingleLuminaire;
                                bModified = true;
                            }
                        }
                        else if (treeNodeActive.objValue is SystemLuminairesData) {
                            // paste a SystemLuminaire
                            AreaData areaData		            = ((UltraTreeNodeData)treeNodeActive.Parent).objValue as AreaData;
                            // A system luminaire is accepted only when FindSystemLuminaire returns
                            // false for it in the target area; it is duplicated through Clone.
                            SystemLuminaireBaseData copySystemLuminaireData = ((UltraTreeNodeData)nodeToCopy).objValue as SystemLuminaireBaseData;
                            if(areaData != null && copySystemLuminaireData != null && areaData.FindSystemLuminaire(copySystemLuminaireData) == false) {
                                SystemLuminaireBaseData systemLuminaireDataNew =  copySystemLuminaireData.Clone() as SystemLuminaireBaseData;
                                areaData.AddSystemLuminaire(systemLuminaireDataNew);
                                // add node
                                UltraTreeNodeData nodeSystemLuminaire = new UltraTreeNodeData(systemLuminaireDataNew);
                                nodeSystemLuminaire.Key					= systemLuminaireDataNew.gGuid.ToString();
                                nodeSystemLuminaire.Text				= systemLuminaireDataNew.sName;
                                nodeSystemLuminaire.Override.NodeAppearance  = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemLuminaire"];
                                treeNodeActive.Nodes.Add(nodeSystemLuminaire);
                                // The clone's channels each get a child node under the new
                                // luminaire node.
                                foreach(SystemChannelDataBase systemChannelData in systemLuminaireDataNew.SystemChannels) {
                                    // systemChannels
                                    UltraTreeNodeData nodeSystemChannel	= new UltraTreeNodeData(systemChannelData);
                                    nodeSystemChannel.Key				= systemChannelData.gGuid.ToString();
                                    nodeSystemChannel.Text				= systemChannelData.sName;
                                    nodeSystemChannel.Override.NodeAppearance = (AppearanceBase)tvProject.Appearances["AppearanceNodeSystemChannel"];
                                    nodeSystemLuminaire.Nodes.Add(nodeSystemChannel);
                                }

                                // set current node
                                tvProject.ActiveNode			= nodeSystemLuminaire;
                                tvProject.ActiveNode.Selected   = true;        
                                nodeSystemLuminaire.ExpandAll();
                                nodeLastSelected = nodeSystemLuminaire;
                                bModified = true;
                            }
                        }
                        // nodeToCopy is cleared after each paste attempt on a non-null active
                        // node, even when the types did not match, so one copy pastes at most
                        // once.
                        nodeToCopy = null;
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Sends a message to StatusBar with an UnConfiguredMeassage
        /// </summary>
        private void SendUnConfiguredItemMessage() {
            try {
                TranslationData translationData = new TranslationData(this.Name);

                // The message is raised only when a listener is attached; its text is translated
                // from the msgUnConfiguredItem key.
                if(_ShowUnConfiguredMessage != null){
                    string sMsg = translationData.Translate("msgUnConfiguredItem", "Not configured items will be removed from the project.");
                    _ShowUnConfiguredMessage(this, new StatusBarEventArgs(sMsg));				
                }
            }
            catch (Exception) {
            }
        }
        #endregion		
    }
}
