/*
 * Declares the fields of a project user control that combines a tree, a toolbar manager with four
 * dock areas, static event handler slots and editing state, and releases its components container
 * on disposal.
 */
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

using Draviza;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
	public partial class ProjectControl : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.UltraWinTree.UltraTree tvProject;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Bottom;

		// Backing fields of the static events declared in ProjectControl.Events.cs
		private static TreeNodeSelectedHandler _TreeNodeSelected;
		/// <summary>
		/// Because these fields are static, each handler is shared by every ProjectControl
		/// instance, so a handler subscribed through one instance is seen by all of them.
		/// </summary>
		private static TreeNodeNameChangedHandler _TreeNodeNameChanged;
		private static FileNameChangedHandler _FileNameChanged;
		private static BasedProjectDataHandler _BasedProjectData;
		private static EnableMainMenuItemsHandler _EnableMainMenuItems;
		private static SystemChannelMontageTemplateHandler _SystemChannelMontageTemplate;
		private static SystemLuminaireEmergencyTemplateHandler _SystemLuminaireEmergencyTemplate;
		private static CornerLuminaireEmergencyTemplateHandler _CornerLuminaireEmergencyTemplate;
		private static ShowUnConfiguredMessageHandler _ShowUnConfiguredMessage;
		private static PrintResultDataHandler _PrintResultData;
		private static PrintResultsDataHandler _PrintResultsData;
		private static ExportResultDataHandler _ExportResultData;
		private static ExportResultsDataHandler _ExportResultsData;
		private static TranslateResultDataHandler _TranslateResultData;
		private static TranslateResultsDataHandler _TranslateResultsData;
		
		/// <summary>
		/// This field is public and starts as false, so callers can read or set it directly.
		/// </summary>
		public bool bModified = false;

		/// <summary>
		/// These node references hold null until code assigns a node.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTreeNode nodeToEdit;
		private Infragistics.Win.UltraWinTree.UltraTreeNode nodeToCopy;

		private LocalizationData Localization;
		private Infragistics.Win.UltraWinTree.UltraTreeNode nodeLastSelected;
		
		/// <summary>
		/// Disposes the components container only on explicit disposal, while managed objects are
		/// still valid, then lets the base class release its own resources.
		/// </summary>
		protected override void Dispose( bool bDsposing )
		{
			if ( bDsposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( bDsposing );
		}
	}
}
