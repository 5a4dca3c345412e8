using System;
using System.Windows.Forms;
using CylaTo.Utils;

namespace CylaTo
{
    public partial class FormToneAutoEdit : Form
    {
        /// <summary>
        /// Results are copied from the controls only in buttonOK_Click. After Cancel or Escape
        /// these properties keep their defaults, and FormMain writes nothing.
        /// </summary>
        public bool RxTone { get; private set; }
        public bool TxTone { get; private set; }
        /// <summary>
        /// 1-based and inclusive, as ToneAutoGenerator takes them.
        /// </summary>
        public int StartChannel { get; private set; }
        public int EndChannel { get; private set; }
        /// <summary>
        /// Tone indexes added per channel; 0 gives every channel of the range the start tone.
        /// </summary>
        public int Step { get; private set; }
        /// <summary>
        /// An index into DataDefine.toneTable, the same index the channel grid shows.
        /// </summary>
        public int StartToneIndex { get; private set; }

        public FormToneAutoEdit()
        {
            InitializeComponent();

            // Maximum is set before Value, so a model with fewer channels than the designer's 255
            // never sees a value above its range.
            nudStartCh.Maximum = ETPData.Instance.MaxCH;
            nudStartCh.Value = 1;

            nudEndCh.Maximum = ETPData.Instance.MaxCH;
            nudEndCh.Value = ETPData.Instance.MaxCH;

            // The program's own tone list, user tones included, as the grid shows it.
            comboBoxStartTone.Items.AddRange(ChannelUtil.GetToneTable());
            comboBoxStartTone.SelectedIndex = 1;

            nudStep.Maximum = comboBoxStartTone.Items.Count - 1;
            nudStep.Value = 1;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            RxTone = cbRxTone.Checked;
            TxTone = cbTxTone.Checked;
            StartChannel = Convert.ToInt32(nudStartCh.Value);
            EndChannel = Convert.ToInt32(nudEndCh.Value);
            Step = Convert.ToInt32(nudStep.Value);
            StartToneIndex = comboBoxStartTone.SelectedIndex;

            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
