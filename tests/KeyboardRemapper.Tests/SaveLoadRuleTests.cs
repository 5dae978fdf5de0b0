/*
 * Checks how the remapper saves hotkey rows to its XML file and loads them back, running the
 * program through Session. Save tests fill list rows through reflection and press save inside the
 * script, because the form is closed once the script returns. Load tests write DefaultFile before
 * Run, so the program reads it at start.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Keyboard_Remapper;
using Xunit;
using static KeyboardRemapper.Tests.Session;

namespace KeyboardRemapper.Tests
{
    public class SaveLoadRuleTests : IDisposable
    {
        readonly Session s = new Session();
        public void Dispose() { s.Dispose(); }

        /// <summary>
        /// Sets the row's key, modifier and function properties by name through reflection.
        /// </summary>
        static void Fill(object row, Keys key, bool alt, bool ctrl, bool shift, bool windows, int function)
        {
            P(row, "KeyCode", key);
            P(row, "Alt", alt);
            P(row, "Ctrl", ctrl);
            P(row, "Shift", shift);
            P(row, "Windows", windows);
            P(row, "Function", function);
        }

        [Fact]
        public void Modifiers_are_pressed_Alt_Ctrl_Shift_Windows_and_released_in_reverse()
        {
            s.Run(f =>
            {
                Fill(Rows(f)[0], Keys.F6, true, true, true, true, 0);
                P(Rows(f)[0], "Macro", "ab");
                Fill(Rows(f)[1], Keys.F7, false, true, true, false, 1);
                P(Rows(f)[1], "MacroObject", (MappedKeys)Keys.Escape);
                Click(f, "SavetoolStripButton");
            });
            // Alt, Ctrl, Shift and Windows are the Keys values 18, 17, 16 and 91: each is pressed
            // before the macro characters and released after them in reverse order.
            Assert.Equal(new[] { "18:1", "17:1", "16:1", "91:1", "a", "b", "91:0", "16:0", "17:0", "18:0" }, Children(s.DefaultFile, 0));
            // Function 1 writes its mapped key, Escape (27), with no pressed attribute, between
            // the modifier presses and releases.
            Assert.Equal(new[] { "17:1", "16:1", "27:", "16:0", "17:0" }, Children(s.DefaultFile, 1));
        }

        [Fact]
        public void A_key_mapping_maps_to_its_middle_child()
        {
            File.WriteAllText(s.DefaultFile, "<hotkeys>"
                + "<hotkey vkey='121' type='0' alt='1' control='1'><key vkey='18' pressed='1'/><key vkey='17' pressed='1'/><key vkey='27'/><key vkey='17' pressed='0'/><key vkey='18' pressed='0'/></hotkey>"
                + "<hotkey vkey='122' type='0'><key vkey='9'/></hotkey></hotkeys>");
            s.Run(f =>
            {
                // Of five children, the middle one (vkey 27, Escape) is the mapping; a hotkey with
                // a single child (Tab) maps to that child.
                Assert.Equal(new object[] { 1, Keys.Escape }, new[] { P(Rows(f)[0], "Function"), (Keys)(MappedKeys)P(Rows(f)[0], "MacroObject") });
                Assert.Equal(new object[] { 1, Keys.Tab }, new[] { P(Rows(f)[1], "Function"), (Keys)(MappedKeys)P(Rows(f)[1], "MacroObject") });
            });
        }

        [Fact]
        public void Old_type_numbers_load_as_their_functions()
        {
            File.WriteAllText(s.DefaultFile, "<hotkeys><hotkey vkey='112' type='1'><key vkey='27'/></hotkey><hotkey vkey='113' type='2'/>"
                + "<hotkey vkey='114' type='7'/><hotkey vkey='115' type='15'><name>x</name></hotkey></hotkeys>");
            // Old types 1, 2, 7 and 15 are expected as functions 1, 2, 6 and 13.
            s.Run(f => Assert.Equal(new object[] { 1, 2, 6, 13 }, Rows(f).GetRange(0, 4).ConvertAll(r => P(r, "Function"))));
        }

        [Fact]
        public void Only_1_sets_a_modifier_flag()
        {
            File.WriteAllText(s.DefaultFile, "<hotkeys><hotkey vkey='112' type='4' alt='true' control='1' shift='0'/></hotkeys>");
            s.Run(f =>
            {
                object lk_Row = Rows(f)[0];
                // alt='true' leaves Alt false, control='1' sets Ctrl, and shift='0' and a missing
                // windows attribute leave theirs false.
                Assert.Equal(new object[] { false, true, false, false }, new[] { P(lk_Row, "Alt"), P(lk_Row, "Ctrl"), P(lk_Row, "Shift"), P(lk_Row, "Windows") });
            });
        }
    }
}
