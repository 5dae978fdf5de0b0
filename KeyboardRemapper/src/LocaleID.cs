namespace Keyboard_Remapper
{
    /// <summary>
    /// Windows locale ids, as the registry's LocaleID value holds them.
    /// </summary>
    enum LocaleID
    {
        English = 1033
    }
}
