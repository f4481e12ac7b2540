/*
 * Interprets each reply from the connected device and chooses the next step of a multi-step read
 * or write exchange. 接收处理 tests the reply text, or the raw bytes in 串口接收数组, against markers, frame
 * lengths and checksums in a fixed order, and the first test that matches decides the branch. Each
 * branch checks or clears form-wide flags such as 复制, 开始复制, 上传, 下载 and 界面, updates controls, and
 * passes the name of the following step to 延时. A copy therefore runs as a chain of read replies
 * followed by a chain of write replies. 载入设置 fills the connection controls, the language and the
 * parity from the saved 设置 values.
 */
using System;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;

namespace V51_SETUP
{
    public partial class 主窗口 : Form
    {
        #region 接收处理函数
        /// <summary>
        /// Handles one reply. Branch order matters: "ATA" is tested before the general "AT" case,
        /// and the three block markers are tested before the line-split case, so a block reply
        /// never reaches the address parser. While 开始复制 is true the replies chain reads in this
        /// order: address, 读取参数, three blocks, 读取批量控制, 读取累积量, 读取累积单位. Then 复制 is set and 开始复制 is
        /// cleared, and the write chain runs under "复制 &amp;&amp; !开始复制".
        /// </summary>
        private void 接收处理(string 收到的命令)
        {
            // ATA acknowledges a command, and whichever pending flag is set decides what comes
            // next.
            if (收到的命令.IndexOf("ATA") > -1)
            {
                // In the copy write phase the parameters follow the address write, and 写密码 follows
                // the batch write.
                if (复制 && !开始复制)
                {
                    if (写入地址)
                    {
                        写入地址 = false;
                        延时(100, "写入参数", 3);
                    }
                    if (写批量)
                    {
                        写批量 = false;
                        延时(100, "写密码", 3);
                    }
                }
                else
                {
                    // Outside the copy write phase each flag is consumed once, so a repeated ATA
                    // does not repeat the step.
                    if (同步)
                    {
                        延时(50, "跳转到时间菜单", 0);
                        同步 = false;
                    }
                    if (清除累积量)
                    {
                        延时(50, "跳转到累积量菜单", 0);
                        清除累积量 = false;
                    }
                    // Before parameters are written, the device's current block is read again
                    // under 写入前读取, and that reply is compared in the K1bTds100@ branch.
                    if (写入地址)
                    {
                        写入地址 = false;
                        检查口径();
                        延时(100, "写入前读取", 3);
                        提示信息(10);
                    }
                    // 启动 and 停止 set the start/stop combo to 1 or 0 so the combo matches the state
                    // that was just acknowledged.
                    if (启动)
                    {
                        使能所有按钮();
                        comboBox定量控制器启停.SelectedIndex = 1;
                        启动 = false;
                        提示信息(14);
                    }
                    if (停止)
                    {
                        使能所有按钮();
                        comboBox定量控制器启停.SelectedIndex = 0;
                        停止 = false;
                        提示信息(15);
                    }
                    if (写批量)
                    {
                        使能所有按钮();
                        写批量 = false;
                        提示信息(18);
                    }
                }
            }
            else if (收到的命令.IndexOf("ISK") > -1)
            {
                // ISK confirms a block write, and 事件 is cleared on both paths.
                事件 = "";
                // In the copy write phase the parameter block, the flow correction table and the
                // flow-speed correction table are written one after another, and the last ISK
                // leads to 写入批量控制.
                if (复制 && !开始复制)
                {
                    if (写参数)
                    {
                        写参数 = false;
                        延时(100, "写入折线修正", 3);
                    }
                    if (写折线)
                    {
                        写折线 = false;
                        延时(100, "写入流速折线修正", 3);
                    }
                    if (写流速)
                    {
                        写流速 = false;
                        延时(100, "写入批量控制", 3);
                    }
                }
                else
                {
                    使能所有按钮();
                    // With OnlyAllowWriteAfterRead the write button stays disabled after a write
                    // until a successful K1, K2 or K3 read sets it back to enabled.
                    if (OnlyAllowWriteAfterRead) button写入.Enabled = false;
                    // The backup-restore case on the database screen is checked first, and its
                    // flag is reset so only one message is shown.
                    if (界面 == 操作界面.数据库应用 && 系数备份恢复)
                    {
                        提示信息(13);
                        系数备份恢复 = false;
                    }
                    else if (界面 == 操作界面.写入参数) 提示信息(11);
                    else if (界面 == 操作界面.流量折线修正) 提示信息(13);
                    else if (界面 == 操作界面.流速折线修正) 提示信息(13);
                    // Outside the copy phase a fixed text line goes out on the serial port after
                    // each successful write, before message 8 is shown.
                    串口.Write("\r\nSystem Boot Instantly by 00000000000\r\n");
                    提示信息(8); 
                }
            }
            else if (收到的命令.IndexOf("ISE") > -1)
            {
                // ISE reports a failed write. During a copy only the copy buttons come back.
                // Otherwise the error number depends on the screen: 6 for parameters, and 8 for
                // either correction table.
                if (复制 && !开始复制)
                {
                    事件 = "";
                    出错信息(6);
                    使能复制按钮();
                }
                else
                {
                    使能所有按钮();
                    事件 = "";
                    if (界面 == 操作界面.写入参数) 出错信息(6);
                    if (界面 == 操作界面.流量折线修正) 出错信息(8);
                    if (界面 == 操作界面.流速折线修正) 出错信息(8);
                }
            }
            else if (收到的命令.IndexOf("HW\r\n") > -1)
            {
                // The HW reply is accepted when it contains any entry of 授权序列号. The first match
                // sets the flag, shows the reply and leaves the loop. If the list is empty the
                // loop never runs and 序列号授权 keeps its earlier value.
                foreach (string p in 授权序列号)
                {
                    if (收到的命令.IndexOf(p) > -1)
                    {
                        序列号授权 = true;
                        textBox序列号.Text = 收到的命令;
                        break;
                    }
                    else
                    {
                        序列号授权 = false;
                    }
                }
                // Once the reply is authorized, the copy state picks the step first. Otherwise a
                // factory restore, or else the current screen, picks a read step (上传) or a write
                // step (下载).
                if (序列号授权)
                {
                    if (开始复制)
                    {
                        // In the copy read phase the address is read first, and in the copy write
                        // phase it is written first.
                        延时(100, "读取地址", 3);
                    }
                    else if (复制 && !开始复制)
                    {
                        延时(100, "写入地址", 3);
                    }
                    else
                    {
                        // A factory parameter restore is handled like the parameter screen. Its
                        // flag and both direction flags are cleared, so the next HW reply starts
                        // fresh.
                        if (RestoreFactoryParameter)
                        {
                            if (上传) 延时(100, "读取地址", 3);
                            else if (下载)
                            {
                                // A user download reads the device first and sets 用户下载. The
                                // address reply then leaves the address boxes unchanged, and the
                                // later K1bTds100@ reply backs up the file, applies part of the
                                // data and moves on to 写入地址.
                                if (用户)
                                {
                                    延时(100, "读取地址", 3);
                                    用户下载 = true;
                                }
                                else
                                {
                                    延时(100, "写入地址", 3);
                                }
                            }
                            上传 = false;
                            下载 = false;
                            RestoreFactoryParameter = false;
                        }
                        else if (RestoreFactoryCoeff)
                        {
                            if (上传) 延时(100, "读取折线修正", 3);
                            else if (下载) 延时(100, "写入折线修正", 3);
                            上传 = false;
                            下载 = false;
                            RestoreFactoryCoeff = false;
                        }
                        else if (界面 == 操作界面.写入参数)
                        {
                            if (上传) 延时(100, "读取地址", 3);
                            else if (下载)
                            {
                                if (用户)
                                {
                                    延时(100, "读取地址", 3);
                                    用户下载 = true;
                                }
                                else
                                {
                                    延时(100, "写入地址", 3);
                                }
                            }
                            上传 = false;
                            下载 = false;
                        }
                        else if (界面 == 操作界面.流量折线修正)
                        {
                            if (上传) 延时(100, "读取折线修正", 3);
                            else if (下载) 延时(100, "写入折线修正", 3);
                            上传 = false;
                            下载 = false;
                        }
                        else if (界面 == 操作界面.批量控制器)
                        {
                            // The batch screen tests both directions with separate ifs. An upload
                            // starts with 读取地址, and the address reply then goes to 读取批量控制 unless
                            // 首次启动 is still set.
                            if (上传) 延时(100, "读取地址", 3);
                            if (下载) 延时(100, "写入批量控制", 3);
                            上传 = false;
                            下载 = false;
                        }
                        else if (界面 == 操作界面.流速折线修正)
                        {
                            if (上传) 延时(100, "读取流速折线修正", 3);
                            else if (下载) 延时(100, "写入流速折线修正", 3);
                            上传 = false;
                            下载 = false;
                        }
                    }
                }
                else
                {
                    // For an unauthorized reply, 事件 is cleared, the buttons are restored and error
                    // 1 is shown.
                    事件 = "";
                    使能所有按钮();
                    出错信息(1);
                }
            }
            else if (收到的命令.IndexOf("K1bTds100@") > -1)
            {
                // K1bTds100@ carries the parameter block. When 写入前读取 is set this is the check
                // before a write; otherwise it is an ordinary read.
                if (写入前读取)
                {
                    写入前读取 = false;
                    //校验接收的文件头
                    Byte[] 写入前的数组 = new Byte[128];
                    // The block is 128 bytes starting at offset 11. Byte 0 holds the checksum, and
                    // bytes 1 to 127 are added with byte wrap-around. For example, if bytes 1 to
                    // 127 add up to 300, byte 0 must be 44, which is 300 - 256.
                    Byte 写入前校验和 = 0;
                    Byte[] tempBytes = 串口接收数组;
                    // Bytes 11 to 138 are read, and the reply must be at least 140 long. A shorter
                    // reply skips the copy and fails the check below.
                    if (tempBytes.Length > (128 + 11))
                        for (uint i = 0; i < 128; i++)
                        {
                            写入前的数组[i] = tempBytes[11 + i];
                            if(i!=0)
                            {
                            写入前校验和 += 写入前的数组[i];
                            }
                        }

                    if (tempBytes.Length <= (128 + 11) || 写入前校验和 != 写入前的数组[0]) //应答不全也算校验错误
                    {
                        出错信息(4);
                        使能所有按钮();
                        if (OnlyAllowWriteAfterRead) button写入.Enabled = false;
                        return;
                    }
                    提示信息(9);
                    生成数据包();
                    // Offset 72 is read from the device's block and from the block just built by
                    // 生成数据包. Both values are divided by the same constant and rounded to whole
                    // numbers, so only a difference that survives rounding asks for confirmation.
                    // Math.Round rounds halves to even by default, so 2.5 becomes 2.
                    double a = BitConverter.ToSingle(写入前的数组, 72) / 1.3157894736842106;
                    double b = BitConverter.ToSingle(数据包, 72) / 1.3157894736842106;
                    if (Math.Round(a) == Math.Round(b))
                        延时(100, "写入参数", 3);
                    else
                    {
                        // OK goes ahead with 写入参数. Cancel restores the buttons and, under
                        // OnlyAllowWriteAfterRead, keeps writing disabled.
                        DialogResult dr = MessageBox.Show(提示语言包[25, 语言], "", MessageBoxButtons.OKCancel);
                        if (dr == DialogResult.OK)
                            延时(100, "写入参数", 3);
                        else
                        {
                            使能所有按钮();
                            if (OnlyAllowWriteAfterRead) button写入.Enabled = false;
                        }
                    }
                }
                else
                {
                    //校验接收的文件头
                    Byte 数据包校验和 = 0;
                    // This uses the same length and checksum test, but the block is copied
                    // straight into the shared 数据包 that the parse methods read.
                    Byte[] tempBytes = 串口接收数组;
                    if (tempBytes.Length > (128 + 11))
                        for (uint i = 0; i < 128; i++)
                        {
                            数据包[i] = tempBytes[11 + i];
                            if(i!=0)
                            {
                            数据包校验和 += 数据包[i];
                            }
                        }
                    
                    if (tempBytes.Length <= (128 + 11) || 数据包校验和 != 数据包[0]) //应答不全也算校验错误
                    {
                        出错信息(4);
                        使能所有按钮();
                        if (OnlyAllowWriteAfterRead) button写入.Enabled = false;
                        return;
                    }
                    // 首次启动 is cleared after the first good parameter read. From then on, the
                    // address reply on the batch screen goes straight to 读取批量控制.
                    首次启动 = false;
                    // In the copy read phase the block is parsed and the flow correction read
                    // follows.
                    if (开始复制)
                    {
                        解析数据包();
                        延时(100, "读取折线修正", 3);
                    }
                    else
                    {
                        提示信息(9);
                        if (用户 && 用户下载)
                        {
                            // On the user-download path the current parameters are backed up
                            // before only part of the block is applied.
                            参数文件备份();
                            解析部分数据();
                            用户下载 = false;
                            延时(100, "写入地址", 3);
                        }
                        else
                        {
                            解析数据包();
                            使能所有按钮();
                            // A backup runs when the checkbox is ticked, or in a 用户 session when
                            // 自动备份 is set.
                            if (checkBox自动备份.Checked || (用户 && 自动备份))
                            {
                                参数文件备份();
                            }
                            // Under OnlyAllowWriteAfterRead, a good read is what enables writing
                            // again.
                            if (OnlyAllowWriteAfterRead) button写入.Enabled = true;
                        }
                    }
                }
            }
            else if (收到的命令.IndexOf("K2bTds100@") > -1)
            {
                // K2bTds100@ carries the flow correction block. It is checked the same way as the
                // parameter block but reports error 7.
                Byte 数据包校验和 = 0;
                Byte[] tempBytes = 串口接收数组;
                if (tempBytes.Length > (128 + 11))
                    for (uint i = 0; i < 128; i++)
                    {
                        数据包[i] = tempBytes[11 + i];
                        if (i != 0)
                        {
                            数据包校验和 += 数据包[i];
                        }
                    }
                if (tempBytes.Length <= (128 + 11) || 数据包校验和 != 数据包[0]) //应答不全也算校验错误
                {
                    出错信息(7);
                    使能所有按钮();
                    return;
                }
                if (开始复制)
                {
                    解析系数包();
                    延时(100, "读取流速折线修正", 3);
                }
                else
                {
                    提示信息(12);
                    解析系数包();
                    if (checkBox自动备份.Checked || (用户 && 自动备份))
                    {
                        // Only this block is passed to 系数文件备份, as 数据包.
                        系数文件备份(数据包);
                    }
                    使能所有按钮();
                    if (OnlyAllowWriteAfterRead) button写入.Enabled = true;
                }
            }
            else if (收到的命令.IndexOf("K3bTds100@") > -1)
            {
                // K3bTds100@ carries the flow-speed correction block. In the copy read phase the
                // batch controller read follows; outside it, no backup is made.
                Byte 数据包校验和 = 0;
                Byte[] tempBytes = 串口接收数组;
                if (tempBytes.Length > (128 + 11))
                    for (uint i = 0; i < 128; i++)
                    {
                        数据包[i] = tempBytes[11 + i];
                        if (i != 0)
                        {
                            数据包校验和 += 数据包[i];
                        }
                    }
                if (tempBytes.Length <= (128 + 11) || 数据包校验和 != 数据包[0]) //应答不全也算校验错误
                {
                    出错信息(7);
                    使能所有按钮();
                    return;
                }
                if (开始复制)
                {
                    解析流速修正系数();
                    延时(100, "读取批量控制", 3);
                }
                else
                {
                    提示信息(12);
                    解析流速修正系数();
                    使能所有按钮();
                    if (OnlyAllowWriteAfterRead) button写入.Enabled = true;
                }
            }
            else if (收到的命令.Split(new char[2] { '\r', '\n' }).Length > 5)
            {
                // Splitting on both '\r' and '\n' leaves an empty entry between each CR and LF, so
                // the values sit at indexes 0, 2 and 4. For "12\r\n34\r\nAB\r\n" the parts are
                // "12", "", "34", "", "AB", "", "", which is seven parts, and "AB" is read as hex
                // 171.
                string[] 卡时参数 = 收到的命令.Split(new char[2] { '\r', '\n' });
                try
                {
                    // These conversions only check the text. An unparsable or out-of-range value
                    // throws, and the catch clears the three boxes and shows error 3.
                    UInt64 aa = Convert.ToUInt64(卡时参数[0]);
                    UInt64 bb = Convert.ToUInt64(卡时参数[2]);
                    UInt64 cc = Convert.ToUInt64(卡时参数[4], 16);
                    if (!用户下载)
                    {
                        textBox地址1.Text = 卡时参数[0];
                        textBox地址2.Text = 卡时参数[2];
                        textBox用户号.Text = 卡时参数[4];
                    }
                    // A copy read continues with 读取参数. Elsewhere, the batch screen skips to 读取批量控制
                    // once 首次启动 has been cleared.
                    if (开始复制)
                    {
                        延时(100, "读取参数", 5);
                    }
                    else
                    {
                        if (界面 == 操作界面.批量控制器 && !首次启动) 延时(100, "读取批量控制", 3);
                        else 延时(100, "读取参数", 5);
                    }
                }
                catch
                {
                    textBox地址1.Text = "";
                    textBox地址2.Text = "";
                    textBox用户号.Text = "";
                    出错信息(3);
                    使能所有按钮();
                }
            }
            else if (串口接收数组.Length == 37)//批量控制器
            {
                // A 37-byte frame must start with 1, 3 and 32. The 32 is the number of data bytes
                // between the three header bytes and the two CRC bytes (37 - 5).
                if (串口接收数组[0] == 1 && 串口接收数组[1] == 3 && 串口接收数组[2] == 32)
                {
                    if (读取批量)
                    {
                        Byte[] 读取数组 = 串口接收数组;
                        // The CRC covers all but the last two bytes. Its first byte must equal the
                        // frame's last byte and its second byte the byte before that, so the order
                        // is swapped relative to the returned array.
                        Byte[] crc数组 = CRC16(读取数组, Convert.ToUInt32(读取数组.Length - 2));
                        if ((crc数组[0] != 读取数组[读取数组.Length - 1]) || (crc数组[1] != 读取数组[读取数组.Length - 2]))
                        {
                            出错信息(9);
                            使能所有按钮();
                        }
                        else
                        {
                            // Each time field holds two decimal digits, one per nibble: 0x59 gives
                            // 5 * 10 + 9 = 59. Slots 6, 7 and 8 hold minute, hour, day and month.
                            // Within each pair the minute or day comes from the higher index, for
                            // example minute at 4 and hour at 3.
                            int 控制器分8 = (读取数组[4] >> 4) * 10 + (读取数组[4] & 0x0F);
                            int 控制器时8 = (读取数组[3] >> 4) * 10 + (读取数组[3] & 0x0F);
                            int 控制器天8 = (读取数组[6] >> 4) * 10 + (读取数组[6] & 0x0F);
                            int 控制器月8 = (读取数组[5] >> 4) * 10 + (读取数组[5] & 0x0F);
                            int 控制器分6 = (读取数组[8] >> 4) * 10 + (读取数组[8] & 0x0F);
                            int 控制器时6 = (读取数组[7] >> 4) * 10 + (读取数组[7] & 0x0F);
                            int 控制器天6 = (读取数组[10] >> 4) * 10 + (读取数组[10] & 0x0F);
                            int 控制器月6 = (读取数组[9] >> 4) * 10 + (读取数组[9] & 0x0F);
                            int 控制器分7 = (读取数组[12] >> 4) * 10 + (读取数组[12] & 0x0F);
                            int 控制器时7 = (读取数组[11] >> 4) * 10 + (读取数组[11] & 0x0F);
                            int 控制器天7 = (读取数组[14] >> 4) * 10 + (读取数组[14] & 0x0F);
                            int 控制器月7 = (读取数组[13] >> 4) * 10 + (读取数组[13] & 0x0F);
                            // Byte 16 holds the status bits used at the end of this branch. Slot 1
                            // takes its minute from byte 15 and its hour from byte 18.
                            int 控制器状态 = 读取数组[16];
                            int 控制器分1 = (读取数组[15] >> 4) * 10 + (读取数组[15] & 0x0F);
                            int 控制器时1 = (读取数组[18] >> 4) * 10 + (读取数组[18] & 0x0F);
                            int 控制器天1 = 0;
                            // When bit 0x80 of a day byte is clear, the byte is a day of the
                            // month. When it is set, exactly 0x80 marks the slot disabled, and
                            // otherwise the low seven bits pick weekdays, from 0x01 for Sunday up
                            // to 0x40 for Monday. For 0x83, weekday mode is chosen with Sunday and
                            // Saturday ticked.
                            if ((读取数组[17] & 0x80) == 0)
                            {
                                控制器天1 = (读取数组[17] >> 4) * 10 + (读取数组[17] & 0x0F);
                                comboBox日期星期1.SelectedIndex = 0;
                            }
                            else
                            {
                                if (读取数组[17] == 0x80)
                                {
                                    checkBox禁用1.Checked = true;
                                }
                                else
                                {
                                    comboBox日期星期1.SelectedIndex = 1;
                                    if ((读取数组[17] & 0x01) > 0) checkBox星期日1.Checked = true;
                                    else checkBox星期日1.Checked = false;
                                    if ((读取数组[17] & 0x02) > 0) checkBox星期六1.Checked = true;
                                    else checkBox星期六1.Checked = false;
                                    if ((读取数组[17] & 0x04) > 0) checkBox星期五1.Checked = true;
                                    else checkBox星期五1.Checked = false;
                                    if ((读取数组[17] & 0x08) > 0) checkBox星期四1.Checked = true;
                                    else checkBox星期四1.Checked = false;
                                    if ((读取数组[17] & 0x10) > 0) checkBox星期三1.Checked = true;
                                    else checkBox星期三1.Checked = false;
                                    if ((读取数组[17] & 0x20) > 0) checkBox星期二1.Checked = true;
                                    else checkBox星期二1.Checked = false;
                                    if ((读取数组[17] & 0x40) > 0) checkBox星期一1.Checked = true;
                                    else checkBox星期一1.Checked = false;
                                }

                            }
                            // Slot 2 uses the same rules, with minute at byte 20, hour at 19 and
                            // day at 22.
                            int 控制器分2 = (读取数组[20] >> 4) * 10 + (读取数组[20] & 0x0F);
                            int 控制器时2 = (读取数组[19] >> 4) * 10 + (读取数组[19] & 0x0F);
                            int 控制器天2 = 0;
                            if ((读取数组[22] & 0x80) == 0)
                            {
                                控制器天2 = (读取数组[22] >> 4) * 10 + (读取数组[22] & 0x0F);
                                comboBox日期星期2.SelectedIndex = 0;
                            }
                            else
                            {
                                if (读取数组[22] == 0x80)
                                {
                                    checkBox禁用2.Checked = true;
                                }
                                else
                                {
                                    comboBox日期星期2.SelectedIndex = 1;
                                    if ((读取数组[22] & 0x01) > 0) checkBox星期日2.Checked = true;
                                    else checkBox星期日2.Checked = false;
                                    if ((读取数组[22] & 0x02) > 0) checkBox星期六2.Checked = true;
                                    else checkBox星期六2.Checked = false;
                                    if ((读取数组[22] & 0x04) > 0) checkBox星期五2.Checked = true;
                                    else checkBox星期五2.Checked = false;
                                    if ((读取数组[22] & 0x08) > 0) checkBox星期四2.Checked = true;
                                    else checkBox星期四2.Checked = false;
                                    if ((读取数组[22] & 0x10) > 0) checkBox星期三2.Checked = true;
                                    else checkBox星期三2.Checked = false;
                                    if ((读取数组[22] & 0x20) > 0) checkBox星期二2.Checked = true;
                                    else checkBox星期二2.Checked = false;
                                    if ((读取数组[22] & 0x40) > 0) checkBox星期一2.Checked = true;
                                    else checkBox星期一2.Checked = false;
                                }
                            }
                            // Slot 3 takes its minute from byte 21, between slot 2's bytes, its
                            // hour from 24 and its day from 23.
                            int 控制器分3 = (读取数组[21] >> 4) * 10 + (读取数组[21] & 0x0F);
                            int 控制器时3 = (读取数组[24] >> 4) * 10 + (读取数组[24] & 0x0F);
                            int 控制器天3 = 0;
                            if ((读取数组[23] & 0x80) == 0)
                            {
                                控制器天3 = (读取数组[23] >> 4) * 10 + (读取数组[23] & 0x0F);
                                comboBox日期星期3.SelectedIndex = 0;
                            }
                            else
                            {
                                if (读取数组[23] == 0x80)
                                {
                                    checkBox禁用3.Checked = true;
                                }
                                else
                                {
                                    comboBox日期星期3.SelectedIndex = 1;
                                    if ((读取数组[23] & 0x01) > 0) checkBox星期日3.Checked = true;
                                    else checkBox星期日3.Checked = false;
                                    if ((读取数组[23] & 0x02) > 0) checkBox星期六3.Checked = true;
                                    else checkBox星期六3.Checked = false;
                                    if ((读取数组[23] & 0x04) > 0) checkBox星期五3.Checked = true;
                                    else checkBox星期五3.Checked = false;
                                    if ((读取数组[23] & 0x08) > 0) checkBox星期四3.Checked = true;
                                    else checkBox星期四3.Checked = false;
                                    if ((读取数组[23] & 0x10) > 0) checkBox星期三3.Checked = true;
                                    else checkBox星期三3.Checked = false;
                                    if ((读取数组[23] & 0x20) > 0) checkBox星期二3.Checked = true;
                                    else checkBox星期二3.Checked = false;
                                    if ((读取数组[23] & 0x40) > 0) checkBox星期一3.Checked = true;
                                    else checkBox星期一3.Checked = false;
                                }
                            }
                            // Slot 4 reads minute 26, hour 25 and day 28, using the same day-byte
                            // rules.
                            int 控制器分4 = (读取数组[26] >> 4) * 10 + (读取数组[26] & 0x0F);
                            int 控制器时4 = (读取数组[25] >> 4) * 10 + (读取数组[25] & 0x0F);
                            int 控制器天4 = 0;
                            if ((读取数组[28] & 0x80) == 0)
                            {
                                控制器天4 = (读取数组[28] >> 4) * 10 + (读取数组[28] & 0x0F);
                                comboBox日期星期4.SelectedIndex = 0;
                            }
                            else
                            {
                                if (读取数组[28] == 0x80)
                                {
                                    checkBox禁用4.Checked = true;
                                }
                                else if (读取数组[28] == 0x00)
                                {
                                    checkBox禁用4.Checked = true;
                                }
                                else
                                {
                                    comboBox日期星期4.SelectedIndex = 1;
                                    if ((读取数组[28] & 0x01) > 0) checkBox星期日4.Checked = true;
                                    else checkBox星期日4.Checked = false;
                                    if ((读取数组[28] & 0x02) > 0) checkBox星期六4.Checked = true;
                                    else checkBox星期六4.Checked = false;
                                    if ((读取数组[28] & 0x04) > 0) checkBox星期五4.Checked = true;
                                    else checkBox星期五4.Checked = false;
                                    if ((读取数组[28] & 0x08) > 0) checkBox星期四4.Checked = true;
                                    else checkBox星期四4.Checked = false;
                                    if ((读取数组[28] & 0x10) > 0) checkBox星期三4.Checked = true;
                                    else checkBox星期三4.Checked = false;
                                    if ((读取数组[28] & 0x20) > 0) checkBox星期二4.Checked = true;
                                    else checkBox星期二4.Checked = false;
                                    if ((读取数组[28] & 0x40) > 0) checkBox星期一4.Checked = true;
                                    else checkBox星期一4.Checked = false;
                                }
                            }
                            int 控制器分5 = (读取数组[27] >> 4) * 10 + (读取数组[27] & 0x0F);
                            int 控制器时5 = (读取数组[30] >> 4) * 10 + (读取数组[30] & 0x0F);
                            // Slot 5's day is decoded before the test. In weekday or disabled mode
                            // it therefore keeps a value above 31, for example 0x81 gives 81, and
                            // the day combo later falls back to index 0.
                            int 控制器天5 = (读取数组[29] >> 4) * 10 + (读取数组[29] & 0x0F);
                            if ((读取数组[29] & 0x80) == 0)
                            {
                                控制器天5 = (读取数组[29] >> 4) * 10 + (读取数组[29] & 0x0F);
                                comboBox日期星期5.SelectedIndex = 0;
                            }
                            else
                            {
                                if (读取数组[29] == 0x80)
                                {
                                    checkBox禁用5.Checked = true;
                                }
                                else
                                {
                                    comboBox日期星期5.SelectedIndex = 1;
                                    if ((读取数组[29] & 0x01) > 0) checkBox星期日5.Checked = true;
                                    else checkBox星期日5.Checked = false;
                                    if ((读取数组[29] & 0x02) > 0) checkBox星期六5.Checked = true;
                                    else checkBox星期六5.Checked = false;
                                    if ((读取数组[29] & 0x04) > 0) checkBox星期五5.Checked = true;
                                    else checkBox星期五5.Checked = false;
                                    if ((读取数组[29] & 0x08) > 0) checkBox星期四5.Checked = true;
                                    else checkBox星期四5.Checked = false;
                                    if ((读取数组[29] & 0x10) > 0) checkBox星期三5.Checked = true;
                                    else checkBox星期三5.Checked = false;
                                    if ((读取数组[29] & 0x20) > 0) checkBox星期二5.Checked = true;
                                    else checkBox星期二5.Checked = false;
                                    if ((读取数组[29] & 0x40) > 0) checkBox星期一5.Checked = true;
                                    else checkBox星期一5.Checked = false;
                                }
                            }
                            // The quantity is a float whose two 16-bit halves each have their
                            // bytes swapped. Bytes 32, 31, 34 and 33 become c[0] to c[3], which
                            // BitConverter then reads in the machine's byte order.
                            Byte[] c = new Byte[4];
                            c[0] = 读取数组[32];
                            c[1] = 读取数组[31];
                            c[2] = 读取数组[34];
                            c[3] = 读取数组[33];
                            float 定量控制器定量 = BitConverter.ToSingle(c, 0);
                            textBox定量控制器定量设定.Text = Convert.ToString(定量控制器定量);
                            // For slots 6 and 7, a month over 12 or a day over 31 ticks the
                            // disable box; 0x99, for example, reads as 99. Slot 8 is disabled only
                            // by its day, and its month test leaves the box alone.
                            if (控制器月8 < 13)
                            {
                                comboBox月8.SelectedIndex = 控制器月8;
                            }
                            if (控制器天8 < 32)
                            {
                                comboBox天8.SelectedIndex = 控制器天8;
                                checkBox禁用8.Checked = false;
                            }
                            else checkBox禁用8.Checked = true;
                            comboBox时8.Text = Convert.ToString(控制器时8);
                            comboBox分8.Text = Convert.ToString(控制器分8);
                            if (控制器月6 < 13)
                            {
                                comboBox月6.SelectedIndex = 控制器月6;
                                checkBox禁用6.Checked = false;
                            }
                            else checkBox禁用6.Checked = true;
                            if (控制器天6 < 32)
                            {
                                comboBox天6.SelectedIndex = 控制器天6;
                                checkBox禁用6.Checked = false;
                            }
                            else checkBox禁用6.Checked = true;
                            comboBox时6.Text = Convert.ToString(控制器时6);
                            comboBox分6.Text = Convert.ToString(控制器分6);
                            if (控制器月7 < 13)
                            {
                                comboBox月7.SelectedIndex = 控制器月7;
                                checkBox禁用7.Checked = false;
                            }
                            else checkBox禁用7.Checked = true;
                            if (控制器天7 < 32)
                            {
                                comboBox天7.SelectedIndex = 控制器天7;
                                checkBox禁用7.Checked = false;
                            }
                            else checkBox禁用7.Checked = true;
                            comboBox时7.Text = Convert.ToString(控制器时7);
                            comboBox分7.Text = Convert.ToString(控制器分7);
                            // Slots 1 to 5 fall back to day index 0 when the day is over 31, and
                            // for slot 5 this covers its weekday and disabled cases.
                            if (控制器天1 < 32)
                            {
                                comboBox天1.SelectedIndex = 控制器天1;
                            }
                            else
                            {
                                comboBox天1.SelectedIndex = 0;
                            }
                            comboBox时1.Text = Convert.ToString(控制器时1);
                            comboBox分1.Text = Convert.ToString(控制器分1);
                            if (控制器天2 < 32)
                            {
                                comboBox天2.SelectedIndex = 控制器天2;
                            }
                            else
                            {
                                comboBox天2.SelectedIndex = 0;
                            }
                            comboBox时2.Text = Convert.ToString(控制器时2);
                            comboBox分2.Text = Convert.ToString(控制器分2);
                            if (控制器天3 < 32)
                            {
                                comboBox天3.SelectedIndex = 控制器天3;
                            }
                            else
                            {
                                comboBox天3.SelectedIndex = 0;
                            }
                            comboBox时3.Text = Convert.ToString(控制器时3);
                            comboBox分3.Text = Convert.ToString(控制器分3);
                            if (控制器天4 < 32)
                            {
                                comboBox天4.SelectedIndex = 控制器天4;
                            }
                            else
                            {
                                comboBox天4.SelectedIndex = 0;
                            }
                            comboBox时4.Text = Convert.ToString(控制器时4);
                            comboBox分4.Text = Convert.ToString(控制器分4);
                            if (控制器天5 < 32)
                            {
                                comboBox天5.SelectedIndex = 控制器天5;
                            }
                            else
                            {
                                comboBox天5.SelectedIndex = 0;
                            }
                            comboBox时5.Text = Convert.ToString(控制器时5);
                            comboBox分5.Text = Convert.ToString(控制器分5);
                            // Bit 3 of the status byte sets the enable combo and bit 2 sets the
                            // start/stop combo. 0x0C sets both to 1, and 0x08 sets only the enable
                            // combo.
                            comboBox定量控制器使能.SelectedIndex = 1 & (控制器状态 >> 3);
                            comboBox定量控制器启停.SelectedIndex = 1 & (控制器状态 >> 2);

                            // In the copy read phase 读取累积 is set before the next request, because
                            // the accumulation reply is accepted only while that flag is set.
                            if (开始复制)
                            {
                                读取累积 = true;
                                延时(100, "读取累积量", 5);
                            }
                            else
                            {
                                使能所有按钮();
                                提示信息(16);
                            }
                        }
                    }
                    else
                    {
                        出错信息(9);
                        使能所有按钮();
                    }
                }
                else
                {
                    出错信息(9);
                    使能所有按钮();
                }
                // 读取批量 is cleared after every 37-byte frame, good or bad, so a later unrequested
                // frame is rejected.
                读取批量 = false;
            }
            else if (收到的命令.Length == 53)
            {
                // The accumulation reply has 53 characters with header 1, 3, 48, and holds 48 data
                // bytes (53 - 5). After the CRC check these are copied from offset 3 into 累积量数据.
                if (串口接收数组[0] == 1 && 串口接收数组[1] == 3 && 串口接收数组[2] == 48)
                {
                    if (读取累积)
                    {
                        Byte[] 读取数组 = 串口接收数组;
                        Byte[] crc数组 = CRC16(读取数组, Convert.ToUInt32(读取数组.Length - 2));
                        if ((crc数组[0] != 读取数组[读取数组.Length - 1]) || (crc数组[1] != 读取数组[读取数组.Length - 2]))
                        {
                            出错信息(9);
                            使能所有按钮();
                        }
                        else
                        {
                            for (int j = 0; j < 48; j++)
                            {
                                累积量数据[j] = 读取数组[j + 3];
                            }
                            // Outside the copy read phase the data is only stored, and no further
                            // step starts here.
                            if (开始复制) 延时(100, "读取累积单位", 5);
                        }
                    }
                    else
                    {
                        出错信息(9);
                        使能所有按钮();
                    }
                    读取累积 = false;
                }
                else
                {
                    出错信息(9);
                    使能所有按钮();
                }
                读取累积 = false;
            }
            else if (收到的命令.Length == 13)
            {
                // The unit reply has header 1, 3, 8, and its eight data bytes (13 - 5) are copied
                // into 累积单位数据.
                if (串口接收数组[0] == 1 && 串口接收数组[1] == 3 && 串口接收数组[2] == 8)
                {
                    if (读取累积单位)
                    {
                        Byte[] 读取数组 = 串口接收数组;
                        Byte[] crc数组 = CRC16(读取数组, Convert.ToUInt32(读取数组.Length - 2));
                        if ((crc数组[0] != 读取数组[读取数组.Length - 1]) || (crc数组[1] != 读取数组[读取数组.Length - 2]))
                        {
                            出错信息(9);
                            使能所有按钮();
                        }
                        else
                        {
                            for (int j = 0; j < 8; j++)
                            {
                                累积单位数据[j] = 读取数组[j + 3];
                            }
                            // This ends the copy read chain. Clearing 开始复制 and setting 复制 sends
                            // later replies to the write branches, and the tab is locked so only
                            // the copy buttons stay usable.
                            开始复制 = false;
                            复制 = true;
                            禁用全部按钮();
                            页签1.Enabled = false;
                            提示信息(20);
                            textBoxTAG.Text = textBox模块信息.Text;
                            使能复制按钮();
                        }
                    }
                    else
                    {
                        出错信息(9);
                        使能所有按钮();
                    }
                    读取累积单位 = false;
                }
                else
                {
                    出错信息(9);
                    使能所有按钮();
                }
                读取累积 = false;
            }
            else if (收到的命令.Length == 8)
            {
                // Replies of length 8 acknowledge writes. A second byte of 6 is CRC-checked and
                // continues the accumulation writes, and a second byte of 16 finishes one.
                if (串口接收数组[0] == 1 && 串口接收数组[1] == 6)
                {
                    Byte[] 读取数组 = 串口接收数组;
                    Byte[] crc数组 = CRC16(读取数组, Convert.ToUInt32(读取数组.Length - 2));
                    if ((crc数组[0] != 读取数组[读取数组.Length - 1]) || (crc数组[1] != 读取数组[读取数组.Length - 2]))
                    {
                        // With a bad CRC, a change of accumulation is abandoned and all three of
                        // its flags are cleared. In the copy write phase, error 9 is shown
                        // instead.
                        if (更改累积)
                        {
                            更改累积 = false;
                            写正积 = false;
                            写负积 = false;
                            出错信息(13);
                            使能所有按钮();
                        }
                        else
                        {
                            出错信息(9);
                            使能复制按钮();
                        }
                    }
                    else
                    {
                        // When the accumulation is being changed, 写正积 picks the positive write and
                        // otherwise the negative write runs. In the copy write phase, the
                        // accumulation write follows.
                        if (更改累积)
                        {
                            if (写正积) 延时(100, "写入正累积量", 5);
                            else 延时(100, "写入负累积量", 5);
                        }
                        else
                        {
                            延时(100, "写入累积量", 5);
                        }
                    }
                }
                else if (串口接收数组[0] == 1 && 串口接收数组[1] == 16)
                {
                    // The three flags are tested in turn. 写累积 leads to the unit write, 写单位 ends
                    // the copy by clearing 复制, and 更改累积 ends a manual change.
                    if (写累积)
                    {
                        写累积 = false;
                        延时(200, "写入累积单位", 5);
                    }
                    if (写单位)
                    {
                        写单位 = false;
                        提示信息(21);
                        复制 = false;
                        使能所有按钮();
                    }
                    if (更改累积)
                    {
                        更改累积 = false;
                        写正积 = false;
                        写负积 = false;
                        使能所有按钮();
                        提示信息(22);
                    }
                    
                }
                else
                {
                    出错信息(9);
                    使能复制按钮();
                }
            }
            else if (收到的命令.IndexOf("AT") > -1 && 收到的命令.IndexOf("ATA") == -1)
            {
                // Any other AT reply just restores the buttons for the current mode.
                if (复制) 使能复制按钮();
                else
                {
                    使能所有按钮();
                    if (OnlyAllowWriteAfterRead) button写入.Enabled = false;
                }
            }
            else if(收到的命令.Length < 3)
            {
                // A reply shorter than 3 characters counts as a retry. When the count already
                // equals 允许错误次数, error 2 is shown and the pending flags and the count are reset.
                // With a limit of 3 and the count starting at 0, the fourth such reply gives the
                // error.
                if (错误次数计数 == 允许错误次数)
                {
                    出错信息(2);
                    使能所有按钮();                    
                    清除累积量 = false;
                    同步 = false;
                    启动 = false;
                    停止 = false;
                    写入地址 = false;
                    写入前读取 = false;
                    上传 = false;
                    下载 = false;
                    错误次数计数 = 0;
                }
                else
                {
                    错误次数计数 ++;
                    // Here 延时 receives only the delay, with no step name.
                    延时(100);
                }

            }
            else
            {
                // Any other reply is unrecognized. Error 10 is shown, and the listed step flags
                // and the retry count are cleared so the next command starts clean.
                if (复制)
                {
                    事件 = "";
                    出错信息(10);
                    使能复制按钮();
                }
                else
                {
                    出错信息(10);
                    使能所有按钮();
                }
                清除累积量 = false;
                同步 = false;
                启动 = false;
                停止 = false;
                写入地址 = false;
                写入前读取 = false;
                上传 = false;
                下载 = false;
                错误次数计数 = 0;
            }
            
        }
        #endregion



        /// <summary>
        /// Copies the saved settings onto the form. 以色列 forces language 1 in place of the saved
        /// language.
        /// </summary>
        private void 载入设置()
        {
            if (以色列) 语言 = 1;
            else 语言 = 设置.当前语言;
            comboBox串口号.Text = 设置.串口号;
            comboBox波特率.Text = 设置.波特率;
            // Both radio buttons are set explicitly, so exactly one connection mode is checked.
            if (设置.快速连接)
            {
                radioButton快速连接.Checked = true;
                radioButton标准连接.Checked = false;
            }
            else
            {
                radioButton快速连接.Checked = false;
                radioButton标准连接.Checked = true;
            }
            // The saved parity text is matched against the language table: None against the
            // current language's entry, and Even and Odd against language 1's entries. Any other
            // text gives None.
            if (设置.上次校验位 == 语言包[130, 语言]) 上次校验位 = Parity.None;
            else if (设置.上次校验位 == 语言包[132, 1]) 上次校验位 = Parity.Even;
            else if (设置.上次校验位 == 语言包[131, 1]) 上次校验位 = Parity.Odd;
            else 上次校验位 = Parity.None;
            checkBox自动备份.Checked = 设置.自动备份;
        } 
    }

}
