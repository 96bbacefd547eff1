/*
 * Holds a language as an integer id and a display name, and ToString returns the name so the
 * object can be shown directly in list controls. GetLanguageData pulls such an object back out of
 * an Infragistics ValueListItem's DataValue.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;

namespace Draviza.SL2Conf
{
	public class LanguageData
	{
		private int _iId = -1;
		private string _sName = string.Empty;

		public LanguageData()
		{
		}

		public LanguageData(LanguageData Language)
		{
			iId = Language.iId;
			sName = Language.sName;
		}

		public LanguageData(int iId, string sName)
		{
			this.iId = iId;
			this.sName = sName;
		}

		public int iId
		{
			get
			{
				return _iId;
			}
			set
			{
				_iId = value;
			}
		}

		public string sName
		{
			get
			{
				return _sName;
			}
			set
			{
				_sName = value;
			}
		}

		public override string ToString()
		{
			return sName;
		}

		/// <summary>
		/// Every exception is swallowed, so a null Item or a DataValue of another type yields null
		/// rather than an error.
		/// </summary>
		public static LanguageData GetLanguageData(ValueListItem Item)
		{
			LanguageData LanguageDataReturn = null;

			try
			{
                ValueListItem valueListItem = (ValueListItem)(Item);
                LanguageDataReturn = (LanguageData)valueListItem.DataValue;
			}
			catch (Exception)
			{
			}
			return LanguageDataReturn;
		}

		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
