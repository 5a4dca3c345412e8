using CylaTo.Utils;

namespace CylaTo
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRxAutoEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTxAutoEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toneAutoEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemRxTx = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTxRx = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemProgramming = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRadioOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMenuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSystemOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.selcallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelcallData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemVariableSelcallCode = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemStatusCallPrefix = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemUserToneTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemTwoToneTiming = new System.Windows.Forms.ToolStripMenuItem();
            this.modelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP30 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP60 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP100 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP200 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP300 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP400 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEP400B = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEP = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemES30 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemES60 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemES100 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemES200 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemES300 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemES400 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemES400B = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemES = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemTA30 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTA60 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTA100 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTA200 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTA300 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTA400 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTA400B = new System.Windows.Forms.ToolStripMenuItem();
            this.radioFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTunerEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTunerPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTunerProgrammer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemClearAuth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemMapEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonProg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCall = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRadioOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTxRx = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRxTx = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRxAuto = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTxAuto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDisplayMode = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFirmwareVER = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelModelName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelModelFreq = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rxAutoEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txAutoEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.rxTxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txRxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.programmingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.radioOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.selcallDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Arial", 9F);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editToolStripMenuItem,
            this.programToolStripMenuItem,
            this.optionsToolStripMenuItem1,
            this.selcallToolStripMenuItem,
            this.modelToolStripMenuItem,
            this.radioFunctionToolStripMenuItem,
            this.adminToolStripMenuItem,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(765, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            this.menuStrip.MenuActivate += new System.EventHandler(this.menuStrip_MenuActivate);
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemNew,
            this.MenuItemOpen,
            this.toolStripSeparator3,
            this.MenuItemSave,
            this.MenuItemSaveAs,
            this.toolStripSeparator4,
            this.MenuItemPrint,
            this.MenuItemPrintSetup,
            this.toolStripSeparator5,
            this.MenuItemExit});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(54, 20);
            this.fileMenu.Text = "File(&F)";
            // 
            // MenuItemNew
            // 
            this.MenuItemNew.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemNew.Image")));
            this.MenuItemNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItemNew.Name = "MenuItemNew";
            this.MenuItemNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.MenuItemNew.Size = new System.Drawing.Size(166, 22);
            this.MenuItemNew.Text = "New (&N)";
            this.MenuItemNew.Click += new System.EventHandler(this.NewFile);
            // 
            // MenuItemOpen
            // 
            this.MenuItemOpen.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemOpen.Image")));
            this.MenuItemOpen.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItemOpen.Name = "MenuItemOpen";
            this.MenuItemOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.MenuItemOpen.Size = new System.Drawing.Size(166, 22);
            this.MenuItemOpen.Text = "Open (&O)";
            this.MenuItemOpen.Click += new System.EventHandler(this.OpenFile);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // MenuItemSave
            // 
            this.MenuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemSave.Image")));
            this.MenuItemSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItemSave.Name = "MenuItemSave";
            this.MenuItemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.MenuItemSave.Size = new System.Drawing.Size(166, 22);
            this.MenuItemSave.Text = "Save (&S)";
            this.MenuItemSave.Click += new System.EventHandler(this.SaveFile);
            // 
            // MenuItemSaveAs
            // 
            this.MenuItemSaveAs.Name = "MenuItemSaveAs";
            this.MenuItemSaveAs.Size = new System.Drawing.Size(166, 22);
            this.MenuItemSaveAs.Text = "Save As (&A)";
            this.MenuItemSaveAs.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // MenuItemPrint
            // 
            this.MenuItemPrint.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPrint.Image")));
            this.MenuItemPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItemPrint.Name = "MenuItemPrint";
            this.MenuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MenuItemPrint.Size = new System.Drawing.Size(166, 22);
            this.MenuItemPrint.Text = "Print (&P)";
            this.MenuItemPrint.Click += new System.EventHandler(this.MenuItemPrint_Click);
            // 
            // MenuItemPrintSetup
            // 
            this.MenuItemPrintSetup.Name = "MenuItemPrintSetup";
            this.MenuItemPrintSetup.Size = new System.Drawing.Size(166, 22);
            this.MenuItemPrintSetup.Text = "Print Setup";
            this.MenuItemPrintSetup.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // MenuItemExit
            // 
            this.MenuItemExit.Name = "MenuItemExit";
            this.MenuItemExit.Size = new System.Drawing.Size(166, 22);
            this.MenuItemExit.Text = "Exit (&X)";
            this.MenuItemExit.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemRxAutoEdit,
            this.MenuItemTxAutoEdit,
            this.toneAutoEditToolStripMenuItem,
            this.toolStripMenuItem1,
            this.MenuItemRxTx,
            this.MenuItemTxRx,
            this.MenuItemSelectCopy,
            this.toolStripMenuItem2,
            this.MenuItemCopy,
            this.MenuItemPaste,
            this.MenuItemDelete});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.editToolStripMenuItem.Text = "Edit(&E)";
            // 
            // MenuItemRxAutoEdit
            // 
            this.MenuItemRxAutoEdit.Name = "MenuItemRxAutoEdit";
            this.MenuItemRxAutoEdit.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.MenuItemRxAutoEdit.Size = new System.Drawing.Size(167, 22);
            this.MenuItemRxAutoEdit.Text = "Rx Auto Edit";
            this.MenuItemRxAutoEdit.Click += new System.EventHandler(this.MenuItemRxAutoEdit_Click);
            // 
            // MenuItemTxAutoEdit
            // 
            this.MenuItemTxAutoEdit.Name = "MenuItemTxAutoEdit";
            this.MenuItemTxAutoEdit.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.MenuItemTxAutoEdit.Size = new System.Drawing.Size(167, 22);
            this.MenuItemTxAutoEdit.Text = "Tx Auto Edit";
            this.MenuItemTxAutoEdit.Click += new System.EventHandler(this.MenuItemTxAutoEdit_Click);
            // 
            // toneAutoEditToolStripMenuItem
            // 
            this.toneAutoEditToolStripMenuItem.Name = "toneAutoEditToolStripMenuItem";
            this.toneAutoEditToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.toneAutoEditToolStripMenuItem.Text = "Tone Auto Edit";
            this.toneAutoEditToolStripMenuItem.Click += new System.EventHandler(this.toneAutoEditToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 6);
            // 
            // MenuItemRxTx
            // 
            this.MenuItemRxTx.Name = "MenuItemRxTx";
            this.MenuItemRxTx.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MenuItemRxTx.Size = new System.Drawing.Size(167, 22);
            this.MenuItemRxTx.Text = "Rx -> Tx";
            this.MenuItemRxTx.Click += new System.EventHandler(this.MenuItemRxTx_Click);
            // 
            // MenuItemTxRx
            // 
            this.MenuItemTxRx.Name = "MenuItemTxRx";
            this.MenuItemTxRx.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.MenuItemTxRx.Size = new System.Drawing.Size(167, 22);
            this.MenuItemTxRx.Text = "Tx -> Rx";
            this.MenuItemTxRx.Click += new System.EventHandler(this.MenuItemTxRx_Click);
            // 
            // MenuItemSelectCopy
            // 
            this.MenuItemSelectCopy.Enabled = false;
            this.MenuItemSelectCopy.Name = "MenuItemSelectCopy";
            this.MenuItemSelectCopy.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.MenuItemSelectCopy.Size = new System.Drawing.Size(167, 22);
            this.MenuItemSelectCopy.Text = "Select Copy";
            this.MenuItemSelectCopy.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(164, 6);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.ShortcutKeyDisplayString = "Ctrl+C";
            this.MenuItemCopy.Size = new System.Drawing.Size(167, 22);
            this.MenuItemCopy.Text = "Copy";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // MenuItemPaste
            // 
            this.MenuItemPaste.Name = "MenuItemPaste";
            this.MenuItemPaste.ShortcutKeyDisplayString = "Ctrl+V";
            this.MenuItemPaste.Size = new System.Drawing.Size(167, 22);
            this.MenuItemPaste.Text = "Paste";
            this.MenuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
            // 
            // MenuItemDelete
            // 
            this.MenuItemDelete.Name = "MenuItemDelete";
            this.MenuItemDelete.ShortcutKeyDisplayString = "Del";
            this.MenuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.MenuItemDelete.Text = "Delete";
            this.MenuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemProgramming,
            this.toolStripMenuItem6});
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.programToolStripMenuItem.Text = "Program(&P)";
            // 
            // MenuItemProgramming
            // 
            this.MenuItemProgramming.Name = "MenuItemProgramming";
            this.MenuItemProgramming.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MenuItemProgramming.Size = new System.Drawing.Size(171, 22);
            this.MenuItemProgramming.Text = "Programming";
            this.MenuItemProgramming.Click += new System.EventHandler(this.MenuItemProgramming_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(168, 6);
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemRadioOptions,
            this.MenuItemMenuOptions,
            this.MenuItemSystemOptions});
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(79, 20);
            this.optionsToolStripMenuItem1.Text = "Options(&O)";
            // 
            // MenuItemRadioOptions
            // 
            this.MenuItemRadioOptions.Name = "MenuItemRadioOptions";
            this.MenuItemRadioOptions.Size = new System.Drawing.Size(161, 22);
            this.MenuItemRadioOptions.Text = "Radio Options";
            this.MenuItemRadioOptions.Click += new System.EventHandler(this.MenuItemRadioOptions_Click);
            // 
            // MenuItemMenuOptions
            // 
            this.MenuItemMenuOptions.Name = "MenuItemMenuOptions";
            this.MenuItemMenuOptions.Size = new System.Drawing.Size(161, 22);
            this.MenuItemMenuOptions.Text = "Menu Options";
            this.MenuItemMenuOptions.Click += new System.EventHandler(this.MenuItemMenuOptions_Click);
            // 
            // MenuItemSystemOptions
            // 
            this.MenuItemSystemOptions.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MenuItemSystemOptions.Name = "MenuItemSystemOptions";
            this.MenuItemSystemOptions.Size = new System.Drawing.Size(161, 22);
            this.MenuItemSystemOptions.Text = "System Options";
            this.MenuItemSystemOptions.Click += new System.EventHandler(this.MenuItemSystemOptions_Click);
            // 
            // selcallToolStripMenuItem
            // 
            this.selcallToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSelcallData,
            this.MenuItemVariableSelcallCode,
            this.MenuItemStatusCallPrefix,
            this.toolStripMenuItem3,
            this.MenuItemUserToneTable,
            this.toolStripMenuItem4,
            this.MenuItemTwoToneTiming});
            this.selcallToolStripMenuItem.Name = "selcallToolStripMenuItem";
            this.selcallToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.selcallToolStripMenuItem.Text = "Selcall(&S)";
            this.selcallToolStripMenuItem.Click += new System.EventHandler(this.selcallToolStripMenuItem_Click);
            // 
            // MenuItemSelcallData
            // 
            this.MenuItemSelcallData.Name = "MenuItemSelcallData";
            this.MenuItemSelcallData.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.MenuItemSelcallData.Size = new System.Drawing.Size(191, 22);
            this.MenuItemSelcallData.Text = "Selcall Data";
            this.MenuItemSelcallData.Click += new System.EventHandler(this.MenuItemSelcallData_Click);
            // 
            // MenuItemVariableSelcallCode
            // 
            this.MenuItemVariableSelcallCode.Name = "MenuItemVariableSelcallCode";
            this.MenuItemVariableSelcallCode.Size = new System.Drawing.Size(191, 22);
            this.MenuItemVariableSelcallCode.Text = "Variable Selcall Code";
            this.MenuItemVariableSelcallCode.Click += new System.EventHandler(this.MenuItemVariableSelcallCode_Click);
            // 
            // MenuItemStatusCallPrefix
            // 
            this.MenuItemStatusCallPrefix.Name = "MenuItemStatusCallPrefix";
            this.MenuItemStatusCallPrefix.Size = new System.Drawing.Size(191, 22);
            this.MenuItemStatusCallPrefix.Text = "Status Call Prefix";
            this.MenuItemStatusCallPrefix.Click += new System.EventHandler(this.MenuItemStatusCallPrefix_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(188, 6);
            // 
            // MenuItemUserToneTable
            // 
            this.MenuItemUserToneTable.Name = "MenuItemUserToneTable";
            this.MenuItemUserToneTable.Size = new System.Drawing.Size(191, 22);
            this.MenuItemUserToneTable.Text = "User Tone Table";
            this.MenuItemUserToneTable.Click += new System.EventHandler(this.MenuItemUserToneTable_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(188, 6);
            // 
            // MenuItemTwoToneTiming
            // 
            this.MenuItemTwoToneTiming.Name = "MenuItemTwoToneTiming";
            this.MenuItemTwoToneTiming.Size = new System.Drawing.Size(191, 22);
            this.MenuItemTwoToneTiming.Text = "Two Tone Timing";
            this.MenuItemTwoToneTiming.Click += new System.EventHandler(this.MenuItemTwoToneTiming_Click);
            // 
            // modelToolStripMenuItem
            // 
            this.modelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemEP30,
            this.ToolStripMenuItemEP60,
            this.ToolStripMenuItemEP100,
            this.ToolStripMenuItemEP200,
            this.ToolStripMenuItemEP300,
            this.ToolStripMenuItemEP400,
            this.ToolStripMenuItemEP400B,
            this.toolStripMenuItemEP,
            this.ToolStripMenuItemES30,
            this.ToolStripMenuItemES60,
            this.ToolStripMenuItemES100,
            this.ToolStripMenuItemES200,
            this.ToolStripMenuItemES300,
            this.ToolStripMenuItemES400,
            this.ToolStripMenuItemES400B,
            this.toolStripMenuItemES,
            this.ToolStripMenuItemTA30,
            this.ToolStripMenuItemTA60,
            this.ToolStripMenuItemTA100,
            this.ToolStripMenuItemTA200,
            this.ToolStripMenuItemTA300,
            this.ToolStripMenuItemTA400,
            this.ToolStripMenuItemTA400B});
            this.modelToolStripMenuItem.Name = "modelToolStripMenuItem";
            this.modelToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.modelToolStripMenuItem.Text = "Model(&M)";
            // 
            // ToolStripMenuItemEP30
            // 
            this.ToolStripMenuItemEP30.Name = "ToolStripMenuItemEP30";
            this.ToolStripMenuItemEP30.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP30.Text = "EP30";
            this.ToolStripMenuItemEP30.Click += new System.EventHandler(this.ToolStripMenuItemEP30_Click);
            // 
            // ToolStripMenuItemEP60
            // 
            this.ToolStripMenuItemEP60.Name = "ToolStripMenuItemEP60";
            this.ToolStripMenuItemEP60.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP60.Text = "EP60";
            this.ToolStripMenuItemEP60.Click += new System.EventHandler(this.ToolStripMenuItemEP60_Click);
            // 
            // ToolStripMenuItemEP100
            // 
            this.ToolStripMenuItemEP100.Checked = true;
            this.ToolStripMenuItemEP100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemEP100.Name = "ToolStripMenuItemEP100";
            this.ToolStripMenuItemEP100.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP100.Text = "EP100";
            this.ToolStripMenuItemEP100.Click += new System.EventHandler(this.ToolStripMenuItemEP100_Click);
            // 
            // ToolStripMenuItemEP200
            // 
            this.ToolStripMenuItemEP200.Name = "ToolStripMenuItemEP200";
            this.ToolStripMenuItemEP200.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP200.Text = "EP200";
            this.ToolStripMenuItemEP200.Click += new System.EventHandler(this.ToolStripMenuItemEP200_Click);
            // 
            // ToolStripMenuItemEP300
            // 
            this.ToolStripMenuItemEP300.Name = "ToolStripMenuItemEP300";
            this.ToolStripMenuItemEP300.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP300.Text = "EP300";
            this.ToolStripMenuItemEP300.Click += new System.EventHandler(this.ToolStripMenuItemEP300_Click);
            // 
            // ToolStripMenuItemEP400
            // 
            this.ToolStripMenuItemEP400.Name = "ToolStripMenuItemEP400";
            this.ToolStripMenuItemEP400.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP400.Text = "EP400";
            this.ToolStripMenuItemEP400.Click += new System.EventHandler(this.ToolStripMenuItemEP400_Click);
            // 
            // ToolStripMenuItemEP400B
            // 
            this.ToolStripMenuItemEP400B.Name = "ToolStripMenuItemEP400B";
            this.ToolStripMenuItemEP400B.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemEP400B.Text = "EP400W";
            this.ToolStripMenuItemEP400B.Click += new System.EventHandler(this.ToolStripMenuItemEP400B_Click);
            // 
            // toolStripMenuItemEP
            // 
            this.toolStripMenuItemEP.Name = "toolStripMenuItemEP";
            this.toolStripMenuItemEP.Size = new System.Drawing.Size(119, 6);
            // 
            // ToolStripMenuItemES30
            // 
            this.ToolStripMenuItemES30.Name = "ToolStripMenuItemES30";
            this.ToolStripMenuItemES30.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES30.Text = "ES30";
            this.ToolStripMenuItemES30.Click += new System.EventHandler(this.ToolStripMenuItemES30_Click);
            // 
            // ToolStripMenuItemES60
            // 
            this.ToolStripMenuItemES60.Name = "ToolStripMenuItemES60";
            this.ToolStripMenuItemES60.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES60.Text = "ES60";
            this.ToolStripMenuItemES60.Click += new System.EventHandler(this.ToolStripMenuItemES60_Click);
            // 
            // ToolStripMenuItemES100
            // 
            this.ToolStripMenuItemES100.Name = "ToolStripMenuItemES100";
            this.ToolStripMenuItemES100.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES100.Text = "ES100";
            this.ToolStripMenuItemES100.Click += new System.EventHandler(this.ToolStripMenuItemES100_Click);
            // 
            // ToolStripMenuItemES200
            // 
            this.ToolStripMenuItemES200.Name = "ToolStripMenuItemES200";
            this.ToolStripMenuItemES200.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES200.Text = "ES200";
            this.ToolStripMenuItemES200.Click += new System.EventHandler(this.ToolStripMenuItemES200_Click);
            // 
            // ToolStripMenuItemES300
            // 
            this.ToolStripMenuItemES300.Name = "ToolStripMenuItemES300";
            this.ToolStripMenuItemES300.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES300.Text = "ES300";
            this.ToolStripMenuItemES300.Click += new System.EventHandler(this.ToolStripMenuItemES300_Click);
            // 
            // ToolStripMenuItemES400
            // 
            this.ToolStripMenuItemES400.Name = "ToolStripMenuItemES400";
            this.ToolStripMenuItemES400.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES400.Text = "ES400";
            this.ToolStripMenuItemES400.Click += new System.EventHandler(this.ToolStripMenuItemES400_Click);
            // 
            // ToolStripMenuItemES400B
            // 
            this.ToolStripMenuItemES400B.Name = "ToolStripMenuItemES400B";
            this.ToolStripMenuItemES400B.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemES400B.Text = "ES400W";
            this.ToolStripMenuItemES400B.Visible = false;
            this.ToolStripMenuItemES400B.Click += new System.EventHandler(this.ToolStripMenuItemES400B_Click);
            // 
            // toolStripMenuItemES
            // 
            this.toolStripMenuItemES.Name = "toolStripMenuItemES";
            this.toolStripMenuItemES.Size = new System.Drawing.Size(119, 6);
            this.toolStripMenuItemES.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // ToolStripMenuItemTA30
            // 
            this.ToolStripMenuItemTA30.Name = "ToolStripMenuItemTA30";
            this.ToolStripMenuItemTA30.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA30.Text = "TA30";
            this.ToolStripMenuItemTA30.Click += new System.EventHandler(this.ToolStripMenuItemTA30_Click);
            // 
            // ToolStripMenuItemTA60
            // 
            this.ToolStripMenuItemTA60.Name = "ToolStripMenuItemTA60";
            this.ToolStripMenuItemTA60.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA60.Text = "TA60";
            this.ToolStripMenuItemTA60.Click += new System.EventHandler(this.ToolStripMenuItemTA60_Click);
            // 
            // ToolStripMenuItemTA100
            // 
            this.ToolStripMenuItemTA100.Name = "ToolStripMenuItemTA100";
            this.ToolStripMenuItemTA100.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA100.Text = "TA100";
            this.ToolStripMenuItemTA100.Click += new System.EventHandler(this.ToolStripMenuItemTA100_Click);
            // 
            // ToolStripMenuItemTA200
            // 
            this.ToolStripMenuItemTA200.Name = "ToolStripMenuItemTA200";
            this.ToolStripMenuItemTA200.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA200.Text = "TA200";
            this.ToolStripMenuItemTA200.Click += new System.EventHandler(this.ToolStripMenuItemTA200_Click);
            // 
            // ToolStripMenuItemTA300
            // 
            this.ToolStripMenuItemTA300.Name = "ToolStripMenuItemTA300";
            this.ToolStripMenuItemTA300.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA300.Text = "TA300";
            this.ToolStripMenuItemTA300.Click += new System.EventHandler(this.ToolStripMenuItemTA300_Click);
            // 
            // ToolStripMenuItemTA400
            // 
            this.ToolStripMenuItemTA400.Name = "ToolStripMenuItemTA400";
            this.ToolStripMenuItemTA400.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA400.Text = "TA400";
            this.ToolStripMenuItemTA400.Click += new System.EventHandler(this.ToolStripMenuItemTA400_Click);
            // 
            // ToolStripMenuItemTA400B
            // 
            this.ToolStripMenuItemTA400B.Name = "ToolStripMenuItemTA400B";
            this.ToolStripMenuItemTA400B.Size = new System.Drawing.Size(122, 22);
            this.ToolStripMenuItemTA400B.Text = "TA400W";
            this.ToolStripMenuItemTA400B.Visible = false;
            this.ToolStripMenuItemTA400B.Click += new System.EventHandler(this.ToolStripMenuItemTA400B_Click);
            // 
            // radioFunctionToolStripMenuItem
            // 
            this.radioFunctionToolStripMenuItem.Enabled = false;
            this.radioFunctionToolStripMenuItem.Name = "radioFunctionToolStripMenuItem";
            this.radioFunctionToolStripMenuItem.Size = new System.Drawing.Size(119, 20);
            this.radioFunctionToolStripMenuItem.Text = "Radio Function(&R)";
            // 
            // adminToolStripMenuItem
            // 
            this.adminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemTunerEdit,
            this.MenuItemTunerPrint,
            this.MenuItemTunerProgrammer,
            this.tsMenuItemClearAuth,
            this.toolStripMenuItem7,
            this.tsMenuItemMapEdit});
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.adminToolStripMenuItem.Text = "Admin Tools(&T)";
            this.adminToolStripMenuItem.DropDownOpening += new System.EventHandler(this.adminToolStripMenuItem_DropDownOpening);
            // 
            // MenuItemTunerEdit
            // 
            this.MenuItemTunerEdit.Name = "MenuItemTunerEdit";
            this.MenuItemTunerEdit.Size = new System.Drawing.Size(179, 22);
            this.MenuItemTunerEdit.Text = "Tuner Edit";
            this.MenuItemTunerEdit.Click += new System.EventHandler(this.MenuItemTunerEdit_Click);
            // 
            // MenuItemTunerPrint
            // 
            this.MenuItemTunerPrint.Name = "MenuItemTunerPrint";
            this.MenuItemTunerPrint.Size = new System.Drawing.Size(179, 22);
            this.MenuItemTunerPrint.Text = "Tuner Print";
            this.MenuItemTunerPrint.Click += new System.EventHandler(this.MenuItemTunerPrint_Click);
            // 
            // MenuItemTunerProgrammer
            // 
            this.MenuItemTunerProgrammer.Enabled = false;
            this.MenuItemTunerProgrammer.Name = "MenuItemTunerProgrammer";
            this.MenuItemTunerProgrammer.Size = new System.Drawing.Size(179, 22);
            this.MenuItemTunerProgrammer.Text = "Tuner Programmer";
            this.MenuItemTunerProgrammer.Visible = false;
            this.MenuItemTunerProgrammer.Click += new System.EventHandler(this.MenuItemTunerProgrammer_Click);
            // 
            // tsMenuItemClearAuth
            // 
            this.tsMenuItemClearAuth.Name = "tsMenuItemClearAuth";
            this.tsMenuItemClearAuth.Size = new System.Drawing.Size(179, 22);
            this.tsMenuItemClearAuth.Text = "Clear Auth";
            this.tsMenuItemClearAuth.Click += new System.EventHandler(this.tsMenuItemClearAuth_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(176, 6);
            // 
            // tsMenuItemMapEdit
            // 
            this.tsMenuItemMapEdit.CheckOnClick = true;
            this.tsMenuItemMapEdit.Name = "tsMenuItemMapEdit";
            this.tsMenuItemMapEdit.Size = new System.Drawing.Size(179, 22);
            this.tsMenuItemMapEdit.Text = "Map Edit";
            this.tsMenuItemMapEdit.Click += new System.EventHandler(this.tsMenuItemMapEdit_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemManual,
            this.toolStripSeparator8,
            this.MenuItemAbout});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(62, 20);
            this.helpMenu.Text = "Help(&H)";
            // 
            // MenuItemManual
            // 
            this.MenuItemManual.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemManual.Image")));
            this.MenuItemManual.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItemManual.Name = "MenuItemManual";
            this.MenuItemManual.Size = new System.Drawing.Size(125, 22);
            this.MenuItemManual.Text = "Manual(&I)";
            this.MenuItemManual.Click += new System.EventHandler(this.MenuItemManual_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(122, 6);
            // 
            // MenuItemAbout
            // 
            this.MenuItemAbout.Name = "MenuItemAbout";
            this.MenuItemAbout.Size = new System.Drawing.Size(125, 22);
            this.MenuItemAbout.Text = "About(&A)";
            this.MenuItemAbout.Click += new System.EventHandler(this.MenuItemAbout_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonNew,
            this.openToolStripButton,
            this.ToolStripButtonSave,
            this.toolStripSeparator1,
            this.printToolStripButton,
            this.toolStripSeparator2,
            this.toolStripButtonProg,
            this.toolStripButtonCall,
            this.toolStripButtonRadioOptions,
            this.toolStripSeparator7,
            this.toolStripButtonTxRx,
            this.toolStripButtonRxTx,
            this.toolStripButtonRxAuto,
            this.toolStripButtonTxAuto,
            this.toolStripSeparator6,
            this.helpToolStripButton,
            this.tsBtnDisplayMode});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(765, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // ToolStripButtonNew
            // 
            this.ToolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonNew.Image")));
            this.ToolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.ToolStripButtonNew.Name = "ToolStripButtonNew";
            this.ToolStripButtonNew.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButtonNew.Text = "새로 만들기";
            this.ToolStripButtonNew.Click += new System.EventHandler(this.NewFile);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "열기";
            this.openToolStripButton.Click += new System.EventHandler(this.OpenFile);
            // 
            // ToolStripButtonSave
            // 
            this.ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSave.Enabled = false;
            this.ToolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonSave.Image")));
            this.ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.ToolStripButtonSave.Name = "ToolStripButtonSave";
            this.ToolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButtonSave.Text = "저장";
            this.ToolStripButtonSave.Click += new System.EventHandler(this.SaveFile);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "인쇄";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonProg
            // 
            this.toolStripButtonProg.AutoSize = false;
            this.toolStripButtonProg.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonProg.Image")));
            this.toolStripButtonProg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProg.Name = "toolStripButtonProg";
            this.toolStripButtonProg.Size = new System.Drawing.Size(80, 22);
            this.toolStripButtonProg.Text = "Prog";
            this.toolStripButtonProg.Click += new System.EventHandler(this.MenuItemProgramming_Click);
            // 
            // toolStripButtonCall
            // 
            this.toolStripButtonCall.AutoSize = false;
            this.toolStripButtonCall.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCall.Image")));
            this.toolStripButtonCall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCall.Name = "toolStripButtonCall";
            this.toolStripButtonCall.Size = new System.Drawing.Size(70, 22);
            this.toolStripButtonCall.Text = "Call";
            this.toolStripButtonCall.Click += new System.EventHandler(this.toolStripButtonCall_Click);
            // 
            // toolStripButtonRadioOptions
            // 
            this.toolStripButtonRadioOptions.AutoSize = false;
            this.toolStripButtonRadioOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRadioOptions.Image")));
            this.toolStripButtonRadioOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRadioOptions.Name = "toolStripButtonRadioOptions";
            this.toolStripButtonRadioOptions.Size = new System.Drawing.Size(70, 22);
            this.toolStripButtonRadioOptions.Text = "Options";
            this.toolStripButtonRadioOptions.Click += new System.EventHandler(this.toolStripButtonOptions_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonTxRx
            // 
            this.toolStripButtonTxRx.AutoSize = false;
            this.toolStripButtonTxRx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTxRx.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTxRx.Image")));
            this.toolStripButtonTxRx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTxRx.Name = "toolStripButtonTxRx";
            this.toolStripButtonTxRx.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonTxRx.Text = "toolStripButton4";
            this.toolStripButtonTxRx.ToolTipText = "Tx->Rx";
            this.toolStripButtonTxRx.Click += new System.EventHandler(this.MenuItemTxRx_Click);
            // 
            // toolStripButtonRxTx
            // 
            this.toolStripButtonRxTx.AutoSize = false;
            this.toolStripButtonRxTx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRxTx.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRxTx.Image")));
            this.toolStripButtonRxTx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRxTx.Name = "toolStripButtonRxTx";
            this.toolStripButtonRxTx.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonRxTx.Text = "toolStripButton5";
            this.toolStripButtonRxTx.ToolTipText = "Rx->Tx";
            this.toolStripButtonRxTx.Click += new System.EventHandler(this.MenuItemRxTx_Click);
            // 
            // toolStripButtonRxAuto
            // 
            this.toolStripButtonRxAuto.AutoSize = false;
            this.toolStripButtonRxAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRxAuto.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRxAuto.Image")));
            this.toolStripButtonRxAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRxAuto.Name = "toolStripButtonRxAuto";
            this.toolStripButtonRxAuto.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonRxAuto.Text = "toolStripButton6";
            this.toolStripButtonRxAuto.ToolTipText = "Rx Auto";
            this.toolStripButtonRxAuto.Click += new System.EventHandler(this.MenuItemRxAutoEdit_Click);
            // 
            // toolStripButtonTxAuto
            // 
            this.toolStripButtonTxAuto.AutoSize = false;
            this.toolStripButtonTxAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTxAuto.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTxAuto.Image")));
            this.toolStripButtonTxAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTxAuto.Name = "toolStripButtonTxAuto";
            this.toolStripButtonTxAuto.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonTxAuto.Text = "toolStripButton7";
            this.toolStripButtonTxAuto.ToolTipText = "Tx Auto";
            this.toolStripButtonTxAuto.Click += new System.EventHandler(this.MenuItemTxAutoEdit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.AutoSize = false;
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Enabled = false;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(40, 22);
            this.helpToolStripButton.Text = "도움말";
            // 
            // tsBtnDisplayMode
            // 
            this.tsBtnDisplayMode.AutoSize = false;
            this.tsBtnDisplayMode.Checked = true;
            this.tsBtnDisplayMode.CheckOnClick = true;
            this.tsBtnDisplayMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnDisplayMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDisplayMode.Enabled = false;
            this.tsBtnDisplayMode.Image = global::CylaTo.Properties.Resources.Hex;
            this.tsBtnDisplayMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDisplayMode.Name = "tsBtnDisplayMode";
            this.tsBtnDisplayMode.Size = new System.Drawing.Size(23, 22);
            this.tsBtnDisplayMode.Click += new System.EventHandler(this.tsBtnDisplayMode_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabelFirmwareVER,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelModelName,
            this.toolStripStatusLabelModelFreq});
            this.statusStrip.Location = new System.Drawing.Point(0, 627);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(765, 24);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 19);
            this.toolStripStatusLabel.Text = "Ready";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(382, 19);
            this.toolStripStatusLabel4.Spring = true;
            this.toolStripStatusLabel4.Text = " ";
            // 
            // toolStripStatusLabelFirmwareVER
            // 
            this.toolStripStatusLabelFirmwareVER.Name = "toolStripStatusLabelFirmwareVER";
            this.toolStripStatusLabelFirmwareVER.Size = new System.Drawing.Size(139, 19);
            this.toolStripStatusLabelFirmwareVER.Text = "Firmware VER : Unknown";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 19);
            // 
            // toolStripStatusLabelModelName
            // 
            this.toolStripStatusLabelModelName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabelModelName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelModelName.Name = "toolStripStatusLabelModelName";
            this.toolStripStatusLabelModelName.Size = new System.Drawing.Size(90, 19);
            this.toolStripStatusLabelModelName.Text = "Model : EP-100";
            // 
            // toolStripStatusLabelModelFreq
            // 
            this.toolStripStatusLabelModelFreq.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabelModelFreq.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelModelFreq.Name = "toolStripStatusLabelModelFreq";
            this.toolStripStatusLabelModelFreq.Size = new System.Drawing.Size(98, 19);
            this.toolStripStatusLabelModelFreq.Text = "134Mhz-176Mhz";
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rxAutoEditToolStripMenuItem,
            this.txAutoEditToolStripMenuItem,
            this.toolStripMenuItem5,
            this.rxTxToolStripMenuItem,
            this.txRxToolStripMenuItem,
            this.selectCopyToolStripMenuItem,
            this.toolStripMenuItem8,
            this.programmingToolStripMenuItem,
            this.toolStripMenuItem9,
            this.radioOptionsToolStripMenuItem,
            this.toolStripMenuItem10,
            this.selcallDataToolStripMenuItem,
            this.toolStripMenuItem11,
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 298);
            // 
            // rxAutoEditToolStripMenuItem
            // 
            this.rxAutoEditToolStripMenuItem.Name = "rxAutoEditToolStripMenuItem";
            this.rxAutoEditToolStripMenuItem.ShortcutKeyDisplayString = "F3";
            this.rxAutoEditToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.rxAutoEditToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.rxAutoEditToolStripMenuItem.Text = "Rx Auto Edit";
            this.rxAutoEditToolStripMenuItem.Click += new System.EventHandler(this.rxAutoEditToolStripMenuItem_Click);
            // 
            // txAutoEditToolStripMenuItem
            // 
            this.txAutoEditToolStripMenuItem.Name = "txAutoEditToolStripMenuItem";
            this.txAutoEditToolStripMenuItem.ShortcutKeyDisplayString = "F5";
            this.txAutoEditToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.txAutoEditToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.txAutoEditToolStripMenuItem.Text = "Tx Auto Edit";
            this.txAutoEditToolStripMenuItem.Click += new System.EventHandler(this.txAutoEditToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(165, 6);
            // 
            // rxTxToolStripMenuItem
            // 
            this.rxTxToolStripMenuItem.Name = "rxTxToolStripMenuItem";
            this.rxTxToolStripMenuItem.ShortcutKeyDisplayString = "F4";
            this.rxTxToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.rxTxToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.rxTxToolStripMenuItem.Text = "Rx -> Tx";
            this.rxTxToolStripMenuItem.Click += new System.EventHandler(this.rxTxToolStripMenuItem_Click);
            // 
            // txRxToolStripMenuItem
            // 
            this.txRxToolStripMenuItem.Name = "txRxToolStripMenuItem";
            this.txRxToolStripMenuItem.ShortcutKeyDisplayString = "F6";
            this.txRxToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.txRxToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.txRxToolStripMenuItem.Text = "Tx -> Rx";
            this.txRxToolStripMenuItem.Click += new System.EventHandler(this.txRxToolStripMenuItem_Click);
            // 
            // selectCopyToolStripMenuItem
            // 
            this.selectCopyToolStripMenuItem.Enabled = false;
            this.selectCopyToolStripMenuItem.Name = "selectCopyToolStripMenuItem";
            this.selectCopyToolStripMenuItem.ShortcutKeyDisplayString = "F10";
            this.selectCopyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.selectCopyToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.selectCopyToolStripMenuItem.Text = "Select Copy";
            this.selectCopyToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(165, 6);
            // 
            // programmingToolStripMenuItem
            // 
            this.programmingToolStripMenuItem.Name = "programmingToolStripMenuItem";
            this.programmingToolStripMenuItem.ShortcutKeyDisplayString = "F2";
            this.programmingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.programmingToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.programmingToolStripMenuItem.Text = "Programming";
            this.programmingToolStripMenuItem.Click += new System.EventHandler(this.programmingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(165, 6);
            // 
            // radioOptionsToolStripMenuItem
            // 
            this.radioOptionsToolStripMenuItem.Name = "radioOptionsToolStripMenuItem";
            this.radioOptionsToolStripMenuItem.ShortcutKeyDisplayString = "F7";
            this.radioOptionsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.radioOptionsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.radioOptionsToolStripMenuItem.Text = "Radio Options";
            this.radioOptionsToolStripMenuItem.Click += new System.EventHandler(this.radioOptionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(165, 6);
            // 
            // selcallDataToolStripMenuItem
            // 
            this.selcallDataToolStripMenuItem.Name = "selcallDataToolStripMenuItem";
            this.selcallDataToolStripMenuItem.ShortcutKeyDisplayString = "F9";
            this.selcallDataToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.selcallDataToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.selcallDataToolStripMenuItem.Text = "Selcall Data";
            this.selcallDataToolStripMenuItem.Click += new System.EventHandler(this.selcallDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(165, 6);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+N";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+O";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+S";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click_1);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 651);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMain";
            this.Text = "Programming Manager";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNew;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaveAs;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItemManual;
        private System.Windows.Forms.ToolStripButton ToolStripButtonNew;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton ToolStripButtonSave;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRxAutoEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTxAutoEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRxTx;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTxRx;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemProgramming;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRadioOptions;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMenuOptions;
        private System.Windows.Forms.ToolStripMenuItem selcallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelcallData;
        private System.Windows.Forms.ToolStripMenuItem MenuItemVariableSelcallCode;
        private System.Windows.Forms.ToolStripMenuItem MenuItemStatusCallPrefix;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemUserToneTable;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTwoToneTiming;
        private System.Windows.Forms.ToolStripMenuItem modelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP100;
        private System.Windows.Forms.ToolStripMenuItem radioFunctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTunerEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTunerPrint;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTunerProgrammer;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelModelName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelModelFreq;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButtonProg;
        private System.Windows.Forms.ToolStripButton toolStripButtonCall;
        private System.Windows.Forms.ToolStripButton toolStripButtonRadioOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonTxRx;
        private System.Windows.Forms.ToolStripButton toolStripButtonRxTx;
        private System.Windows.Forms.ToolStripButton toolStripButtonRxAuto;
        private System.Windows.Forms.ToolStripButton toolStripButtonTxAuto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP400;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP60;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripButton tsBtnDisplayMode;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemMapEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP200;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP30;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP300;
        private System.Windows.Forms.ToolStripMenuItem toneAutoEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEP400B;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem rxAutoEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem txAutoEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem rxTxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem txRxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem programmingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem radioOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem selcallDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemClearAuth;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemEP;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES30;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES60;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES100;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES200;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES300;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES400;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemES400B;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSystemOptions;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFirmwareVER;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA30;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA60;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA100;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA200;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA300;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA400;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTA400B;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemES;
    }
}
