/*
 * Handler signature taking a sender and TreeNodeEventArgs, used when a tree node is selected.
 */
namespace Draviza.SL2Conf
{
    public delegate void TreeNodeSelectedHandler(object objSender, TreeNodeEventArgs e);
}
