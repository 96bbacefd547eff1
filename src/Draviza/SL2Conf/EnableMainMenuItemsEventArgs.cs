/*
 * Event data telling a handler whether the print and the export menu items should be enabled; both
 * flags come from the constructor and stay writable afterwards.
 */
using System;
using System.Diagnostics;


namespace Draviza.SL2Conf
{
	public class EnableMainMenuItemsEventArgs : System.EventArgs
	{
		#region private
		
		#region vars
		private bool _bEnablePrintMenuItem;
		private bool _bEnableExportMenuItem;
		#endregion

		#endregion
		
		
		#region public

		#region properties
		public bool bEnablePrintMenuItem
		{
			get
			{
				return(_bEnablePrintMenuItem);
			}
			set
			{
				_bEnablePrintMenuItem = value;
			}
		}
		

		public bool bEnableExportMenuItem
		{
			get
			{
				return(_bEnableExportMenuItem);
			}
			set
			{
				_bEnableExportMenuItem = value;
			}
		}
		#endregion

		
		#region methods
		/// <summary>
		/// Sets both flags through their property setters; the first argument is the print flag,
		/// the second the export flag.
		/// </summary>
		public EnableMainMenuItemsEventArgs(bool bEnablePrintMenuItem, bool bEnableExportMenuItem)
		{
			try
			{
				this.bEnablePrintMenuItem = bEnablePrintMenuItem;
				this.bEnableExportMenuItem = bEnableExportMenuItem;
			}
			catch(Exception err)
			{
				throw(err);
			}
		}
		#endregion
		
		#endregion


		#region debug Methods
		[Conditional("DEBUG")]
		public void _Debug()
		{
		}
		#endregion
	}
}
