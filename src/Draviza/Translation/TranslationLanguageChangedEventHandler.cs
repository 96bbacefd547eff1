/*
 * Handler signature that receives the new language identifier as an integer when the language
 * changes.
 */
namespace Draviza.Translation
{
    public delegate void LanguageChangedEventHandler(int nLanguageId);
}
