namespace Draviza.SL2Conf
{
    /// <summary>
    /// Language IDs of the translation file (SL2Translation.xml).
    /// </summary>
    public enum Languages
    {
        German = 7,
        English = 9
    }
}
