/*
 * Shows a property editor for whatever is selected in the project tree, one editor at a time,
 * inside a gray panel. The constructor subscribes ShowProperties to
 * ProjectControl.TreeNodeSelected. On each selection, ShowProperties checks the selected node's
 * type and picks the matching editor from a fixed set. It gives that editor the node, the product
 * catalogue root or the project root, as the editor needs. It then swaps the editor in as the
 * panel's only child.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{
	/// <summary>
	/// Hosts one editor instance per node kind. The instances are built once with the panel and
	/// reused, so an editor keeps its control state between selections and only SetData refreshes
	/// its content.
	/// </summary>
	public class PropertiesControl : System.Windows.Forms.UserControl
	{
		#region VARs

		/// <summary>
		/// Each field is the single reusable editor for one node kind. ShowProperties picks one of
		/// them per selection and docks it.
		/// </summary>
		private PropertiesRootControl				PropertiesRoot = new PropertiesRootControl();
		private PropertiesProjectControl			PropertiesProject = new PropertiesProjectControl();
		private PropertiesAreaControl				PropertiesArea = new PropertiesAreaControl();
		private PropertiesSingleLuminairesControl	PropertiesSingleLuminaires = new PropertiesSingleLuminairesControl();
		private PropertiesSystemLuminairesControl	PropertiesSystemLuminaires = new PropertiesSystemLuminairesControl();
		private PropertiesSingleLuminaireControlT16	PropertiesSingleLuminaireT16 = new PropertiesSingleLuminaireControlT16();
		private PropertiesSingleLuminaireControlLED	PropertiesSingleLuminaireLED = new PropertiesSingleLuminaireControlLED();
		private PropertiesSystemLuminaireControlT16	PropertiesSystemLuminaireT16 = new PropertiesSystemLuminaireControlT16();
		private PropertiesSystemLuminaireControlLED	PropertiesSystemLuminaireLED = new PropertiesSystemLuminaireControlLED();
		private PropertiesCornerLuminaireControlT16	PropertiesCornerLuminaireT16 = new PropertiesCornerLuminaireControlT16();
		private PropertiesCornerLuminaireControlLED	PropertiesCornerLuminaireLED = new PropertiesCornerLuminaireControlLED();
		private PropertiesSystemChannelControlT16	PropertiesSystemChannelT16 = new PropertiesSystemChannelControlT16();
		private PropertiesSystemChannelControlLED	PropertiesSystemChannelLED = new PropertiesSystemChannelControlLED();
		private PropertiesResultControl				PropertiesResult = new PropertiesResultControl();
		private PropertiesResultsControl			PropertiesResults = new PropertiesResultsControl();

		#endregion

		#region CTORs

		/// <summary>
		/// Any exception from building the layout or from subscribing is caught and ignored. A
		/// failure here leaves a panel that never reacts to tree selections.
		/// </summary>
		public PropertiesControl()
		{
			try
			{
				InitializeComponent();

				// This line ties the panel to the tree. Without it ShowProperties is never called
				// and the panel stays empty.
				ProjectControl.TreeNodeSelected += new TreeNodeSelectedHandler(ShowProperties);
			}
			catch( Exception )
			{}
		}

		#endregion

		#region Exception handling

		/// <summary>
		/// Disposes the designer container when it exists, then defers to the base UserControl.
		/// </summary>
		protected override void Dispose(bool bDisposing)
		{
			if(bDisposing && components != null)
				components.Dispose();

			base.Dispose(bDisposing);
		}

		#endregion

		#region Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Code

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PropertiesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Name = "PropertiesControl";
			this.Size = new System.Drawing.Size(369, 322);
			this.Load += new System.EventHandler(this.PropertiesControl_Load);
			this.ResumeLayout(false);

		}

		#endregion

		#region Event handling

		private void PropertiesControl_Load(object sender, System.EventArgs e)
		{}

		#endregion

		#region Helpers

		/// <summary>
		/// The type checks are separate ifs, not else-ifs, so every check runs. If a node object
		/// passed more than one check, the last matching block would decide the editor. Every block
		/// sets ctrlToShow only when the extra data it needs casts successfully. A node of the
		/// right type but with a missing product or project value therefore falls through to an
		/// empty panel. Exceptions thrown by any SetData are caught and ignored, and the panel
		/// keeps whatever it showed before the throw.
		/// </summary>
		private void ShowProperties(object objSender, TreeNodeEventArgs e)
		{
			try
			{
				Control ctrlToShow = null;

				// The type test is on the tree node, but the data passed to the editor is the
				// project value cast to RootData.
				if(e.objTreeNodeValue is RootData)
				{
					RootData rootData = e.objProjectValue as RootData;
					if(rootData != null)
					{
						PropertiesRoot.SetData(rootData);
						ctrlToShow = PropertiesRoot;
					}
				}
				
				if(e.objTreeNodeValue is ProjectData)
				{
					ProjectData projData = e.objTreeNodeValue as ProjectData;
					if(projData != null)
					{
						PropertiesProject.SetData(projData);
						ctrlToShow = PropertiesProject;
					}
				}

				if(e.objTreeNodeValue is AreaData)
				{
					AreaData areaData = e.objTreeNodeValue as AreaData;
					if(areaData != null)
					{
						PropertiesArea.SetData(areaData);
						ctrlToShow = PropertiesArea;
					}
				}
				
				// The collection node only gates this branch. The editor itself is filled from the
				// whole project root taken from objProjectValue.
				if(e.objTreeNodeValue is SingleLuminairesData)
				{
					SingleLuminairesData SingleLuminairesData = e.objTreeNodeValue as SingleLuminairesData;
					if(SingleLuminairesData != null)
					{
						RootData rootData = e.objProjectValue as RootData;
						if(rootData != null)
						{
							PropertiesSingleLuminaires.SetData(rootData);
							ctrlToShow = PropertiesSingleLuminaires;
						}
					}
				}

				// Each luminaire and channel editor receives the node together with the product
				// catalogue root from objProductValue, because SetData takes both.
				if(e.objTreeNodeValue is global::SL2Conf.Data.SingleLuminaireDataT16)
				{
					global::SL2Conf.Data.SingleLuminaireDataT16 lumData = e.objTreeNodeValue as global::SL2Conf.Data.SingleLuminaireDataT16;
					if(lumData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesSingleLuminaireT16.SetData(lumData, objProdData);
							ctrlToShow = PropertiesSingleLuminaireT16;
						}
					}
				}

				if(e.objTreeNodeValue is global::SL2Conf.Data.SingleLuminaireDataLED)
				{
					global::SL2Conf.Data.SingleLuminaireDataLED lumData = e.objTreeNodeValue as global::SL2Conf.Data.SingleLuminaireDataLED;
					if(lumData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesSingleLuminaireLED.SetData(lumData, objProdData);
							ctrlToShow = PropertiesSingleLuminaireLED;
						}
					}
				}

				// Same pattern as the single-luminaire collection: the node type selects the
				// editor, and the project root supplies its data.
				if(e.objTreeNodeValue is SystemLuminairesData)
				{
					SystemLuminairesData SystemLuminairesData = e.objTreeNodeValue as SystemLuminairesData;
					if(SystemLuminairesData != null)
					{
						RootData rootData = e.objProjectValue as RootData;
						if(rootData != null)
						{
							PropertiesSystemLuminaires.SetData(rootData);
							ctrlToShow = PropertiesSystemLuminaires;
						}
					}
				}
				
				if(e.objTreeNodeValue is global::SL2Conf.Data.SystemLuminaireDataT16)
				{
					global::SL2Conf.Data.SystemLuminaireDataT16 lumData = e.objTreeNodeValue as global::SL2Conf.Data.SystemLuminaireDataT16;
					if(lumData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesSystemLuminaireT16.SetData(lumData, objProdData);
							ctrlToShow = PropertiesSystemLuminaireT16;
						}
					}
				}
				
				if(e.objTreeNodeValue is global::SL2Conf.Data.SystemLuminaireDataLED)
				{
					global::SL2Conf.Data.SystemLuminaireDataLED lumData = e.objTreeNodeValue as global::SL2Conf.Data.SystemLuminaireDataLED;
					if(lumData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesSystemLuminaireLED.SetData(lumData, objProdData);
							ctrlToShow = PropertiesSystemLuminaireLED;
						}
					}
				}

				if(e.objTreeNodeValue is CornerLuminaireT16Data)
				{
					CornerLuminaireT16Data lumData = e.objTreeNodeValue as CornerLuminaireT16Data;
					if(lumData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesCornerLuminaireT16.SetData(lumData, objProdData);
							ctrlToShow = PropertiesCornerLuminaireT16;
						}
					}
				}
				
				if(e.objTreeNodeValue is global::SL2Conf.Data.CornerLuminaireLedData)
				{
					global::SL2Conf.Data.CornerLuminaireLedData lumData = e.objTreeNodeValue as global::SL2Conf.Data.CornerLuminaireLedData;
					if(lumData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesCornerLuminaireLED.SetData(lumData, objProdData);
							ctrlToShow = PropertiesCornerLuminaireLED;
						}
					}
				}

				if(e.objTreeNodeValue is global::SL2Conf.Data.SystemChannelDataT16)
				{
					global::SL2Conf.Data.SystemChannelDataT16 channelData = e.objTreeNodeValue as global::SL2Conf.Data.SystemChannelDataT16;
					if(channelData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							PropertiesSystemChannelT16.SetData(channelData, objProdData);
							ctrlToShow = PropertiesSystemChannelT16;
						}
					}
				}

				if(e.objTreeNodeValue is global::SL2Conf.Data.SystemChannelDataLED)
				{
					global::SL2Conf.Data.SystemChannelDataLED channelData = e.objTreeNodeValue as global::SL2Conf.Data.SystemChannelDataLED;
					if(channelData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						if(objProdData != null)
						{
							// The LED channel editor also needs to know where the selection came
							// from. The flag is true only when the selected parent is a
							// CornerLuminaireBaseData, and false for a null parent or any other
							// type.
							bool bStartedInCornerLuminaire = (e.objSelectedParent != null && e.objSelectedParent is global::SL2Conf.Data.CornerLuminaireBaseData);
							PropertiesSystemChannelLED.SetData(channelData, objProdData, bStartedInCornerLuminaire);
							ctrlToShow = PropertiesSystemChannelLED;
						}
					}
				}

				// Result and Results views need both the product and the project root. If either
				// cast fails, nothing is shown for this node.
				if(e.objTreeNodeValue is ResultData)
				{
					ResultData resultData = e.objTreeNodeValue as ResultData;
					if(resultData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						RootData objProjData = e.objProjectValue as RootData;
						if(objProdData != null && objProjData != null)
						{
							PropertiesResult.SetData(objProdData, objProjData);
							ctrlToShow = PropertiesResult;
						}
					}
				}
				
				if(e.objTreeNodeValue is ResultsData)
				{
					ResultsData resultsData = e.objTreeNodeValue as ResultsData;
					if(resultsData != null)
					{
						Product.ProductRootData objProdData= e.objProductValue as Product.ProductRootData;
						RootData objProjData = e.objProjectValue as RootData;
						if(objProdData != null && objProjData != null)
						{
							PropertiesResults.SetData(objProdData, objProjData);
							ctrlToShow = PropertiesResults;
						}
					}
				}

				// Only index 0 is removed. This relies on the panel never holding more than one
				// child, which the code below keeps by adding at most one control per selection.
				// The old editor is removed even when no new one matches, so an unmatched node
				// leaves the panel blank.
				if(this.Controls.Count > 0)
					this.Controls.RemoveAt(0);

				// The editor object is detached and re-added on every selection, including when
				// the same node kind is selected twice in a row.
				if(ctrlToShow != null)
				{
					this.Controls.Add(ctrlToShow);
					// Index 0 is ctrlToShow here because the collection was just emptied. Fill
					// docking makes the editor take the panel's full client area, such as 369 by
					// 322 at the designer size.
					this.Controls[0].Dock = DockStyle.Fill;
				}
			}
			catch(Exception)
			{}
		}

		#endregion 

		#endregion
	}
}
