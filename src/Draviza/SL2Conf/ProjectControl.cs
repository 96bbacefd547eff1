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

		// Backing fields of the static events declared in ProjectControl.2.cs
		private static TreeNodeSelectedHandler p;
		private static TreeNodeNameChangedHandler q;
		private static FileNameChangedHandler r;
		private static BasedProjectDataHandler s;
		private static EnableMainMenuItemsHandler t;
		private static SystemChannelMontageTemplateHandler u;
		private static SystemLuminaireEmergencyTemplateHandler v;
		private static CornerLuminaireEmergencyTemplateHandler w;
		private static ShowUnConfiguredMessageHandler x;
		private static PrintResultDataHandler y;
		private static PrintResultsDataHandler z;
		private static ExportResultDataHandler aa;
		private static ExportResultsDataHandler ab;
		private static TranslateResultDataHandler ac;
		private static TranslateResultsDataHandler ad;
		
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
