/*
 * Extends the Infragistics tree node with an objValue slot, so a node can carry any application
 * object next to its display data. The value is stored as given, null included.
 */
using System;

using Infragistics.Win.UltraWinTree;

namespace Draviza.SL2Conf
{
	/// <summary xml:lang="de-ch">
	/// Datenklasse zur Verwendung von Infragistics.Win.UltraWinTree.UltraTreeNode
	/// </summary>
	public class UltraTreeNodeData: UltraTreeNode
	{
		#region Properties

		private Object _objValue;
		public Object objValue
		{
			get { return _objValue; }
			set { _objValue = value; }
		}

		#endregion

		#region Constructors
		public UltraTreeNodeData()
		{
		}

		public UltraTreeNodeData(Object objValue)
		{
			try
			{
				this.objValue = objValue;
			}
			catch (Exception err)
			{
				throw err;
			}
		}
		#endregion

		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
