namespace Draviza.SL2Conf
{
    /// <summary>
    /// Handler signature with no parameters, raised for print results data notifications.
    /// </summary>
    public delegate void PrintResultsDataHandler();
}
