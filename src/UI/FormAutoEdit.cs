/*
 * A modal dialog that collects settings for an automatic edit over a channel range. The RX or TX
 * target and the allowed start-frequency bounds are fixed by the caller. The constructor seeds the
 * controls from its arguments and from ETPData. nudStartFreq_ValueChanged keeps OK enabled only
 * while the start frequency lies within the bounds. buttonOK_Click copies every control into
 * fields that the read-only properties expose, so callers should read them after ShowDialog
 * returns OK; after Cancel or Escape they still hold their initial values.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using CylaTo.Datas.Data;
using CylaTo.UI;

namespace CylaTo
{
    #region FormAutoEditTarget
    public partial class FormAutoEdit : System.Windows.Forms.Form
    {

        public AutoEditTarget Target
        {
            get
            {
                return target;
            }
        }
        public int StartChannel
        {
            get
            {
                return startChannel;
            }
        }
        public int EndChannel
        {
            get
            {
                return endChannel;
            }
        }
        public decimal StartFreq
        {
            get
            {
                return startFreq;
            }
        }
        public decimal EndFreq
        {
            get
            {
                return endFreq;
            }
        }
        public decimal FreqStep
        {
            get
            {
                return freqStep;
            }
        }
        public BandType Band
        {
            get
            {
                return band;
            }
        }
        public SwitchType Scan
        {
            get
            {
                return scan;
            }
        }

		public int Freq
		{
			get
			{
				return freq;
			}
		}

		public int Line
		{
			get
			{
				return line;
			}
		}

        public Direction Direction { get; set; }

        #region 생성자
        /// <summary>
        /// StartFreq and EndFreq serve as both the initial start value and the inclusive bounds
        /// checked in nudStartFreq_ValueChanged.
        /// </summary>
        public FormAutoEdit(AutoEditTarget Target, decimal StartFreq, decimal EndFreq)
        {
            target = Target;

            startFreq = StartFreq;
            endFreq = EndFreq;

            InitializeComponent();
            #region 초기화

            CultureInfo culture = CultureInfo.CurrentCulture;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAutoEdit));
            resources.ApplyResources(this, "$this", culture);

            MultiLanguage.ApplyResourceToControl(resources, this, culture);

            #region User 타입이면 주파수 Line 영역 사용안함
            // For User program kinds the frequency/line panel is hidden, but buttonOK_Click still
            // reads nudFreq and nudLine, so Freq and Line come back as the designer defaults 1 and
            // 0.
            if ((ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.User) ||
                (ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.UserZP))
            {
                this.panelFreqLine.Visible = false;
            }
            #endregion

            #region RX TX에 대해서 구분한다.
            if (target == AutoEditTarget.aeRX)
            {
                // If the resources have no entry for the current culture, the plain literal is
                // shown instead.
                string rxStr = resources.GetString("RX", culture);
                if (string.IsNullOrEmpty(rxStr))
                {
                    rxStr = "RX";
                }

                textBoxTarget.Text = rxStr;
            }
            else
            {
                string txStr = resources.GetString("TX", culture);
                if (string.IsNullOrEmpty(txStr))
                {
                    txStr = "TX";
                }
                textBoxTarget.Text = txStr;
            }
            labelTarget.Text = resources.GetString("labelTarget.Text", culture);

            // The target is chosen by the caller, so the box only displays it.
            textBoxTarget.ReadOnly = true;
            textBoxTarget.Enabled = false;
            #endregion


            #region
            nudStarCh.Value = 1;
            nudStarCh.Minimum = 1;
            nudStarCh.Maximum = ETPData.Instance.MaxCH;

            // End channel defaults to the last channel, so the whole range 1..MaxCH is selected
            // unless narrowed.
            nudEndCh.Value = ETPData.Instance.MaxCH;
            nudEndCh.Minimum = 1;
            nudEndCh.Maximum = ETPData.Instance.MaxCH;

            // startFreq must not exceed nudStartFreq's designer Maximum of 1000, or setting Value
            // throws; a change here fires nudStartFreq_ValueChanged.
            nudStartFreq.Value = startFreq;

            nudFreqStep.Value = freqStep;
            #endregion
            #endregion
        }
        #endregion


        #region 버튼 이벤트

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The channel boxes have no decimal places, so the conversion yields whole channel
            // numbers.
            startChannel = Convert.ToInt32(nudStarCh.Value);
            endChannel = Convert.ToInt32(nudEndCh.Value);
            startFreq = nudStartFreq.Value;

            freqStep = nudFreqStep.Value;


            freq = Convert.ToInt32(nudFreq.Value);
            line = Convert.ToInt32(nudLine.Value);

            // rbNarrow is checked by default, so Band is Narrow unless Wide was picked.
            if (rbWide.Checked)
            {
                band = BandType.Wide;
            }
            else
            {
                band = BandType.Narrow;
            }

            if (cbScan.Checked)
            {
                scan = SwitchType.On;
            }
            else
            {
                scan = SwitchType.Off;
            }


            if (rbIncrease.Checked)
            {
                Direction = CylaTo.UI.Direction.Increase;
            }
            else
            {
                Direction = CylaTo.UI.Direction.Decrease;
            }

            // buttonOK carries DialogResult.OK, so ShowDialog returns OK after these fields are
            // filled.
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control does.
        /// </summary>
        private void FormAutoEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Reading Value commits a start frequency still being typed, so its range check
                // has run before OK is pressed; PerformClick does nothing while OK is disabled.
                decimal typedFreq = nudStartFreq.Value;
                this.buttonOK.PerformClick();
            }
        }

        #endregion

        /// <summary>
        /// Enables OK only for values within [StartFreq, EndFreq]. With bounds 400 and 470,
        /// 399.9875 (one 0.0125 step below) disables it, and 470 enables it.
        /// </summary>
        private void nudStartFreq_ValueChanged(object sender, EventArgs e)
        {
            this.buttonOK.Enabled = true;

            if ((sender as NumericUpDown).Value < StartFreq)
            {
                this.buttonOK.Enabled = false;
            }
            if ((sender as NumericUpDown).Value > EndFreq)
            {
                this.buttonOK.Enabled = false;
            }
        }

    }
    #endregion
}
