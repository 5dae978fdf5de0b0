namespace Keyboard_Remapper
{
    /// <summary>
    /// Positions in KeyRow's function list (Macro_1 is 0).
    /// </summary>
    enum FunctionType
    {
        TextMacro = 0,
        mapKeyTO = 1,
        RotateActiveWindowsBybottom = 3,
        createGarmeVanScriptSENDKEYSEvent = 13,
        createOpenURLAction = 14
    }
}
