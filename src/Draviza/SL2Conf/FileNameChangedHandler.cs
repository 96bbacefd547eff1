namespace Draviza.SL2Conf
{
    /// <summary>
    /// Handler signature taking a sender and FileNameEventArgs, used for file name change events.
    /// </summary>
    public delegate void FileNameChangedHandler(object objSender, FileNameEventArgs e);
}
