/*
 * Handler signature taking a sender and TreeNodeEventArgs, used for area data change events.
 */
namespace Draviza.SL2Conf
{
    public delegate void AreaDataChangedHandler(object objSender, TreeNodeEventArgs e);
}
