/*
 * Handler signature taking a sender and TreeNodeEventArgs, used for corner luminaire data changes.
 */
namespace Draviza.SL2Conf
{
    public delegate void CornerLuminaireDataChangedHandler(object objSender, TreeNodeEventArgs e);
}
