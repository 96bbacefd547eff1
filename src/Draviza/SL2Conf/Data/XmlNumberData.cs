/*
 * Converts doubles to and from strings with a fixed number format, so the text does not depend on
 * the current culture. Negatives use "-", the decimal separator is "." and there is no group
 * separator; for example, 1234.5 becomes "1234.5" under any culture setting.
 */
using System;
using System.Globalization;

namespace Draviza.SL2Conf.Data
{
    public sealed class XmlNumberData
    {
        private NumberFormatInfo    _nfi = new NumberFormatInfo();
        
        /************** Constructor **************/
        public XmlNumberData()
        {
            /**** Setup number format info object ****/
            _nfi.NegativeSign          = "-";
            _nfi.NumberDecimalSeparator = ".";
            _nfi.NumberGroupSeparator   = string.Empty;
        }

        /************* Public methods *************/
        public string DoubleToUSString(double nValue)
        {
            string sValue = string.Empty;

            try
            {
                sValue = nValue.ToString(_nfi);
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return sValue;
        }

        public double USStringToDouble(string sValue)
        {
            double nValue = 0;

            try
            {
                nValue = Convert.ToDouble(sValue, _nfi);
            }
            catch (Exception exError)
            {
                throw exError;
            }

            return nValue;
        }
    }
}
