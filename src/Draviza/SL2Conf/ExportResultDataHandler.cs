namespace Draviza.SL2Conf
{
    /// <summary>
    /// Handler signature with no parameters, raised for export result data notifications.
    /// </summary>
    public delegate void ExportResultDataHandler();
}
