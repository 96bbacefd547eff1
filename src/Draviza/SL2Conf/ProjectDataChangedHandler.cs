/*
 * Handler signature taking a sender and TreeNodeEventArgs, used for project data change events.
 */
namespace Draviza.SL2Conf
{
    public delegate void ProjectDataChangedHandler(object objSender, TreeNodeEventArgs e);
}
