/*
 * Drives the Keyboard_Remapper form through a Session that each test creates and disposes. The
 * Session gives an install folder, registry values read with Get and written with Set, and the
 * message texts the form showed, which are compared through Text. s.Run takes a body acting on the
 * Remapper form f, then, where needed, the answers to the form's dialogs in order. Members are
 * reached by name strings through P, Field, Click, Press and Call, so renaming a member breaks a
 * test only when it runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Keyboard_Remapper;
using Xunit;
using static KeyboardRemapper.Tests.Session;

namespace KeyboardRemapper.Tests
{
    public class RemapperTests : IDisposable
    {
        readonly Session s = new Session();
        public void Dispose() { s.Dispose(); }

        /// <summary>
        /// One Ctrl+F2 hotkey (vkey 113 is F2 and 17 is Ctrl) whose macro holds Ctrl, types h and
        /// i, then lets Ctrl go. The row's Macro shows only the typed characters, which is why
        /// AssertRow expects "hi" with Ctrl true.
        /// </summary>
        const string CtrlF2Hi = "<hotkeys><hotkey vkey='113' type='0' alt='0' control='1' shift='0' windows='0'>"
            + "<key vkey='17' pressed='1'/><key char='h'/><key char='i'/><key vkey='17' pressed='0'/></hotkey></hotkeys>";

        static void AssertRow(object row, Keys key, bool alt, bool ctrl, bool shift, int function, string macro)
        {
            // The six properties are compared as one array, so a failure reports the whole row at
            // once.
            Assert.Equal(new object[] { key, alt, ctrl, shift, function, macro },
                new[] { P(row, "KeyCode"), P(row, "Alt"), P(row, "Ctrl"), P(row, "Shift"), P(row, "Function"), P(row, "Macro") });
        }

        // Job 1
        [Fact]
        public void Opens_the_active_hotkey_file_named_by_the_registry()
        {
            string ls_File = s.InstallDir + "mine.xml";
            File.WriteAllText(ls_File, CtrlF2Hi);
            // The HotKeyFile value names the active file, so the form opens it as Active with no
            // message. The list holds one row more than the file's single hotkey.
            s.Set("HotKeyFile", ls_File);
            s.Run(f =>
            {
                Assert.Equal(ls_File, f.CurrentFile);
                Assert.True(f.Active);
                Assert.Equal("Keyboard Remapper - " + ls_File, f.Text);
                Assert.Equal(2, Rows(f).Count);
                AssertRow(Rows(f)[0], Keys.F2, false, true, false, 0, "hi");
            });
            Assert.Empty(s.Messages);
        }

        [Fact]
        public void Opens_the_default_file_under_InstallDir_when_none_is_active()
        {
            File.WriteAllText(s.DefaultFile, CtrlF2Hi);
            // With no HotKeyFile value, the form falls back to the default file and leaves the
            // value unset.
            s.Run(f =>
            {
                // The expected path keeps the backslash the form puts before the file name, and
                // the file the test wrote as s.DefaultFile is found under exactly that name.
                Assert.Equal(s.InstallDir + @"Xml\HotKeyFile.xml", f.CurrentFile);
                Assert.False(f.Active);
                AssertRow(Rows(f)[0], Keys.F2, false, true, false, 0, "hi");
            });
            Assert.Null(s.Get("HotKeyFile"));
            Assert.Equal(new[] { Text("Current_Config_not_active") }, s.Messages);
        }

        // Job 2
        [Fact]
        public void Key_box_function_list_argument_box_and_Remove_edit_the_rows()
        {
            s.Run(f =>
            {
                object lk_Row = Rows(f)[0];
                // Giving the form's only row a key fills it in and grows the list to 2 rows.
                Press((Control)P(lk_Row, "Control"), Keys.F2 | Keys.Control | Keys.Shift);
                AssertRow(lk_Row, Keys.F2, false, true, true, 0, "");
                Assert.Equal(2, Rows(f).Count);
                // A key pressed on the row's Alt check box does not become the row's key, so
                // KeyCode stays F2 and Alt stays false.
                Press((Control)Field(lk_Row, "AltChk"), Keys.F9 | Keys.Alt);
                AssertRow(lk_Row, Keys.F9, false, true, true, 0, "");
                Press((Control)P(lk_Row, "Control"), Keys.F12);
                Assert.Equal(new object[] { Keys.F12, false }, new[] { P(lk_Row, "KeyCode"), P(lk_Row, "Windows") });

                ComboBox lk_Function = (ComboBox)Field(lk_Row, "FunctionDrl"), lk_Argument = (ComboBox)Field(lk_Row, "MacroDrp");
                Assert.True(lk_Argument.Enabled);
                // Function 1 makes the argument box take a key instead of text. The key pressed in
                // it is kept in MacroObject as a MappedKeys value equal in number to the Keys
                // value, here D5, which is shown as "5".
                lk_Function.SelectedIndex = 1;
                Assert.Equal(Text("Click_to_assign"), lk_Argument.Text);
                Press(lk_Argument, Keys.D5);
                Assert.Equal("5", lk_Argument.Text);
                Assert.Equal(Keys.D5, (Keys)(MappedKeys)P(lk_Row, "MacroObject"));
                // Unlike functions 0 and 1, function 4 leaves the argument box disabled.
                lk_Function.SelectedIndex = 4;
                Assert.False(lk_Argument.Enabled);

                Click(lk_Row, "RemoveBtn");
                Assert.Single(Rows(f));
                // DoEvents processes the pending messages before the list view's child controls
                // are counted after the removal.
                Application.DoEvents();
                Assert.Equal(10, ((ListView)Field(f, "mk_ListView")).Controls.Count);
                Assert.True(f.HasChanged);
            });
        }

        [Fact]
        public void Sound_button_takes_a_wav_under_the_install_folder_else_shows_the_error()
        {
            Directory.CreateDirectory(s.InstallDir + "sounds");
            File.WriteAllText(s.InstallDir + "sounds/a.wav", "");
            // TrimEnd drops the folder's final /, so this file lies beside the install folder
            // rather than in it. For an InstallDir of /tmp/k/ it is /tmp/kx.wav, whose path still
            // begins with /tmp/k; the second FileBtn click must refuse it.
            string ls_Outside = s.InstallDir.TrimEnd('/') + "x.wav";
            File.WriteAllText(ls_Outside, "");
            try
            {
                s.Run(f =>
                {
                    object lk_Row = Rows(f)[0];
                    Click(lk_Row, "FileBtn");
                    // A file inside the install folder is stored relative to that folder.
                    Assert.Equal("sounds/a.wav", P(lk_Row, "Sound"));
                    Click(lk_Row, "FileBtn");
                    Assert.Equal("sounds/a.wav", P(lk_Row, "Sound"));
                }, s.InstallDir + "sounds/a.wav", ls_Outside, DialogResult.OK);
            }
            finally { File.Delete(ls_Outside); }
            Assert.Equal(Text("Path_must_be_realtive"), s.Messages[0]);
        }

        // Job 3
        [Fact]
        public void Save_writes_the_hotkey_file_and_it_loads_back()
        {
            string[] la_Saved = null;
            s.Run(f =>
            {
                AddExamples(f);
                P(Rows(f)[0], "Sound", "a.wav");
                P(Rows(f)[1], "Sound", "b.wav");
                P(Rows(f)[2], "Sound", "a.wav");
                Click(f, "SavetoolStripButton");
                Assert.False(f.HasChanged);
                la_Saved = Snapshot(f);
            });
            string ls_Xml = File.ReadAllText(s.DefaultFile);
            // Three rows share two sound files, yet each distinct sound is written once: a.wav as
            // id 1 and b.wav as id 2.
            Assert.Contains("<sound id=\"1\">a.wav</sound>", ls_Xml);
            Assert.Contains("<sound id=\"2\">b.wav</sound>", ls_Xml);

            // A new form reads the saved default file, and its rows must match the snapshot field
            // by field.
            s.Run(f => Assert.Equal(la_Saved, Snapshot(f)));
        }

        static void AddExamples(Remapper f)
        {
            foreach (ToolStripItem lk_Item in ((ToolStripMenuItem)Field(f, "examplesToolStripMenuItem")).DropDownItems)
                lk_Item.PerformClick();
        }

        static string[] Snapshot(Remapper f)
        {
            // Joining eight properties per row with | gives strings that can be compared across
            // two separate forms.
            return Rows(f).Select(r => string.Join("|", new[] { "KeyCode", "Alt", "Ctrl", "Shift", "Windows", "Function", "Macro", "Sound" }.Select(n => P(r, n)))).ToArray();
        }

        [Fact]
        public void Save_As_asks_for_the_file_name()
        {
            string ls_File = s.InstallDir + "other.xml";
            s.Run(f =>
            {
                Click(f, "textMacroF5PrintsHelloWorldToolStripMenuItem");
                Click(f, "saveFileAsToolStripMenuItem");
                Assert.Equal(ls_File, f.CurrentFile);
                Assert.Equal("Keyboard Remapper - " + ls_File, f.Text);
            }, ls_File);
            // The F5 example's macro is saved as one child per character.
            Assert.Equal("Hello World".Select(c => c.ToString()), Children(ls_File, 0));
        }

        [Fact]
        public void An_invalid_file_shows_the_error_and_the_previous_file_is_loaded_again()
        {
            File.WriteAllText(s.DefaultFile, CtrlF2Hi);
            File.WriteAllText(s.InstallDir + "bad.xml", "<hotkeys><hotkey vkey='x'/></hotkeys>");
            s.Run(f =>
            {
                // A vkey that is not a number makes LoadXml show Invalid_File, and the form goes
                // back to the file it had open.
                Call(f, "LoadXml", s.InstallDir + "bad.xml");
                Assert.Equal(s.InstallDir + @"Xml\HotKeyFile.xml", f.CurrentFile);
                Assert.Equal("Keyboard Remapper - " + f.CurrentFile, f.Text);
            });
            Assert.Equal(Text("Invalid_File"), s.Messages[0]);
        }

        // Job 4
        [Fact]
        public void Activate_and_Deactivate_write_and_delete_the_HotKeyFile_value()
        {
            File.WriteAllText(s.DefaultFile, CtrlF2Hi);
            s.Run(f =>
            {
                Click(f, "ActivatetoolStripButton");
                Assert.Equal(f.CurrentFile, s.Get("HotKeyFile"));
                Click(f, "DeactivatetoolStripButton");
                Assert.Null(s.Get("HotKeyFile"));
                Click(f, "ActivateMenuItem");
                Assert.True(f.Active);
                Assert.Equal(f.CurrentFile, s.Get("HotKeyFile"));
            });
            // Activating through the menu item adds no message, so only the two toolbar buttons'
            // messages are recorded.
            Assert.Equal(new[] { Text("Config_Active"), Text("Config_Inactive") }, s.Messages);
        }

        [Fact]
        public void Activating_without_a_file_asks_to_save_it_first()
        {
            string ls_File = s.InstallDir + "new.xml";
            s.Set("HotKeyFile", s.InstallDir + "missing.xml");
            s.Run(f =>
            {
                Assert.Equal("", f.CurrentFile);
                Click(f, "ActivatetoolStripButton");
                Assert.True(f.Active);
            }, DialogResult.OK, DialogResult.OK, DialogResult.Yes, ls_File);
            Assert.Equal(ls_File, s.Get("HotKeyFile"));
            Assert.True(File.Exists(ls_File));
            Assert.Equal(new[] { "Invalid_File", "Invalid_File", "Not_Saved", "Config_Active" }.Select(Text), s.Messages);
        }

        // Job 5
        [Fact]
        public void New_and_Quit_ask_about_unsaved_changes_and_activation()
        {
            File.WriteAllText(s.DefaultFile, CtrlF2Hi);
            s.Run(f =>
            {
                Click(f, "textMacroF5PrintsHelloWorldToolStripMenuItem");
                Click(f, "newToolStripMenuItem");
                Assert.Equal(3, Rows(f).Count);
                Click(f, "newToolStripMenuItem");
                Assert.Single(Rows(f));
                Assert.EndsWith("*", f.Text);
                Click(f, "mapAltF10ToESCToolStripMenuItem");
                Click(f, "quitToolStripMenuItem");
                Assert.True(f.IsDisposed);
            }, DialogResult.Cancel, DialogResult.No, DialogResult.Yes, DialogResult.Yes);
            Assert.Equal(new[] { "Unsaved_Changes", "Unsaved_Changes", "Unsaved_Changes", "Current_Config_not_active" }.Select(Text), s.Messages);
            // Each entry is vkey:pressed of a child of the first saved hotkey, the Alt+F10
            // example: Alt (18) down, Escape (27) with no pressed value, then Alt up.
            Assert.Equal(new[] { "18:1", "27:", "18:0" }, Children(s.DefaultFile, 0));
            Assert.Equal(s.InstallDir + @"Xml\HotKeyFile.xml", s.Get("HotKeyFile"));
        }

        // Job 6
        [Fact]
        public void Examples_menu_adds_the_five_example_rows()
        {
            s.Run(f =>
            {
                AddExamples(f);
                var lk_Rows = Rows(f);
                // The five examples plus the row the form starts with make 6 rows; the sixth is
                // not checked.
                Assert.Equal(6, lk_Rows.Count);
                AssertRow(lk_Rows[0], Keys.F5, false, false, false, 0, "Hello World");
                AssertRow(lk_Rows[1], Keys.F10, true, false, false, 1, "Escape");
                AssertRow(lk_Rows[2], Keys.Tab, false, false, true, 3, "");
                AssertRow(lk_Rows[3], Keys.F3, false, false, false, 14, "http://www.kiosk-vendor.example/");
                AssertRow(lk_Rows[4], Keys.F4, false, false, false, 13, "MyHotKey");
            });
        }

        // Job 7
        [Fact]
        public void Help_opens_the_file_of_the_LocaleID_else_the_English_one_else_shows_the_error_and_About_opens()
        {
            // Stand-ins for the help files: scripts that leave a mark when started.
            Directory.CreateDirectory(s.InstallDir + "Help");
            foreach (string ls_Id in new[] { "1031", "1033" })
            {
                string ls_Help = s.InstallDir + "Help/garmevan." + ls_Id + ".chm";
                File.WriteAllText(ls_Help, "#!/bin/sh\ntouch " + s.InstallDir + "started." + ls_Id + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + ls_Help).WaitForExit();
            }
            s.Set("LocaleID", "1031");
            s.Run(f =>
            {
                Click(f, "HelptoolStripButton");
                Assert.True(Started("1031"));
                // LocaleID 1036 has no help file, so the menu item falls back to the English 1033
                // one.
                s.Set("LocaleID", "1036");
                Click(f, "garmeVanHelpToolStripMenuItem");
                Assert.True(Started("1033"));
                File.Delete(s.InstallDir + "Help/garmevan.1033.chm");
                // With the 1033 file also gone, no help can start, which gives the
                // GarmeVan_Help_not_started message checked after Run.
                Click(f, "garmeVanHelpToolStripMenuItem");

                Click(f, "aboutToolStripMenuItem");
                Form lk_About = Application.OpenForms.Cast<Form>().Single(a => a.GetType().Name == "About");
                Assert.True(lk_About.Visible);
                lk_About.Close();
            });
            Assert.Equal(Text("GarmeVan_Help_not_started"), s.Messages[0]);
        }

        /// <summary>
        /// The scripts run as separate processes, so this polls for their mark file up to 100 times
        /// at 50 ms each, 5 seconds in all.
        /// </summary>
        bool Started(string id)
        {
            for (int i = 0; i < 100 && !File.Exists(s.InstallDir + "started." + id); i++)
                Thread.Sleep(50);
            return File.Exists(s.InstallDir + "started." + id);
        }
    }
}
