/*
 * Shows one 16-byte row of the shared ETPData buffer for editing: the base address is fixed at
 * construction, each spin box is filled from the buffer and mirrored into an address label and a
 * grey bit-pattern label. OK writes all 16 spin box values back to ETPData.Instance.Data. Close
 * only closes the form, so edits made before it are not written. The Decimal and Hex radio buttons
 * change only how the spin boxes show their values, never the values themselves. Any spin box
 * change redraws every bit label through one shared handler.
 */
using System;
using System.Windows.Forms;
using CylaTo.Utils;

namespace CylaTo
{
    public partial class FormEEPROMEdit : Form
    {
        /// <summary>
        /// First buffer index of the row. The 16 cells run from here to _baseAddr + 0xF, so the
        /// caller must pass a base with 16 valid entries after it.
        /// </summary>
        private int                 _baseAddr;
        private DisplayMode         _displayMode = DisplayMode.Hex;

        //-------------------------------------
        // Constructor(s)
        //-------------------------------------
        public FormEEPROMEdit(int BaseAddr, DisplayMode displayMode)
        {
            _baseAddr = BaseAddr;
            // Stored here, but the constructor reads the displayMode parameter below, not this
            // field.
            _displayMode = displayMode;

            InitializeComponent();

            // DisplayBitData runs before DisplayValue, while every spin box still holds 0. The
            // later Value assignments raise ValueChanged, which redraws the bit labels. A cell
            // whose byte is 0 raises no event and keeps its "0000 0000" label.
            DisplayAddress();
            DisplayBitData();
            DisplayValue();

            // The designer leaves rbDecimal checked. Checking rbHex clears it, and the Hex handler
            // calls SetNumbericUpDownHex(true) a second time, which has no further effect.
            if (displayMode == DisplayMode.Decimal)
            {
                SetNumbericUpDownHex(false);
                rbDecimal.Checked = true;
            }
            else
            {
                SetNumbericUpDownHex(true);
                rbHex.Checked = true;
            }
        }

        //-------------------------------------
        // Protected Event Handler(s)
        //-------------------------------------
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Every spin box is switched back to hexadecimal display before the form closes. The
            // buffer is left unchanged.
            SetNumbericUpDownHex(true);
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The spin boxes run from Minimum 0 to Maximum 255 with no decimal places, so
            // Convert.ToByte gets values that fit a byte. nUDX goes to offset 0xX, matching the
            // order DisplayValue reads them.
            ETPData.Instance.Data[_baseAddr + 0x0] = Convert.ToByte(nUD0.Value);
            ETPData.Instance.Data[_baseAddr + 0x1] = Convert.ToByte(nUD1.Value);
            ETPData.Instance.Data[_baseAddr + 0x2] = Convert.ToByte(nUD2.Value);
            ETPData.Instance.Data[_baseAddr + 0x3] = Convert.ToByte(nUD3.Value);
            ETPData.Instance.Data[_baseAddr + 0x4] = Convert.ToByte(nUD4.Value);
            ETPData.Instance.Data[_baseAddr + 0x5] = Convert.ToByte(nUD5.Value);
            ETPData.Instance.Data[_baseAddr + 0x6] = Convert.ToByte(nUD6.Value);
            ETPData.Instance.Data[_baseAddr + 0x7] = Convert.ToByte(nUD7.Value);
            ETPData.Instance.Data[_baseAddr + 0x8] = Convert.ToByte(nUD8.Value);
            ETPData.Instance.Data[_baseAddr + 0x9] = Convert.ToByte(nUD9.Value);
            ETPData.Instance.Data[_baseAddr + 0xA] = Convert.ToByte(nUDA.Value);
            ETPData.Instance.Data[_baseAddr + 0xB] = Convert.ToByte(nUDB.Value);
            ETPData.Instance.Data[_baseAddr + 0xC] = Convert.ToByte(nUDC.Value);
            ETPData.Instance.Data[_baseAddr + 0xD] = Convert.ToByte(nUDD.Value);
            ETPData.Instance.Data[_baseAddr + 0xE] = Convert.ToByte(nUDE.Value);
            ETPData.Instance.Data[_baseAddr + 0xF] = Convert.ToByte(nUDF.Value);
            Close();
        }

