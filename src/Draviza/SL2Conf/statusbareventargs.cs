using System;
using System.Diagnostics;

namespace Draviza.SL2Conf
{
	/// <summary>Event data carrying a status bar message.</summary>
	public class StatusBarEventArgs : System.EventArgs
	{
		// Property
		/// <summary>Property containing the message.</summary>
		/// <include file='StatusBarEventArgs.xml' path='docs/class[@name="StatusBarEventArgs"]/member[@name="sMessage"]/*' />
		public string sMessage { get { return _sMessage; } set { _sMessage = value; } }

		// Members
		private string _sMessage = string.Empty;

		/// <summary>Constructor that accepts the message.</summary>
		/// <include file='StatusBarEventArgs.xml' path='docs/class[@name="StatusBarEventArgs"]/member[@name="sMessage"]/*' />
		public StatusBarEventArgs(string sMessage)
		{
			this.sMessage	= sMessage;
		}		

		/// <summary>Debug code inserted by compiler directive.</summary>
		/// <include file='StatusBarEventArgs.xml' path='docs/class[@name="StatusBarEventArgs"]/member[@name="_Debug"]/*' />
		[System.Diagnostics.Conditional("DEBUG")]
		public void _Debug()
		{
		}
	}
}
