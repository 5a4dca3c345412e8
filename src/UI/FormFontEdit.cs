/*
 * Turns a bitmap into a monochrome font byte table and back again. Loading an image scales it to
 * the size picked in the combo boxes and thresholds each pixel. The byte array appears as C-style
 * text in txtOutput and a text pixel map appears in txtOutput2. After the map is edited, Convert
 * rebuilds the array from it and keeps a second copy, with each row's map as a trailing `//`
 * comment, which Save writes to disk. Invert parses the array text back into a map. Convert and
 * Invert use the width from the last load, and Save needs Convert to have run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CylaTo.UI
{
    public partial class FormFontEdit : Form
    {
        /// <summary>
        /// Colour of the pixel ConvertToInt is currently reading.
        /// </summary>
        private Color c;
        private StringBuilder cFont;
        private StringBuilder cFont2;
        private StringBuilder bFont;
        /// <summary>
        /// Copy of the array that SaveBtn_Click writes. It stays null until ConvertBtn_Click runs.
        /// </summary>
        private StringBuilder changeHex;
        /// <summary>
        /// bin, count, line and index are shared by ConvertToInt and ConvertBtn_Click. Each pass
        /// relies on them being back at zero, which happens at the end of every row.
        /// </summary>
        private int bin;
        private int count;
        private int line;
        private int index;
        /// <summary>
        /// Set from the combo boxes each time a BMP is loaded, then reused by Convert and Invert.
        /// </summary>
        private int width;
        private int height;

        public FormFontEdit()
        {
            InitializeComponent();
        }

        private void FormFontEdit_Load(object sender, EventArgs e)
        {
            // The same sizes go in both boxes. Index 8 selects 32 and index 11 selects 128, so the
            // default glyph is 32 wide by 128 tall.
            int[] cbbW = new int[] { 16, 18, 20, 22, 24, 26, 28, 30, 32, 64, 96, 128 };

            foreach (int i in cbbW)
            {
                cbbWidth.Items.Add(i);
                cbbHeight.Items.Add(i);
            }

            cbbWidth.SelectedIndex = 8;
            cbbHeight.SelectedIndex = 11;
        }

        private static byte HexToByte(string hex)
        {
            byte r = 0;

            // Throws FormatException on a non-hex character. Two hex digits always fit in a byte,
            // for example "A0" gives 160.
            r = byte.Parse(hex, NumberStyles.HexNumber);

            return r;
        }

        #region ButtonEvent

        private void BmpOpenBtn_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed, so a file that cannot be read shows no message.
            try
            {
                if (OpenFile.ShowDialog() == DialogResult.OK)
                {
                    Image img = Image.FromFile(OpenFile.FileName);
                    // The picture box shows the original image. Conversion works on a scaled copy.
                    BMPLoad.Image = img;

                    width = Convert.ToInt32(cbbWidth.SelectedItem);
                    height = Convert.ToInt32(cbbHeight.SelectedItem);

                    Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    Graphics g = Graphics.FromImage(bmp);
                    // Stretches the whole source into width by height without keeping the aspect
                    // ratio, so a 64x64 image becomes 32x128 at the defaults.
                    g.DrawImage(img, new Rectangle(0, 0, width, height), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
                    g.Dispose();
                    Bitmap bitmap = new Bitmap(bmp);

                    ConvertToInt(bitmap);
                }
            }
            catch
            {

            }
            finally
            {
                OpenFile.Dispose();
            }

        }

        // byte형 배열로 변환 시키는 버튼
        private void ConvertBtn_Click(object sender, EventArgs e)
        {
            // Rebuilds the byte array from the pixel map in txtOutput2, so hand edits made there
            // reach the output.
            ArrayList bList = new ArrayList();

            cFont2 = new StringBuilder();
            changeHex = new StringBuilder();
            
            byte[] by = Encoding.Default.GetBytes(txtOutput2.Text);
            int[] AscBit = new int[width * height];
            int[] a = new int[by.Length];
            int[] bbit = new int[width * height];

            cFont2.AppendLine("byte[] font ={");
            cFont2.Append("\t\t");

            changeHex.AppendLine("byte[] font ={");
            changeHex.Append("\t\t\t\t");

            for (int j = 0; j < by.Length; j++)
            {
                a[j] = by[j];

                // Drops line feeds, carriage returns, spaces and bars. What remains is one code
                // per pixel in row order, because a clear pixel's ". " loses its space.
                if (a[j] != 10 && a[j] != 13 && a[j] != 32 && a[j] != 124)
                {
                    bList.Add(a[j]);
                }
            }

            // Pixels missing from a map shorter than width * height stay at zero.
            for(int k=0; k<(width*height) && k<bList.Count; k++)
            {
                bbit[k] = (int)bList[k];
            }

            
            for (int i = 0; i < width * height; i++)
            {
                // '0' sets a bit and '.' clears it, the same packing ConvertToInt uses for dark
                // and light pixels.
                if (bbit[i] == 48)
                {
                    bin = (bin << 1) | 1;
                    AscBit[index++] = 1;
                }
                else if (bbit[i] == 46)
                {
                    bin = bin << 1;
                    AscBit[index++] = 0;
                }
                count++;

                // A byte closes after 8 pixels or at a row's last pixel. At width 20, the third
                // byte holds only 4 pixels and is shifted left by 4, so bits 1011 become 0xB0.
                if (count == 8 || i % width == width - 1)
                {
                    bin = bin << (8 - count);
                    count = 0;

                    // Pads single-digit values, so 5 is written as "0x05".
                    if (bin < 16)
                    {
                        cFont2.AppendFormat("0x0{0:X}, ", bin);
                        changeHex.AppendFormat("0x0{0:X}, ", bin);
                    }
                    else
                    {
                        cFont2.AppendFormat("0x{0,2:X}, ", bin);
                        changeHex.AppendFormat("0x{0,2:X}, ", bin);
                    }

                    bin = 0;
                    line++;

                    // The row is complete. Its pixel map is written from AscBit slots 0 to
                    // width-1, and index goes back to 0 so the next row overwrites those slots.
                    if (line == (width + 7) / 8)
                    {
                        line = 0;
                        changeHex.Append("\t\t\t\t\t//");

                        for (int j = 0; j < width; j++)
                        {
                            if (AscBit[j] == 1)
                            {
                                changeHex.Append("0");
                            }
                            else
                            {
                                changeHex.Append(".");
                            }
                        }
                        index = 0;

                        cFont2.AppendLine("");
                        cFont2.Append("\t\t");
                        changeHex.AppendLine("");
                        changeHex.Append("\t\t\t\t");
                    }
                }
            }
            
            // The builders now end with the tab written after the last row. That tab is replaced
            // before the closing brace is added.
            int lastIndex = cFont2.Length - 1;
            int cHexIndex = changeHex.Length - 1;
            
            cFont2.Remove(lastIndex, 1);
            cFont2.Insert(lastIndex, "     ");
            cFont2.Append("}");

            changeHex.Remove(cHexIndex, 1);
            changeHex.Insert(cHexIndex, " ");
            changeHex.Append("}");

            // Only cFont2 is shown. changeHex is kept for saving.
            txtOutput.Text = cFont2.ToString();
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    // If Convert has not run, changeHex is null. The exception is caught, and the
                    // message asks for Convert before saving.
                    byte[] cSave = Encoding.Default.GetBytes(changeHex.ToString());

                    // FileMode.Create overwrites an existing file.
                    FileStream f = new FileStream(SaveFile.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    f.Write(cSave, 0, cSave.Length);
                    f.Close();
                }
            }
            catch
            {
                MessageBox.Show("Convert 버튼을 클릭 후 저장해주세요!!", "에러");
            }
            finally
            {
                SaveFile.Dispose();
            }
        }

        #endregion


        /////////////////////////////////////////


        #region CustomSetting

        private int[,] ConvertToInt(Bitmap bmp)
        {
            // Walks the bitmap top to bottom and left to right, packing 8 pixels per byte with the
            // first pixel in the high bit. Each row is padded to whole bytes.
            cFont = new StringBuilder(); // 바이트 정수배열로 변환 시키는 코드

            bFont = new StringBuilder(); // 흑백으로 변환되는 코드

            int[,] arrayColor = new int[width, height];

            int[] AscBit = new int[width * height];
           
            cFont.AppendLine("byte[] font ={"); // 시작 중괄호 작성
            cFont.Append("\t\t");

            #region 흑백으로 변환 시키고 바이트로 묶는 for문

            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    // GetPixel takes x then y, so j is the column and i is the row.
                    c = bmp.GetPixel(j, i);

                    // Only the red channel is tested. Below 170 counts as dark and sets the bit,
                    // so black (R=0) gives 1 and white (R=255) gives 0.
                    if (c.R < 170)
                    {
                        bin = (bin << 1) | 1;
                        AscBit[index++] = 1;
                    }
                    else if (c.R >= 170)
                    {
                        bin = bin << 1;
                        AscBit[index++] = 0;
                    }

                    count++;
                    // 흑백으로 변환 시키는 코드

                    if (count == 8 || j == width - 1)
                    {
                        // Moves a partial last byte of a row into the high bits, as in
                        // ConvertBtn_Click.
                        bin = bin << (8 - count);
                        count = 0;

                        if (bin < 16)
                        {
                            cFont.AppendFormat("0x0{0:X}, ", bin);
                        }
                        else
                        {
                            cFont.AppendFormat("0x{0,2:X}, ", bin);
                        }
                        bin = 0;
                        line++;

                        // A row holds (width + 7) / 8 bytes, so a 32-pixel row closes after 4 bytes and
                        // the pixel map line is written from AscBit.
                        if (line == (width + 7) / 8)
                        {
                            line = 0;
                            bFont.Append("|");

                            for (int k = 0; k < width; k++)
                            {
                                if (AscBit[k] == 1)
                                {
                                    bFont.Append("0");
                                }
                                else
                                {
                                    // A clear pixel is written as two characters, so map rows are
                                    // not aligned column for column.
                                    bFont.Append(". ");
                                }
                            }
                            index = 0;
                            bFont.Append("|");
                            bFont.AppendLine("");

                            cFont.AppendLine("");
                            cFont.Append("\t\t");
                        }
                    }

                    #endregion
                }
            }

            int lastIndex = cFont.Length - 1;
            cFont.Remove(lastIndex, 1);
            cFont.Insert(lastIndex, "     ");
            cFont.Append("}");

            txtOutput.Text = cFont.ToString();
            txtOutput2.Text = bFont.ToString();

            return arrayColor;
        }

        #endregion

        /// <summary>
        /// Also attached to the buttons and combo boxes, so Escape closes the form whichever of
        /// them has focus.
        /// </summary>
        private void FormFontEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // 단축키
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reads the array text in txtOutput back into a pixel map.
        /// </summary>
        private void btInvert_Click(object sender, EventArgs e)
        {
            
            ArrayList bList = new ArrayList();
            StringBuilder stb = new StringBuilder();

            byte[] a = Encoding.Default.GetBytes(txtOutput.Text);

            char atoc = '\0';
            char atoc1 = '\0';

            int count = 0;
            int a3N = 0;
            int line = 0;
            string chrConvert = string.Empty;

            int[] array = new int[a.Length];
            int[] aNum = new int[a.Length];
            int[] bitCount = new int[width * height];

            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i];
            }

            //// 0 1 2 3 4 5 6 7 8 9 등의 0x 앞에 있는 숫자만 문자로, 16진수로 읽기
            for (int k=0; k<a.Length; k++)
            {
                // Removes the header text, brackets, braces, whitespace, commas and the x of each
                // prefix. Lowercase b, e and f are removed too, so the code relies on hex digits
                // being uppercase, as the X format writes them.
                if (!(array[k] == 98 || array[k] == 121 || array[k] == 116 || array[k] == 101 
                    ||array[k] == 91 || array[k] == 93 || array[k] == 32 || array[k] == 102 
                    || array[k] == 111 || array[k] == 110 || array[k] == 61 || array[k] == 123 
                    || array[k] == 125 || array[k] == 9 || array[k] == 44 || array[k] == 120
                    || array[k]==13 || array[k] == 10))
                {
                    // Drops the 0 of each "0x" prefix, so "0xA0, " leaves only 'A' and '0'.
                    if (!(array[k] == '0' && array[k+1] == 'x'))
                    {
                        bList.Add(array[k]);
                    }
                }
            }

            // Digits are taken in pairs. A leftover odd digit is never converted.
            aNum = new int[bList.Count / 2];
            for (int i = 0; i < bList.Count; i++)
            {
                if (i % 2 == 0)
                {
                    atoc = Convert.ToChar(bList[i]);
                }
                else
                {
                    atoc1 = Convert.ToChar(bList[i]);
                    chrConvert = atoc.ToString() + atoc1.ToString();
                    aNum[a3N++] = HexToByte(chrConvert);
                }
            }

            bitCount = new int[aNum.Length * 8];
            // Expands each byte high bit first, matching the packing order.
            for (int i = 0; i < aNum.Length; i++)
            {
                for(int j=7;j>=0; j--)
                {
                    bitCount[count++] = (aNum[i] >> j) & 1;
                }
            }

            stb.Append("|");
            for (int i=0; i<bitCount.Length; i++)
            {
                if(line==0)
                {
                    stb.Append("|");
                }
                if (bitCount[i]==1)
                {
                    stb.Append("0");
                }
                else
                {
                    stb.Append(". ");
                }

                line++;

                // Rows are cut every width pixels, skipping the padding bits of a row's last byte.
                if(line==width)
                {
                    stb.Append("|");
                    stb.AppendLine("");
                    line = 0;
                    // Width 20 skips 4 padding bits and width 32 skips none.
                    i += (8 - width % 8) % 8;
                }
            }

            // Replaces the map, so Convert can then rebuild the array from it.
            txtOutput2.Text = stb.ToString();
        }
    }
}
