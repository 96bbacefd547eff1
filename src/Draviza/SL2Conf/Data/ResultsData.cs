/*
 * Holds one Guid identifier for a results record. Each instance gets a freshly generated value
 * when it is constructed, and the setter can replace it.
 */
using System;
using SL2Conf.Data;
using System.Diagnostics;

namespace Draviza.SL2Conf.Data
{
	public class ResultsData
	{
		#region private Member

		private Guid _gGuid = new Guid();

		#endregion

		#region Properties
		
		public System.Guid gGuid
		{
			get
			{
				return this._gGuid;
			}
			set
			{
				this._gGuid = value;
			}
		}

		#endregion

		#region Konstructor

		/// <summary>
		/// Konstructor
		/// </summary>
		public ResultsData()
		{
			// Overwrites the field's initial value, so every new instance starts with its own
			// newly generated identifier.
			this.gGuid = System.Guid.NewGuid();
		}

		#endregion

		#region public Methods

        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
		{

		}

		#endregion

	}
}
