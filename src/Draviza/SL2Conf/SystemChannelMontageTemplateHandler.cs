/*
 * Handler signature taking a sender and SystemChannelEventArgs, which carries one system channel.
 */
namespace Draviza.SL2Conf
{
    public delegate void SystemChannelMontageTemplateHandler(object objSender, SystemChannelEventArgs e);
}
