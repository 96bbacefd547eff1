namespace Draviza.SL2Conf
{
    /// <summary>
    /// Handler signature with no parameters, raised for print result data notifications.
    /// </summary>
    public delegate void PrintResultDataHandler();
}
