/*
 * Declares a delegate type for handlers that take no arguments and return nothing.
 */
namespace Keyboard_Remapper
{
    public delegate void FirstFill();
}
