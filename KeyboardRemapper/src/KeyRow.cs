/*
 * KeyRow is one list row that edits one key mapping: a box that captures a key, four modifier
 * check boxes, a function list, an argument box, a sound path box with a browse button, and a
 * remove button. Pressing a key in the key box (or in a check box) sets KeyCode. KeyCode shows the
 * key's layout-specific name, and the first time it is set it raises OnFirstFill and enables
 * removal. The chosen function decides whether the argument box captures a key (MacroIsKey), takes
 * free text, or is disabled. Change events from every edit control go through HasChanged to
 * OnChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Keyboard_Remapper
{
    /// <summary>
    /// One list row editing a single key mapping. KeyTxt is the row's own control, and the other
    /// controls become subitems in the order they are added in InitializeComponent.
    /// </summary>
    class KeyRow : k_ListViewContainerItem 
    {
        /// <summary>
        /// Field initializers run before the constructor body, so InitializeComponent can already
        /// read the function names, prompts and Remove label through this manager.
        /// </summary>
        private System.Resources.ResourceManager mk_ResourceManager = new System.Resources.ResourceManager("Keyboard_Remapper.Strings", typeof(Remapper).Assembly);

        /// <summary>
        /// Raised at most once per row, from the KeyCode setter on its first assignment, and only
        /// if a handler is attached.
        /// </summary>
        public event FirstFill OnFirstFill;
        /// <summary>
        /// Raised by HasChanged for each change event of the row's controls and after the row
        /// removes itself.
        /// </summary>
        public event EventHandler OnChange;

        /// <summary>
        /// Used as the browse dialog's start folder and as the prefix stripped from a chosen sound
        /// path.
        /// </summary>
        private string ms_InstallDir;
        private bool mb_MacroIsKey = false;
        /// <summary>
        /// Holds the key captured in the argument box while MacroIsKey is true. It is reset to
        /// Keys.None when the row enters key mode.
        /// </summary>
        private MappedKeys mk_MacroObject;
        private Keys mk_Key;
        /// <summary>
        /// Stays false until KeyCode is first assigned. RemoveBtn_Click checks it.
        /// </summary>
        private bool mb_FirstFill = false;

        public  string InstallDir
        {
            get { return ms_InstallDir; }
            set { ms_InstallDir = value; }
        }

        private System.Windows.Forms.CheckBox AltChk;



        private System.Windows.Forms.CheckBox CtrlChk;

        private System.Windows.Forms.CheckBox ShiftChk;
        private System.Windows.Forms.CheckBox WindowsChk;
        private System.Windows.Forms.ComboBox FunctionDrl;
        private System.Windows.Forms.TextBox KeyTxt;
        private ComboBox MacroDrp;
        /// <summary>
        /// Holds a path relative to InstallDir when filled by the browse button, but the user can
        /// also type into it freely.
        /// </summary>
        private TextBox SoundFile;
        private Button FileBtn;
        private Button RemoveBtn;

        /// <summary>
        /// Index positions match the switch in FunctionDrl_SelectedIndexChanged. Setting a
        /// different index fires that handler, which reconfigures the argument box.
        /// </summary>
        public int Function { get { return FunctionDrl.SelectedIndex; } set { FunctionDrl.SelectedIndex = value; } }
        /// <summary>
        /// In key mode this is the shown key name, not the key itself. MacroObject holds the key.
        /// </summary>
        public string Macro { get { return MacroDrp.Text; } set { MacroDrp.Text = value; } }

        /// <summary>
        /// Only a switch from false to true resets the stored key to None and shows the assign
        /// prompt. Only a switch from true to false clears the text. Setting the same value again
        /// leaves both untouched.
        /// </summary>
        public bool MacroIsKey
        {
            get { return mb_MacroIsKey; }
            set 
            {
                if (!mb_MacroIsKey) 
                {
                    if (value)
                    {
                        // Assigns the field rather than the property, so the box shows the assign
                        // prompt instead of "None".
                        mk_MacroObject = Keys.None;
                        MacroDrp.Text = mk_ResourceManager.GetString("Click_to_assign"); 
                    }
                }
                if (mb_MacroIsKey && !value)
                {
                    MacroDrp.Text = string.Empty;
                }
                // Stored last so the checks above compare the old value with the new one.
                mb_MacroIsKey = value; 
            }
        }
        public MappedKeys MacroObject 
        {
            get { return mk_MacroObject; }
            set
            {
                // The name is fixed at assignment time using the input layout active then, and it
                // is not refreshed if the layout changes later.
                MacroDrp.Text = value.ToString();
                mk_MacroObject = value;
            }
        }
        public string Sound { get { return SoundFile.Text; } set { SoundFile.Text = value; } }

        /// <summary>
        /// The first assignment raises OnFirstFill once and enables Remove. Later assignments only
        /// update the key and its layout-dependent name.
        /// </summary>
        public Keys KeyCode
        {
            get { return mk_Key; }
            set
            {
                mk_Key = value;
                // Rendered with the input layout active at this moment.
                KeyTxt.Text = new MappedKeys(value).ToString();
                if (!mb_FirstFill)
                {
                    if (OnFirstFill != null)
                        OnFirstFill();
                    mb_FirstFill = true;
                    RemoveBtn.Enabled = true;
                }
            }
        }
        public Boolean Ctrl { get { return CtrlChk.Checked; } set { CtrlChk.Checked = value; } }
        public Boolean Shift { get { return ShiftChk.Checked; } set { ShiftChk.Checked = value; } }
        public Boolean Windows { get { return WindowsChk.Checked; } set { WindowsChk.Checked = value; } }
        public Boolean Alt { get { return AltChk.Checked; } set { AltChk.Checked = value; } }
        
        /// <summary>
        /// InitializeComponent builds the controls and also selects function 0.
        /// </summary>
        public KeyRow()
        {
            InitializeComponent();
           

           
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Also attached to each modifier check box.
        /// </summary>
        private void KeyTxt_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing a Windows key while the key box has focus unticks the Windows box again.
            if (KeyTxt == sender)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.LWin || e.KeyCode == System.Windows.Forms.Keys.RWin)
                    WindowsChk.Checked = false;
            }
            e.SuppressKeyPress = true;
        }
        private void KeyTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift, Alt (Menu), Control and left Windows pressed alone are not taken as the key.
            // Pressing Shift before a letter therefore keeps the previous key until the letter
            // arrives.
            if ((e.KeyCode != Keys.ShiftKey) && (e.KeyCode != Keys.Menu) && (e.KeyCode != Keys.ControlKey) && (e.KeyCode != Keys.LWin))            
            	KeyCode = e.KeyCode;
                 
            
            // Modifier boxes follow the key event only when it comes from the key box, not from a
            // check box.
            if (KeyTxt == sender)
            {
                // These flags reflect the modifiers held at the press. For example, Ctrl+A ticks
                // Ctrl and stores A, while Shift alone ticks Shift and keeps the old key.
                ShiftChk.Checked = e.Shift;
                CtrlChk.Checked = e.Control;
                AltChk.Checked = e.Alt;
                // KeyEventArgs has no Windows flag, so this box is ticked here and unticked by
                // KeyUp.
                if (e.KeyCode == System.Windows.Forms.Keys.LWin || e.KeyCode == System.Windows.Forms.Keys.RWin)
                    WindowsChk.Checked = true;
            }
            // Keeps the pressed key from being typed into the text box or toggling a check box.
            e.SuppressKeyPress = true;
        }

        private void FileBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = InstallDir;
            fileDialog.DefaultExt = ".wav";
            fileDialog.Filter = "WAV Files | *.wav";

            // When the dialog is cancelled, SoundFile is left unchanged. Trimming and adding a
            // separator keeps "C:\KioskOther\a.wav" from matching InstallDir "C:\Kiosk". With
            // InstallDir "C:\Kiosk\", the stored path becomes "sounds\a.wav", with no leading
            // separator.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The stored path drops the install directory prefix, e.g. InstallDir "C:\Kiosk"
                // and "C:\Kiosk\sounds\a.wav" give "\sounds\a.wav".
                if (fileDialog.FileName.StartsWith(InstallDir.TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar))
                    SoundFile.Text = fileDialog.FileName.Remove(0, InstallDir.Length);
                else 
                    MessageBox.Show(mk_ResourceManager.GetString("Path_must_be_realtive"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// InitializeComponent calls this directly, not as an event.
        /// </summary>
        private void KeyRow_Load(object sender, EventArgs e)
        {
            // Setting index 0 fires SelectedIndexChanged, so the argument box starts in the launch
            // state.
            FunctionDrl.SelectedIndex = 0;
        }

        private void FunctionDrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Case numbers are positions in FunctionDrl's item list (Macro_1 is index 0).
            // Reordering those items means changing this switch.
            switch(FunctionDrl.SelectedIndex)
            {
                // Entering key mode through MacroIsKey shows the assign prompt in the argument
                // box.
                case 1://Send a Key
                {
                    MacroIsKey = true;
                    MacroDrp.Enabled = true;
                    break;
                }
                case 0: //Launch file
                case 13://Launch program
                case 14://Browse File
                {
                    // Text is cleared only when leaving key mode. Switching among 0, 13 and 14
                    // keeps whatever was typed.
                    MacroIsKey = false;
                    MacroDrp.Enabled = true;
                    break;
                }
                // Actions without an argument disable the argument box.
                default:
                {
                    // Leaves existing free text in place. Only text from key mode is cleared.
                    MacroDrp.Enabled = false;
                    MacroIsKey = false;
                    break;                
                }
            }            
        }

        private void MacroDrp_KeyPress(object sender, KeyPressEventArgs e)
        {  
            if (MacroIsKey)
            {
                // Letters become upper case (for example 'a' gives "A"). Other characters are
                // lowercased with the current input language's culture. The box always holds just
                // this one character.
                MacroDrp.Text = (!Char.IsLetter(e.KeyChar)) ? e.KeyChar.ToString().ToLower(InputLanguage.CurrentInputLanguage.Culture) : e.KeyChar.ToString().ToUpper();
                e.Handled = true;
            }
        }
        private void MacroDrp_KeyUp(object sender, KeyEventArgs e)
        {
           
        }
        private void MacroDrp_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift and Control pressed alone are ignored, so the main key of a combination is
            // taken. Alt is not excluded.
            if (MacroIsKey && (e.KeyCode != Keys.ShiftKey) && (e.KeyCode != Keys.ControlKey))
            {
                // The implicit conversion wraps the key, so the box shows its layout-specific
                // name.
                MacroObject = e.KeyCode;
                e.Handled = true;
                // Keeps the character from also being typed into the box and suppresses its
                // KeyPress.
                e.SuppressKeyPress = true;
            }
        }

        

        private void MacroDrp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

         /// <summary>
         /// Subitems are added in column order after Control is set. KeyRow_Load selects function 0
         /// before the HasChanged handlers are attached, so building the row raises no OnChange.
         /// Each check box uses KeyTxt's key handlers, so a key pressed while a check box has focus
         /// still sets the row's key.
         /// </summary>
         private void InitializeComponent() 
        { 
            this.AltChk = new System.Windows.Forms.CheckBox(); 
            this.CtrlChk = new System.Windows.Forms.CheckBox(); 
            this.ShiftChk = new System.Windows.Forms.CheckBox(); 
            this.WindowsChk = new System.Windows.Forms.CheckBox(); 
            this.FunctionDrl = new System.Windows.Forms.ComboBox(); 
            this.KeyTxt = new System.Windows.Forms.TextBox(); 
            this.MacroDrp = new System.Windows.Forms.ComboBox(); 
            this.SoundFile = new System.Windows.Forms.TextBox(); 
            this.FileBtn = new System.Windows.Forms.Button(); 
            this.RemoveBtn = new System.Windows.Forms.Button(); 
            // 
            // AltChk 
            // 
            this.AltChk.AutoSize = true; 
            this.AltChk.Location = new System.Drawing.Point(210, 8); 
            this.AltChk.Name = "AltChk"; 
            this.AltChk.Size = new System.Drawing.Size(15, 14); 
            this.AltChk.TabIndex = 1; 
            this.AltChk.UseVisualStyleBackColor = true; 
            this.AltChk.KeyUp += new KeyEventHandler(KeyTxt_KeyUp);
            this.AltChk.KeyDown += new KeyEventHandler(KeyTxt_KeyDown);

            
            // 
            // CtrlChk 
            // 
            this.CtrlChk.AutoSize = true; 
            this.CtrlChk.Location = new System.Drawing.Point(249, 8); 
            this.CtrlChk.Name = "CtrlChk"; 
            this.CtrlChk.Size = new System.Drawing.Size(15, 14); 
            this.CtrlChk.TabIndex = 2; 
            this.CtrlChk.UseVisualStyleBackColor = true; 
            this.CtrlChk.KeyUp += new KeyEventHandler(KeyTxt_KeyUp);
            this.CtrlChk.KeyDown += new KeyEventHandler(KeyTxt_KeyDown); 
            // 
            // ShiftChk 
            // 
            this.ShiftChk.AutoSize = true; 
            this.ShiftChk.Location = new System.Drawing.Point(289, 8); 
            this.ShiftChk.Name = "ShiftChk"; 
            this.ShiftChk.Size = new System.Drawing.Size(15, 14); 
            this.ShiftChk.TabIndex = 3; 
            this.ShiftChk.UseVisualStyleBackColor = true; 
            this.ShiftChk.KeyUp += new KeyEventHandler(KeyTxt_KeyUp);
            this.ShiftChk.KeyDown += new KeyEventHandler(KeyTxt_KeyDown);
            // 
            // WindowsChk 
            // 
            this.WindowsChk.AutoSize = true; 
            this.WindowsChk.Location = new System.Drawing.Point(327, 8); 
            this.WindowsChk.Name = "WindowsChk"; 
            this.WindowsChk.Size = new System.Drawing.Size(15, 14); 
            this.WindowsChk.TabIndex = 4; 
            this.WindowsChk.UseVisualStyleBackColor = true; 
            this.WindowsChk.KeyUp += new KeyEventHandler(KeyTxt_KeyUp);
            this.WindowsChk.KeyDown += new KeyEventHandler(KeyTxt_KeyDown); 
            // 
            // FunctionDrl 
            // 
            this.FunctionDrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
            this.FunctionDrl.Items.AddRange(new object[] { 
            mk_ResourceManager.GetString("Macro_1"), 
            mk_ResourceManager.GetString("Macro_2"), 
            mk_ResourceManager.GetString("Macro_3"), 
            mk_ResourceManager.GetString("Macro_4"), 
            mk_ResourceManager.GetString("Macro_5"), 
            mk_ResourceManager.GetString("Macro_6"), 
            mk_ResourceManager.GetString("Macro_7"), 
            mk_ResourceManager.GetString("Macro_8"), 
            mk_ResourceManager.GetString("Macro_9"), 
            mk_ResourceManager.GetString("Macro_10"), 
            mk_ResourceManager.GetString("Macro_11"), 
            mk_ResourceManager.GetString("Macro_12"), 
            mk_ResourceManager.GetString("Macro_13"), 
            mk_ResourceManager.GetString("Macro_14"), 
            mk_ResourceManager.GetString("Macro_15")}); 
            this.FunctionDrl.Location = new System.Drawing.Point(371, 4); 
            this.FunctionDrl.Name = "FunctionDrl"; 
            this.FunctionDrl.Size = new System.Drawing.Size(169, 21); 
            this.FunctionDrl.TabIndex = 5; 
            this.FunctionDrl.SelectedIndexChanged += new System.EventHandler(this.FunctionDrl_SelectedIndexChanged); 
            // 
            // KeyTxt
            // 
            this.KeyTxt.Text = mk_ResourceManager.GetString("Click_to_assign");             
            this.KeyTxt.Location = new System.Drawing.Point(3, 4); 
            this.KeyTxt.Name = "KeyTxt"; 
            this.KeyTxt.Size = new System.Drawing.Size(283, 21); 
            this.KeyTxt.TabIndex = 6; 
            this.KeyTxt.KeyUp += new KeyEventHandler(KeyTxt_KeyUp);
            this.KeyTxt.KeyDown += new KeyEventHandler(KeyTxt_KeyDown);
            // 
            // MacroDrp 
            // 
            this.MacroDrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple; 
            this.MacroDrp.FormattingEnabled = true; 
            this.MacroDrp.Location = new System.Drawing.Point(548, 5); 
            this.MacroDrp.Name = "MacroDrp"; 
            this.MacroDrp.Size = new System.Drawing.Size(162, 21); 
            this.MacroDrp.TabIndex = 7; 
            this.MacroDrp.Enabled = false; 
            this.MacroDrp.SelectedIndexChanged += new System.EventHandler(this.MacroDrp_SelectedIndexChanged);
            this.MacroDrp.KeyPress += new KeyPressEventHandler(this.MacroDrp_KeyPress);
            this.MacroDrp.KeyUp += new KeyEventHandler(MacroDrp_KeyUp);
            this.MacroDrp.KeyDown += new KeyEventHandler(MacroDrp_KeyDown);

            // 
            // SoundFile 
            // 
            this.SoundFile.Location = new System.Drawing.Point(720, 6); 
            this.SoundFile.Name = "SoundFile"; 
            this.SoundFile.Size = new System.Drawing.Size(159, 20);
            this.SoundFile.TabIndex = 8;

            // 
            // FileBtn 
            // 
            this.FileBtn.Location = new System.Drawing.Point(885, 5); 
            this.FileBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink; 
            this.FileBtn.Name = "FileBtn"; 
            this.FileBtn.Size = new System.Drawing.Size(36, 21); 
            this.FileBtn.TabIndex = 9; 
            this.FileBtn.Text = "..."; 
            this.FileBtn.UseVisualStyleBackColor = true; 
            this.FileBtn.Click += new System.EventHandler(this.FileBtn_Click); 
            // 
            // RemoveBtn 
            // 
            this.RemoveBtn.Location = new System.Drawing.Point(885, 5); 
            this.RemoveBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink; 
            this.RemoveBtn.Name = "RemoveBtn"; 
            this.RemoveBtn.Size = new System.Drawing.Size(36, 21);
            this.RemoveBtn.TabIndex = 10;
            this.RemoveBtn.Text = mk_ResourceManager.GetString("Remove"); 
            this.RemoveBtn.UseVisualStyleBackColor = true; 
            this.RemoveBtn.Enabled = false; 
            this.RemoveBtn.Click += new System.EventHandler(this.RemoveBtn_Click);
             
            Control = KeyTxt;
            Text = "test";
            SubItems.Add(new k_ListViewContainerSubItem(AltChk));  
            SubItems.Add(new k_ListViewContainerSubItem(CtrlChk));  
            SubItems.Add(new k_ListViewContainerSubItem(ShiftChk));  
            SubItems.Add(new k_ListViewContainerSubItem(WindowsChk));
            SubItems.Add(new k_ListViewContainerSubItem(FunctionDrl));
            SubItems.Add(new k_ListViewContainerSubItem(MacroDrp)); 
            SubItems.Add(new k_ListViewContainerSubItem(SoundFile));
            SubItems.Add(new k_ListViewContainerSubItem(FileBtn));
            SubItems.Add(new k_ListViewContainerSubItem(RemoveBtn));
           // 
           // KeyRow 
           // 
            Name = "KeyRow";
            KeyRow_Load(this, EventArgs.Empty);
            
            SoundFile.TextChanged += new EventHandler(HasChanged);
            KeyTxt.TextChanged += new EventHandler(HasChanged);
            AltChk.CheckedChanged += new EventHandler(HasChanged);
            ShiftChk.CheckedChanged += new EventHandler(HasChanged);
            CtrlChk.CheckedChanged += new EventHandler(HasChanged);
            WindowsChk.CheckedChanged += new EventHandler(HasChanged);
            MacroDrp.SelectedValueChanged += new EventHandler(HasChanged);
            MacroDrp.TextChanged += new EventHandler(HasChanged);
            FunctionDrl.SelectedValueChanged += new EventHandler(HasChanged);
        } 
        
        
        private void RemoveBtn_Click(object sender, EventArgs e)
        {
            // A row that never received a key cannot be removed. Removing takes it out of its
            // ListView and reports a change.
            if (mb_FirstFill)
            {
                // ListView and Index come from the base list item, so the row removes itself by
                // its current position.
                ListView.Items.RemoveAt(Index);
                HasChanged(sender, e);
            }
        }

        /// <summary>
        /// Every edit control feeds this one handler, so the owner learns of each change.
        /// </summary>
        private void HasChanged(object sender, EventArgs e)
        {
            // Passes on the original sender, so the owner can tell which control changed, or that
            // Remove was clicked.
            OnChange(sender, e);
        }
    }
}