        private void rbDecimal_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button being cleared and the one being set. Acting
            // only when Checked is true gives one call per switch.
            if (rbDecimal.Checked)
                SetNumbericUpDownHex(false);
        }

        private void rbHex_CheckedChanged(object sender, EventArgs e)
        {
            if (rbHex.Checked)
                SetNumbericUpDownHex(true);
        }

        private void SetNumbericUpDownHex(bool data)
        {
            // Only groupBox1 is walked, and it holds all 16 spin boxes. Setting Hexadecimal
            // changes only the displayed text, not Value.
            foreach(Control c in groupBox1.Controls)
            {
                if (c is NumericUpDown)
                    (c as NumericUpDown).Hexadecimal = data;
            }
        }
        private void DisplayAddress()
        {
            // X4 pads to at least four hex digits, so base 0x0120 gives labels 0x0120 through
            // 0x012F. Addresses above 0xFFFF print more digits.
            label0.Text = string.Format("0x{0:X4}", _baseAddr + 0x0);
            label1.Text = string.Format("0x{0:X4}", _baseAddr + 0x1);
            label2.Text = string.Format("0x{0:X4}", _baseAddr + 0x2);
            label3.Text = string.Format("0x{0:X4}", _baseAddr + 0x3);
            label4.Text = string.Format("0x{0:X4}", _baseAddr + 0x4);
            label5.Text = string.Format("0x{0:X4}", _baseAddr + 0x5);
            label6.Text = string.Format("0x{0:X4}", _baseAddr + 0x6);
            label7.Text = string.Format("0x{0:X4}", _baseAddr + 0x7);
            label8.Text = string.Format("0x{0:X4}", _baseAddr + 0x8);
            label9.Text = string.Format("0x{0:X4}", _baseAddr + 0x9);
            labelA.Text = string.Format("0x{0:X4}", _baseAddr + 0xA);
            labelB.Text = string.Format("0x{0:X4}", _baseAddr + 0xB);
            labelC.Text = string.Format("0x{0:X4}", _baseAddr + 0xC);
            labelD.Text = string.Format("0x{0:X4}", _baseAddr + 0xD);
            labelE.Text = string.Format("0x{0:X4}", _baseAddr + 0xE);
            labelF.Text = string.Format("0x{0:X4}", _baseAddr + 0xF);
        }

        private void DisplayBitData()
        {
            labelb0.Text = BitString(Convert.ToByte(nUD0.Value));
            labelb1.Text = BitString(Convert.ToByte(nUD1.Value));
            labelb2.Text = BitString(Convert.ToByte(nUD2.Value));
            labelb3.Text = BitString(Convert.ToByte(nUD3.Value));
            labelb4.Text = BitString(Convert.ToByte(nUD4.Value));
            labelb5.Text = BitString(Convert.ToByte(nUD5.Value));
            labelb6.Text = BitString(Convert.ToByte(nUD6.Value));
            labelb7.Text = BitString(Convert.ToByte(nUD7.Value));
            labelb8.Text = BitString(Convert.ToByte(nUD8.Value));
            labelb9.Text = BitString(Convert.ToByte(nUD9.Value));
            labelbA.Text = BitString(Convert.ToByte(nUDA.Value));
            labelbB.Text =  BitString(Convert.ToByte(nUDB.Value));
            labelbC.Text =  BitString(Convert.ToByte(nUDC.Value));
            labelbD.Text =  BitString(Convert.ToByte(nUDD.Value));
            labelbE.Text =  BitString(Convert.ToByte(nUDE.Value));
            labelbF.Text =  BitString(Convert.ToByte(nUDF.Value));
        }

        private void DisplayValue()
        {
            // Each byte fits the 0 to 255 range the designer sets, so none of these assignments
            // falls outside the spin box limits.
            nUD0.Value = ETPData.Instance.Data[_baseAddr + 0x0];
            nUD1.Value = ETPData.Instance.Data[_baseAddr + 0x1];
            nUD2.Value = ETPData.Instance.Data[_baseAddr + 0x2];
            nUD3.Value = ETPData.Instance.Data[_baseAddr + 0x3];
            nUD4.Value = ETPData.Instance.Data[_baseAddr + 0x4];
            nUD5.Value = ETPData.Instance.Data[_baseAddr + 0x5];
            nUD6.Value = ETPData.Instance.Data[_baseAddr + 0x6];
            nUD7.Value = ETPData.Instance.Data[_baseAddr + 0x7];
            nUD8.Value = ETPData.Instance.Data[_baseAddr + 0x8];
            nUD9.Value = ETPData.Instance.Data[_baseAddr + 0x9];
            nUDA.Value = ETPData.Instance.Data[_baseAddr + 0xA];
            nUDB.Value = ETPData.Instance.Data[_baseAddr + 0xB];
            nUDC.Value = ETPData.Instance.Data[_baseAddr + 0xC];
            nUDD.Value = ETPData.Instance.Data[_baseAddr + 0xD];
            nUDE.Value = ETPData.Instance.Data[_baseAddr + 0xE];
            nUDF.Value = ETPData.Instance.Data[_baseAddr + 0xF];
        }

        /// <summary>
        /// Builds the eight bits from most to least significant, with a space after the fourth. For
        /// 0xA5 (165) the result is "1010 0101".
        /// </summary>
        private string BitString(byte data)
        {
            string temp = String.Empty;
            // 1 Byte (8bits)
            for (int i = 0; i < 8; i++)
            {
                // Shifting 1 left by 7 - i gives masks 128 down to 1, all of which fit a byte.
                if((data & Convert.ToByte(0x1 << (7 - i))) > 0)
                {
                    temp += "1";
                }
                else
                {
                    temp += "0";
                }

                if (i == 3) temp += " ";
            }
            return temp;
        }

        /// <summary>
        /// All 16 spin boxes share this handler, so any single change redraws all 16 bit labels.
        /// </summary>
        private void nUD0_ValueChanged(object sender, EventArgs e)
        {
            DisplayBitData();
        }
    }
}
