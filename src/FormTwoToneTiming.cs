/*
 * Shows the shared ETPData.Instance.SelcallTwoTimeTiming values in six spinners when the form
 * loads and copies them back from the OK handler. Both handlers are hooked up in
 * InitializeComponent, and the Cancel button writes nothing back.
 */
using System;
using System.Windows.Forms;

namespace CylaTo
{
    /// <summary>
    /// Edits the six two-tone timing bytes in ETPData.Instance.SelcallTwoTimeTiming. Values reach
    /// the image only on OK.
    /// </summary>
    public partial class FormTwoToneTiming : Form
    {
        public FormTwoToneTiming()
        {
            InitializeComponent();
        }

        private void FormTwoToneTiming_Load(object sender, EventArgs e)
        {
            // Every spinner allows only 0 to 255, and setting Value outside that range throws
            // ArgumentOutOfRangeException, so a stored value above 255 or below 0 stops the load
            // here.
            nudDecoder1stTone.Value = ETPData.Instance.SelcallTwoTimeTiming.TwoToneDecoder1stTone;
            nudDecoder2ndTone.Value = ETPData.Instance.SelcallTwoTimeTiming.TwoToneDecoder2ndTone;
            nudDecoderGroup.Value = ETPData.Instance.SelcallTwoTimeTiming.TwoToneDecoderGroup;
            nudEncoder1stTone.Value = ETPData.Instance.SelcallTwoTimeTiming.TwoToneEncoder1stTone;
            nudEncoder2ndTone.Value = ETPData.Instance.SelcallTwoTimeTiming.TwoToneEncoder2ndTone;
            nudEncoderGroup.Value = ETPData.Instance.SelcallTwoTimeTiming.TwoToneEncoderGroup;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each spinner value lies between 0 and 255, so casting it to int cannot overflow.
            ETPData.Instance.SelcallTwoTimeTiming.TwoToneDecoder1stTone = (int)nudDecoder1stTone.Value;
            ETPData.Instance.SelcallTwoTimeTiming.TwoToneDecoder2ndTone = (int)nudDecoder2ndTone.Value;
            ETPData.Instance.SelcallTwoTimeTiming.TwoToneDecoderGroup = (int)nudDecoderGroup.Value;
            ETPData.Instance.SelcallTwoTimeTiming.TwoToneEncoder1stTone = (int)nudEncoder1stTone.Value;
            ETPData.Instance.SelcallTwoTimeTiming.TwoToneEncoder2ndTone = (int)nudEncoder2ndTone.Value;
            ETPData.Instance.SelcallTwoTimeTiming.TwoToneEncoderGroup = (int)nudEncoderGroup.Value;
            // buttonOK has DialogResult set to OK, so a caller of ShowDialog gets OK after this
            // Close.
            this.Close();
        }
    }
}
