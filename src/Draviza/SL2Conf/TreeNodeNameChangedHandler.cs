/*
 * Handler signature taking a sender and TreeNodeEventArgs, used when a tree node's name changes.
 */
namespace Draviza.SL2Conf
{
    public delegate void TreeNodeNameChangedHandler(object objSender, TreeNodeEventArgs e);
}
