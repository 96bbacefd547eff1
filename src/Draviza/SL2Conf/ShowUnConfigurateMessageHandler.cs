/*
 * Handler signature taking a sender and StatusBarEventArgs, used for unconfigured-item message
 * events.
 */
namespace Draviza.SL2Conf
{
    public delegate void ShowUnConfiguredMessageHandler(object objSender, StatusBarEventArgs e);
}
