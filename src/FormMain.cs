/*
 * Runs the main MDI window of a radio programming tool. It owns two child editors, a channel grid
 * and a memory map, and routes menu, toolbar and context-menu commands either to those children or
 * to modal dialogs. All radio data lives in the shared ETPData.Instance, and ETPData.KeyData
 * decides which models, admin tools and titles appear. Every model switch goes through
 * ChangeModelType, which updates ETPData, the model menu checks, the channel grid, the registry
 * and the status bar, and then calls ETPFormRefresh to redraw both children. File commands read
 * and write .epp files through ETPData and keep the current name and folder in fields. The
 * constructor must run InitProgram, InitializeComponent and InitFormUI in that order, and
 * FormMain_Load then picks the starting model.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Diagnostics;
using CylaTo.Datas;
using Data = CylaTo.Datas.Data;
using CylaTo.Licenses;
using CylaTo.Utils;
using Settings = CylaTo.Properties.Settings;
using System.Threading;
using CylaTo.Properties;

namespace CylaTo
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Values stored in each MDI child's Tag. Every loop over MdiChildren in this class unboxes
        /// Tag to this enum, so any child added later needs one of these tags or the cast throws.
        /// </summary>
        private enum ChildFormType
        {
            cftChannel,
            cftMap
        }

        /// <summary>
        /// Display mode pushed into the map child. It starts as hex, which matches the display-mode
        /// button that InitializeComponent creates checked and showing the hex image.
        /// </summary>
        private DisplayMode _displayMode = DisplayMode.dmHex;
        /// <summary>
        /// Name of the current file, shown in both child titles. It is empty for an unsaved
        /// document, holds the full path after Open, and holds only the file name after a Save
        /// dialog. SaveFile takes an empty value to mean it must ask for a name.
        /// </summary>
        private string _saveFileName = string.Empty;
        /// <summary>
        /// Folder used by the open and save dialogs and by direct saves. InitProgram overwrites
        /// this initial value with the folder read from the registry, falling back to the same
        /// documents folder.
        /// </summary>
        private string _saveFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// InitProgram touches no controls, so it can run first. InitFormUI must come after
        /// InitializeComponent because it sets menu items and the title that InitializeComponent
        /// creates.
        /// </summary>
        public FormMain()
        {
            InitProgram();
            InitializeComponent();
            InitFormUI();
        }

        /// <summary>
        /// Restores the last save folder from the registry value that SaveFile writes, falling back
        /// to the user's documents folder when the value is empty. It then clears the shared data
        /// so that both editors start from a blank image.
        /// </summary>
        private void InitProgram()
        {
            // The "SaveFilePath" key is written by SaveFile after a successful Save dialog, so it
            // holds the folder of the last file saved through the dialog.
            _saveFolder = RegUtil.Read("SaveFilePath");
            if (_saveFolder == string.Empty)
                _saveFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ETPData.Instance.Clear();
        }


        /// <summary>
        /// Set once the tuner password is accepted, or when Tuner Edit finds the TunerEdit.Key
        /// file. It gates Tuner Edit and Map Edit, is passed to the admin programming dialog, and
        /// only Clear Auth resets it.
        /// </summary>
        private bool _auth;
        /// <summary>
        /// Both MDI children are created once in InitFormUI and kept for the whole session. NewFile
        /// and OpenFile reuse them rather than opening new windows.
        /// </summary>
        private FormEEPROM _formEeprom;
        private FormChannel _formChannel;

        /// <summary>
        /// Builds the two child editors, then shapes the menus from the key data: the admin tools
        /// by program kind, and each model item's visibility and text from the matching key-data
        /// model entry.
        /// </summary>
        private void InitFormUI ()
        {
            _formEeprom = new FormEEPROM();
            _formEeprom.MdiParent = this;
            _formEeprom.Text = "Edit: " + _saveFileName;
            // This Tag marks the child as the memory map, so the refresh, map-edit and
            // display-mode loops can pick it out of MdiChildren.
            _formEeprom.Tag = ChildFormType.cftMap;
            _formEeprom.Show();

            _formChannel = new FormChannel();
            _formChannel.MdiParent = this;
            _formChannel.Text = "Edit: " + _saveFileName;
            _formChannel.Tag = ChildFormType.cftChannel;
            // The channel child is shown second, so it is the active window when the main form
            // first appears.
            _formChannel.Show();

            // With a program kind other than User or Admin, neither branch runs and the admin menu
            // keeps the visibility InitializeComponent gave it, which is visible.
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                this.adminToolStripMenuItem.Visible = false;
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                this.adminToolStripMenuItem.Visible = true;

            }
            // Each model item shows only when the key data enables that model under the same name.
            // The B variants are left out here and handled separately below, or hidden in
            // InitializeComponent.
            ToolStripMenuItemEP30.Visible = ETPData.KeyData.GetModel("EP-30").Enabled;
            ToolStripMenuItemEP60.Visible = ETPData.KeyData.GetModel("EP-60").Enabled;
            ToolStripMenuItemEP100.Visible = ETPData.KeyData.GetModel("EP-100").Enabled;
            ToolStripMenuItemEP200.Visible = ETPData.KeyData.GetModel("EP-200").Enabled;
            ToolStripMenuItemEP300.Visible = ETPData.KeyData.GetModel("EP-300").Enabled;
            ToolStripMenuItemEP400.Visible = ETPData.KeyData.GetModel("EP-400").Enabled;

            ToolStripMenuItemES30.Visible = ETPData.KeyData.GetModel("ES-30").Enabled;
            ToolStripMenuItemES60.Visible = ETPData.KeyData.GetModel("ES-60").Enabled;
            ToolStripMenuItemES100.Visible = ETPData.KeyData.GetModel("ES-100").Enabled;
            ToolStripMenuItemES200.Visible = ETPData.KeyData.GetModel("ES-200").Enabled;
            ToolStripMenuItemES300.Visible = ETPData.KeyData.GetModel("ES-300").Enabled;
            ToolStripMenuItemES400.Visible = ETPData.KeyData.GetModel("ES-400").Enabled;

            ToolStripMenuItemTA30.Visible = ETPData.KeyData.GetModel("TA-30").Enabled;
            ToolStripMenuItemTA60.Visible = ETPData.KeyData.GetModel("TA-60").Enabled;
            ToolStripMenuItemTA100.Visible = ETPData.KeyData.GetModel("TA-100").Enabled;
            ToolStripMenuItemTA200.Visible = ETPData.KeyData.GetModel("TA-200").Enabled;
            ToolStripMenuItemTA300.Visible = ETPData.KeyData.GetModel("TA-300").Enabled;
            ToolStripMenuItemTA400.Visible = ETPData.KeyData.GetModel("TA-400").Enabled;

            if (ToolStripMenuItemEP30.Enabled == false &&
                ToolStripMenuItemEP60.Enabled == false &&
                ToolStripMenuItemEP100.Enabled == false &&
                ToolStripMenuItemEP200.Enabled == false &&
                ToolStripMenuItemEP300.Enabled == false &&
                ToolStripMenuItemEP400.Enabled == false)
            {
                toolStripMenuItemEP.Visible = false;
            }
            if (ToolStripMenuItemES30.Enabled == false &&
                ToolStripMenuItemES60.Enabled == false &&
                ToolStripMenuItemES100.Enabled == false &&
                ToolStripMenuItemES200.Enabled == false &&
                ToolStripMenuItemES300.Enabled == false &&
                ToolStripMenuItemES400.Enabled == false)
            {
                toolStripMenuItemES.Visible = false;
            }


            // Menu captions come from the key data's model names, so the menu shows those names in
            // place of the captions set in InitializeComponent.
            ToolStripMenuItemEP30.Text = ETPData.KeyData.GetModel("EP-30").Name;
            ToolStripMenuItemEP60.Text = ETPData.KeyData.GetModel("EP-60").Name;
            ToolStripMenuItemEP100.Text = ETPData.KeyData.GetModel("EP-100").Name;
            ToolStripMenuItemEP200.Text = ETPData.KeyData.GetModel("EP-200").Name;
            ToolStripMenuItemEP300.Text = ETPData.KeyData.GetModel("EP-300").Name;
            ToolStripMenuItemEP400.Text = ETPData.KeyData.GetModel("EP-400").Name;

            ToolStripMenuItemES30.Text = ETPData.KeyData.GetModel("ES-30").Name;
            ToolStripMenuItemES60.Text = ETPData.KeyData.GetModel("ES-60").Name;
            ToolStripMenuItemES100.Text = ETPData.KeyData.GetModel("ES-100").Name;
            ToolStripMenuItemES200.Text = ETPData.KeyData.GetModel("ES-200").Name;
            ToolStripMenuItemES300.Text = ETPData.KeyData.GetModel("ES-300").Name;
            ToolStripMenuItemES400.Text = ETPData.KeyData.GetModel("ES-400").Name;

            ToolStripMenuItemTA30.Text = ETPData.KeyData.GetModel("TA-30").Name;
            ToolStripMenuItemTA60.Text = ETPData.KeyData.GetModel("TA-60").Name;
            ToolStripMenuItemTA100.Text = ETPData.KeyData.GetModel("TA-100").Name;
            ToolStripMenuItemTA200.Text = ETPData.KeyData.GetModel("TA-200").Name;
            ToolStripMenuItemTA300.Text = ETPData.KeyData.GetModel("TA-300").Name;
            ToolStripMenuItemTA400.Text = ETPData.KeyData.GetModel("TA-400").Name;

            // The EP400B item is hidden here whatever the key data says. ChangeModelType can still
            // set its check mark when a loaded image or a radio reports that model.
            ToolStripMenuItemEP400B.Visible = false;


            if (ETPData.KeyData.Company == CompanyType.RALREDOR)
            {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                this.Text = string.Format("RALREDOR PT-Series Radio Programmer V{0}", version);
            }
            else
            {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                this.Text = string.Format("{0} Programming Manager V{1}", ETPData.KeyData.Company, version);
            }

        }

        /// <summary>
        /// Copies the current file name into both child titles. Callers run it each time
        /// _saveFileName changes; an empty name leaves the title as "Edit: " alone.
        /// </summary>
        public void DisplayFilenameTitle ()
        {
            _formEeprom.Text = "Edit: " + _saveFileName;
            _formChannel.Text = "Edit: " + _saveFileName;
        }


        /// <summary>
        /// Writes the name and frequency range of ETPData.Instance.Model into the status bar.
        /// Callers must set the model first, as ChangeModelType does before it calls this.
        /// </summary>
        public void DisplayModelInfo()
        {
            // A model value with no case here leaves the previous name on the label, while the
            // frequency line below is still updated.
            switch(ETPData.Instance.Model)
            {
                case CylaTo.Datas.Data.ModelType.EP30:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-30").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.EP60:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-60").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.EP100:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-100").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.EP200:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-200").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.EP300:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-300").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.EP400:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-400").Name;
                    break;
                // The B variants have no key-data entry of their own, so the label shows the name
                // of their base 400 model.
                case CylaTo.Datas.Data.ModelType.EP400B:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("EP-400").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.ES30:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-30").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.ES60:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-60").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.ES100:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-100").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.ES200:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-200").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.ES300:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-300").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.ES400:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-400").Name;
                    break;
                // Same rule for the ES B variant, which borrows the ES-400 entry.
                case CylaTo.Datas.Data.ModelType.ES400B:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("ES-400").Name;
                    break;

                case CylaTo.Datas.Data.ModelType.TA30:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-30").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.TA60:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-60").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.TA100:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-100").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.TA200:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-200").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.TA300:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-300").Name;
                    break;
                case CylaTo.Datas.Data.ModelType.TA400:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-400").Name;
                    break;
                // The TA B variant likewise borrows the TA-400 entry.
                case CylaTo.Datas.Data.ModelType.TA400B:
                    toolStripStatusLabelModelName.Text = "Model : " + ETPData.KeyData.GetModel("TA-400").Name;
                    break;
            }
            // The range comes from ETPData for the current model and is formatted to one decimal
            // place. For example, a minimum of 136 and a maximum of 174 display as "136.0Mhz -
            // 174.0Mhz".
            toolStripStatusLabelModelFreq.Text = string.Format("{0:F1}Mhz - {1:F1}Mhz", ETPData.Instance.MinFreqRange(), ETPData.Instance.MaxFreqRange());
        }

        /// <summary>
        /// Resets the document to a blank image of the current model, keeping that model rather
        /// than returning to a default one.
        /// </summary>
        private void NewFile(object sender, EventArgs e)
        {
            // The prompt appears only while child windows are open. Yes saves and then continues
            // unless the save dialog is cancelled, No discards, and Cancel stops the new file.
            if (this.MdiChildren.Length > 0)
            {
                DialogResult questionResult = MessageBox.Show("Do you want to save?", "Save a data file", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (questionResult == DialogResult.Yes)
                {
                    SaveFile(this, null);
                    // SaveFile leaves the name empty only when its dialog was cancelled or
                    // returned no name. An empty name here therefore means the user backed out,
                    // and the old data is kept.
                    if (_saveFileName == string.Empty)
                    {
                        return;
                    }
                }
                else if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            // The model is read before the reset, so the new document keeps the model that was
            // active. With dataClear set to true, ChangeModelType clears ETPData after setting the
            // model and then refreshes both children.
            Data.ModelType model = ETPData.Instance.Model;
            ChangeModelType(model, true);

            _saveFileName = string.Empty;
            DisplayFilenameTitle();
            // A new document has not been read from a radio, so the firmware label goes back to
            // Unknown.
            this.toolStripStatusLabelFirmwareVER.Text = "Firmware VER : Unknown";
        }

        /// <summary>
        /// Loads an .epp file into ETPData and then rebuilds the model state from the loaded bytes.
        /// The steps after the if also run when the dialog is cancelled; they re-apply the model
        /// already in memory without clearing any data.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = _saveFolder;
            dialog.Filter = "Programming Manager files (*.epp)|*.epp";
            dialog.FilterIndex = 0;
            dialog.DefaultExt = "epp";
            // RestoreDirectory puts the process working directory back after the dialog closes.
            // MenuItemManual relies on this, because it looks up its PDF by a relative name.
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName != "")
            {
                // The full path is stored here, and SaveFile later combines it with _saveFolder.
                // Path.Combine returns its second argument unchanged when that argument is rooted,
                // so a plain Save writes back to the opened file.
                _saveFileName = dialog.FileName;
                DisplayFilenameTitle();

                // A failed load only shows a message. The steps below still run on whatever
                // ETPData holds at that point.
                if (ETPData.Instance.LoadFromFile(dialog.FileName) == false)
                {
                    MessageBox.Show("Invalied Data File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Group start channels are recomputed from the newly loaded channel data before
                // the model change redraws the views.
                ETPData.Instance.Group.RefreshStartCH();

            }
            // The model is taken from the loaded image: the byte at DEF_EP_MODEL is masked with
            // 0x1F, which keeps its low five bits, and cast to ModelType. A byte of 0x23, for
            // example, gives 3.
            Data.ModelType model = (Data.ModelType)(ETPData.Instance.Data[Data.DataDefine.DEF_EP_MODEL] & 0x1F);
            // dataClear is false so the loaded bytes survive. ChangeModelType still updates the
            // base model, menu checks, grid layout and status bar.
            ChangeModelType(model, false);

            this.toolStripStatusLabelFirmwareVER.Text = "Firmware VER : Unknown";
            // Redraws both children once more after ChangeModelType's own refresh, and leaves the
            // Save button enabled.
            ETPFormRefresh();
        }

        /// <summary>
        /// With no current name it asks for one in a dialog. Otherwise it writes straight to
        /// _saveFolder combined with the name. A failed write only shows a message and keeps the
        /// name.
        /// </summary>
        private void SaveFile(object sender, EventArgs e)
        {
            if (_saveFileName == string.Empty)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = _saveFolder;
                dialog.Filter = "Programming Manager files (*.epp)|*.epp";
                dialog.FilterIndex = 0;
                // _saveFileName is always empty in this branch, so the dialog opens with no
                // suggested name.
                dialog.FileName = Path.GetFileName(_saveFileName);
                dialog.DefaultExt = "epp";
                dialog.RestoreDirectory = true;

                if (dialog.ShowDialog () == DialogResult.OK && dialog.FileName != "")
                {
                    // The full path goes into the child titles first. The field is then cut to the
                    // bare file name, which the else branch combines with _saveFolder on later
                    // saves.
                    _saveFileName = dialog.FileName;
                    DisplayFilenameTitle();
                    _saveFileName = Path.GetFileName(dialog.FileName);

                    // The folder is stored in the registry and in _saveFolder before the write.
                    // InitProgram therefore starts the next session there even if this write
                    // fails.
                    RegUtil.Write("SaveFilePath", Path.GetDirectoryName(dialog.FileName));
                    _saveFolder = Path.GetDirectoryName(dialog.FileName);

                    // When the write fails the name stays set, so the next Save retries the same
                    // path without asking again.
                    if (ETPData.Instance.SaveToFile(dialog.FileName) == false)
                    {
                        MessageBox.Show("Can't Save a EPP File!");
                        return;
                    }
                }
            }
            else
            {
                if (ETPData.Instance.SaveToFile(Path.Combine(_saveFolder,_saveFileName)) == false)
                {
                    MessageBox.Show("Can't Save a EPP File!");
                }
            }
        }
        /// <summary>
        /// Clearing the name forces SaveFile into its dialog branch. If that dialog is cancelled
        /// the name stays empty, so the next plain Save also asks for a name.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _saveFileName = string.Empty;
            DisplayFilenameTitle();
            SaveFile(sender, e);
        }

        /// <summary>
        /// Nothing in this handler asks about unsaved data before the application exits.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Opens the radio programming dialog, then re-reads the model and firmware text from
        /// ETPData, which the dialog may have filled from a radio.
        /// </summary>
        private void MenuItemProgramming_Click(object sender, EventArgs e)
        {
            // User builds always pass false and Admin builds pass _auth. Any other program kind
            // opens no dialog but still runs the steps below on the current data.
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                FormProgramming programmingForm = new FormProgramming(false);
                programmingForm.StartPosition = FormStartPosition.CenterParent;
                programmingForm.ShowDialog();
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                FormProgramming programmingForm = new FormProgramming(_auth);
                programmingForm.StartPosition = FormStartPosition.CenterParent;
                programmingForm.ShowDialog();
            }


            // Unused channel data is cleared before the model byte is read and the views are
            // rebuilt.
            ETPData.Instance.Channels.ClearNotUsedData();

            // Uses the same low-five-bit decode as OpenFile. A radio that reports another model
            // therefore switches the editor to it, without clearing the data just read.
            Data.ModelType model = (Data.ModelType)(ETPData.Instance.Data[Data.DataDefine.DEF_EP_MODEL] & 0x1F);

            ChangeModelType(model, false);

            // The firmware text is eight consecutive bytes of the image, each turned into one
            // char. If the image is too short to index them, the catch shows Unknown instead.
            string firmwareVER = string.Empty;
            try
            {
                firmwareVER += (char)ETPData.Instance.Data[4528];
                firmwareVER += (char)ETPData.Instance.Data[4529];
                firmwareVER += (char)ETPData.Instance.Data[4530];
                firmwareVER += (char)ETPData.Instance.Data[4531];
                firmwareVER += (char)ETPData.Instance.Data[4532];
                firmwareVER += (char)ETPData.Instance.Data[4533];
                firmwareVER += (char)ETPData.Instance.Data[4534];
                firmwareVER += (char)ETPData.Instance.Data[4535];

            }
            catch
            {
                firmwareVER = "Unknown";
            }
            this.toolStripStatusLabelFirmwareVER.Text = "Firmware VER : " + firmwareVER;
            // Puts back the normal cursor, in case the dialog or ChangeModelType's refresh left
            // the wait cursor showing.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Edits radio options in a modal dialog, then redraws both children so they show any bytes
        /// the dialog changed.
        /// </summary>
        private void MenuItemRadioOptions_Click(object sender, EventArgs e)
        {
            FormRadioOptions optionForm = new FormRadioOptions ();

            optionForm.StartPosition = FormStartPosition.CenterParent;
            optionForm.ShowDialog();

            ETPFormRefresh();
        }

        private void MenuItemAbout_Click(object sender, EventArgs e)
        {
            FormAbout AboutForm = new FormAbout();
            AboutForm.StartPosition = FormStartPosition.CenterParent;
            AboutForm.ShowDialog();
        }

        /// <summary>
        /// Passes true to FormProgramming whatever _auth holds, unlike the Program menu.
        /// InitializeComponent hides and disables this item.
        /// </summary>
        private void MenuItemTunerProgrammer_Click(object sender, EventArgs e)
        {
            FormProgramming programmingForm = new FormProgramming(true);
            programmingForm.StartPosition = FormStartPosition.CenterParent;
            programmingForm.ShowDialog();
            // The model is re-decoded from the low five bits of the model byte without clearing
            // data, as in MenuItemProgramming, but the firmware label is not updated here.
            Data.ModelType model = (Data.ModelType)(ETPData.Instance.Data[Data.DataDefine.DEF_EP_MODEL] & 0x1F);
            ChangeModelType(model, false);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the channel tuning values into a FormTune and prints them without showing the
        /// form.
        /// </summary>
        private void MenuItemTunerPrint_Click(object sender, EventArgs e)
        {
            FormTune formTune = new FormTune();
            formTune.LoadChannelTune();
            formTune.Print();
        }

        /// <summary>
        /// The selcall dialogs opened here and in the next three handlers are modal and are not
        /// followed by ETPFormRefresh. Changes they make appear in the children at the next
        /// refresh.
        /// </summary>
        private void MenuItemVariableSelcallCode_Click(object sender, EventArgs e)
        {
            FormVariableSelcallCode fvsForm = new FormVariableSelcallCode();
            fvsForm.StartPosition = FormStartPosition.CenterParent;
            fvsForm.ShowDialog();
        }

        private void MenuItemStatusCallPrefix_Click(object sender, EventArgs e)
        {
            FormStatusCallPrefix fscForm = new FormStatusCallPrefix();
            fscForm.StartPosition = FormStartPosition.CenterParent;
            fscForm.ShowDialog();
        }

        private void MenuItemUserToneTable_Click(object sender, EventArgs e)
        {
            FormSelcallUserToneTable fsutForm = new FormSelcallUserToneTable();
            fsutForm.StartPosition = FormStartPosition.CenterParent;
            fsutForm.ShowDialog();
        }

        private void MenuItemTwoToneTiming_Click(object sender, EventArgs e)
        {
            FormTwoToneTiming fttForm = new FormTwoToneTiming();
            fttForm.StartPosition = FormStartPosition.CenterParent;
            fttForm.ShowDialog();
        }

        /// <summary>
        /// This is the only dialog here given the main form as Owner. ETPFormRefresh enables its
        /// menu item only for EP base models.
        /// </summary>
        private void MenuItemMenuOptions_Click(object sender, EventArgs e)
        {
            FormMenuOptions fttForm = new FormMenuOptions();
            fttForm.StartPosition = FormStartPosition.CenterParent;
            fttForm.Owner = this;
            fttForm.ShowDialog();
        }

        /// <summary>
        /// Asks for a channel range and a start frequency, bounded by the current model's frequency
        /// range, and fills the RX side through AutoGenerator. A cancelled dialog changes nothing.
        /// </summary>
        private void MenuItemRxAutoEdit_Click(object sender, EventArgs e)
        {
            FormAutoEdit autoEditForm = new FormAutoEdit(AutoEditTarget.aeRX,
                                                         ETPData.Instance.MinFreqRange(),
                                                         ETPData.Instance.MaxFreqRange());
            autoEditForm.StartPosition = FormStartPosition.CenterParent;
            autoEditForm.ShowDialog();

            if (autoEditForm.DialogResult == DialogResult.OK)
            {
                // The step is divided by 1000 and negated for Decrease. A FreqStep of 12.5 with
                // Decrease becomes -0.0125 per channel; with any other direction it stays +0.0125.
                ETPData.Instance.AutoGenerator(autoEditForm.Target, autoEditForm.StartChannel, autoEditForm.EndChannel,
                    autoEditForm.StartFreq, autoEditForm.FreqStep / (decimal)1000 * (autoEditForm.Direction == CylaTo.UI.Direction.Decrease ? -1 : 1), autoEditForm.Band, autoEditForm.Scan);
                ETPFormRefresh();
            }
        }

        /// <summary>
        /// Same flow as Rx Auto Edit, with the TX target handed to the dialog. AutoGenerator reads
        /// the target back from the form, so the dialog decides which side is filled.
        /// </summary>
        private void MenuItemTxAutoEdit_Click(object sender, EventArgs e)
        {
            FormAutoEdit autoEditForm = new FormAutoEdit(AutoEditTarget.aeTX,
                                                         ETPData.Instance.MinFreqRange(),
                                                         ETPData.Instance.MaxFreqRange());
            autoEditForm.StartPosition = FormStartPosition.CenterParent;
            autoEditForm.ShowDialog();

            if (autoEditForm.DialogResult == DialogResult.OK)
            {
                ETPData.Instance.AutoGenerator(autoEditForm.Target, autoEditForm.StartChannel, autoEditForm.EndChannel,
                    autoEditForm.StartFreq, autoEditForm.FreqStep / (decimal)1000 * (autoEditForm.Direction == CylaTo.UI.Direction.Decrease ? -1 : 1), autoEditForm.Band, autoEditForm.Scan);
                ETPFormRefresh();
            }
        }

        /// <summary>
        /// Fills RX and TX tones over a channel range through ToneAutoGenerator, starting at the
        /// chosen tone index and advancing by Step. A cancelled dialog changes nothing.
        /// </summary>
        private void toneAutoEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormToneAutoEdit autoEditForm = new FormToneAutoEdit();
            autoEditForm.StartPosition = FormStartPosition.CenterParent;
            autoEditForm.ShowDialog();

            if (autoEditForm.DialogResult == DialogResult.OK)
            {
                ETPData.Instance.ToneAutoGenerator( autoEditForm.RxTone, autoEditForm.TxTone,
                    autoEditForm.StartChannel, autoEditForm.EndChannel,
                    autoEditForm.Step, autoEditForm.StartToneIndex);
                ETPFormRefresh();
            }
        }

        private void MenuItemSelcallData_Click(object sender, EventArgs e)
        {
            FormSelcallData fsdForm = new FormSelcallData();
            fsdForm.StartPosition = FormStartPosition.CenterParent;
            fsdForm.ShowDialog();
        }

        /// <summary>
        /// The toolbar Call button opens the same selcall dialog as the menu item. ETPFormRefresh
        /// disables both the button and the Selcall menu for TA models.
        /// </summary>
        private void toolStripButtonCall_Click(object sender, EventArgs e)
        {
            FormSelcallData fsdForm = new FormSelcallData();
            fsdForm.StartPosition = FormStartPosition.CenterParent;
            fsdForm.ShowDialog();
        }

        /// <summary>
        /// Toolbar counterpart of MenuItemRadioOptions, with the same dialog and refresh.
        /// </summary>
        private void toolStripButtonOptions_Click(object sender, EventArgs e)
        {
            FormRadioOptions optionForm = new FormRadioOptions();

            optionForm.StartPosition = FormStartPosition.CenterParent;
            optionForm.ShowDialog();

            ETPFormRefresh();

        }

        /// <summary>
        /// Redraws both children from ETPData, then sets the commands that depend on the model:
        /// Menu Options is enabled only for EP, and the Selcall menu and Call button are disabled
        /// for TA.
        /// </summary>
        private void ETPFormRefresh()
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (Form childform in this.MdiChildren)
            {
                // The Tag is unboxed to ChildFormType, so every MDI child must carry one, as
                // InitFormUI sets.
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).RefreshList();
                }
                else if ((ChildFormType)childform.Tag == ChildFormType.cftMap)
                {
                    ((FormEEPROM)childform).RefreshList();
                }
            }

            // Every refresh enables Save, which InitializeComponent creates disabled.
            ToolStripButtonSave.Enabled = true;
            if (ETPData.Instance.BaseModel == CylaTo.Datas.Data.BaseModelType.EP)
            {
                this.MenuItemMenuOptions.Enabled = true;
            }
            else
            {
                this.MenuItemMenuOptions.Enabled = false;
            }

            if (ETPData.Instance.BaseModel == Data.BaseModelType.TA)
            {
                this.selcallToolStripMenuItem.Enabled = false;
                toolStripButtonCall.Enabled = false;
            }
            else
            {
                this.selcallToolStripMenuItem.Enabled = true;
                toolStripButtonCall.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A key file next to the program grants access without a password and sets _auth. Clear
        /// Auth therefore has no lasting effect on this menu while the file exists.
        /// </summary>
        private void MenuItemTunerEdit_Click(object sender, EventArgs e)
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\TunerEdit.Key") == true)
            {
                _auth = true;
            }

            if (_auth == false)
            {
                // FormTunerPass is given the expected password, and only an OK result sets _auth.
                FormTunerPass formTunerPass = new FormTunerPass(Data.DataDefine.authPassword);
                DialogResult eResysno = formTunerPass.ShowDialog();

                if (eResysno != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    _auth = true;
                }
            }

            FormTune formTune = new FormTune();
            // The tuning form is shown modally with this form as its owner.
            formTune.ShowDialog(this);
            // The tuning bytes edited there are shown by the map and channel forms.
            ETPFormRefresh();
        }

        private void tsMenuItemMapEdit_Click(object sender, EventArgs e)
        {
            // Unlike Tuner Edit, this check does not look for the key file. _auth must already
            // have been set by an accepted password or by Tuner Edit, or a password is asked for
            // here.
            if (_auth == false)
            {
                FormTunerPass formTunerPass = new FormTunerPass(Data.DataDefine.authPassword);
                DialogResult eResysno = formTunerPass.ShowDialog();

                if (eResysno != DialogResult.OK)
                {
                    // A refused password undoes the check CheckOnClick has already flipped.
                    tsMenuItemMapEdit.Checked = !tsMenuItemMapEdit.Checked;
                    return;
                }
                else
                {
                    _auth = true;
                }
            }


            // With CheckOnClick set, Checked is already flipped before Click fires, so it holds
            // the new state here. Turning map edit on pushes the current _displayMode into the map
            // form, and enables the display-mode button from then on. Activate (not only
            // BringToFront) hands the maximized state to the child shown, as Mono's MDI needs.
            if (tsMenuItemMapEdit.Checked == true)
            {
                _formEeprom.Activate();
                foreach (Form childform in this.MdiChildren)
                {
                    if ((ChildFormType)childform.Tag == ChildFormType.cftMap)
                    {
                        ((FormEEPROM)childform).DisplayMode = _displayMode;
                        ((FormEEPROM)childform).RefreshList();
                    }
                }
                this.tsBtnDisplayMode.Enabled = true;
            }
            else
            {
                // Bytes edited in the map are shown by the channel grid when it comes back.
                _formChannel.RefreshList();
                _formChannel.Activate();
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked: checked means hex and unchecked means decimal.
        /// The button image shows the mode now in force, and only the map child is given the new
        /// mode and redrawn.
        /// </summary>
        private void tsBtnDisplayMode_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (tsBtnDisplayMode.Checked == true)
            {
                tsBtnDisplayMode.Image = Resources.Hex;
                _displayMode = DisplayMode.dmHex;

                foreach (Form childform in this.MdiChildren)
                {
                    if ((ChildFormType)childform.Tag == ChildFormType.cftMap)
                    {
                        ((FormEEPROM)childform).DisplayMode = _displayMode;
                        ((FormEEPROM)childform).RefreshList();
                    }
                }
            }
            else
            {
                tsBtnDisplayMode.Image = Resources.Decimal;
                _displayMode = DisplayMode.dmDecimal;

                foreach (Form childform in this.MdiChildren)
                {
                    if ((ChildFormType)childform.Tag == ChildFormType.cftMap)
                    {
                        ((FormEEPROM)childform).DisplayMode = _displayMode;
                        ((FormEEPROM)childform).RefreshList();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void eEPROMEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region 모델 메뉴
        /// <summary>
        /// User builds ask Yes/No, where No aborts and Yes clears the data. Admin builds ask
        /// Yes/No/Cancel, where Cancel aborts, Yes clears, and No keeps the bytes under the new
        /// model. For any other kind, QuestionChangeModel returns Cancel without asking, neither
        /// return fires, and the model changes with the data kept.
        /// </summary>
        private void ToolStripMenuItemEP30_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            // Only a Yes answer clears ETPData; every other answer that reaches here switches the
            // model over the existing bytes.
            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP30, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP30, false);
            }
            // ChangeModelType has already checked the matching item. CurrentModelSelect then
            // checks the clicked item itself and unchecks every other model item.
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules as EP30, switching to EP60.
        /// </summary>
        private void ToolStripMenuItemEP60_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP60, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP60, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to EP100, which is also the fallback model at startup.
        /// </summary>
        private void ToolStripMenuItemEP100_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP100, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP100, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to EP200.
        /// </summary>
        private void ToolStripMenuItemEP200_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP200, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP200, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to EP300. GetEnabledOfModel has no case for this model, so
        /// it is not restored from the registry at startup.
        /// </summary>
        private void ToolStripMenuItemEP300_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP300, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP300, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to EP400.
        /// </summary>
        private void ToolStripMenuItemEP400_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP400, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP400, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Reached only through the item that InitFormUI hides. The status bar shows the EP-400
        /// key-data name for this model.
        /// </summary>
        private void ToolStripMenuItemEP400B_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.EP400B, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.EP400B, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// The ES handlers follow the same prompt rules. ChangeModelType maps them to the ES base
        /// model because their enum names start with neither EP nor TA.
        /// </summary>
        private void ToolStripMenuItemES30_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES30, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES30, false);
            }
            this.CurrentModelSelect(sender);
        }
        /// <summary>
        /// Same prompt rules, switching to ES60.
        /// </summary>
        private void ToolStripMenuItemES60_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES60, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES60, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to ES100.
        /// </summary>
        private void ToolStripMenuItemES100_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES100, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES100, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to ES200.
        /// </summary>
        private void ToolStripMenuItemES200_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES200, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES200, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to ES300, which GetEnabledOfModel does not cover either.
        /// </summary>
        private void ToolStripMenuItemES300_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES300, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES300, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to ES400.
        /// </summary>
        private void ToolStripMenuItemES400_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES400, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES400, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Its item is hidden in InitializeComponent. The prompt rules match the other model
        /// handlers.
        /// </summary>
        private void ToolStripMenuItemES400B_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.ES400B, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.ES400B, false);
            }
            this.CurrentModelSelect(sender);
        }

        #endregion

        /// <summary>
        /// Gives the model menu radio-button behaviour: the item equal to sender is checked and
        /// every other menu item unchecked, while separators fail the type test and are skipped. If
        /// sender is not one of these items, all of them end up unchecked.
        /// </summary>
        private void CurrentModelSelect(object sender)
        {
            foreach (object o in modelToolStripMenuItem.DropDownItems)
            {
                if (o is ToolStripMenuItem)
                {
                    if ((o as ToolStripMenuItem) == (sender as ToolStripDropDownItem))
                    {
                        (o as ToolStripMenuItem).Checked = true;
                    }
                    else
                    {
                        (o as ToolStripMenuItem).Checked = false;
                    }
                }
            }
        }


        #region 모델 체인지 전 확인
        /// <summary>
        /// Returns the answer that the model handlers branch on. The Admin question asks about
        /// clearing, so No there means change the model but keep the data. For other program kinds
        /// it returns the default Cancel without showing anything.
        /// </summary>
        private DialogResult QuestionChangeModel()
        {
            DialogResult questionResult = DialogResult.Cancel;

            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                questionResult = MessageBox.Show("Do you want to Change Model?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                questionResult = MessageBox.Show("Program Data All Clear?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            }

            return questionResult;
        }
        #endregion

        /// <summary>
        /// Central model switch used by the file, programming, menu and startup paths. It clears
        /// the checks, sets the model and base model, points Channels at the model, optionally
        /// clears the data, checks the matching item, rebuilds the channel grid, saves the choice
        /// and redraws.
        /// </summary>
        private void ChangeModelType(Data.ModelType model, bool dataClear)
        {
            foreach (object o in modelToolStripMenuItem.DropDownItems)
            {
                if (o is ToolStripMenuItem)
                {
                    (o as ToolStripMenuItem).Checked = false;
                }
            }

            // The model is stored before the base model is derived, so code reading
            // ETPData.Instance.Model during the steps below already sees the new value.
            ETPData.Instance.Model = model;
            // The base model is the first two characters of the enum name, compared without regard
            // to case. EP400B gives "EP" and TA30 gives "TA", and any other prefix falls to ES.
            string baseModel = model.ToString().Substring(0, 2);
            if (baseModel.Equals(CylaTo.Datas.Data.BaseModelType.EP.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                ETPData.Instance.BaseModel = CylaTo.Datas.Data.BaseModelType.EP;
                ETPData.Instance.Menu.SetBaseModel(CylaTo.Datas.Data.BaseModelType.EP);
                ETPData.Instance.Miscellaneous.SetBaseModel(CylaTo.Datas.Data.BaseModelType.EP);
                // F9 opens selcall data for EP and ES. TA models drop the shortcut on both menus
                // because ETPFormRefresh disables the selcall commands for them.
                this.selcallDataToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
                this.MenuItemSelcallData.ShortcutKeys = System.Windows.Forms.Keys.F9;
            }
            else if (baseModel.Equals(CylaTo.Datas.Data.BaseModelType.TA.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                ETPData.Instance.BaseModel = CylaTo.Datas.Data.BaseModelType.TA;
                ETPData.Instance.Menu.SetBaseModel(CylaTo.Datas.Data.BaseModelType.TA);
                ETPData.Instance.Miscellaneous.SetBaseModel(CylaTo.Datas.Data.BaseModelType.TA);
                this.selcallDataToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.None;
                this.MenuItemSelcallData.ShortcutKeys = System.Windows.Forms.Keys.None;
            }
            else
            {
                ETPData.Instance.BaseModel = CylaTo.Datas.Data.BaseModelType.ES;
                ETPData.Instance.Menu.SetBaseModel(CylaTo.Datas.Data.BaseModelType.ES);
                ETPData.Instance.Miscellaneous.SetBaseModel(CylaTo.Datas.Data.BaseModelType.ES);
                this.selcallDataToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
                this.MenuItemSelcallData.ShortcutKeys = System.Windows.Forms.Keys.F9;
            }


            // Channels gets the model before any Clear, and Clear runs only when the caller asks
            // for it. OpenFile and programming pass false to keep the bytes they just loaded.
            ETPData.Instance.Channels.SetModel(model);
            if (dataClear == true)
            {
                ETPData.Instance.Clear();
            }
            // A model value not listed here leaves every model item unchecked after the loop
            // above.
            switch (model)
            {
                case Data.ModelType.EP30:
                    ToolStripMenuItemEP30.Checked = true;
                    break;
                case Data.ModelType.EP60:
                    ToolStripMenuItemEP60.Checked = true;
                    break;
                case Data.ModelType.EP100:
                    ToolStripMenuItemEP100.Checked = true;
                    break;
                case Data.ModelType.EP200:
                    ToolStripMenuItemEP200.Checked = true;
                    break;
                case Data.ModelType.EP300:
                    ToolStripMenuItemEP300.Checked = true;
                    break;
                case Data.ModelType.EP400:
                    ToolStripMenuItemEP400.Checked = true;
                    break;
                case Data.ModelType.EP400B:
                    ToolStripMenuItemEP400B.Checked = true;
                    break;

                case Data.ModelType.ES30:
                    ToolStripMenuItemES30.Checked = true;
                    break;
                case Data.ModelType.ES60:
                    ToolStripMenuItemES60.Checked = true;
                    break;
                case Data.ModelType.ES100:
                    ToolStripMenuItemES100.Checked = true;
                    break;
                case Data.ModelType.ES200:
                    ToolStripMenuItemES200.Checked = true;
                    break;
                case Data.ModelType.ES300:
                    ToolStripMenuItemES300.Checked = true;
                    break;
                case Data.ModelType.ES400:
                    ToolStripMenuItemES400.Checked = true;
                    break;
                case Data.ModelType.ES400B:
                    ToolStripMenuItemES400B.Checked = true;
                    break;
                case Data.ModelType.TA30:
                    ToolStripMenuItemTA30.Checked = true;
                    break;
                case Data.ModelType.TA60:
                    ToolStripMenuItemTA60.Checked = true;
                    break;
                case Data.ModelType.TA100:
                    ToolStripMenuItemTA100.Checked = true;
                    break;
                case Data.ModelType.TA200:
                    ToolStripMenuItemTA200.Checked = true;
                    break;
                case Data.ModelType.TA300:
                    ToolStripMenuItemTA300.Checked = true;
                    break;
                case Data.ModelType.TA400:
                    ToolStripMenuItemTA400.Checked = true;
                    break;
                case Data.ModelType.TA400B:
                    ToolStripMenuItemTA400B.Checked = true;
                    break;

            }
            // The channel grid is rebuilt for the new model before the refresh below fills it.
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).InitializeDataGridViewChannel();
                }
            }

            // The enum name is saved so that FormMain_Load can restore this model at the next
            // start.
            RegUtil.Write("LastEditModel", ETPData.Instance.Model.ToString());
            DisplayModelInfo();
            ETPFormRefresh();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the first enabled model in a fixed order: the EP, then ES, then TA models, each
        /// from smallest to largest. The 300 models and B variants are not checked, and with
        /// nothing enabled it returns EP100 anyway.
        /// </summary>
        private Data.ModelType GetModelAbleToUsed()
        {
            if (ETPData.KeyData.GetModel("EP-30").Enabled)
            {
                return Data.ModelType.EP30;
            }
            else if (ETPData.KeyData.GetModel("EP-60").Enabled)
            {
                return Data.ModelType.EP60;
            }
            else if (ETPData.KeyData.GetModel("EP-100").Enabled)
            {
                return Data.ModelType.EP100;
            }
            else if (ETPData.KeyData.GetModel("EP-200").Enabled)
            {
                return Data.ModelType.EP200;
            }
            else if (ETPData.KeyData.GetModel("EP-400").Enabled)
            {
                return Data.ModelType.EP400;
            }
            else if (ETPData.KeyData.GetModel("ES-30").Enabled)
            {
                return Data.ModelType.ES30;
            }
            else if (ETPData.KeyData.GetModel("ES-60").Enabled)
            {
                return Data.ModelType.ES60;
            }
            else if (ETPData.KeyData.GetModel("ES-100").Enabled)
            {
                return Data.ModelType.ES100;
            }
            else if (ETPData.KeyData.GetModel("ES-200").Enabled)
            {
                return Data.ModelType.ES200;
            }
            else if (ETPData.KeyData.GetModel("ES-400").Enabled)
            {
                return Data.ModelType.ES400;
            }
            else if (ETPData.KeyData.GetModel("TA-30").Enabled)
            {
                return Data.ModelType.TA30;
            }
            else if (ETPData.KeyData.GetModel("TA-60").Enabled)
            {
                return Data.ModelType.TA60;
            }
            else if (ETPData.KeyData.GetModel("TA-100").Enabled)
            {
                return Data.ModelType.TA100;
            }
            else if (ETPData.KeyData.GetModel("TA-200").Enabled)
            {
                return Data.ModelType.TA200;
            }
            else if (ETPData.KeyData.GetModel("TA-400").Enabled)
            {
                return Data.ModelType.TA400;
            }
            return Data.ModelType.EP100;
        }
        /// <summary>
        /// Maps a ModelType to its key-data entry. The 300 models, the B variants and any other
        /// value return false, so FormMain_Load never restores them from the registry.
        /// </summary>
        private bool GetEnabledOfModel(Data.ModelType modelType)
        {
            if (modelType == Data.ModelType.EP30)
            {
                return ETPData.KeyData.GetModel("EP-30").Enabled;
            }
            else if (modelType == Data.ModelType.EP60)
            {
                return ETPData.KeyData.GetModel("EP-60").Enabled;
            }
            else if (modelType == Data.ModelType.EP100)
            {
                return ETPData.KeyData.GetModel("EP-100").Enabled;
            }
            else if (modelType == Data.ModelType.EP200)
            {
                return ETPData.KeyData.GetModel("EP-200").Enabled;
            }
            else if (modelType == Data.ModelType.EP400)
            {
                return ETPData.KeyData.GetModel("EP-400").Enabled;
            }
            else if (modelType == Data.ModelType.ES30)
            {
                return ETPData.KeyData.GetModel("ES-30").Enabled;
            }
            else if (modelType == Data.ModelType.ES60)
            {
                return ETPData.KeyData.GetModel("ES-60").Enabled;
            }
            else if (modelType == Data.ModelType.ES100)
            {
                return ETPData.KeyData.GetModel("ES-100").Enabled;
            }
            else if (modelType == Data.ModelType.ES200)
            {
                return ETPData.KeyData.GetModel("ES-200").Enabled;
            }
            else if (modelType == Data.ModelType.ES400)
            {
                return ETPData.KeyData.GetModel("ES-400").Enabled;
            }
            else if (modelType == Data.ModelType.TA30)
            {
                return ETPData.KeyData.GetModel("TA-30").Enabled;
            }
            else if (modelType == Data.ModelType.TA60)
            {
                return ETPData.KeyData.GetModel("TA-60").Enabled;
            }
            else if (modelType == Data.ModelType.TA100)
            {
                return ETPData.KeyData.GetModel("TA-100").Enabled;
            }
            else if (modelType == Data.ModelType.TA200)
            {
                return ETPData.KeyData.GetModel("TA-200").Enabled;
            }
            else if (modelType == Data.ModelType.TA400)
            {
                return ETPData.KeyData.GetModel("TA-400").Enabled;
            }
            return false;
        }


        /// <summary>
        /// Chooses the starting model: the last edited one from the registry if it names an enabled
        /// ModelType member, otherwise the first enabled model. Both paths clear the data.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            Data.ModelType model = Data.ModelType.EP100;
            string lastEditModelType = RegUtil.Read("LastEditModel");
            // IsDefined and the Parse inside the condition match names with case, so only an exact
            // enum name passes. The later Parse that ignores case then returns that same member.
            if (Enum.IsDefined(typeof(Data.ModelType), lastEditModelType) == true &&
                GetEnabledOfModel((Data.ModelType)Enum.Parse(typeof(Data.ModelType), lastEditModelType)) == true)
            {
                model = (Data.ModelType)Enum.Parse(typeof(Data.ModelType), lastEditModelType, true);
                ChangeModelType(model, true);
            }
            else
            {
                model = GetModelAbleToUsed();
                ChangeModelType(model, true);
            }

            // ChangeModelType has already refreshed the children and filled the status bar. The
            // window is maximized last, once the menus and children are set up.
            this.ToolStripButtonSave.Enabled = true;
            DisplayModelInfo();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rx-&gt;Tx, Tx-&gt;Rx, print, copy, paste and delete are all sent to the channel child.
        /// The map child ignores them.
        /// </summary>
        private void MenuItemRxTx_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).RxToTx();
                }
            }
        }

        private void MenuItemTxRx_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).TxToRx();
                }
            }
        }

        /// <summary>
        /// Printing covers only the channel child's list, not the memory map.
        /// </summary>
        private void MenuItemPrint_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).Print();
                }
            }
        }

        /// <summary>
        /// The toolbar print button runs the menu handler.
        /// </summary>
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            MenuItemPrint_Click(sender, e);
        }

        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up a file-type description under HKEY_CLASSES_ROOT. GetValue("", ext) returns ext
        /// when the extension key has no default value, so equality means there is no type name,
        /// and the result is built from the extension: ".epp" gives "EPP File". Otherwise the
        /// default value of the key named by the type is returned.
        /// </summary>
        private static string GetFileType(string ext)
        {
            RegistryKey baseKey = null;
            RegistryKey extKey = null;
            string result = "";

            try
            {
                baseKey = Registry.ClassesRoot;
                extKey = baseKey.OpenSubKey(ext);
                if (extKey != null && (string)extKey.GetValue("", ext) != ext)
                {
                    extKey = baseKey.OpenSubKey((string)extKey.GetValue("", ext));
                    result = (string)extKey.GetValue("");
                }
                else
                {
                    result = ext.Substring(ext.LastIndexOf('.') + 1).ToUpper() + " File";
                }

                return result;
            }
            finally
            {
                if (extKey != null) extKey.Close();
                if (baseKey != null) baseKey.Close();
            }
        }

        private void MenuItemManual_Click(object sender, EventArgs e)
        {
            string file = string.Empty;

            // RALREDOR gets the PT manual, and ZALVIVO and TALLATIX get the English EP manual.
            // Other companies choose by culture, and only an exact "ko-KR" gets the Korean one.
            if ((ETPData.KeyData.Company == CompanyType.RALREDOR))
            {
                file = "PT_manual_eng.pdf";
            }
            else if (ETPData.KeyData.Company == CompanyType.ZALVIVO)
            {
                file = "EP_manual_eng.pdf";
            }
            else if (ETPData.KeyData.Company == CompanyType.TALLATIX)
            {
                file = "EP_manual_eng.pdf";
            }
            else
            {
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

                if (culture.Name.Equals("ko-KR"))
                {
                    file = "EP_manual_kor.pdf";
                }
                else
                {
                    file = "EP_manual_eng.pdf";
                }
            }

            // The file name is relative, so it resolves against the current working directory, and
            // if no such file exists the click does nothing. Process.Start opens the PDF with its
            // associated program, and any exception is shown in a message box.
            try
            {
                if (File.Exists(file))
                {
                    Process.Start(file);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " : PDF File Reader");
            }
        }

        /// <summary>
        /// Context-menu items forward to the main-menu handlers, so both menus behave the same and
        /// share the same checks.
        /// </summary>
        private void rxAutoEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemRxAutoEdit_Click(sender, e);
        }

        private void txAutoEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemTxAutoEdit_Click(sender, e);
        }

        private void rxTxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemRxTx_Click(sender, e);
        }

        private void txRxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemTxRx_Click(sender, e);
        }

        /// <summary>
        /// The context-menu programming command goes through the same program-kind and _auth rules
        /// as the Program menu.
        /// </summary>
        private void programmingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemProgramming_Click(sender, e);
        }

        private void radioOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemRadioOptions_Click(sender, e);
        }

        private void selcallDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemSelcallData_Click(sender, e);
        }

        /// <summary>
        /// New, Open and Save from the context menu run the same prompts and dialogs as the File
        /// menu.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewFile(sender, e);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(sender, e);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile(sender, e);
        }

        /// <summary>
        /// Save As from the context menu clears the name just like the File menu version, which
        /// forces the dialog.
        /// </summary>
        private void saveAsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SaveAsToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Runs each time the menu bar is activated, so Paste is enabled only while ETPData holds a
        /// copied channel stream at that moment.
        /// </summary>
        private void menuStrip_MenuActivate(object sender, EventArgs e)
        {
            if (ETPData.Instance.CopyChannelStream == null)
            {
                this.MenuItemPaste.Enabled = false;
            }
            else
            {
                this.MenuItemPaste.Enabled = true;
            }
        }

        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).Copy();
                }
            }
        }

        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).Paste();
                }
            }
        }

        private void MenuItemDelete_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if ((ChildFormType)childform.Tag == ChildFormType.cftChannel)
                {
                    ((FormChannel)childform).Delete();
                }
            }
        }

        /// <summary>
        /// Clear Auth is offered only when a grant can be withdrawn. It is hidden while the key
        /// file exists, since Tuner Edit would grant access again, and hidden when no grant is
        /// held.
        /// </summary>
        private void adminToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\TunerEdit.Key") == true)
            {
                tsMenuItemClearAuth.Visible = false;
            }
            else
            {
                if (_auth == true)
                {
                    tsMenuItemClearAuth.Visible = true;
                }
                else
                {
                    tsMenuItemClearAuth.Visible = false;
                }
            }
        }

        /// <summary>
        /// Only the flag is reset. A Map Edit item that is already checked stays checked, and the
        /// next Tuner Edit or Map Edit asks for the password again unless the key file exists.
        /// </summary>
        private void tsMenuItemClearAuth_Click(object sender, EventArgs e)
        {
            _auth = false;
        }

        /// <summary>
        /// System options open only after the warning is confirmed with OK, and the children are
        /// redrawn afterwards. Cancel leaves everything untouched.
        /// </summary>
        private void MenuItemSystemOptions_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = MessageBox.Show("These settings are very important.\r\n Be careful with these settings.", "WARNING! Critical System Menu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (questionResult == DialogResult.OK)
            {
                FormSystemOptions optionForm = new FormSystemOptions();

                optionForm.StartPosition = FormStartPosition.CenterParent;
                optionForm.ShowDialog();

                ETPFormRefresh();
            }

        }



        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {

        }

        #region Radio TA Series

        /// <summary>
        /// The TA handlers follow the same prompt rules as the EP and ES handlers. After the
        /// switch, ETPFormRefresh turns off the selcall commands and Menu Options for TA models.
        /// </summary>
        private void ToolStripMenuItemTA30_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.TA30, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.TA30, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to TA60.
        /// </summary>
        private void ToolStripMenuItemTA60_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.TA60, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.TA60, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to TA100.
        /// </summary>
        private void ToolStripMenuItemTA100_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.TA100, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.TA100, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to TA200.
        /// </summary>
        private void ToolStripMenuItemTA200_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.TA200, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.TA200, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to TA300, which GetEnabledOfModel does not cover.
        /// </summary>
        private void ToolStripMenuItemTA300_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.TA300, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.TA300, false);
            }
            this.CurrentModelSelect(sender);
        }

        /// <summary>
        /// Same prompt rules, switching to TA400.
        /// </summary>
        private void ToolStripMenuItemTA400_Click(object sender, EventArgs e)
        {
            DialogResult questionResult = QuestionChangeModel();
            if (ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                if (questionResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                if (questionResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (questionResult == DialogResult.Yes)
            {
                ChangeModelType(Data.ModelType.TA400, true);
            }
            else
            {
                ChangeModelType(Data.ModelType.TA400, false);
            }
            this.CurrentModelSelect(sender);
        }

        private void ToolStripMenuItemTA400B_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private void selcallToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
