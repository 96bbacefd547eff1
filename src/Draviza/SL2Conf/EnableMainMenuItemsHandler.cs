namespace Draviza.SL2Conf
{
    /// <summary>
    /// Handler signature taking a sender and EnableMainMenuItemsEventArgs, used for main menu
    /// enabling requests.
    /// </summary>
    public delegate void EnableMainMenuItemsHandler(object objSender, EnableMainMenuItemsEventArgs e);
}
