/*
 * Handler signature taking a sender and CornerLuminaireEventArgs, which carries one corner
 * luminaire.
 */
namespace Draviza.SL2Conf
{
    public delegate void CornerLuminaireEmergencyTemplateHandler(object objSender, CornerLuminaireEventArgs e);
}
