using System;
using System.IO;
using System.Windows.Forms;

namespace V51_SETUP
{
    public partial class 主窗口
    {
        /// <summary>
        /// Fills the parameter controls from 数据包. For each field the current text is compared with
        /// the packet value before it is overwritten: black means unchanged and red means
        /// different. That comparison must stay ahead of the assignment. 解析数据 stays true throughout
        /// and is cleared even after a caught exception.
        /// </summary>
        private void 解析数据包()
        {
            解析数据 = true;
            // Any exception, such as a packet byte used as an Items index past the end of the
            // list, ends here in 提示信息(9). Controls after the failing field keep their previous
            // text and colour.
            try
            {
                // A zero in byte 1 is replaced by 1 in 数据包 itself. This makes the channel index,
                // the low two bits minus one, come out as 0 rather than -1.
                if (数据包[1] < 1) { 数据包[1] = 0x01; }
                if (comboBox通道选择.Text ==
                Convert.ToString(comboBox通道选择.Items[(数据包[1] & 0x03) - 1])) comboBox通道选择.ForeColor = System.Drawing.Color.Black;
                else comboBox通道选择.ForeColor = System.Drawing.Color.Red;
                comboBox通道选择.SelectedIndex = (数据包[1] & 0x03) - 1;
                // Byte 1 flags: 0x40 sets 单向测量 and 0x10 sets M00. 0x80 with 0x20 clear selects
                // 大于500, and 0x80 with 0x20 set selects 大于1000. Without 0x80 both boxes are
                // cleared.
                if ((数据包[1] & 0x40) == 0x40) checkBox单向测量.Checked = true;
                else checkBox单向测量.Checked = false;
                if ((数据包[1] & 0x10) == 0x10) checkBoxM00.Checked = true;
                else checkBoxM00.Checked = false;
                if ((数据包[1] & 0x80) == 0x80 && (数据包[1] & 0x20) != 0x20) checkBox大于500.Checked = true;
                else if ((数据包[1] & 0x80) == 0x80 && (数据包[1] & 0x20) == 0x20) checkBox大于1000.Checked = true;
                else
                {
                    checkBox大于1000.Checked = false; checkBox大于500.Checked = false;
                }

                if (textBox鉴相时间.Text ==
                Convert.ToString(数据包[2])) textBox鉴相时间.ForeColor = System.Drawing.Color.Black;
                else textBox鉴相时间.ForeColor = System.Drawing.Color.Red;
                textBox鉴相时间.Text = Convert.ToString(数据包[2]);
                if (textBox采样次数.Text ==
                Convert.ToString(数据包[3])) textBox采样次数.ForeColor = System.Drawing.Color.Black;
                else textBox采样次数.ForeColor = System.Drawing.Color.Red;
                textBox采样次数.Text = Convert.ToString(数据包[3]);
                if (comboBox传播时间.Text ==
                Convert.ToString(comboBox传播时间.Items[数据包[4]])) comboBox传播时间.ForeColor = System.Drawing.Color.Black;
                else comboBox传播时间.ForeColor = System.Drawing.Color.Red;
                comboBox传播时间.Text = Convert.ToString(comboBox传播时间.Items[数据包[4]]);
                if (textBox采样间隔时间.Text ==
                Convert.ToString(数据包[5])) textBox采样间隔时间.ForeColor = System.Drawing.Color.Black;
                else textBox采样间隔时间.ForeColor = System.Drawing.Color.Red;
                textBox采样间隔时间.Text = Convert.ToString(数据包[5]);
                // Byte 6 codes map 3 to item 0, 1 to item 1, 12 to item 2 and 4 to item 3. Any
                // other code shows item 0.
                switch (数据包[6])
                {
                    case 3:
                        if (comboBox类型.Text ==
                        comboBox类型.Items[0].ToString()) comboBox类型.ForeColor = System.Drawing.Color.Black;
                        else comboBox类型.ForeColor = System.Drawing.Color.Red;
                        comboBox类型.Text = comboBox类型.Items[0].ToString();
                        break;
                    case 1:
                        if (comboBox类型.Text ==
                        comboBox类型.Items[1].ToString()) comboBox类型.ForeColor = System.Drawing.Color.Black;
                        else comboBox类型.ForeColor = System.Drawing.Color.Red;
                        comboBox类型.Text = comboBox类型.Items[1].ToString();
                        break;
                    case 12:
                        if (comboBox类型.Text ==
                        comboBox类型.Items[2].ToString()) comboBox类型.ForeColor = System.Drawing.Color.Black;
                        else comboBox类型.ForeColor = System.Drawing.Color.Red;
                        comboBox类型.Text = comboBox类型.Items[2].ToString();
                        break;
                    case 4:
                        if (comboBox类型.Text ==
                        comboBox类型.Items[3].ToString()) comboBox类型.ForeColor = System.Drawing.Color.Black;
                        else comboBox类型.ForeColor = System.Drawing.Color.Red;
                        comboBox类型.Text = comboBox类型.Items[3].ToString();
                        break;
                    default:
                        if (comboBox类型.Text ==
                        comboBox类型.Items[0].ToString()) comboBox类型.ForeColor = System.Drawing.Color.Black;
                        else comboBox类型.ForeColor = System.Drawing.Color.Red;
                        comboBox类型.Text = comboBox类型.Items[0].ToString(); break;
                }
                // In bytes 7 and 8 the low nibble is the baud item plus 2 and the high nibble is
                // the parity item. A low nibble below 2 replaces the whole byte with 0x02, which
                // also zeroes parity, and the change is kept in 数据包. Example: 0x13 selects baud
                // item 1 and parity item 1.
                if ((数据包[7] & 0x0F) < 0x02) 数据包[7] = 0x02;
                if ((数据包[8] & 0x0F) < 0x02) 数据包[8] = 0x02;
                if (comboBox485波特率.Text ==
                Convert.ToString(comboBox485波特率.Items[(数据包[7] & 0x0F) - 0x02])) comboBox485波特率.ForeColor = System.Drawing.Color.Black;
                else comboBox485波特率.ForeColor = System.Drawing.Color.Red;
                comboBox485波特率.Text = Convert.ToString(comboBox485波特率.Items[(数据包[7] & 0x0F) - 0x02]);
                if (comboBox红外波特率.Text ==
                Convert.ToString(comboBox红外波特率.Items[(数据包[8] & 0x0F) - 0x02])) comboBox红外波特率.ForeColor = System.Drawing.Color.Black;
                else comboBox红外波特率.ForeColor = System.Drawing.Color.Red;
                comboBox红外波特率.Text = Convert.ToString(comboBox红外波特率.Items[(数据包[8] & 0x0F) - 0x02]);
                if (comboBox485校验位.Text ==
                Convert.ToString(comboBox485校验位.Items[(数据包[7] & 0xF0) >> 4])) comboBox485校验位.ForeColor = System.Drawing.Color.Black;
                else comboBox485校验位.ForeColor = System.Drawing.Color.Red;
                comboBox485校验位.Text = Convert.ToString(comboBox485校验位.Items[(数据包[7] & 0xF0) >> 4]);
                if (comboBox红外校验位.Text ==
                Convert.ToString(comboBox红外校验位.Items[(数据包[8] & 0xF0) >> 4])) comboBox红外校验位.ForeColor = System.Drawing.Color.Black;
                else comboBox红外校验位.ForeColor = System.Drawing.Color.Red;
                comboBox红外校验位.Text = Convert.ToString(comboBox红外校验位.Items[(数据包[8] & 0xF0) >> 4]);
                // Byte 9 is shown plus 2, so a stored 5 appears as "7".
                if (textBox发射脉冲时间.Text ==
                Convert.ToString(数据包[9] + 2)) textBox发射脉冲时间.ForeColor = System.Drawing.Color.Black;
                else textBox发射脉冲时间.ForeColor = System.Drawing.Color.Red;
                textBox发射脉冲时间.Text = Convert.ToString(数据包[9] + 0x02);
                if (textBox短路时间.Text ==
                Convert.ToString(数据包[10])) textBox短路时间.ForeColor = System.Drawing.Color.Black;
                else textBox短路时间.ForeColor = System.Drawing.Color.Red;
                textBox短路时间.Text = Convert.ToString(数据包[10]);
                if (textBox鉴相等待时间.Text ==
                Convert.ToString(数据包[11])) textBox鉴相等待时间.ForeColor = System.Drawing.Color.Black;
                else textBox鉴相等待时间.ForeColor = System.Drawing.Color.Red;
                textBox鉴相等待时间.Text = Convert.ToString(数据包[11]);
                if (textBoxADC前.Text ==
                Convert.ToString(数据包[12])) textBoxADC前.ForeColor = System.Drawing.Color.Black;
                else textBoxADC前.ForeColor = System.Drawing.Color.Red;
                textBoxADC前.Text = Convert.ToString(数据包[12]);
                if (textBoxADC后.Text ==
                Convert.ToString(数据包[13])) textBoxADC后.ForeColor = System.Drawing.Color.Black;
                else textBoxADC后.ForeColor = System.Drawing.Color.Red;
                textBoxADC后.Text = Convert.ToString(数据包[13]);
                if (textBox平均次数.Text ==
                Convert.ToString(数据包[14])) textBox平均次数.ForeColor = System.Drawing.Color.Black;
                else textBox平均次数.ForeColor = System.Drawing.Color.Red;
                textBox平均次数.Text = Convert.ToString(数据包[14]);
                // Byte 15 bit fields: bits 0 to 3 give the 兼容协议 index, bit 4 电流输出, bit 5 雷诺修正, bit
                // 6 睡眠 and bit 7 OCT输出选项. Example: 0x52 gives protocol 2, 电流输出 1, 雷诺修正 0, 睡眠 1 and
                // OCT 0.
                if (comboBox雷诺修正.Text ==
                Convert.ToString(comboBox雷诺修正.Items[(数据包[15] >> 0x05) & 0x01])) comboBox雷诺修正.ForeColor = System.Drawing.Color.Black;
                else comboBox雷诺修正.ForeColor = System.Drawing.Color.Red;
                comboBox雷诺修正.Text = Convert.ToString(comboBox雷诺修正.Items[(数据包[15] >> 0x05) & 0x01]);
                if (comboBox睡眠.Text ==
                Convert.ToString(comboBox睡眠.Items[(数据包[15] >> 0x06) & 0x01])) comboBox睡眠.ForeColor = System.Drawing.Color.Black;
                else comboBox睡眠.ForeColor = System.Drawing.Color.Red;
                comboBox睡眠.Text = Convert.ToString(comboBox睡眠.Items[(数据包[15] >> 0x06) & 0x01]);
                if (comboBox电流输出.Text ==
                Convert.ToString(comboBox电流输出.Items[(数据包[15] >> 0x04) & 0x01])) comboBox电流输出.ForeColor = System.Drawing.Color.Black;
                else comboBox电流输出.ForeColor = System.Drawing.Color.Red;
                comboBox电流输出.Text = Convert.ToString(comboBox电流输出.Items[(数据包[15] >> 0x04) & 0x01]);
                if (comboBoxOCT输出选项.Text ==
                Convert.ToString(comboBoxOCT输出选项.Items[(数据包[15] >> 0x07) & 0x01])) comboBoxOCT输出选项.ForeColor = System.Drawing.Color.Black;
                else comboBoxOCT输出选项.ForeColor = System.Drawing.Color.Red;
                comboBoxOCT输出选项.Text = Convert.ToString(comboBoxOCT输出选项.Items[(数据包[15] >> 0x07) & 0x01]);
                if (comboBox兼容协议.Text ==
                Convert.ToString(comboBox兼容协议.Items[数据包[15] & 0x0F])) comboBox兼容协议.ForeColor = System.Drawing.Color.Black;
                else comboBox兼容协议.ForeColor = System.Drawing.Color.Red;
                comboBox兼容协议.Text = Convert.ToString(comboBox兼容协议.Items[数据包[15] & 0x0F]);
                // Bytes 16 and 17 are shown as plain numbers, not as list indices.
                if (comboBox热清零月.Text == Convert.ToString(数据包[16])) comboBox热清零月.ForeColor = System.Drawing.Color.Black;
                else comboBox热清零月.ForeColor = System.Drawing.Color.Red;
                comboBox热清零月.Text = Convert.ToString(数据包[16]);
                if (comboBox热清零日.Text == Convert.ToString(数据包[17])) comboBox热清零日.ForeColor = System.Drawing.Color.Black;
                else comboBox热清零日.ForeColor = System.Drawing.Color.Red;
                comboBox热清零日.Text = Convert.ToString(数据包[17]);
                // Bytes 18 to 23 are used directly as item indices into their lists.
                if (comboBox累积小数.Text ==
                Convert.ToString(comboBox累积小数.Items[数据包[18]])) comboBox累积小数.ForeColor = System.Drawing.Color.Black;
                else comboBox累积小数.ForeColor = System.Drawing.Color.Red;
                comboBox累积小数.Text = Convert.ToString(comboBox累积小数.Items[数据包[18]]);
                if (comboBox累积单位.Text ==
                Convert.ToString(comboBox累积单位.Items[数据包[19]])) comboBox累积单位.ForeColor = System.Drawing.Color.Black;
                else comboBox累积单位.ForeColor = System.Drawing.Color.Red;
                comboBox累积单位.Text = Convert.ToString(comboBox累积单位.Items[数据包[19]]);
                if (comboBox累积热小数.Text ==
                Convert.ToString(comboBox累积热小数.Items[数据包[20]])) comboBox累积热小数.ForeColor = System.Drawing.Color.Black;
                else comboBox累积热小数.ForeColor = System.Drawing.Color.Red;
                comboBox累积热小数.Text = Convert.ToString(comboBox累积热小数.Items[数据包[20]]);
                if (comboBox累积热单位.Text ==
                Convert.ToString(comboBox累积热单位.Items[数据包[21]])) comboBox累积热单位.ForeColor = System.Drawing.Color.Black;
                else comboBox累积热单位.ForeColor = System.Drawing.Color.Red;
                comboBox累积热单位.Text = Convert.ToString(comboBox累积热单位.Items[数据包[21]]);
                if (comboBox瞬时单位.Text ==
                Convert.ToString(comboBox瞬时单位.Items[数据包[22]])) comboBox瞬时单位.ForeColor = System.Drawing.Color.Black;
                else comboBox瞬时单位.ForeColor = System.Drawing.Color.Red;
                comboBox瞬时单位.Text = Convert.ToString(comboBox瞬时单位.Items[数据包[22]]);
                if (comboBox瞬时热单位.Text ==
                Convert.ToString(comboBox瞬时热单位.Items[数据包[23]])) comboBox瞬时热单位.ForeColor = System.Drawing.Color.Black;
                else comboBox瞬时热单位.ForeColor = System.Drawing.Color.Red;
                comboBox瞬时热单位.Text = Convert.ToString(comboBox瞬时热单位.Items[数据包[23]]);
                // Bytes 24 to 31 are four 16-bit values stored low byte first. Example: [24]=0x10
                // and [25]=0x27 give 10000.
                if (textBox传播时间采集次数.Text ==
                Convert.ToString((数据包[25] << 8) | 数据包[24])) textBox传播时间采集次数.ForeColor = System.Drawing.Color.Black;
                else textBox传播时间采集次数.ForeColor = System.Drawing.Color.Red;
                textBox传播时间采集次数.Text = Convert.ToString((数据包[25] << 8) | 数据包[24]);
                if (textBox无信号等待时间.Text ==
                Convert.ToString((数据包[27] << 8) | 数据包[26])) textBox无信号等待时间.ForeColor = System.Drawing.Color.Black;
                else textBox无信号等待时间.ForeColor = System.Drawing.Color.Red;
                textBox无信号等待时间.Text = Convert.ToString((数据包[27] << 8) | 数据包[26]);
                if (textBox低流速.Text ==
                Convert.ToString((数据包[29] << 8) | 数据包[28])) textBox低流速.ForeColor = System.Drawing.Color.Black;
                else textBox低流速.ForeColor = System.Drawing.Color.Red; textBox低流速.Text = Convert.ToString((数据包[29] << 8) | 数据包[28]);
                if (textBox保持.Text ==
                Convert.ToString((数据包[31] << 8) | 数据包[30])) textBox保持.ForeColor = System.Drawing.Color.Black;
                else textBox保持.ForeColor = System.Drawing.Color.Red;
                textBox保持.Text = Convert.ToString((数据包[31] << 8) | 数据包[30]);
                // Bytes 32 to 35 are 16-bit values divided by 38.4 and shown with two decimals, so
                // 384 shows "10.00". The comparison uses the same format string so that equal
                // values match.
                if (textBoxOCT1宽度.Text ==
                String.Format("{0:F}", ((数据包[33] << 8) | 数据包[32]) / 38.4)) textBoxOCT1宽度.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT1宽度.ForeColor = System.Drawing.Color.Red;
                textBoxOCT1宽度.Text = String.Format("{0:F}", ((数据包[33] << 8) | 数据包[32]) / 38.4);
                if (textBoxOCT2宽度.Text ==
                String.Format("{0:F}", ((数据包[35] << 8) | 数据包[34]) / 38.4)) textBoxOCT2宽度.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT2宽度.ForeColor = System.Drawing.Color.Red;
                textBoxOCT2宽度.Text = String.Format("{0:F}", ((数据包[35] << 8) | 数据包[34]) / 38.4);
                // The floats from byte 36 to byte 120 are read by BitConverter in the machine's
                // byte order.
                if (textBoxOCT1下限.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 36))) textBoxOCT1下限.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT1下限.ForeColor = System.Drawing.Color.Red;
                textBoxOCT1下限.Text = Convert.ToString(BitConverter.ToSingle(数据包, 36));
                if (textBoxOCT1上限.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 40))) textBoxOCT1上限.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT1上限.ForeColor = System.Drawing.Color.Red;
                textBoxOCT1上限.Text = Convert.ToString(BitConverter.ToSingle(数据包, 40));
                if (textBoxOCT2下限.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 44))) textBoxOCT2下限.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT2下限.ForeColor = System.Drawing.Color.Red;
                textBoxOCT2下限.Text = Convert.ToString(BitConverter.ToSingle(数据包, 44));
                if (textBoxOCT2上限.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 48))) textBoxOCT2上限.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT2上限.ForeColor = System.Drawing.Color.Red;
                textBoxOCT2上限.Text = Convert.ToString(BitConverter.ToSingle(数据包, 48));
                // Bytes 52 and 56 are shown as 1/value, so 0.01 shows 100. A value that is zero or
                // negative shows "0" in red, whatever the comparison found.
                if (textBoxOCT1当量.Text ==
                Convert.ToString(1 / BitConverter.ToSingle(数据包, 52))) textBoxOCT1当量.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT1当量.ForeColor = System.Drawing.Color.Red;
                if (BitConverter.ToSingle(数据包, 52) > 0) { textBoxOCT1当量.Text = Convert.ToString(1 / BitConverter.ToSingle(数据包, 52)); }
                else { textBoxOCT1当量.Text = "0"; textBoxOCT1当量.ForeColor = System.Drawing.Color.Red; }
                if (textBoxOCT2当量.Text ==
                Convert.ToString(1 / BitConverter.ToSingle(数据包, 56))) textBoxOCT2当量.ForeColor = System.Drawing.Color.Black;
                else textBoxOCT2当量.ForeColor = System.Drawing.Color.Red;
                if (BitConverter.ToSingle(数据包, 56) > 0)
                { textBoxOCT2当量.Text = Convert.ToString(1 / BitConverter.ToSingle(数据包, 56)); }
                else
                {
                    textBoxOCT2当量.Text = "0"; textBoxOCT2当量.ForeColor =
                System.Drawing.Color.Red;
                }
                if (textBoxCPU温度偏移.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 60))) textBoxCPU温度偏移.ForeColor = System.Drawing.Color.Black;
                else textBoxCPU温度偏移.ForeColor = System.Drawing.Color.Red;
                textBoxCPU温度偏移.Text = Convert.ToString(BitConverter.ToSingle(数据包, 60));
                if (textBox温差切除.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 64))) textBox温差切除.ForeColor = System.Drawing.Color.Black;
                else textBox温差切除.ForeColor = System.Drawing.Color.Red;
                textBox温差切除.Text = Convert.ToString(BitConverter.ToSingle(数据包, 64));
                if (textBox瞬流低流切除.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 68))) textBox瞬流低流切除.ForeColor = System.Drawing.Color.Black;
                else textBox瞬流低流切除.ForeColor = System.Drawing.Color.Red;
                textBox瞬流低流切除.Text = Convert.ToString(BitConverter.ToSingle(数据包, 68));
                // 口径 is always the float at byte 72 divided by 1.3157894736842106, for example
                // 131.578947 gives 100. 管径 shows the raw float when 缩颈 is checked and the same
                // quotient otherwise.
                if (checkBox缩颈.Checked) textBox管径.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72));
                else textBox管径.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72) / 1.3157894736842106);
                if (textBox口径.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 72) / 1.3157894736842106)) textBox口径.ForeColor = System.Drawing.Color.Black;
                else textBox口径.ForeColor = System.Drawing.Color.Red;
                textBox口径.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72) / 1.3157894736842106);
                if (textBox夹角.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 76))) textBox夹角.ForeColor = System.Drawing.Color.Black;
                else textBox夹角.ForeColor = System.Drawing.Color.Red;
                textBox夹角.Text = Convert.ToString(BitConverter.ToSingle(数据包, 76));
                if (textBox间距.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 80))) textBox间距.ForeColor = System.Drawing.Color.Black;
                else textBox间距.ForeColor = System.Drawing.Color.Red;
                textBox间距.Text = Convert.ToString(BitConverter.ToSingle(数据包, 80));
                if (textBox延迟.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 84))) textBox延迟.ForeColor = System.Drawing.Color.Black;
                else textBox延迟.ForeColor = System.Drawing.Color.Red;
                textBox延迟.Text = Convert.ToString(BitConverter.ToSingle(数据包, 84));
                if (textBox静态.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 88))) textBox静态.ForeColor = System.Drawing.Color.Black;
                else textBox静态.ForeColor = System.Drawing.Color.Red;
                textBox静态.Text = Convert.ToString(BitConverter.ToSingle(数据包, 88));
                if (textBox粘度.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 92))) textBox粘度.ForeColor = System.Drawing.Color.Black;
                else textBox粘度.ForeColor = System.Drawing.Color.Red;
                textBox粘度.Text = Convert.ToString(BitConverter.ToSingle(数据包, 92));
                if (textBox仪表系数.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 96))) textBox仪表系数.ForeColor = System.Drawing.Color.Black;
                else textBox仪表系数.ForeColor = System.Drawing.Color.Red;
                textBox仪表系数.Text = Convert.ToString(BitConverter.ToSingle(数据包, 96));
                if (textBox瞬时流量手动偏移.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 100))) textBox瞬时流量手动偏移.ForeColor = System.Drawing.Color.Black;
                else textBox瞬时流量手动偏移.ForeColor = System.Drawing.Color.Red;
                textBox瞬时流量手动偏移.Text =
                Convert.ToString(BitConverter.ToSingle(数据包, 100));
                if (textBoxQmax.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 104))) textBoxQmax.ForeColor = System.Drawing.Color.Black;
                else textBoxQmax.ForeColor = System.Drawing.Color.Red;
                textBoxQmax.Text = Convert.ToString(BitConverter.ToSingle(数据包, 104));
                if (textBoxQmin.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 108))) textBoxQmin.ForeColor = System.Drawing.Color.Black;
                else textBoxQmin.ForeColor = System.Drawing.Color.Red;
                textBoxQmin.Text = Convert.ToString(BitConverter.ToSingle(数据包, 108));
                if (textBox20ma.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 112))) textBox20ma.ForeColor = System.Drawing.Color.Black;
                else textBox20ma.ForeColor = System.Drawing.Color.Red;
                textBox20ma.Text = Convert.ToString(BitConverter.ToSingle(数据包, 112));
                if (textBox4ma.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 116))) textBox4ma.ForeColor = System.Drawing.Color.Black;
                else textBox4ma.ForeColor = System.Drawing.Color.Red;
                textBox4ma.Text = Convert.ToString(BitConverter.ToSingle(数据包, 116));
                // 写入次数 is the 16-bit value at bytes 126 and 127.
                if (textBox写入次数.Text ==
                Convert.ToString(BitConverter.ToUInt16(数据包, 126))) textBox写入次数.ForeColor = System.Drawing.Color.Black;
                else textBox写入次数.ForeColor = System.Drawing.Color.Red;
                textBox写入次数.Text = Convert.ToString(BitConverter.ToUInt16(数据包, 126));
                if (textBox声速.Text ==
                Convert.ToString(BitConverter.ToSingle(数据包, 120))) textBox声速.ForeColor = System.Drawing.Color.Black;
                else textBox声速.ForeColor = System.Drawing.Color.Red;
                textBox声速.Text = Convert.ToString(BitConverter.ToSingle(数据包, 120));
                // Bytes 124 and 125 are divided by 32768 and rounded to four places. Example:
                // 16384 gives 0.5 and 32768 gives 1.
                if (textBox温度修正.Text ==
                Convert.ToString(Math.Round((double)BitConverter.ToUInt16(数据包, 124) / 32768, 4))) textBox温度修正.ForeColor = System.Drawing.Color.Black;
                else textBox温度修正.ForeColor = System.Drawing.Color.Red;
                textBox温度修正.Text = Convert.ToString(Math.Round((double)BitConverter.ToUInt16(数据包, 124) / 32768, 4));
            }
            catch
            {
                提示信息(9);
            }
            解析数据 = false;
        }

        /// <summary>
        /// Fills a subset of the controls from 数据包 with no colour comparison. It marks BackColor
        /// red when byte 1 was zero or byte 6 holds an unknown code, and it never resets that
        /// colour. 解析数据 and the catch behave as in 解析数据包.
        /// </summary>
        private void 解析部分数据()
        {
            解析数据 = true;
            try
            {
                if (数据包[1] < 1)
                {
                    数据包[1] = 0x01;
                    comboBox通道选择.BackColor = System.Drawing.Color.Red;
                }
                comboBox通道选择.Text = Convert.ToString(comboBox通道选择.Items[(数据包[1] & 0x03) - 1]);
                if ((数据包[1] & 0x40) == 0x40) checkBox单向测量.Checked = true;
                else checkBox单向测量.Checked = false;
                if ((数据包[1] & 0x80) == 0x80 && (数据包[1] & 0x20) != 0x20) checkBox大于500.Checked = true;
                else if ((数据包[1] & 0x80) == 0x80 && (数据包[1] & 0x20) == 0x20) checkBox大于1000.Checked = true;
                else
                {
                    checkBox大于1000.Checked = false; checkBox大于500.Checked = false;
                }
                textBox鉴相时间.Text = Convert.ToString(数据包[2]);
                textBox采样次数.Text = Convert.ToString(数据包[3]);
                comboBox传播时间.Text = Convert.ToString(comboBox传播时间.Items[数据包[4]]);
                textBox采样间隔时间.Text = Convert.ToString(数据包[5]);
                switch (数据包[6])
                {
                    case 3:
                        comboBox类型.Text =
                        comboBox类型.Items[0].ToString();
                        break;
                    case 1:
                        comboBox类型.Text =
                        comboBox类型.Items[1].ToString();
                        break;
                    case 12:
                        comboBox类型.Text =
                        comboBox类型.Items[2].ToString(); break;
                    case 4:
                        comboBox类型.Text =
                        comboBox类型.Items[3].ToString();
                        break;
                    default:
                        comboBox类型.Text =
                        comboBox类型.Items[0].ToString();
                        comboBox类型.BackColor = System.Drawing.Color.Red;
                        break;
                }
                // Bytes 7 and 8 are normalised as in 解析数据包 even though their lists are not filled
                // here, and the change is kept in 数据包.
                if ((数据包[7] & 0x0F) < 0x02) 数据包[7] = 0x02;
                if ((数据包[8] & 0x0F) < 0x02) 数据包[8] = 0x02;
                textBox发射脉冲时间.Text = Convert.ToString(数据包[9] + 0x02);
                textBox短路时间.Text = Convert.ToString(数据包[10]);
                textBox鉴相等待时间.Text = Convert.ToString(数据包[11]);
                textBoxADC前.Text = Convert.ToString(数据包[12]);
                textBoxADC后.Text = Convert.ToString(数据包[13]);
                textBox平均次数.Text = Convert.ToString(数据包[14]);
                textBox传播时间采集次数.Text = Convert.ToString((数据包[25] << 8) | 数据包[24]);
                textBox无信号等待时间.Text = Convert.ToString((数据包[27] << 8) | 数据包[26]);
                textBox低流速.Text = Convert.ToString((数据包[29] << 8) | 数据包[28]);
                textBox保持.Text = Convert.ToString((数据包[31] << 8) | 数据包[30]);

                // 管径 and 口径 follow the same rule for byte 72 as in 解析数据包.
                if (checkBox缩颈.Checked) textBox管径.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72));
                else textBox管径.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72) / 1.3157894736842106);

                textBox口径.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72) / 1.3157894736842106);

                textBox夹角.Text = Convert.ToString(BitConverter.ToSingle(数据包, 76));
                textBox间距.Text = Convert.ToString(BitConverter.ToSingle(数据包, 80));
                textBox延迟.Text = Convert.ToString(BitConverter.ToSingle(数据包, 84));
                textBox静态.Text = Convert.ToString(BitConverter.ToSingle(数据包, 88));
                textBox粘度.Text = Convert.ToString(BitConverter.ToSingle(数据包, 92));
                textBox写入次数.Text = Convert.ToString(BitConverter.ToUInt16(数据包, 126));
                textBox声速.Text = Convert.ToString(BitConverter.ToSingle(数据包, 120));
            }
            catch
            {
                提示信息(9);
            }
            解析数据 = false;
        }
        /// <summary>
        /// The file is an ASCII header "serial;length;" followed by the encrypted packet. The
        /// length is padded to five digits, so 208 becomes "00208". PadLeft never shortens it.
        /// </summary>
        private void 参数文件备份()
        {
            byte[] tempdata = StringCipher.Encrypt(数据包, password);
            String length = tempdata.Length.ToString().PadLeft(5, '0');
            // Remove(10) keeps the first ten characters. A serial shorter than ten characters
            // throws ArgumentOutOfRangeException.
            String version = textBox序列号.Text.Remove(10);
            String byteVersion = (version + ";" + length + ";");
            // ASCII encoding writes any non-ASCII character of the serial as '?', while the folder
            // name uses the text unchanged.
            byte[] byteformat = System.Text.Encoding.ASCII.GetBytes(byteVersion);
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\Backup\\" + version))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Backup\\" + version);
            }
            // The timestamp has minute resolution. A second backup within the same minute finds
            // the file already exists and writes nothing.
            String datetime = string.Format("-{0:yyyy-MM-dd___HH-mm}", DateTime.Now);
            // RestoreBackup looks for 语言包[193, 语言] in the name to treat a file as a parameter
            // backup.
            String configfileName = Application.StartupPath + "\\Backup\\" + version + "\\" + version + 语言包[193, 语言] + datetime + ".INI";
            if (!System.IO.File.Exists(configfileName))
            {
                FileStream fs1 = new FileStream(configfileName, System.IO.FileMode.Create);
                fs1.Write(byteformat, 0, byteformat.Length);
                fs1.Write(tempdata, 0, tempdata.Length);
                fs1.Close();
            }
        }

        /// <summary>
        /// The header is only the serial prefix, with no separator or length. It is followed by the
        /// first 128 bytes of data, unencrypted, so data must hold at least 128 bytes. The name
        /// carries marker 194.
        /// </summary>
        private void 系数文件备份(byte[] data)
        {
            String version = textBox序列号.Text.Remove(10);
            byte[] byteformat = System.Text.Encoding.ASCII.GetBytes(version);
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\Backup\\" + version))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Backup\\" + version);
            }
            String datetime = string.Format("-{0:yyyy-MM-dd___HH-mm}", DateTime.Now);
            String configfileName = Application.StartupPath + "\\Backup\\" + version + "\\" + version + 语言包[194, 语言] + datetime + ".INI";
            if (!System.IO.File.Exists(configfileName))
            {
                FileStream fs1 = new FileStream(configfileName, System.IO.FileMode.Create);
                fs1.Write(byteformat, 0, byteformat.Length);
                fs1.Write(data, 0, 128);
                fs1.Close();
            }
        }

        /// <summary>
        /// Chooses the restore by the marker in the file name. Marker 193 is tested first, so a
        /// name holding both markers restores parameters, and a name holding neither does nothing.
        /// Both markers are looked up with the current 语言.
        /// </summary>
        private void RestoreBackup(string filename)
        {
            String version = textBox序列号.Text.Remove(10);
            byte[] byteformat = System.Text.Encoding.ASCII.GetBytes(version);
            if (filename.Contains(语言包[193, 语言]))
            {
                // 系数备份恢复 is set before the restore call, so the restore method sees which kind of
                // backup is being restored.
                系数备份恢复 = false;
                restoreparam(filename, version, byteformat);
            }
            else if (filename.Contains(语言包[194, 语言]))
            {
                系数备份恢复 = true;
                restorecoeff(filename, version, byteformat);
            }
        }
    }
}
