/*
 * Pairs a corner channel with a count and exposes the channel's product ID, product name, length
 * and translated name as strings. Each getter checks the channel for null and returns an empty
 * string in that case. ToString returns only the count.
 */
using System;
using System.Diagnostics;

using Draviza.SL2Conf.Product;
using Draviza.Translation;
using SL2Conf.Data;
using Draviza.SL2Conf.Data;


namespace Draviza.SL2Conf.Result
{
    public class ResultCornerChannelData
    {
        #region Properties
        private int _iCount = 0;
        public int iCount { get { return _iCount; } set { _iCount = value; } }

        /// <summary>
        /// Starts as a CornerChannelT16Data instance, but the constructor replaces it with its
        /// argument, which may be null or any other CornerChannelBaseData type.
        /// </summary>
        private CornerChannelBaseData _CornerChannel = new CornerChannelT16Data();
        public CornerChannelBaseData CornerChannel { get { return _CornerChannel; } set { _CornerChannel = value; } }
        #endregion

        #region Constructor
        public ResultCornerChannelData(int iCount, CornerChannelBaseData CornerChannel)
        {
            this.iCount = iCount;
            this.CornerChannel = CornerChannel;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The SAP number comes from the channel's sProductID.
        /// </summary>
        public string GetSapNumber()
        {
            string sSapNumber = string.Empty;
            try
            {
                if (CornerChannel != null)
                {
                    sSapNumber = CornerChannel.sProductID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sSapNumber;
        }

        public string GetSapDescription()
        {
            string sSapDescription = string.Empty;
            try
            {
                if (CornerChannel != null)
                {
                    sSapDescription = CornerChannel.sProductName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sSapDescription;
        }

        /// <summary>
        /// Formats iLength with int.ToString, so a length of 1200 becomes "1200" with no unit. A
        /// null channel gives "" rather than "0".
        /// </summary>
        public string GetLength()
        {
            string returnString = string.Empty;
            try
            {
                if (CornerChannel != null)
                {
                    returnString = CornerChannel.iLength.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnString;
        }

        /// <summary>
        /// Translates the product name through the "Products" translation data, passing the name as
        /// both arguments of Translate.
        /// </summary>
        public string GetDescription()
        {
            string returnString = string.Empty;
            try
            {
                if (CornerChannel != null)
                {
                    TranslationData tslData = new TranslationData("Products");
                    returnString = tslData.Translate(GetSapDescription(), GetSapDescription());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnString;
        }

        /// <summary>
        /// Returns only the count, so a result with iCount 3 prints as "3", with nothing about the
        /// channel itself.
        /// </summary>
        public override string ToString()
        {
            return iCount.ToString();
        }
        #endregion

        #region Debug Method
        [Conditional("DEBUG")]
        public void _Debug()
        {
        }
        #endregion
    }
}
