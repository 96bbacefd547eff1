/*
 * Enumerations that map horizontal text alignments and German or English language choices to fixed
 * integer codes for Excel automation.
 */
using Draviza.Common.Automation;

namespace Draviza.Common.Automation
{
    #region Enumeration
    public enum EnumExcelTextHorizontalAlignment
    {
        Left = 4131,
        Right = -4152,
        Center = -4108
    }

    public enum EnumExcelLanguageId
    {
        German = 1031,
        English = 1033
    }
    #endregion

}
