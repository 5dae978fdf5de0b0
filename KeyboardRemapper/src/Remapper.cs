/*
 * Edits a list of keyboard hotkeys, saves them to an XML file, and marks one file as active by
 * writing its path to a registry value under HKEY_LOCAL_MACHINE\Software. On load the form reads
 * the install directory and the active file path from the registry, adds one blank KeyRow to
 * mk_ListView, then loads either the active file or the default file under the install directory.
 * Rows are KeyRow items, and the last row is kept blank so it can be filled in. LoadXml and
 * SaveFile convert between rows and XML. The Active property updates the registry value.
 * CurrentFile, HotkeyFile and HasChanged are shared by these methods: the window title shows the
 * current file and ends in "*" while there are unsaved edits. Closing the form first offers to
 * save, then offers to activate the file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
namespace Keyboard_Remapper
{
    public partial class Remapper : Form
    {
        /// <summary>
        /// Supplies every message and dialog title shown by this form, looked up by name from the
        /// assembly's "Keyboard_Remapper.Strings" resources.
        /// </summary>
        private System.Resources.ResourceManager mk_ResourceManager = new System.Resources.ResourceManager("Keyboard_Remapper.Strings", typeof(Remapper).Assembly);

        #region Vars
        /// <summary>
        /// Backing field for HasChanged; write it only through the property so the "*" in the title
        /// stays in step with it.
        /// </summary>
        private bool mb_HasChanged;
        /// <summary>
        /// Relative path that NewFile appends directly to InstallDir, so InstallDir must end with a
        /// backslash.
        /// </summary>
        private const string ms_HotkeyFileName = @"Xml\HotKeyFile.xml";
        /// <summary>
        /// Path of the file being edited. It is set by NewFile, LoadXml and SaveFile, and is empty
        /// until one of them runs.
        /// </summary>
        private string ms_CurrentFile = String.Empty;
        private string ms_InstallDir;
        /// <summary>
        /// Path held in the registry's HotKeyFile value. When it equals CurrentFile, the edited
        /// file is the active one.
        /// </summary>
        private string ms_HotkeyFile;
        #endregion

        #region Properties
        public String CurrentFile
        {
            get { return ms_CurrentFile; }
            set { ms_CurrentFile = value; }
        }

        /// <summary>
        /// The Activate menu item's check state is the single source of truth; the two toolbar
        /// buttons only mirror it.
        /// </summary>
        public bool Active
        {
            get { return ActivateMenuItem.Checked; }
            set
            {
                // A file must exist on disk before it can be activated. If CurrentFile is empty,
                // the user is asked to save first.
                if (value && String.IsNullOrEmpty(CurrentFile))
                {
                    // Assigning false recursively runs the setter's inactive branch, which
                    // unchecks the menu item and the buttons before returning.
                    if (DialogResult.No == MessageBox.Show(mk_ResourceManager.GetString("Not_Saved"), mk_ResourceManager.GetString("Not_Saved_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        Active = false;
                        return;
                    }
                    else if (!SaveFile())
                    {
                        Active = false;
                        return;
                    }
                }
                // Keep all three controls in sync: the menu item and Activate button show value,
                // and the Deactivate button shows its inverse.
                ActivateMenuItem.Checked = value;
                ActivatetoolStripButton.Checked = value;
                DeactivatetoolStripButton.Checked = !value;

                // Activating writes CurrentFile to the registry through HotkeyFile. Deactivating
                // removes the registry value only if it points at this file, so another active
                // file is left untouched.
                if (value == true)
                {
                    HotkeyFile = CurrentFile;
                }
                else if (HotkeyFile == CurrentFile)
                {
                    // The key is opened writable. A missing key or value, or too few rights, ends
                    // in the catch and shows the Key_not_Found message.
                    try
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\DRALEVIO\GarmeVan", true);
                        rk.DeleteValue("HotKeyFile");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(mk_ResourceManager.GetString("Key_not_Found"), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Setting true appends "*" to the title once, and setting false removes a trailing "*".
        /// Repeated sets with the same value leave the title unchanged.
        /// </summary>
        public bool HasChanged
        {
            get { return mb_HasChanged; }
            set
            {
                mb_HasChanged = value;
                if (Text.EndsWith("*") && value == false) Text = Text.Remove(Text.Length - 1);
                if (!Text.EndsWith("*") && value == true) Text = Text + "*";
            }
        }

        public String InstallDir
        {
            get { return ms_InstallDir; }
        }

        /// <summary>
        /// The setter writes the registry before it updates the field. If the registry write fails,
        /// the user sees an error, but the field still takes the new value.
        /// </summary>
        public String HotkeyFile
        {
            get { return ms_HotkeyFile; }
            set
            {
                try
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\DRALEVIO\GarmeVan", "HotKeyFile", value);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(mk_ResourceManager.GetString("Key_not_Found"), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ms_HotkeyFile = value;
            }
        }

        #endregion
        #region Events

        #region Load/Designer

        public Remapper()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Setup the row as the last and create a new one
        /// </summary>
        private void AddNewKeyRow()
        {
            // Each row gets InstallDir, which the row may need for its own paths. Each row is
            // wired so that its first fill appends another blank row and any change marks the
            // document as modified.
            KeyRow lk_Row = new KeyRow();
            lk_Row.InstallDir = InstallDir;
            lk_Row.OnFirstFill += new FirstFill(AddNewKeyRow);
            lk_Row.OnChange += new EventHandler(lk_Row_OnChange);
            mk_ListView.Items.Add(lk_Row);
        }

        /// <summary>
        /// Any edit in any row marks the whole document as unsaved.
        /// </summary>
        void lk_Row_OnChange(object sender, EventArgs e)
        {
            HasChanged = true;
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Init Keyboard Remapper GUI
        /// </summary>
        private void Remapper_Load(object sender, EventArgs e)
        {
            // Runs before any registry or file access. If a permission demand fails, the user is
            // told and Close is requested.
            ValidateSecurityPermissions();

            // Convert.ToString turns a missing key (null) into an empty string, and the "" default
            // covers a missing value, so both fields are never null.
            ms_InstallDir = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\DRALEVIO\GarmeVan", "InstallDir", ""));
            ms_HotkeyFile = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\DRALEVIO\GarmeVan", "HotKeyFile", ""));

            // The blank row must exist before LoadXml runs, because LoadXml writes each hotkey
            // into the last row of the list.
            AddNewKeyRow();

            // An active file in the registry takes priority. Otherwise the default path under
            // InstallDir becomes current and is loaded only if it already exists.
            if (!String.IsNullOrEmpty(ms_HotkeyFile))
            {
                LoadXml(ms_HotkeyFile);
            }
            else
            {
                NewFile();
                if (File.Exists(CurrentFile))
                    LoadXml(CurrentFile);
            }
        }

        /// <summary>
        /// Check if this app has enough rights to read the GarmeVan registry hive and xml file
        /// </summary>
        private void ValidateSecurityPermissions()
        {
            // Asks the runtime for full access to the registry subtree and for unrestricted file
            // I/O. A SecurityException from either demand shows its own message.
            try
            {
                PermissionSet lk_RegPermissions = new PermissionSet(PermissionState.None);
                lk_RegPermissions.AddPermission(new RegistryPermission(RegistryPermissionAccess.AllAccess, @"HKEY_LOCAL_MACHINE\Software\DRALEVIO"));
                lk_RegPermissions.Demand();
            }
            catch (SecurityException se)
            {
                MessageBox.Show(mk_ResourceManager.GetString("No_Reg_Permissions"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            try
            {
                PermissionSet lk_FilesPermissions = new PermissionSet(PermissionState.None);
                lk_FilesPermissions.AddPermission(new FileIOPermission(PermissionState.Unrestricted));
                lk_FilesPermissions.Demand();
            }
            catch (SecurityException se)
            {
                MessageBox.Show(mk_ResourceManager.GetString("No_File_Access"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        #endregion

        private void Remapper_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling FormClosing keeps the window open when the user picks Cancel in the save
            // prompt.
            e.Cancel = CheckForSaveAndActivate();
        }

        #region Loader/Saver

        /// <summary>
        /// Check if user wants to save and whjether the current config is the active one
		/// </summary>
		/// <returns>True when the user cancelled, otherwise False</returns>
        private bool CheckForSaveAndActivate()
        {
            // A cancelled save prompt stops the whole close. After Yes or No, the activation offer
            // still follows.
            if (CheckForSave())
            {
                return true;
            }

            // The offer appears only when a file name exists, so the Active setter will not need
            // to ask for one again.
            if (!Active && !String.IsNullOrEmpty(CurrentFile))
            {
                DialogResult ldr_Result = MessageBox.Show(mk_ResourceManager.GetString("Current_Config_not_active"), mk_ResourceManager.GetString("Inactive_Configuration"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (ldr_Result == DialogResult.Yes)
                {
                    Active = true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check if user wants to save
        /// </summary>
        /// <returns>True when the user cancelled, otherwise False</returns>
        private bool CheckForSave()
        {
            // No prompt appears when nothing changed. Choosing No discards the edits and returns
            // false, so the caller continues.
            if (HasChanged)
            {
                DialogResult ldr_Result = MessageBox.Show(mk_ResourceManager.GetString("Unsaved_Changes"), mk_ResourceManager.GetString("Unsaved_Changes_Title"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (ldr_Result == DialogResult.Cancel)
                {
                    return true;
                }

                // With no file name yet, the user gets a Save As dialog. Otherwise the file is
                // overwritten without a prompt.
                if (ldr_Result == DialogResult.Yes)
                {
                    if (String.IsNullOrEmpty(CurrentFile))
                    {
                        SaveFile();
                    }
                    else
                    {
                        SaveFile(false, CurrentFile);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Load xml and set it as the current file
        /// </summary>
        /// <param name="as_File">XML filename</param>
        private void LoadXml(string as_File)
        {
            XmlDocument lk_Doc = new XmlDocument();

            try
            {
                // The whole file is read and parsed first. Any parse, attribute or number error
                // below jumps to the catch for this file.
                lk_Doc.LoadXml(File.ReadAllText(as_File));

                Dictionary<String, String> lk_Sounds = new Dictionary<String, String>();

                // Sound elements map an id attribute to a file path. Hotkeys refer to them by id,
                // so the map is built before any hotkey is read.
                XmlNodeList lk_SoundNodelist = lk_Doc.SelectNodes("//sound");

                foreach (XmlNode lk_Node in lk_SoundNodelist)
                {
                    lk_Sounds.Add(lk_Node.Attributes["id"].Value, lk_Node.InnerText);
                }

                XmlNodeList lk_HotkeyNodelist = lk_Doc.SelectNodes("//hotkey");

                // Each hotkey is written into the current last row. Filling that row raises its
                // first-fill event, which appends the next blank row for the following hotkey.
                foreach (XmlNode lk_Node in lk_HotkeyNodelist)
                {
                    KeyRow lk_Row;
                    lk_Row = mk_ListView.Items[mk_ListView.Items.Count - 1] as KeyRow;
                    if (lk_Row != null)
                    {
                        lk_Row.KeyCode = (Keys)Int32.Parse(lk_Node.Attributes["vkey"].Value);
                        // boolParse treats only the exact text "1" as true. A missing attribute or
                        // any other value gives false.
                        lk_Row.Alt = boolParse(lk_Node.Attributes["alt"]);
                        lk_Row.Ctrl = boolParse(lk_Node.Attributes["control"]);
                        lk_Row.Shift = boolParse(lk_Node.Attributes["shift"]);
                        lk_Row.Windows = boolParse(lk_Node.Attributes["windows"]);
                        // A sound id that does not appear among the sound elements is ignored, and
                        // the row keeps its default sound.
                        if (lk_Node.Attributes["sound"] != null && lk_Sounds.ContainsKey(lk_Node.Attributes["sound"].Value))
                            lk_Row.Sound = lk_Sounds[lk_Node.Attributes["sound"].Value];

                        // Function must be set before the checks below, because they choose which
                        // child elements to read.
                        lk_Row.Function = GetFunctionId(lk_Node);

                        if (lk_Row.Function == (int)FunctionType.CreateGarmeVanScriptSendKeysEvent)
                        {
                            XmlNode lk_KeyNode = lk_Node.SelectSingleNode("name");
                            if (lk_KeyNode != null)
                                lk_Row.Macro = lk_KeyNode.InnerText;
                        }
                        if (lk_Row.Function == (int)FunctionType.CreateOpenUrlAction)
                        {
                            XmlNode lk_KeyNode = lk_Node.SelectSingleNode("url");
                            if (lk_KeyNode != null)
                                lk_Row.Macro = lk_KeyNode.InnerText;
                        }
                        if (lk_Row.Function == (int)FunctionType.MapKeyTo)
                        {
                            // MapKeyTo children are the modifier presses, the target key, then the
                            // modifier releases in reverse, so the target is the middle child.
                            // Example: Alt+F10 to Esc gives 3 children, Alt pressed, Esc, Alt
                            // released, and index 3/2 = 1 is Esc.
                            XmlNode lk_KeyNode = lk_Node.ChildNodes[lk_Node.ChildNodes.Count / 2];
                            if (lk_KeyNode.Attributes["vkey"] != null)
                                lk_Row.MacroObject = Int32.Parse(lk_KeyNode.Attributes["vkey"].Value);
                        }
                        if (lk_Row.Function == (int)FunctionType.TextMacro)
                        {
                            // Only children with a char attribute are joined. The modifier press
                            // and release children carry vkey and have no char, so they are
                            // skipped.
                            StringBuilder lk_Builder = new StringBuilder();
                            foreach (XmlNode lo_Node in lk_Node.ChildNodes)
                            {
                                if (lo_Node.Attributes["char"] != null)
                                    lk_Builder.Append(lo_Node.Attributes["char"].Value);
                            }
                            lk_Row.Macro = lk_Builder.ToString();
                        }

                    }

                }
                // The file is recorded as current only after every hotkey was read. Active is then
                // derived from whether the registry already points at it.
                CurrentFile = as_File;
                // Setting true here rewrites the same path to the registry. Setting false never
                // removes anything, because the two paths differ.
                Active = HotkeyFile == CurrentFile;
                // HasChanged is cleared because the row setters above raised OnChange. The title
                // is then replaced with the file path, without "*".
                HasChanged = false;
                Text = String.Format("Keyboard Remapper - {0}", as_File);

            }
            catch (Exception ex)
            {
                MessageBox.Show(mk_ResourceManager.GetString("Invalid_File"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // After an error, CurrentFile is reloaded to restore the previous file's state.
                // The recursion stops because a second failure has as_File equal to CurrentFile.
                if (as_File != CurrentFile)
                {
                    LoadXml(CurrentFile);
                }
            }
        }

        /// <summary>
        /// Version 1.2 used Function as the type identifier rather than a useful functionId
        /// </summary>
        private int GetFunctionId(XmlNode ak_Node)
        {
            // This reverses GetTypeFromFunction: types above 15 give type-3, types 8 to 15 give
            // type-2, and types 3 to 7 give type-1. Example: type 16 gives function 13, and type 9
            // gives function 7.
            int li_Type = Int32.Parse(ak_Node.Attributes["type"].Value);
            if (li_Type > 15)
                return li_Type - 3;
            if (li_Type > 7)
                return li_Type - 2;
            if (li_Type > 2)
                return li_Type - 1;
            // Functions 0 and 1 are both saved as type 0. A type-0 hotkey with any char child
            // stays 0, otherwise it is 1. Types 1 and 2, and a childless 0, pass through
            // unchanged.
            if (li_Type == 0 && ak_Node.HasChildNodes)
            {
                foreach (XmlNode lk_Child in ak_Node.ChildNodes)
                {
                    if (lk_Child.Attributes["char"] != null)
                        return li_Type;
                }
                return 1;
            }

            return li_Type;
        }

        private bool boolParse(XmlAttribute ak_Attribute)
        {
            return boolParse(ak_Attribute == null ? String.Empty : ak_Attribute.Value);
        }

        /// <summary>
        /// Strict match: "1" is true, and "true", "01" or an empty string are false.
        /// </summary>
        private bool boolParse(string as_String)
        {
            if (as_String == "1")
            {
                return true;
            }
            return false;
        }

        private void garmeVanHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ShowHelp()
        {
            try
            {
                // LocaleID selects the help file for the installed language. A missing key or
                // value throws and reaches the generic catch.
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"Software\DRALEVIO\GarmeVan");
                String languageSetup = regkey.GetValue("LocaleID").ToString();
                String helppath = String.Format(@"{0}Help/garmevan.{1}.chm", InstallDir, languageSetup);

                // Falls back to the English help file's name. Process.Start then opens the path
                // with its associated viewer, and any failure shows one error message.
                if (!File.Exists(helppath))
                    helppath = String.Format(@"{0}Help/garmevan.{1}.chm", InstallDir, (int)LocaleID.English);

                Process.Start(helppath);
            }
            catch
            {
                MessageBox.Show(mk_ResourceManager.GetString("GarmeVan_Help_not_started"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the user cancels the save prompt, the current rows and file stay as they are.
            if (!CheckForSave())
            {
                RemoveAllKeyRows();
                NewFile();
            }
        }

        private void NewFile()
        {
            // Plain concatenation, for example an InstallDir of C:\App\ gives
            // C:\App\Xml\HotKeyFile.xml.
            CurrentFile = InstallDir + ms_HotkeyFileName;
            Active = false;
            Text = String.Format("Keyboard Remapper - {0}", CurrentFile);
            // A new file counts as unsaved, so the title gains "*" and closing will prompt to
            // save.
            HasChanged = true;
        }

        private void RemoveAllKeyRows()
        {
            // The list is cleared and one blank row is put back, restoring the state that LoadXml
            // and AddExample rely on.
            mk_ListView.ClearItems();
            AddNewKeyRow();
        }

        /// <summary>
        /// This overload asks for the file name, starting from CurrentFile.
        /// </summary>
        private bool SaveFile()
        {
            return SaveFile(true, CurrentFile);
        }

        private bool SaveFile(bool ab_AskForFilename, string as_Filename)
        {
            // If ab_AskForFilename is false, as_Filename is written directly. If it is true, the
            // dialog's choice replaces it, and Cancel returns false without writing anything.
            if (ab_AskForFilename)
            {
                SaveFileDialog ldl_SaveFile = new SaveFileDialog();

                ldl_SaveFile.DefaultExt = ".xml";
                ldl_SaveFile.Filter = "XML Files | *.xml";
                // The current path is passed as the start folder, and only the file-name part
                // after the last backslash is offered as the default name.
                ldl_SaveFile.InitialDirectory = CurrentFile;
                if (CurrentFile.LastIndexOf('\\') > 0)
                {
                    ldl_SaveFile.FileName = CurrentFile.Substring(CurrentFile.LastIndexOf('\\') + 1);
                }

                if (ldl_SaveFile.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                as_Filename = ldl_SaveFile.FileName;

            }
            // Maps each distinct sound path to a 1-based id. This first pass writes all sound
            // elements before any hotkey.
            Dictionary<String, Int32> lk_Sounds = new Dictionary<string, Int32>();

            XmlDocument lk_Doc = new XmlDocument();

            XmlNode lk_FirstNode = lk_Doc.CreateNode(XmlNodeType.Element, "hotkeys", "");
            lk_Doc.AppendChild(lk_FirstNode);

            KeyRow lk_Row;

            foreach (ListViewItem lk_Item in mk_ListView.Items)
            {
                lk_Row = (KeyRow)lk_Item;

                // Ids follow the order in which each path first appears. Example: sounds a, b, a
                // in three rows give ids 1 and 2, and the third row reuses id 1.
                if (lk_Row != null && !String.IsNullOrEmpty(lk_Row.Sound) && !lk_Sounds.ContainsKey(lk_Row.Sound))
                {
                    lk_Sounds.Add(lk_Row.Sound, lk_Sounds.Count + 1);

                    XmlNode lk_Node = lk_Doc.CreateNode(XmlNodeType.Element, "sound", "");
                    lk_Node.InnerText = lk_Row.Sound;
                    lk_Node.Attributes.Append(lk_Doc.CreateAttribute("id"));
                    lk_Node.Attributes["id"].Value = lk_Sounds.Count.ToString();

                    lk_FirstNode.AppendChild(lk_Node);
                }
            }

            // The second pass writes one hotkey element per row. Its sound attribute points back
            // to the ids assigned above.
            foreach (ListViewItem lk_Item in mk_ListView.Items)
            {
                lk_Row = lk_Item as KeyRow;

                if (lk_Row != null)
                {
                    XmlNode lk_Node = lk_Doc.CreateNode(XmlNodeType.Element, "hotkey", "");
                    // Rows with no key, such as the trailing blank row, are left out of the file.
                    if ((int)lk_Row.KeyCode != 0)
                    {
                        lk_Node.Attributes.Append(lk_Doc.CreateAttribute("vkey"));
                        lk_Node.Attributes["vkey"].Value = ((int)lk_Row.KeyCode).ToString();

                        lk_Node.Attributes.Append(lk_Doc.CreateAttribute("type"));

                        // The stored type is the function number shifted by GetTypeFromFunction,
                        // which is the layout GetFunctionId reverses on load.
                        lk_Node.Attributes["type"].Value = GetTypeFromFunction(lk_Row.Function).ToString();

                        // A text macro is stored as modifier presses in the order Alt, Ctrl,
                        // Shift, Windows, then one key per character. Example: Ctrl with "Hi"
                        // gives Ctrl pressed, H, i, Ctrl released.
                        if (lk_Row.Function == (int)FunctionType.TextMacro)
                        {

                            if (lk_Row.Alt)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_MENU, "1");
                            }

                            if (lk_Row.Ctrl)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_CONTROL, "1");
                            }

                            if (lk_Row.Shift)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_SHIFT, "1");
                            }

                            if (lk_Row.Windows)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_WINDOWS, "1");
                            }

                            char[] la_Char = lk_Row.Macro.ToCharArray();
                            foreach (char lk_Char in la_Char)
                            {
                                XmlNode lk_KeyNode = lk_Doc.CreateNode(XmlNodeType.Element, "key", "");
                                lk_KeyNode.Attributes.Append(lk_Doc.CreateAttribute("char"));
                                lk_KeyNode.Attributes["char"].Value = lk_Char.ToString();
                                lk_Node.AppendChild(lk_KeyNode);
                            }

                            // Releases run in the reverse order of the presses, so the presses and
                            // releases nest around the characters.
                            if (lk_Row.Windows)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_WINDOWS, "0");
                            }

                            if (lk_Row.Shift)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_SHIFT, "0");
                            }

                            if (lk_Row.Ctrl)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_CONTROL, "0");
                            }

                            if (lk_Row.Alt)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_MENU, "0");
                            }

                        }
                        // Uses the same nesting as the text macro, with the single target key in
                        // the middle. LoadXml relies on this to find the target at
                        // ChildNodes.Count / 2.
                        if (lk_Row.Function == (int)FunctionType.MapKeyTo)
                        {

                            if (lk_Row.Alt)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_MENU, "1");
                            }

                            if (lk_Row.Ctrl)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_CONTROL, "1");
                            }

                            if (lk_Row.Shift)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_SHIFT, "1");
                            }

                            if (lk_Row.Windows)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_WINDOWS, "1");
                            }

                            // "none" means the target key gets no pressed attribute, only its
                            // vkey.
                            AppendKeyNode(lk_Doc, lk_Node, lk_Row.MacroObject, "none");

                            if (lk_Row.Windows)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_WINDOWS, "0");
                            }

                            if (lk_Row.Shift)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_SHIFT, "0");
                            }

                            if (lk_Row.Ctrl)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_CONTROL, "0");
                            }

                            if (lk_Row.Alt)
                            {
                                AppendKeyNode(lk_Doc, lk_Node, (int)VKeys.VK_MENU, "0");
                            }

                        }
                        if (lk_Row.Function == (int)FunctionType.CreateOpenUrlAction)
                        {
                            XmlNode lk_KeyNode = lk_Doc.CreateNode(XmlNodeType.Element, "url", "");
                            lk_KeyNode.InnerText = lk_Row.Macro;
                            lk_Node.AppendChild(lk_KeyNode);

                        }
                        if (lk_Row.Function == (int)FunctionType.CreateGarmeVanScriptSendKeysEvent)
                        {
                            XmlNode lk_KeyNode = lk_Doc.CreateNode(XmlNodeType.Element, "name", "");
                            lk_KeyNode.InnerText = lk_Row.Macro;
                            lk_Node.AppendChild(lk_KeyNode);

                        }

                        // Empty sounds were never added to lk_Sounds, so rows without a sound get
                        // no sound attribute.
                        if (lk_Sounds.ContainsKey(lk_Row.Sound))
                        {
                            lk_Node.Attributes.Append(lk_Doc.CreateAttribute("sound"));
                            lk_Node.Attributes["sound"].Value = lk_Sounds[lk_Row.Sound].ToString();
                        }



                        // The modifier flags are also stored as attributes, "1" or "0", which
                        // boolParse reads back on load.
                        lk_Node.Attributes.Append(lk_Doc.CreateAttribute("alt"));
                        lk_Node.Attributes["alt"].Value = lk_Row.Alt ? "1" : "0";

                        lk_Node.Attributes.Append(lk_Doc.CreateAttribute("control"));
                        lk_Node.Attributes["control"].Value = lk_Row.Ctrl ? "1" : "0";

                        lk_Node.Attributes.Append(lk_Doc.CreateAttribute("shift"));
                        lk_Node.Attributes["shift"].Value = lk_Row.Shift ? "1" : "0";

                        lk_Node.Attributes.Append(lk_Doc.CreateAttribute("windows"));
                        lk_Node.Attributes["windows"].Value = lk_Row.Windows ? "1" : "0";

                        lk_FirstNode.AppendChild(lk_Node);
                    }

                }
            }

            // State is updated only after Save succeeds. If Save throws, CurrentFile, the title
            // and the registry keep their old values.
            lk_Doc.Save(as_Filename);
            CurrentFile = as_Filename;
            Text = String.Format("Keyboard Remapper - {0}", as_Filename);
            // An active configuration follows the file to its new path, so the registry keeps
            // pointing at the saved file after Save As.
            if (Active) HotkeyFile = CurrentFile;

            HasChanged = false;

            return true;
        }


        private void AppendKeyNode(XmlDocument ak_Doc, XmlNode ak_HotKeyNode, int ai_Key, string as_Pressed)
        {
            XmlNode lk_Node = ak_Doc.CreateNode(XmlNodeType.Element, "key", "");
            lk_Node.Attributes.Append(ak_Doc.CreateAttribute("vkey"));
            lk_Node.Attributes["vkey"].Value = ai_Key.ToString();

            // The match ignores case, so "None" or "NONE" also leaves out the pressed attribute.
            if (as_Pressed.ToLower() != "none")
            {
                lk_Node.Attributes.Append(ak_Doc.CreateAttribute("pressed"));
                lk_Node.Attributes["pressed"].Value = as_Pressed;
            }
            ak_HotKeyNode.AppendChild(lk_Node);
        }

        private void saveFileAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        /// <summary>
        /// Functions 0 and 1 map to type 0, functions 2 to 5 map to 3 to 6, functions 6 to 12 map
        /// to 8 to 14, and 13 or more map to 16 and up. Example: function 4 gives type 5, and
        /// function 13 gives type 16.
        /// </summary>
        private int GetTypeFromFunction(int ai_Function)
        {
            if (ai_Function < 2)
                return 0;
            if (ai_Function < 6)
                return ai_Function + 1;
            if (ai_Function < 13)
                return ai_Function + 2;

            return ai_Function + 3;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void textMacroF5PrintsHelloWorldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddExample(Keys.F5, false, false, false, false, (int)FunctionType.TextMacro, "Hello World", "");
        }

        private void AddExample(Keys ak_Keys, bool ab_Alt, bool ab_Ctrl, bool ab_Shift, bool ab_Windows, int ai_Function, string as_Macro, string as_Sound)
        {
            // Examples always go into the last row, which is the blank one, so an example never
            // overwrites an existing hotkey.
            KeyRow lk_Row = mk_ListView.Items[mk_ListView.Items.Count - 1] as KeyRow;
            if (lk_Row != null)
            {
                lk_Row.KeyCode = ak_Keys;
                lk_Row.Alt = ab_Alt;
                lk_Row.Ctrl = ab_Ctrl;
                lk_Row.Shift = ab_Shift;
                lk_Row.Windows = ab_Windows;
                lk_Row.Function = ai_Function;
                lk_Row.Macro = as_Macro;
                lk_Row.Sound = as_Sound;

            }
        }
        private void AddExample(Keys ak_Keys, bool ab_Alt, bool ab_Ctrl, bool ab_Shift, bool ab_Windows, int ai_Function, Keys ak_MapKey, string as_Sound)
        {
            AddExample(ak_Keys, ab_Alt, ab_Ctrl, ab_Shift, ab_Windows, ai_Function, "", as_Sound);
            // The row filled above is now second-to-last, because filling it raised OnFirstFill,
            // which appended a new blank row.
            KeyRow lk_Row = mk_ListView.Items[mk_ListView.Items.Count - 2] as KeyRow;
            if (lk_Row != null)
            {
                lk_Row.MacroObject = ak_MapKey;
            }
        }

        private void mapAltF10ToESCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddExample(Keys.F10, true, false, false, false, (int)FunctionType.MapKeyTo, Keys.Escape, "");
        }

        private void scrollShiftTABScrollsDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddExample(Keys.Tab, false, false, true, false, (int)FunctionType.RotateActiveWindowsByBottom, "", "");
        }

        private void browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddExample(Keys.F3, false, false, false, false, (int)FunctionType.CreateOpenUrlAction, "http://www.kiosk-vendor.example/", "");
        }

        private void scriptingF4FiresMyHotkeyScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddExample(Keys.F4, false, false, false, false, (int)FunctionType.CreateGarmeVanScriptSendKeysEvent, "MyHotKey", "");
        }



        private void Menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// CheckOnClick has already toggled Checked before this handler runs, so the new state is
        /// passed to Active. Active can still reset it if the user declines to save.
        /// </summary>
        private void ActivateMenuItem_Click(object sender, EventArgs e)
        {
            Active = ActivateMenuItem.Checked;
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Active is assigned only when it changes, to avoid rewriting the registry. The message
        /// then reports the resulting state, which stays inactive if the user declined to save.
        /// </summary>
        private void ActivatetoolStripButton_Click(object sender, EventArgs e)
        {
            if (Active == false)
            {
                Active = true;
            }

            ShowActiveMessage();
        }

        private void DeactivatetoolStripButton_Click(object sender, EventArgs e)
        {
            if (Active == true)
            {
                Active = false;
            }

            ShowActiveMessage();
        }

        private void ShowActiveMessage()
        {
            MessageBox.Show(mk_ResourceManager.GetString(Active ? "Config_Active" : "Config_Inactive"), mk_ResourceManager.GetString("Config_Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        /// <summary>
        /// Saves without a dialog when a file name is known. With no file name yet, the user is
        /// asked for one.
        /// </summary>
        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(CurrentFile))
            {
                SaveFile();
            }
            else
            {
                SaveFile(false, CurrentFile);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About lk_Frm = new About();
            lk_Frm.Visible = true;
        }

        private void HelptoolStripButton_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void mk_ListView_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mk_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }







        #endregion
        #endregion
    }
}
