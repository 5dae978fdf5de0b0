namespace Keyboard_Remapper
{
    /// <summary>
    /// Positions in KeyRow's function list (Macro_1 is 0).
    /// </summary>
    enum FunctionType
    {
        TextMacro = 0,
        MapKeyTo = 1,
        RotateActiveWindowsByBottom = 3,
        CreateGarmeVanScriptSendKeysEvent = 13,
        CreateOpenUrlAction = 14
    }
}
