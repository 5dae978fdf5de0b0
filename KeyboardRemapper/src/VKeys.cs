namespace Keyboard_Remapper
{
    /// <summary>
    /// Windows virtual-key codes of the modifiers written to the hotkey file.
    /// </summary>
    enum VKeys
    {
        VK_SHIFT = 0x10,
        VK_CONTROL = 0x11,
        VK_MENU = 0x12,
        VK_WINDOWS = 0x5B
    }
}
