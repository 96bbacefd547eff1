/*
 * Handler signature taking a sender and TreeNodeEventArgs, used for system luminaire data changes.
 */
namespace Draviza.SL2Conf
{
    public delegate void SystemLuminaireDataChangedHandler(object objSender, TreeNodeEventArgs e);
}
