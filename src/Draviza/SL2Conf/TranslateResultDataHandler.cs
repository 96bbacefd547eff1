/*
 * Handler signature with no parameters, raised for translate result data notifications.
 */
namespace Draviza.SL2Conf
{
    public delegate void TranslateResultDataHandler();
}
