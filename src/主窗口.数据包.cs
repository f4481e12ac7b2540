/*
 * Builds and restores the 128-byte packets kept in the form's shared 数据包 buffer. Byte 0 of that
 * buffer holds the low eight bits of the sum of bytes 1 to 127. restorecoeff and restoreparam load
 * a saved packet from a file and accept it only if the stored serial matches and the checksum
 * holds. They then hand it to 解析系数包 or 解析数据包, set 下载 and a restore flag, and call 验证序列号授权. 生成数据包
 * packs the parameter controls into the buffer field by field; 生成系数数据包 first runs 排序 to read and
 * order the flow-point table and stops when 排序 has cleared 系数格式合格. Both builders recompute the
 * checksum as their last step, after every other byte is written.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


namespace V51_SETUP
{
    public partial class 主窗口 : Form
    {
        /// <summary>
        /// Restores a coefficient packet from a file laid out as the raw serial bytes followed
        /// directly by the 128 packet bytes, unencrypted. The header is compared byte for byte with
        /// ESNb. A mismatch or a failed checksum reports error 13, a missing file reports error 17,
        /// and an I/O exception is shown in a message box.
        /// </summary>
        void restorecoeff(string 文件名, string ESN, byte[] ESNb)
        {
            if (File.Exists(文件名))
            {
                FileStream 读取文件;
                byte SUM = 0;
                try
                {
                    读取文件 = new FileStream(文件名, FileMode.Open);
                    byte[] 原始ESN数组 = new byte[ESNb.Length];
                    读取文件.Read(原始ESN数组, 0, ESNb.Length);

                    if (原始ESN数组.SequenceEqual(ESNb))
                    {
                        // The 128 bytes are read straight into the shared buffer, so its earlier
                        // contents are already replaced when the checksum test below fails. A
                        // short file makes Read return fewer bytes without throwing, and the bytes
                        // it did not reach keep their old values.
                        读取文件.Read(数据包, 0, 128);
                        // The sum is kept in a byte and wraps modulo 256: if bytes 1 to 127 add up
                        // to 300, the stored byte 0 must be 44.
                        for (uint i = 1; i < 128; i++) SUM += 数据包[i];
                        if (SUM == 数据包[0])
                        {
                            // Parsing, the message and the flags follow only when both the serial
                            // and the checksum match; 验证序列号授权 runs last, after 下载 and
                            // RestoreFactoryCoeff are already true.
                            解析系数包();
                            提示信息(24);
                            下载 = true;
                            RestoreFactoryCoeff = true;
                            验证序列号授权();
                        }
                        else
                        {
                            出错信息(13);
                        }
                    }
                    else
                    {
                        出错信息(13);
                    }
                    读取文件.Close();
                }
                catch (System.Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
            else
            {
                出错信息(17);
            }

        }
        /// <summary>
        /// Restores a parameter packet from a file with an ASCII header of ESNb.Length + 7 bytes,
        /// followed by an encrypted block. The header holds the serial and the block length,
        /// separated by ';'. Unlike restorecoeff, the serial is compared as text with ESN, and the
        /// block is decrypted with StringCipher.Decrypt and the password field before the checksum
        /// is tested. A mismatch or a bad checksum reports error 11, and a missing file reports
        /// error 16.
        /// </summary>
        void restoreparam(string 文件名, string ESN, byte[] ESNb)
        {
            if (File.Exists(文件名))
            {
                byte SUM = 0;
                FileStream 读取文件 = null;
                try
                {
                    读取文件 = new FileStream(文件名, FileMode.Open);
                    byte[] 原始ESN数组 = new byte[ESNb.Length + 7];
                    读取文件.Read(原始ESN数组, 0, ESNb.Length + 7);

                    string 原始ESN = Encoding.ASCII.GetString(原始ESN数组);

                    // Example: with an 8-byte ESNb the header is 15 bytes, such as
                    // "ABCDEFGH;000144", which splits into the id "ABCDEFGH" and the length text
                    // "000144".
                    string[] ESN匹配 = 原始ESN.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // A header with no ';' gives a single entry, so ESN匹配[1] throws. That
                    // exception is reported through the catch below, which closes the file.
                    string id = ESN匹配[0];
                    // "000144" converts to 144. Text that is not a number throws FormatException,
                    // and a negative length makes the array allocation below throw; both reach the
                    // catch.
                    int encrypt_length = Convert.ToInt32(ESN匹配[1]);
                    if (ESN.Equals(id))
                    {
                        byte[] 原始数据 = new byte[encrypt_length];
                        读取文件.Read(原始数据, 0, encrypt_length);

                        byte[] decrypt = StringCipher.Decrypt(原始数据, password);

                        // Take(128).ToArray() creates a new array and assigns it to the field, so
                        // the buffer is replaced rather than filled. A decrypted result shorter
                        // than 128 bytes gives a shorter array, and the checksum loop then throws
                        // IndexOutOfRangeException, which the catch shows.
                        数据包 = decrypt.Take(128).ToArray();
                        for (uint i = 1; i < 128; i++) SUM += 数据包[i];
                        if (SUM == 数据包[0])
                        {
                            解析数据包();
                            提示信息(23);
                            下载 = true;
                            RestoreFactoryParameter = true;
                            验证序列号授权();
                        }
                        else
                        {
                            出错信息(11);
                        }
                    }
                    else
                    {
                        出错信息(11);
                    }
                    读取文件.Close();
                }
                catch (System.Exception er)
                {
                    if (读取文件 != null) 读取文件.Close();
                    MessageBox.Show(er.Message);
                }
            }
            else
            {
                出错信息(16);
            }
        }
        /// <summary>
        /// Fills bytes 1 to 127 of the shared buffer from the parameter controls and then sets the
        /// checksum. Each field has its own try block. A value that does not parse or does not fit
        /// reports error 5, turns its control red and leaves that field's bytes as they were. The
        /// remaining fields are still written, so the packet is always completed and checksummed
        /// even when some input was refused.
        /// </summary>
        void 生成数据包()
        {
            try
            {
                // Byte 1 is rebuilt from the channel index plus one, with flags added on top.
                // Example: index 2 gives 0x03; one-way measurement adds bit 6 for 0x43, M00 adds
                // 0x10 for 0x53, and the over-1000 option sets bits 7 and 5 for 0xF3.
                数据包[1] = (byte)comboBox通道选择.SelectedIndex;
                数据包[1]++;

                if (checkBox单向测量.Checked) 数据包[1] |= 1 << 6;
                else 数据包[1] &= 0xBF;
                if (checkBoxM00.Checked) 数据包[1] |= 0x10;
                else 数据包[1] &= 0xEF;

                // When both range boxes are checked, the over-500 branch is taken: it sets bit 7,
                // clears bit 5 and ignores the over-1000 box.
                if (checkBox大于500.Checked)
                {
                    数据包[1] |= 1 << 7;
                    数据包[1] &= 0xDF;
                }
                else if (checkBox大于1000.Checked)
                {
                    数据包[1] |= 1 << 7;
                    数据包[1] |= 1 << 5;
                }
                else
                {
                    数据包[1] &= 0x9F;
                }
                comboBox通道选择.ForeColor = Color.Black;
            }
            catch
            {
                comboBox通道选择.ForeColor = Color.Red;
                出错信息(5);
            }

            try
            {
                // Convert.ToByte throws for text that is not a whole number or lies outside 0 to
                // 255, which sends it to the catch. Values from 50 to 255 are still stored; only
                // the colour marks them.
                数据包[2] = Convert.ToByte(textBox鉴相时间.Text);
                if (数据包[2] < 50) textBox鉴相时间.ForeColor = Color.Black;
                else textBox鉴相时间.ForeColor = Color.Red;
            }
            catch
            {
                出错信息(5);
                textBox鉴相时间.ForeColor = Color.Red;
            }
            try
            {
                数据包[3] = Convert.ToByte(textBox采样次数.Text);
                if (数据包[3] < 50) textBox采样次数.ForeColor = Color.Black;
                else textBox采样次数.ForeColor = Color.Red;
            }
            catch
            {
                出错信息(5);
                textBox采样次数.ForeColor = Color.Red;
            }
            // The selected index is cast without a try block, and this field never changes a
            // control's colour.
            数据包[4] = (byte)comboBox传播时间.SelectedIndex;
            try
            {
                数据包[5] = Convert.ToByte(textBox采样间隔时间.Text);
                textBox采样间隔时间.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox采样间隔时间.ForeColor = Color.Red;
            }
            // An index outside 0 to 3 matches no case, so byte 6 keeps its earlier value.
            switch (comboBox类型.SelectedIndex)
            {
                case 0:
                    数据包[6] = 3;
                    break;
                case 1:
                    数据包[6] = 1;
                    break;
                case 2:
                    数据包[6] = 12;
                    break;
                case 3:
                    数据包[6] = 4;
                    break;
            }
            // The low nibble holds the baud index plus two and the high nibble holds the parity
            // index. Example: baud index 3 with parity index 1 gives 5 | 0x10 = 0x15. Byte 8 is
            // packed the same way.
            数据包[7] = (byte)comboBox485波特率.SelectedIndex;
            数据包[7] += 2;
            数据包[7] |= Convert.ToByte(comboBox485校验位.SelectedIndex << 4);
            数据包[8] = (byte)comboBox红外波特率.SelectedIndex;
            数据包[8] += 2;
            数据包[8] |= Convert.ToByte(comboBox红外校验位.SelectedIndex << 4);
            try
            {
                // The typed value is stored minus 2, so "10" becomes 8. An input of 0 or 1 wraps
                // the unsigned subtraction to near 4,294,967,295, which Convert.ToByte refuses, so
                // inputs from 2 to 257 are accepted.
                数据包[9] = Convert.ToByte(Convert.ToUInt32(textBox发射脉冲时间.Text) - 2);
                textBox发射脉冲时间.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox发射脉冲时间.ForeColor = Color.Red;
            }
            try
            {
                数据包[10] = Convert.ToByte(textBox短路时间.Text);
                textBox短路时间.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox短路时间.ForeColor = Color.Red;
            }
            try
            {
                数据包[11] = Convert.ToByte(textBox鉴相等待时间.Text);
                textBox鉴相等待时间.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox鉴相等待时间.ForeColor = Color.Red;
            }
            try
            {
                数据包[12] = Convert.ToByte(textBoxADC前.Text);
                textBoxADC前.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxADC前.ForeColor = Color.Red;
            }
            try
            {
                数据包[13] = Convert.ToByte(textBoxADC后.Text);
                textBoxADC后.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxADC后.ForeColor = Color.Red;
            }
            try
            {
                数据包[14] = Convert.ToByte(textBox平均次数.Text);
                textBox平均次数.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox平均次数.ForeColor = Color.Red;
            }
            // The Reynolds choice assigns the whole of byte 15, so it must come before the
            // switches that set or clear bits 6, 7 and 4, and before the protocol index is ORed
            // into the low bits. Example: options 1, 1, 0, 1 with protocol index 2 give 0x20 |
            // 0x40 | 0x10 | 0x02 = 0x72. An index other than 0 or 1 here leaves the byte's earlier
            // bits in place.
            switch (comboBox雷诺修正.SelectedIndex)
            {
                case 0:
                    数据包[15] = 0;
                    break;
                case 1:
                    数据包[15] = (1 << 5);
                    break;
            }
            switch (comboBox睡眠.SelectedIndex)
            {
                case 0:
                    数据包[15] &= unchecked((byte)(~(1 << 6)));
                    break;
                case 1:
                    数据包[15] |= (1 << 6);
                    break;
            }
            switch (comboBoxOCT输出选项.SelectedIndex)
            {
                case 0:
                    数据包[15] &= unchecked((byte)(~(1 << 7)));
                    break;
                case 1:
                    数据包[15] |= (1 << 7);
                    break;
            }
            switch (comboBox电流输出.SelectedIndex)
            {
                case 0:
                    数据包[15] &= unchecked((byte)(~(1 << 4)));
                    break;
                case 1:
                    数据包[15] |= (1 << 4);
                    break;
            }
            数据包[15] |= (byte)(comboBox兼容协议.SelectedIndex);
            try
            {
                // These fields parse the combo box's Text as a number from 0 to 255; they do not
                // use its index.
                数据包[16] = Convert.ToByte(comboBox热清零月.Text);
                comboBox热清零月.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                comboBox热清零月.ForeColor = Color.Red;
            }
            try
            {
                数据包[17] = Convert.ToByte(comboBox热清零日.Text);
                comboBox热清零日.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                comboBox热清零日.ForeColor = Color.Red;
            }
            try
            {
                数据包[18] = Convert.ToByte(comboBox累积小数.Text);
                comboBox累积小数.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                comboBox累积小数.ForeColor = Color.Red;
            }
            数据包[19] = (byte)(comboBox累积单位.SelectedIndex);
            try
            {
                数据包[20] = Convert.ToByte(comboBox累积热小数.Text);
                comboBox累积热小数.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                comboBox累积热小数.ForeColor = Color.Red;
            }
            数据包[21] = (byte)(comboBox累积热单位.SelectedIndex);
            数据包[22] = (byte)(comboBox瞬时单位.SelectedIndex);
            数据包[23] = (byte)(comboBox瞬时热单位.SelectedIndex);
            try
            {
                // A 16-bit value is stored low byte first: 1000 gives 0xE8, then 0x03. A value
                // below 0 or above 65535 makes the high-byte conversion throw after the low byte
                // is already written.
                数据包[24] = Convert.ToByte(Convert.ToInt32(textBox传播时间采集次数.Text) & 0xFF);
                数据包[25] = Convert.ToByte(Convert.ToInt32(textBox传播时间采集次数.Text) >> 8);
                textBox传播时间采集次数.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox传播时间采集次数.ForeColor = Color.Red;
            }
            try
            {
                数据包[26] = Convert.ToByte(Convert.ToInt32(textBox无信号等待时间.Text) & 0xFF);
                数据包[27] = Convert.ToByte(Convert.ToInt32(textBox无信号等待时间.Text) >> 8);
                textBox无信号等待时间.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox无信号等待时间.ForeColor = Color.Red;
            }
            try
            {
                数据包[28] = Convert.ToByte(Convert.ToInt32(textBox低流速.Text) & 0xFF);
                数据包[29] = Convert.ToByte(Convert.ToInt32(textBox低流速.Text) >> 8);
                textBox低流速.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox低流速.ForeColor = Color.Red;
            }
            try
            {
                数据包[30] = Convert.ToByte(Convert.ToInt32(textBox保持.Text) & 0xFF);
                数据包[31] = Convert.ToByte(Convert.ToInt32(textBox保持.Text) >> 8);
                textBox保持.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox保持.ForeColor = Color.Red;
            }
            try
            {
                // The width is multiplied by 38.4 and rounded to nearest by Convert.ToInt32 (ties
                // go to even), then stored as two bytes: 10 gives 384, stored as 0x80 then 0x01.
                // Widths up to about 1706.6 fit in 16 bits.
                数据包[32] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBoxOCT1宽度.Text) * 38.4) & 0xFF);
                数据包[33] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBoxOCT1宽度.Text) * 38.4) >> 8);
                textBoxOCT1宽度.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT1宽度.ForeColor = Color.Red;
            }
            try
            {
                数据包[34] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBoxOCT2宽度.Text) * 38.4) & 0xFF);
                数据包[35] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBoxOCT2宽度.Text) * 38.4) >> 8);
                textBoxOCT2宽度.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT2宽度.ForeColor = Color.Red;
            }
            byte[] temp;
            try
            {
                // Each float takes four bytes in BitConverter's host byte order, little-endian on
                // x86 and x64. Convert.ToSingle parses with the current culture, so the decimal
                // separator follows the system settings.
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxOCT1下限.Text));
                数据包[36] = temp[0];
                数据包[37] = temp[1];
                数据包[38] = temp[2];
                数据包[39] = temp[3];
                textBoxOCT1下限.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT1下限.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxOCT1上限.Text));
                数据包[40] = temp[0];
                数据包[41] = temp[1];
                数据包[42] = temp[2];
                数据包[43] = temp[3];
                textBoxOCT1上限.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT1上限.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxOCT2下限.Text));
                数据包[44] = temp[0];
                数据包[45] = temp[1];
                数据包[46] = temp[2];
                数据包[47] = temp[3];
                textBoxOCT2下限.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT2下限.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxOCT2上限.Text));
                数据包[48] = temp[0];
                数据包[49] = temp[1];
                数据包[50] = temp[2];
                数据包[51] = temp[3];
                textBoxOCT2上限.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT2上限.ForeColor = Color.Red;
            }
            try
            {
                // The reciprocal is stored, so an entry of 0.01 gives about 100. An entry of 0
                // gives 1/0f, positive infinity, without an exception, so the box stays black.
                temp = BitConverter.GetBytes(1 / Convert.ToSingle(textBoxOCT1当量.Text));
                数据包[52] = temp[0];
                数据包[53] = temp[1];
                数据包[54] = temp[2];
                数据包[55] = temp[3];
                textBoxOCT1当量.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT1当量.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(1 / Convert.ToSingle(textBoxOCT2当量.Text));
                数据包[56] = temp[0];
                数据包[57] = temp[1];
                数据包[58] = temp[2];
                数据包[59] = temp[3];
                textBoxOCT2当量.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxOCT2当量.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxCPU温度偏移.Text));
                数据包[60] = temp[0];
                数据包[61] = temp[1];
                数据包[62] = temp[2];
                数据包[63] = temp[3];
                textBoxCPU温度偏移.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxCPU温度偏移.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox温差切除.Text));
                数据包[64] = temp[0];
                数据包[65] = temp[1];
                数据包[66] = temp[2];
                数据包[67] = temp[3];
                textBox温差切除.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox温差切除.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox瞬流低流切除.Text));
                数据包[68] = temp[0];
                数据包[69] = temp[1];
                数据包[70] = temp[2];
                数据包[71] = temp[3];
                textBox瞬流低流切除.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox瞬流低流切除.ForeColor = Color.Red;
            }
            try
            {
                // GetBytes(0) picks the int overload, and its four zero bytes match the encoding
                // of 0f. When the necked-pipe box is unchecked, the diameter is scaled by
                // 1.3157894736842106, so 100 is stored as about 131.58.
                if (checkBox模拟运行.Checked)
                {
                    temp = BitConverter.GetBytes(0);
                }
                else
                {
                    if (checkBox缩颈.Checked)
                        temp = BitConverter.GetBytes(Convert.ToSingle(textBox管径.Text));
                    else
                        temp = BitConverter.GetBytes((float)(Convert.ToSingle(textBox管径.Text) * 1.3157894736842106));
                }
                数据包[72] = temp[0];
                数据包[73] = temp[1];
                数据包[74] = temp[2];
                数据包[75] = temp[3];
                textBox管径.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox管径.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox夹角.Text));
                数据包[76] = temp[0];
                数据包[77] = temp[1];
                数据包[78] = temp[2];
                数据包[79] = temp[3];
                textBox夹角.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox夹角.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox间距.Text));
                数据包[80] = temp[0];
                数据包[81] = temp[1];
                数据包[82] = temp[2];
                数据包[83] = temp[3];
                textBox间距.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox间距.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox延迟.Text));
                数据包[84] = temp[0];
                数据包[85] = temp[1];
                数据包[86] = temp[2];
                数据包[87] = temp[3];
                textBox延迟.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox延迟.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox静态.Text));
                数据包[88] = temp[0];
                数据包[89] = temp[1];
                数据包[90] = temp[2];
                数据包[91] = temp[3];
                textBox静态.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox静态.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox粘度.Text));
                数据包[92] = temp[0];
                数据包[93] = temp[1];
                数据包[94] = temp[2];
                数据包[95] = temp[3];
                textBox粘度.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox粘度.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox仪表系数.Text));
                数据包[96] = temp[0];
                数据包[97] = temp[1];
                数据包[98] = temp[2];
                数据包[99] = temp[3];
                // The value is already stored before this test; outside the open range 0.5 to 1.5
                // only the colour changes.
                if ((Convert.ToSingle(textBox仪表系数.Text) > 0.5) && (Convert.ToSingle(textBox仪表系数.Text) < 1.5))
                    textBox仪表系数.ForeColor = Color.Black;
                else
                    textBox仪表系数.ForeColor = Color.Red;
            }
            catch
            {
                出错信息(5);
                textBox仪表系数.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox瞬时流量手动偏移.Text));
                数据包[100] = temp[0];
                数据包[101] = temp[1];
                数据包[102] = temp[2];
                数据包[103] = temp[3];
                textBox瞬时流量手动偏移.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox瞬时流量手动偏移.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxQmax.Text));
                数据包[104] = temp[0];
                数据包[105] = temp[1];
                数据包[106] = temp[2];
                数据包[107] = temp[3];
                textBoxQmax.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxQmax.ForeColor = Color.Red;
            }
            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBoxQmin.Text));
                数据包[108] = temp[0];
                数据包[109] = temp[1];
                数据包[110] = temp[2];
                数据包[111] = temp[3];
                textBoxQmin.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBoxQmin.ForeColor = Color.Red;
            }

            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox20ma.Text));
                数据包[112] = temp[0];
                数据包[113] = temp[1];
                数据包[114] = temp[2];
                数据包[115] = temp[3];
                textBox20ma.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox20ma.ForeColor = Color.Red;
            }

            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox4ma.Text));
                数据包[116] = temp[0];
                数据包[117] = temp[1];
                数据包[118] = temp[2];
                数据包[119] = temp[3];
                textBox4ma.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox4ma.ForeColor = Color.Red;
            }

            try
            {
                temp = BitConverter.GetBytes(Convert.ToSingle(textBox声速.Text));
                数据包[120] = temp[0];
                数据包[121] = temp[1];
                数据包[122] = temp[2];
                数据包[123] = temp[3];
                textBox声速.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox声速.ForeColor = Color.Red;
            }
            
            try
            {
                // The factor is multiplied by 32768, rounded and clamped to 0x4000..0xC000, which
                // is 0.5 to 1.5 times 32768; only the two low bytes are written. Example: 1.02
                // gives 33423 = 0x828F, stored as 0x8F then 0x82; 2 gives 65536, clamped to
                // 0xC000. A negative entry makes Convert.ToUInt32 throw and goes to the catch, not
                // to the lower clamp.
                uint TempK = Convert.ToUInt32(Convert.ToSingle(textBox温度修正.Text) * 32768);
                if (TempK > 0xC000) TempK = 0xC000;
                if (TempK < 0x4000) TempK = 0x4000;
                temp = BitConverter.GetBytes(TempK);
                数据包[124] = temp[0];
                数据包[125] = temp[1];
                textBox温度修正.ForeColor = Color.Black;
            }
            catch
            {
                出错信息(5);
                textBox温度修正.ForeColor = Color.Red;
            }
            

            // The last two bytes are fixed at 0xFF and are included in the checksum.
            数据包[126] = 0xFF;
            数据包[127] = 0xFF;

            // Byte 0 is cleared before summing so that its old value does not enter the sum; this
            // loop must follow every other write to the buffer.
            数据包[0] = 0;
            for (uint i = 1; i < 128; i++)
            {
                数据包[0] += 数据包[i];
            }
        }
        /// <summary>
        /// Reads 13 flow points and 13 coefficients from the text boxes into 流量点数组 and 系数数组 and
        /// sorts the pairs by ascending flow point. It refuses duplicate or negative points, then
        /// counts the positive points into 流量点数 and shows the count in textBox修正点数. A zero marks an
        /// unused slot. The method only ever clears 系数格式合格 and never sets it to true.
        /// </summary>
        void 排序()
        {
            try
            {
                流量点数组[0] = Convert.ToSingle(textBox流量点1.Text);
                流量点数组[1] = Convert.ToSingle(textBox流量点2.Text);
                流量点数组[2] = Convert.ToSingle(textBox流量点3.Text);
                流量点数组[3] = Convert.ToSingle(textBox流量点4.Text);
                流量点数组[4] = Convert.ToSingle(textBox流量点5.Text);
                流量点数组[5] = Convert.ToSingle(textBox流量点6.Text);
                流量点数组[6] = Convert.ToSingle(textBox流量点7.Text);
                流量点数组[7] = Convert.ToSingle(textBox流量点8.Text);
                流量点数组[8] = Convert.ToSingle(textBox流量点9.Text);
                流量点数组[9] = Convert.ToSingle(textBox流量点10.Text);
                流量点数组[10] = Convert.ToSingle(textBox流量点11.Text);
                流量点数组[11] = Convert.ToSingle(textBox流量点12.Text);
                流量点数组[12] = Convert.ToSingle(textBox流量点13.Text);
                系数数组[0] = Convert.ToSingle(textBox系数1.Text);
                系数数组[1] = Convert.ToSingle(textBox系数2.Text);
                系数数组[2] = Convert.ToSingle(textBox系数3.Text);
                系数数组[3] = Convert.ToSingle(textBox系数4.Text);
                系数数组[4] = Convert.ToSingle(textBox系数5.Text);
                系数数组[5] = Convert.ToSingle(textBox系数6.Text);
                系数数组[6] = Convert.ToSingle(textBox系数7.Text);
                系数数组[7] = Convert.ToSingle(textBox系数8.Text);
                系数数组[8] = Convert.ToSingle(textBox系数9.Text);
                系数数组[9] = Convert.ToSingle(textBox系数10.Text);
                系数数组[10] = Convert.ToSingle(textBox系数11.Text);
                系数数组[11] = Convert.ToSingle(textBox系数12.Text);
                系数数组[12] = Convert.ToSingle(textBox系数13.Text);
            }
            catch
            {
                MessageBox.Show(语言包[192, 语言]);
                // 系数格式合格 is cleared here and on the two refusals below, so the 写入折线修正 step
                // sends nothing, sets it back to true and enables the buttons again. After a check
                // on leaving a flow-point box, textBox流量点1_Leave sets it back to true at once.
                系数格式合格 = false;
                return;
            }
            float temp;//数据交换的中间存储用
            //采用冒泡排序法排序，从小到大
            for (int i = 0; i < 13; i++)
            {
                bool flag = false;
                for (int j = 0; j < 12; j++)
                {
                    if (流量点数组[j] > 流量点数组[j + 1])
                    {
                        temp = 流量点数组[j];
                        流量点数组[j] = 流量点数组[j + 1];
                        流量点数组[j + 1] = temp;
                        temp = 系数数组[j];
                        系数数组[j] = 系数数组[j + 1];
                        系数数组[j + 1] = temp;
                        flag = true;
                    }
                    else if ((流量点数组[j] == 流量点数组[j + 1]) && (流量点数组[j] != 0))
                    {
                        MessageBox.Show(语言包[143, 语言]);
                        系数格式合格 = false;
                        return;
                    }
                }
                if (!flag)
                {
                    break;
                }
            }
            // Ascending order puts any negative point at index 0, so it is refused before any
            // positive point is counted. The positive points end up at the top: with 5 of them,
            // they fill indices 8 to 12.
            流量点数 = 0;
            for (int j = 0; j < 13; j++)
            {
                if (流量点数组[j] > 0) 流量点数++;
                else if (流量点数组[j] < 0)
                {
                    MessageBox.Show(语言包[144, 语言]);
                    系数格式合格 = false;
                    return;
                }
            }
            textBox修正点数.Text = Convert.ToString(流量点数);
        }

        /// <summary>
        /// Builds the coefficient packet. It writes header bytes 1 to 3, thirteen 8-byte records
        /// starting at byte 4, a BCD date at bytes 108 to 110 and the module text at 111 to 125,
        /// then the checksum.
        /// </summary>
        void 生成系数数据包()
        {
            // 排序 can return early on bad input, leaving 流量点数 and the arrays as they were; it
            // then clears 系数格式合格, no packet is built and the 写入折线修正 step sends nothing.
            排序();
            if (!系数格式合格) return;
            数据包[1] = 0;
            数据包[2] = Convert.ToByte(流量点数);
            数据包[3] = 0;
            // Record j holds the coefficient at byte 4 + 8j and the flow point at 8 + 8j, so
            // record 12 ends at byte 107. The first 流量点数 records take the positive points in
            // ascending order from index 13 - 流量点数: with 5 points, record 0 reads index 8 and
            // record 4 reads index 12. The remaining records are filled with flow 0 and
            // coefficient 1.
            for (int j = 0; j < 13; j++)
            {
                if (j < 流量点数)
                {
                    BitConverter.GetBytes(流量点数组[13 - 流量点数 + j]).CopyTo(数据包, 8 + j * 8);
                    BitConverter.GetBytes(系数数组[13 - 流量点数 + j]).CopyTo(数据包, 4 + j * 8);
                }
                else
                {
                    BitConverter.GetBytes(0f).CopyTo(数据包, 8 + j * 8);
                    BitConverter.GetBytes(1f).CopyTo(数据包, 4 + j * 8);
                }
            }
            int year = DateTime.Now.Year % 2000;
            int month = DateTime.Now.Month;
            int day = DateTime.Now.Day;
            // Each date byte is BCD, with the tens digit in the high nibble and the units digit in
            // the low nibble: month 11 gives 0x11, day 9 gives 0x09, and a year remainder of 7
            // gives 0x07.
            数据包[108] = Convert.ToByte(year / 10);
            数据包[108] <<= 4;
            数据包[108] |= Convert.ToByte(year % 10);
            数据包[109] = Convert.ToByte(month / 10);
            数据包[109] <<= 4;
            数据包[109] |= Convert.ToByte(month % 10);
            数据包[110] = Convert.ToByte(day / 10);
            数据包[110] <<= 4;
            数据包[110] |= Convert.ToByte(day % 10);
            // The 15-byte text field is zeroed first, so a shorter text leaves zero padding
            // instead of bytes from the previous packet.
            for (uint j = 0; j < 15; j++)
            {
                数据包[j + 111] = 0;
            }
            // At most the 15 bytes of the field are copied; a longer text is cut off there.
            byte[] 模块信息 = Encoding.Default.GetBytes(textBox模块信息.Text);
            Array.Copy(模块信息, 0, 数据包, 111, Math.Min(模块信息.Length, 15));
            // The checksum is recomputed after the date and text so that it covers every byte
            // written above.
            数据包[0] = 0;
            for (uint i = 1; i < 128; i++)
            {
                数据包[0] += 数据包[i];
            }
        }

    }
}
