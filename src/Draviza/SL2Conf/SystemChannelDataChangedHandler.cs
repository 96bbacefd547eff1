/*
 * Handler signature taking a sender and TreeNodeEventArgs, used for system channel data changes.
 */
namespace Draviza.SL2Conf
{
    public delegate void SystemChannelDataChangedHandler(object objSender, TreeNodeEventArgs e);
}
