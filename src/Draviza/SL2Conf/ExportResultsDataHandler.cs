namespace Draviza.SL2Conf
{
    /// <summary>
    /// Handler signature with no parameters, raised for export results data notifications.
    /// </summary>
    public delegate void ExportResultsDataHandler();
}
