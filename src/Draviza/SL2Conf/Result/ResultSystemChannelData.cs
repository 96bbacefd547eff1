/*
 * Holds a count, a leg number and an optional system channel record, and turns the channel's
 * product ID, product name, length and translated name into strings. Each getter returns an empty
 * string when no channel is set, and ToString shows only the count.
 */
using System;
using Draviza.SL2Conf.Data;
using Draviza.Translation;

namespace Draviza.SL2Conf.Result
{
    public class ResultSystemChannelData
    {
        #region private members

        private int _iCount;
        private int _iLeg;

        private SystemChannelDataBase _SystemChannel;

        #endregion

        #region properties

        public int iCount
        {
            get { return _iCount; }
            set { _iCount = value; }
        }

        public int iLeg
        {
            get { return _iLeg; }
            set { _iLeg = value; }
        }

        public SystemChannelDataBase SystemChannel
        {
            get { return _SystemChannel; }
            set { _SystemChannel = value; }
        }

        #endregion

        #region constructor

        /// <summary>
        /// The channel may be null; every getter checks for that instead of throwing.
        /// </summary>
        public ResultSystemChannelData(int iCount,int iLeg, SystemChannelDataBase SystemChannel)
        {
            this.iCount = iCount;
            this.iLeg = iLeg;
            this.SystemChannel = SystemChannel;
        }

        #endregion

        #region methods

        /// <summary>
        /// Returns the channel's sProductID, or an empty string when SystemChannel is null.
        /// </summary>
        public string GetSapNumber()
        {
            string s =  string.Empty;

            try
            {
                if (this.SystemChannel != null)
                    s = this.SystemChannel.sProductID;
            }
            catch (Exception e) { throw e; }
            return s;
        }

        public string GetSapDescription()
        {
            string s = string.Empty;

            try
            {
                if (this.SystemChannel != null)
                    s = this.SystemChannel.sProductName;
            }
            catch (Exception e) { throw e; }
            return s;
        }

        /// <summary>
        /// Formats the integer length with ToString, so 25 gives "25"; empty when no channel is
        /// set.
        /// </summary>
        public string GetLength()
        {
            string s = string.Empty;

             try
             {
                if (this.SystemChannel != null)
                    s = this.SystemChannel.iLength.ToString();
             }
             catch (Exception e) { throw e; }
            return s;
        }

        public string GetDescription()
        {
            string s = string.Empty;

             try
            {
                if (this.SystemChannel != null)
                {
                    // The lookup uses the "Products" translation set.
                    TranslationData td = new TranslationData("Products");
                    // The product name from GetSapDescription is passed as both arguments of
                    // Translate.
                    s = td.Translate(this.GetSapDescription(), this.GetSapDescription());
                }
            }
            catch (Exception e) { throw e; }
            return s;
        }

        /// <summary>
        /// Only the count is shown, so a count of 3 gives "3" whatever the leg or channel.
        /// </summary>
        public override string ToString()
        {
            return this.iCount.ToString();
        }

        /// <summary>
        /// Conditional("DEBUG") makes the compiler drop calls to this method when the DEBUG symbol
        /// is not defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void _Debug()
        {
        }

        #endregion

    }
}
