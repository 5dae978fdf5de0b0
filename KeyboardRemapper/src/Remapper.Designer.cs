using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Keyboard_Remapper
{
    partial class Remapper
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Remapper));
            this.Menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.ActivateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textMacroF5PrintsHelloWorldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapAltF10ToESCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollShiftTABScrollsDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptingF4FiresMyHotkeyScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.garmeVanHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ActivatetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeactivatetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.HelptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mk_ListView = new k_ContainerListView();
            this.KeyCol = new System.Windows.Forms.ColumnHeader();
            this.AltCol = new System.Windows.Forms.ColumnHeader();
            this.CtrlCol = new System.Windows.Forms.ColumnHeader();
            this.ShiftCol = new System.Windows.Forms.ColumnHeader();
            this.WindowsCol = new System.Windows.Forms.ColumnHeader();
            this.FunctionCol = new System.Windows.Forms.ColumnHeader();
            this.MacroCol = new System.Windows.Forms.ColumnHeader();
            this.SoundCol = new System.Windows.Forms.ColumnHeader();
            this.BrowserCol = new System.Windows.Forms.ColumnHeader();
            this.RemoveCol = new System.Windows.Forms.ColumnHeader();
            this.Menu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.examplesToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.Menu, "Menu");
            this.Menu.Name = "Menu";
            this.Menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Menu_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Checked = true;
            this.fileToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.saveFileAsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.ActivateMenuItem,
            this.toolStripMenuItem3,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // saveFileAsToolStripMenuItem
            // 
            this.saveFileAsToolStripMenuItem.Name = "saveFileAsToolStripMenuItem";
            resources.ApplyResources(this.saveFileAsToolStripMenuItem, "saveFileAsToolStripMenuItem");
            this.saveFileAsToolStripMenuItem.Click += new System.EventHandler(this.saveFileAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // ActivateMenuItem
            // 
            this.ActivateMenuItem.CheckOnClick = true;
            this.ActivateMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.ActivateMenuItem, "ActivateMenuItem");
            this.ActivateMenuItem.Name = "ActivateMenuItem";
            this.ActivateMenuItem.Click += new System.EventHandler(this.ActivateMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            resources.ApplyResources(this.quitToolStripMenuItem, "quitToolStripMenuItem");
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // examplesToolStripMenuItem
            // 
            this.examplesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textMacroF5PrintsHelloWorldToolStripMenuItem,
            this.mapAltF10ToESCToolStripMenuItem,
            this.scrollShiftTABScrollsDownToolStripMenuItem,
            this.browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem,
            this.scriptingF4FiresMyHotkeyScriptToolStripMenuItem});
            this.examplesToolStripMenuItem.Name = "examplesToolStripMenuItem";
            resources.ApplyResources(this.examplesToolStripMenuItem, "examplesToolStripMenuItem");
            // 
            // textMacroF5PrintsHelloWorldToolStripMenuItem
            // 
            this.textMacroF5PrintsHelloWorldToolStripMenuItem.Name = "textMacroF5PrintsHelloWorldToolStripMenuItem";
            resources.ApplyResources(this.textMacroF5PrintsHelloWorldToolStripMenuItem, "textMacroF5PrintsHelloWorldToolStripMenuItem");
            this.textMacroF5PrintsHelloWorldToolStripMenuItem.Click += new System.EventHandler(this.textMacroF5PrintsHelloWorldToolStripMenuItem_Click);
            // 
            // mapAltF10ToESCToolStripMenuItem
            // 
            this.mapAltF10ToESCToolStripMenuItem.Name = "mapAltF10ToESCToolStripMenuItem";
            resources.ApplyResources(this.mapAltF10ToESCToolStripMenuItem, "mapAltF10ToESCToolStripMenuItem");
            this.mapAltF10ToESCToolStripMenuItem.Click += new System.EventHandler(this.mapAltF10ToESCToolStripMenuItem_Click);
            // 
            // scrollShiftTABScrollsDownToolStripMenuItem
            // 
            this.scrollShiftTABScrollsDownToolStripMenuItem.Name = "scrollShiftTABScrollsDownToolStripMenuItem";
            resources.ApplyResources(this.scrollShiftTABScrollsDownToolStripMenuItem, "scrollShiftTABScrollsDownToolStripMenuItem");
            this.scrollShiftTABScrollsDownToolStripMenuItem.Click += new System.EventHandler(this.scrollShiftTABScrollsDownToolStripMenuItem_Click);
            // 
            // browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem
            // 
            this.browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem.Name = "browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem";
            resources.ApplyResources(this.browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem, "browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem");
            this.browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem.Click += new System.EventHandler(this.browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem_Click);
            // 
            // scriptingF4FiresMyHotkeyScriptToolStripMenuItem
            // 
            this.scriptingF4FiresMyHotkeyScriptToolStripMenuItem.Name = "scriptingF4FiresMyHotkeyScriptToolStripMenuItem";
            resources.ApplyResources(this.scriptingF4FiresMyHotkeyScriptToolStripMenuItem, "scriptingF4FiresMyHotkeyScriptToolStripMenuItem");
            this.scriptingF4FiresMyHotkeyScriptToolStripMenuItem.Click += new System.EventHandler(this.scriptingF4FiresMyHotkeyScriptToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.garmeVanHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // garmeVanHelpToolStripMenuItem
            // 
            this.garmeVanHelpToolStripMenuItem.Name = "garmeVanHelpToolStripMenuItem";
            resources.ApplyResources(this.garmeVanHelpToolStripMenuItem, "garmeVanHelpToolStripMenuItem");
            this.garmeVanHelpToolStripMenuItem.Click += new System.EventHandler(this.garmeVanHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SavetoolStripButton,
            this.toolStripSeparator1,
            this.ActivatetoolStripButton,
            this.DeactivatetoolStripButton,
            this.toolStripSeparator2,
            this.HelptoolStripButton});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // SavetoolStripButton
            // 
            resources.ApplyResources(this.SavetoolStripButton, "SavetoolStripButton");
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ActivatetoolStripButton
            // 
            resources.ApplyResources(this.ActivatetoolStripButton, "ActivatetoolStripButton");
            this.ActivatetoolStripButton.Name = "ActivatetoolStripButton";
            this.ActivatetoolStripButton.Click += new System.EventHandler(this.ActivatetoolStripButton_Click);
            // 
            // DeactivatetoolStripButton
            // 
            this.DeactivatetoolStripButton.Checked = true;
            this.DeactivatetoolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.DeactivatetoolStripButton, "DeactivatetoolStripButton");
            this.DeactivatetoolStripButton.Name = "DeactivatetoolStripButton";
            this.DeactivatetoolStripButton.Click += new System.EventHandler(this.DeactivatetoolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // HelptoolStripButton
            // 
            resources.ApplyResources(this.HelptoolStripButton, "HelptoolStripButton");
            this.HelptoolStripButton.Name = "HelptoolStripButton";
            this.HelptoolStripButton.Click += new System.EventHandler(this.HelptoolStripButton_Click);
            // 
            // mk_ListView
            // 
            this.mk_ListView.AutoArrange = false;
            this.mk_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.KeyCol,
            this.AltCol,
            this.CtrlCol,
            this.ShiftCol,
            this.WindowsCol,
            this.FunctionCol,
            this.MacroCol,
            this.SoundCol,
            this.BrowserCol,
            this.RemoveCol});
            resources.ApplyResources(this.mk_ListView, "mk_ListView");
            this.mk_ListView.Name = "mk_ListView";
            this.mk_ListView.RowHeight = 35;
            this.mk_ListView.UseCompatibleStateImageBehavior = false;
            this.mk_ListView.View = System.Windows.Forms.View.Details;
            this.mk_ListView.SelectedIndexChanged += new System.EventHandler(this.mk_ListView_SelectedIndexChanged);
            // 
            // KeyCol
            // 
            resources.ApplyResources(this.KeyCol, "KeyCol");
            // 
            // AltCol
            // 
            resources.ApplyResources(this.AltCol, "AltCol");
            // 
            // CtrlCol
            // 
            resources.ApplyResources(this.CtrlCol, "CtrlCol");
            // 
            // ShiftCol
            // 
            resources.ApplyResources(this.ShiftCol, "ShiftCol");
            // 
            // WindowsCol
            // 
            resources.ApplyResources(this.WindowsCol, "WindowsCol");
            // 
            // FunctionCol
            // 
            resources.ApplyResources(this.FunctionCol, "FunctionCol");
            // 
            // MacroCol
            // 
            resources.ApplyResources(this.MacroCol, "MacroCol");
            // 
            // SoundCol
            // 
            resources.ApplyResources(this.SoundCol, "SoundCol");
            // 
            // BrowserCol
            // 
            resources.ApplyResources(this.BrowserCol, "BrowserCol");
            // 
            // RemoveCol
            // 
            resources.ApplyResources(this.RemoveCol, "RemoveCol");
            // 
            // Remapper
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mk_ListView);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Menu);
            this.MainMenuStrip = this.Menu;
            this.Name = "Remapper";
            this.Load += new System.EventHandler(this.Remapper_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Remapper_FormClosing);
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip Menu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem saveFileAsToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem examplesToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem garmeVanHelpToolStripMenuItem;
        private ToolStripMenuItem textMacroF5PrintsHelloWorldToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private ColumnHeader KeyCol;
        private ColumnHeader AltCol;
        private ColumnHeader CtrlCol;
        private ColumnHeader ShiftCol;
        private ColumnHeader WindowsCol;
        private ColumnHeader FunctionCol;
        private ColumnHeader MacroCol;
        private ColumnHeader SoundCol;
        private ColumnHeader BrowserCol;
        private ToolStripMenuItem mapAltF10ToESCToolStripMenuItem;
        private ToolStripMenuItem scrollShiftTABScrollsDownToolStripMenuItem;
        private ToolStripMenuItem browserF3NavigatesToHttpwwwgarmevancomToolStripMenuItem;
        private ToolStripMenuItem scriptingF4FiresMyHotkeyScriptToolStripMenuItem;
        private ToolStripPanel BottomToolStripPanel;
        private ToolStripPanel TopToolStripPanel;
        private ToolStripPanel RightToolStripPanel;
        private ToolStripPanel LeftToolStripPanel;
        private ToolStripContentPanel ContentPanel;
        private ToolStrip toolStrip1;
        private ToolStripButton SavetoolStripButton;
        private ToolStripButton ActivatetoolStripButton;
        /// <summary>
        /// This is checked at startup, matching the unchecked ActivateMenuItem that Active reads.
        /// The Active setter keeps the two in step afterwards.
        /// </summary>
        private ToolStripButton DeactivatetoolStripButton;
        /// <summary>
        /// The last item of this list is always the empty row that loading and the examples fill.
        /// </summary>
        private k_ContainerListView mk_ListView;
        /// <summary>
        /// CheckOnClick flips Checked before Click fires, so the handler passes the new state to
        /// Active. Its Checked value is the only store for Active.
        /// </summary>
        private ToolStripMenuItem ActivateMenuItem;
        private ToolStripButton HelptoolStripButton;
        private ColumnHeader RemoveCol;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
    }
}
