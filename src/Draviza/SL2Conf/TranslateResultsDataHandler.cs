/*
 * Handler signature with no parameters, raised for translate results data notifications.
 */
namespace Draviza.SL2Conf
{
    public delegate void TranslateResultsDataHandler();
}
