/*
 * Handler signature taking a sender and TreeNodeEventArgs, used for single luminaire data changes.
 */
namespace Draviza.SL2Conf
{
    public delegate void SingleLuminaireDataChangedHandler(object objSender, TreeNodeEventArgs e);
}
