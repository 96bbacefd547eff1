using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

using Draviza;
using Draviza.Calculation;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
	public partial class ProjectControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTree.UltraTree tvProject;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectControl_Toolbars_Dock_Area_Bottom;

		// Events
		public static event TreeNodeSelectedHandler TreeNodeSelected;
		/// <summary>
		/// Like TreeNodeSelected, these events are static, so every ProjectControl instance raises
		/// them to the same subscribers, and each subscriber stays referenced until it
		/// unsubscribes, even after the control is disposed.
		/// </summary>
		public static event TreeNodeNameChangedHandler TreeNodeNameChanged;
		public static event FileNameChangedHandler FileNameChanged;
		public static event BasedProjectDataHandler BasedProjectData;
		public static event EnableMainMenuItemsHandler EnableMainMenuItems;
		public static event SystemChannelMontageTemplateHandler SystemChannelMontageTemplate;
		public static event SystemLuminaireEmergencyTemplateHandler SystemLuminaireEmergencyTemplate;
		public static event CornerLuminaireEmergencyTemplateHandler CornerLuminaireEmergencyTemplate;
		public static event ShowUnConfiguredMessageHandler ShowUnConfiguredMessage;
		public static event PrintResultDataHandler PrintResultData;
		public static event PrintResultsDataHandler PrintResultsData;
		public static event ExportResultDataHandler ExportResultData;
		public static event ExportResultsDataHandler ExportResultsData;
		public static event TranslateResultDataHandler TranslateResultData;
		public static event TranslateResultsDataHandler TranslateResultsData;
		
		public bool bModified = false;

		private Infragistics.Win.UltraWinTree.UltraTreeNode nodeToEdit;
		private Infragistics.Win.UltraWinTree.UltraTreeNode nodeToCopy;

		private LocalizationData Localization;
		private Infragistics.Win.UltraWinTree.UltraTreeNode nodeLastSelected;
		
		protected override void Dispose( bool bDsposing )
		{
			// Managed components are released only on an explicit Dispose, because on the
			// finalizer path they may already be finalized. The null check covers a control whose
			// container was never created.
			if ( bDsposing && components != null )
			{
				components.Dispose();
			}
			// Reached on both paths, so the base control always releases its own resources.
			base.Dispose( bDsposing );
		}
	}
}
