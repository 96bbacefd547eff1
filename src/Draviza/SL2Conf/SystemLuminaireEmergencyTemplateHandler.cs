/*
 * Handler signature taking a sender and SystemLuminaireEventArgs, used for emergency template
 * events.
 */
namespace Draviza.SL2Conf
{
    public delegate void SystemLuminaireEmergencyTemplateHandler(object objSender, SystemLuminaireEventArgs e);
}
