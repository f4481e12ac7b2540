/*
 * Builds one text command line from the main form's controls: an enable flag, a batch value, five
 * BATCH_T schedule entries, three TARIFF_T date-time entries and a run flag, joined by '&'. Each
 * schedule field is read through 检查数据 against an upper limit. An out-of-range field is replaced,
 * its control is coloured red, and most such cases also call 提示信息(17); an in-range field turns its
 * control white. All values are first gathered into a local table and formatted only at the end.
 * If the enable or run selector has no valid choice, a fixed message text is returned in place of
 * a command.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;


namespace V51_SETUP
{
    public partial class 主窗口 : Form
    {
        //主窗口
        string 生成发送命令()
        {
            // The result is built by appending in a fixed key order: BATCH_E, BATCH_V, BATCH_T1 to
            // T5, TARIFF_T1 to T3, BATCH_R and RING.
            string 要发送的命令行 = "";


            // Only items 0 and 1 are accepted. No selection (SelectedIndex -1) or any further item
            // falls to the else branch. This check runs before any field is read, so a bad enable
            // choice leaves every control's colour unchanged.
            if (comboBox定量控制器使能.SelectedIndex == 0)
            {
                // CR LF comes before the first key, and every later key is joined with '&'.
                要发送的命令行 += "\r\nBATCH_E0";
            }
            else if (comboBox定量控制器使能.SelectedIndex == 1)
            {
                要发送的命令行 += "\r\nBATCH_E1";
            }
            else
            {
                // Returned in place of a command as an ordinary string. Nothing else marks the
                // failure, so a result can only be told apart from a command by its content.
                return "定量控制器使能选择错误";
            }

            // The batch value is appended exactly as typed, with no check in this method. An empty
            // box yields "BATCH_V=" with nothing after it.
            要发送的命令行 += "&BATCH_V=" + textBox定量控制器定量设定.Text;

            // Rows 1 to 8 each hold one entry, matching the numbered control sets 1 to 8. Row 0 is
            // never written or read. Cells that are never set stay 0; for example, the month
            // column of rows 1 to 5 is never used.
            UInt32[,] T = new UInt32[9, 4];

            // These are column indices into T, not values: 月 is 0, 天 is 1, 时 is 2 and 分 is 3.
            UInt32 月 = 0;
            UInt32 天 = 1;
            UInt32 时 = 2;
            UInt32 分 = 3;

            // When this box is checked, the entry keeps only a coarse day code plus hour and
            // minute. The day-of-month box and the weekday boxes of set 1 are then ignored.
            if (checkBox禁用1.Checked)
            {
                // Selector item 0 gives 0. Any other index, including -1 for no selection, gives
                // 128 (0x80). The output loop prints this in hex, so it appears as "00" or "80".
                if (this.comboBox日期星期1.SelectedIndex == 0) T[1, 天] = 0; else T[1, 天] = 128;

                // 检查数据 receives the upper limit and the box text, and any result above 23 is
                // treated as out of range. In this branch a bad hour becomes 0 and the box turns
                // red, but 提示信息 is not called, unlike the minute check below.
                T[1, 时] = 检查数据(23, comboBox时1.Text);
                if (T[1, 时] > 23)
                {
                    T[1, 时] = 0;
                    this.comboBox时1.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    // Setting white on success is what clears a red mark left on this box by an
                    // earlier build.
                    this.comboBox时1.BackColor = System.Drawing.Color.White;
                }

                // In every entry and both branches, minutes above 59 are reset to 0 rather than
                // clamped to 59, and 提示信息(17) is called.
                T[1, 分] = 检查数据(59, comboBox分1.Text);
                if (T[1, 分] > 59)
                {
                    T[1, 分] = 0;
                    this.comboBox分1.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分1.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {

                // Selector item 1 means a weekly pattern. Every other index, including 0 and -1,
                // reads a day of the month instead.
                if (this.comboBox日期星期1.SelectedIndex == 1)
                {
                    // Bit 0x80 marks a weekday mask, and the seven lower bits run from Monday 0x40
                    // down to Sunday 0x01. Example: Monday and Friday checked gives 0x80|0x40|0x04
                    // = 0xC4 (196), printed later in hex as "c4". With no weekday checked the
                    // value stays 0x80, printed "80".
                    T[1, 天] = 128;
                    if (this.checkBox星期一1.Checked)
                        T[1, 天] |= 0x40;
                    if (this.checkBox星期二1.Checked)
                        T[1, 天] |= 0x20;
                    if (this.checkBox星期三1.Checked)
                        T[1, 天] |= 0x10;
                    if (this.checkBox星期四1.Checked)
                        T[1, 天] |= 0x08;
                    if (this.checkBox星期五1.Checked)
                        T[1, 天] |= 0x04;
                    if (this.checkBox星期六1.Checked)
                        T[1, 天] |= 0x02;
                    if (this.checkBox星期日1.Checked)
                        T[1, 天] |= 0x01;
                }
                else
                {
                    // Day of month with limit 31. Only values above 31 count as out of range here;
                    // 0 is not rejected by this method.
                    T[1, 天] = 检查数据(31, comboBox天1.Text);
                    if (T[1, 天] > 31)
                    {
                        // An out-of-range day is clamped to 31, not zeroed, and in this branch
                        // hours are likewise clamped to 23. Only minutes fall back to 0.
                        T[1, 天] = 31;
                        提示信息(17);
                        this.comboBox天1.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        this.comboBox天1.BackColor = System.Drawing.Color.White;
                    }
                }

                // The hour is read the same way for weekly and monthly entries. Here an
                // out-of-range hour is clamped to 23 and 提示信息(17) is called, whereas the
                // checked-box branch above sets it to 0 silently.
                T[1, 时] = 检查数据(23, comboBox时1.Text);
                if (T[1, 时] > 23)
                {
                    T[1, 时] = 23;
                    this.comboBox时1.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时1.BackColor = System.Drawing.Color.White;
                }

                // Same minute rule as in the checked-box branch: above 59 becomes 0 with red
                // marking and 提示信息(17).
                T[1, 分] = 检查数据(59, comboBox分1.Text);
                if (T[1, 分] > 59)
                {
                    T[1, 分] = 0;
                    this.comboBox分1.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分1.BackColor = System.Drawing.Color.White;
                }

            }


            // Entries 2 to 5 repeat entry 1's logic exactly, each with its own numbered controls
            // and its own row of T. A change to these rules has to be made in all five copies and
            // in the matching condition of the output loop.
            if (checkBox禁用2.Checked)
            {
                if (this.comboBox日期星期2.SelectedIndex == 0) T[2, 天] = 0; else T[2, 天] = 128;

                T[2, 时] = 检查数据(23, comboBox时2.Text);
                if (T[2, 时] > 23)
                {
                    T[2, 时] = 0;
                    this.comboBox时2.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时2.BackColor = System.Drawing.Color.White;
                }

                T[2, 分] = 检查数据(59, comboBox分2.Text);
                if (T[2, 分] > 59)
                {
                    T[2, 分] = 0;
                    this.comboBox分2.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分2.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                // Same bit layout as entry 1. For example, Monday alone gives 0x80|0x40 = 0xC0,
                // printed "c0".
                if (this.comboBox日期星期2.SelectedIndex == 1)
                {
                    T[2, 天] = 128;
                    if (this.checkBox星期一2.Checked)
                        T[2, 天] |= 0x40;
                    if (this.checkBox星期二2.Checked)
                        T[2, 天] |= 0x20;
                    if (this.checkBox星期三2.Checked)
                        T[2, 天] |= 0x10;
                    if (this.checkBox星期四2.Checked)
                        T[2, 天] |= 0x08;
                    if (this.checkBox星期五2.Checked)
                        T[2, 天] |= 0x04;
                    if (this.checkBox星期六2.Checked)
                        T[2, 天] |= 0x02;
                    if (this.checkBox星期日2.Checked)
                        T[2, 天] |= 0x01;
                }
                else
                {
                    // Only this path reads comboBox天2, so its value reaches the output only when
                    // the box is unchecked and the selector is not item 1.
                    T[2, 天] = 检查数据(31, comboBox天2.Text);
                    if (T[2, 天] > 31)
                    {
                        T[2, 天] = 31;
                        提示信息(17);
                        this.comboBox天2.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        this.comboBox天2.BackColor = System.Drawing.Color.White;
                    }
                }

                T[2, 时] = 检查数据(23, comboBox时2.Text);
                if (T[2, 时] > 23)
                {
                    T[2, 时] = 23;
                    this.comboBox时2.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时2.BackColor = System.Drawing.Color.White;
                }

                T[2, 分] = 检查数据(59, comboBox分2.Text);
                if (T[2, 分] > 59)
                {
                    T[2, 分] = 0;
                    this.comboBox分2.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分2.BackColor = System.Drawing.Color.White;
                }
            }


            // Entry 3 follows the same rules as entries 1 and 2 and fills row 3 of T.
            if (checkBox禁用3.Checked)
            {
                if (this.comboBox日期星期3.SelectedIndex == 0) T[3, 天] = 0; else T[3, 天] = 128;

                T[3, 时] = 检查数据(23, comboBox时3.Text);
                if (T[3, 时] > 23)
                {
                    T[3, 时] = 0;
                    this.comboBox时3.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时3.BackColor = System.Drawing.Color.White;
                }

                T[3, 分] = 检查数据(59, comboBox分3.Text);
                if (T[3, 分] > 59)
                {
                    T[3, 分] = 0;
                    this.comboBox分3.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分3.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                if (this.comboBox日期星期3.SelectedIndex == 1)
                {
                    T[3, 天] = 128;
                    if (this.checkBox星期一3.Checked)
                        T[3, 天] |= 0x40;
                    if (this.checkBox星期二3.Checked)
                        T[3, 天] |= 0x20;
                    if (this.checkBox星期三3.Checked)
                        T[3, 天] |= 0x10;
                    if (this.checkBox星期四3.Checked)
                        T[3, 天] |= 0x08;
                    if (this.checkBox星期五3.Checked)
                        T[3, 天] |= 0x04;
                    if (this.checkBox星期六3.Checked)
                        T[3, 天] |= 0x02;
                    if (this.checkBox星期日3.Checked)
                        T[3, 天] |= 0x01;
                }
                else
                {
                    T[3, 天] = 检查数据(31, comboBox天3.Text);
                    if (T[3, 天] > 31)
                    {
                        T[3, 天] = 31;
                        提示信息(17);
                        this.comboBox天3.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        this.comboBox天3.BackColor = System.Drawing.Color.White;
                    }
                }

                T[3, 时] = 检查数据(23, comboBox时3.Text);
                if (T[3, 时] > 23)
                {
                    T[3, 时] = 23;
                    this.comboBox时3.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时3.BackColor = System.Drawing.Color.White;
                }

                T[3, 分] = 检查数据(59, comboBox分3.Text);
                if (T[3, 分] > 59)
                {
                    T[3, 分] = 0;
                    this.comboBox分3.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分3.BackColor = System.Drawing.Color.White;
                }
            }


            // Entry 4 follows the same rules and fills row 4 of T.
            if (checkBox禁用4.Checked)
            {
                if (this.comboBox日期星期4.SelectedIndex == 0) T[4, 天] = 0; else T[4, 天] = 128;

                T[4, 时] = 检查数据(23, comboBox时4.Text);
                if (T[4, 时] > 23)
                {
                    T[4, 时] = 0;
                    this.comboBox时4.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时4.BackColor = System.Drawing.Color.White;
                }

                T[4, 分] = 检查数据(59, comboBox分4.Text);
                if (T[4, 分] > 59)
                {
                    T[4, 分] = 0;
                    this.comboBox分4.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分4.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                if (this.comboBox日期星期4.SelectedIndex == 1)
                {
                    T[4, 天] = 128;
                    if (this.checkBox星期一4.Checked)
                        T[4, 天] |= 0x40;
                    if (this.checkBox星期二4.Checked)
                        T[4, 天] |= 0x20;
                    if (this.checkBox星期三4.Checked)
                        T[4, 天] |= 0x10;
                    if (this.checkBox星期四4.Checked)
                        T[4, 天] |= 0x08;
                    if (this.checkBox星期五4.Checked)
                        T[4, 天] |= 0x04;
                    if (this.checkBox星期六4.Checked)
                        T[4, 天] |= 0x02;
                    if (this.checkBox星期日4.Checked)
                        T[4, 天] |= 0x01;
                }
                else
                {
                    T[4, 天] = 检查数据(31, comboBox天4.Text);
                    if (T[4, 天] > 31)
                    {
                        T[4, 天] = 31;
                        提示信息(17);
                        this.comboBox天4.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        this.comboBox天4.BackColor = System.Drawing.Color.White;
                    }
                }

                T[4, 时] = 检查数据(23, comboBox时4.Text);
                if (T[4, 时] > 23)
                {
                    T[4, 时] = 23;
                    this.comboBox时4.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时4.BackColor = System.Drawing.Color.White;
                }

                T[4, 分] = 检查数据(59, comboBox分4.Text);
                if (T[4, 分] > 59)
                {
                    T[4, 分] = 0;
                    this.comboBox分4.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分4.BackColor = System.Drawing.Color.White;
                }

            }


            // Entry 5 is the last BATCH_T entry; row 5 of T is the highest row the output loop
            // reads.
            if (checkBox禁用5.Checked)
            {
                if (this.comboBox日期星期5.SelectedIndex == 0) T[5, 天] = 0; else T[5, 天] = 128;

                T[5, 时] = 检查数据(23, comboBox时5.Text);
                if (T[5, 时] > 23)
                {
                    T[5, 时] = 0;
                    this.comboBox时5.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时5.BackColor = System.Drawing.Color.White;
                }

                T[5, 分] = 检查数据(59, comboBox分5.Text);
                if (T[5, 分] > 59)
                {
                    T[5, 分] = 0;
                    this.comboBox分5.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分5.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                if (this.comboBox日期星期5.SelectedIndex == 1)
                {
                    T[5, 天] = 128;
                    if (this.checkBox星期一5.Checked)
                        T[5, 天] |= 0x40;
                    if (this.checkBox星期二5.Checked)
                        T[5, 天] |= 0x20;
                    if (this.checkBox星期三5.Checked)
                        T[5, 天] |= 0x10;
                    if (this.checkBox星期四5.Checked)
                        T[5, 天] |= 0x08;
                    if (this.checkBox星期五5.Checked)
                        T[5, 天] |= 0x04;
                    if (this.checkBox星期六5.Checked)
                        T[5, 天] |= 0x02;
                    if (this.checkBox星期日5.Checked)
                        T[5, 天] |= 0x01;
                }
                else
                {
                    T[5, 天] = 检查数据(31, comboBox天5.Text);
                    if (T[5, 天] > 31)
                    {
                        T[5, 天] = 31;
                        提示信息(17);
                        this.comboBox天5.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        this.comboBox天5.BackColor = System.Drawing.Color.White;
                    }
                }

                T[5, 时] = 检查数据(23, comboBox时5.Text);
                if (T[5, 时] > 23)
                {
                    T[5, 时] = 23;
                    this.comboBox时5.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时5.BackColor = System.Drawing.Color.White;
                }


                T[5, 分] = 检查数据(59, comboBox分5.Text);
                if (T[5, 分] > 59)
                {
                    T[5, 分] = 0;
                    this.comboBox分5.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分5.BackColor = System.Drawing.Color.White;
                }
            }


            // Entries 6 to 8 add a month and are emitted as TARIFF_T entries rather than BATCH_T.
            // The month is validated in both branches, so a checked box still sends the typed
            // month.
            if (checkBox禁用6.Checked)
            {
                // Month limit is 12. Above that the month is clamped to 12, the box turns red and
                // 提示信息(17) is called.
                T[6, 月] = 检查数据(12, comboBox月6.Text);
                if (T[6, 月] > 12)
                {
                    T[6, 月] = 12;
                    提示信息(17);
                    this.comboBox月6.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox月6.BackColor = System.Drawing.Color.White;
                }


                // A checked box replaces the day with the fixed code 99, which still fits the
                // two-digit field. Example: month 3 at 06:00 becomes "03-99 0600".
                T[6, 天] = 99;
                // As in entries 1 to 5, an out-of-range hour in the checked branch becomes 0
                // without calling 提示信息.
                T[6, 时] = 检查数据(23, comboBox时6.Text);
                if (T[6, 时] > 23)
                {
                    T[6, 时] = 0;
                    this.comboBox时6.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时6.BackColor = System.Drawing.Color.White;
                }

                T[6, 分] = 检查数据(59, comboBox分6.Text);
                if (T[6, 分] > 59)
                {
                    T[6, 分] = 0;
                    this.comboBox分6.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分6.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                T[6, 月] = 检查数据(12, comboBox月6.Text);
                if (T[6, 月] > 12)
                {
                    T[6, 月] = 12;
                    提示信息(17);
                    this.comboBox月6.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox月6.BackColor = System.Drawing.Color.White;
                }


                // Entry 6 alone accepts typed days up to 99, so 99 can also arrive from the day
                // box. Entries 7 and 8 limit the day to 31.
                T[6, 天] = 检查数据(99, comboBox天6.Text);
                if (T[6, 天] > 99)
                {
                    T[6, 天] = 99;
                    提示信息(17);
                    this.comboBox天6.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox天6.BackColor = System.Drawing.Color.White;
                }


                T[6, 时] = 检查数据(23, comboBox时6.Text);
                if (T[6, 时] > 23)
                {
                    T[6, 时] = 23;
                    this.comboBox时6.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时6.BackColor = System.Drawing.Color.White;
                }

                T[6, 分] = 检查数据(59, comboBox分6.Text);
                if (T[6, 分] > 59)
                {
                    T[6, 分] = 0;
                    this.comboBox分6.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分6.BackColor = System.Drawing.Color.White;
                }
            }


            // Entry 7 mirrors entry 6 except for the 31-day limit in the unchecked branch.
            if (checkBox禁用7.Checked)
            {
                T[7, 月] = 检查数据(12, comboBox月7.Text);
                if (T[7, 月] > 12)
                {
                    T[7, 月] = 12;
                    提示信息(17);
                    this.comboBox月7.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox月7.BackColor = System.Drawing.Color.White;
                }

                // Same fixed day code 99 as entry 6 when the box is checked.
                T[7, 天] = 99;
                T[7, 时] = 检查数据(23, comboBox时7.Text);
                if (T[7, 时] > 23)
                {
                    T[7, 时] = 0;
                    this.comboBox时7.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时7.BackColor = System.Drawing.Color.White;
                }

                T[7, 分] = 检查数据(59, comboBox分7.Text);
                if (T[7, 分] > 59)
                {
                    T[7, 分] = 0;
                    this.comboBox分7.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分7.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                T[7, 月] = 检查数据(12, comboBox月7.Text);
                if (T[7, 月] > 12)
                {
                    T[7, 月] = 12;
                    提示信息(17);
                    this.comboBox月7.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox月7.BackColor = System.Drawing.Color.White;
                }


                // Day limit is 31 for this entry, clamped to 31 when exceeded.
                T[7, 天] = 检查数据(31, comboBox天7.Text);
                if (T[7, 天] > 31)
                {
                    T[7, 天] = 31;
                    提示信息(17);
                    this.comboBox天7.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox天7.BackColor = System.Drawing.Color.White;
                }


                T[7, 时] = 检查数据(23, comboBox时7.Text);
                if (T[7, 时] > 23)
                {
                    T[7, 时] = 23;
                    this.comboBox时7.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时7.BackColor = System.Drawing.Color.White;
                }

                T[7, 分] = 检查数据(59, comboBox分7.Text);
                if (T[7, 分] > 59)
                {
                    T[7, 分] = 0;
                    this.comboBox分7.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分7.BackColor = System.Drawing.Color.White;
                }
            }
            // Entry 8 follows the same rules as entry 7. It is emitted first in the tariff list,
            // as TARIFF_T1.
            if (checkBox禁用8.Checked)
            {
                T[8, 月] = 检查数据(12, comboBox月8.Text);
                if (T[8, 月] > 12)
                {
                    T[8, 月] = 12;
                    提示信息(17);
                    this.comboBox月8.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox月8.BackColor = System.Drawing.Color.White;
                }


                // Same fixed day code 99 as entries 6 and 7 when the box is checked.
                T[8, 天] = 99;
                T[8, 时] = 检查数据(23, comboBox时8.Text);
                if (T[8, 时] > 23)
                {
                    T[8, 时] = 0;
                    this.comboBox时8.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox时8.BackColor = System.Drawing.Color.White;
                }

                T[8, 分] = 检查数据(59, comboBox分8.Text);
                if (T[8, 分] > 59)
                {
                    T[8, 分] = 0;
                    this.comboBox分8.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分8.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                T[8, 月] = 检查数据(12, comboBox月8.Text);
                if (T[8, 月] > 12)
                {
                    T[8, 月] = 12;
                    提示信息(17);
                    this.comboBox月8.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox月8.BackColor = System.Drawing.Color.White;
                }

                // Day limit is 31, as in entry 7.
                T[8, 天] = 检查数据(31, comboBox天8.Text);
                if (T[8, 天] > 31)
                {
                    T[8, 天] = 31;
                    提示信息(17);
                    this.comboBox天8.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.comboBox天8.BackColor = System.Drawing.Color.White;
                }

                T[8, 时] = 检查数据(23, comboBox时8.Text);
                if (T[8, 时] > 23)
                {
                    T[8, 时] = 23;
                    this.comboBox时8.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox时8.BackColor = System.Drawing.Color.White;
                }

                T[8, 分] = 检查数据(59, comboBox分8.Text);
                if (T[8, 分] > 59)
                {
                    T[8, 分] = 0;
                    this.comboBox分8.BackColor = System.Drawing.Color.Red;
                    提示信息(17);
                }
                else
                {
                    this.comboBox分8.BackColor = System.Drawing.Color.White;
                }
            }


            //发送单价和费率

            for (UInt32 i = 1; i < 6; i++)
            {
                // The day is printed in decimal only when the entry's selector is item 0 and its
                // box is unchecked, i.e. a plain day of month. Every other case prints the day in
                // hex: weekday masks, checked-box codes, and a day read while the selector has no
                // selection (-1). Example: day 15 at 08:30 gives "&BATCH_T1=15 0830" in decimal,
                // while the same day with selector -1 gives "&BATCH_T1=0f 0830". Hour and minute
                // are always decimal, two digits each, with no separator between them.
                if ((this.comboBox日期星期1.SelectedIndex == 0 && i == 1 && !this.checkBox禁用1.Checked) ||
                (this.comboBox日期星期2.SelectedIndex == 0 && i == 2 && !this.checkBox禁用2.Checked) ||
                   (this.comboBox日期星期3.SelectedIndex == 0 && i == 3 && !this.checkBox禁用3.Checked) ||
                   (this.comboBox日期星期4.SelectedIndex == 0 && i == 4 && !this.checkBox禁用4.Checked) ||
                   (this.comboBox日期星期5.SelectedIndex == 0 && i == 5 && !this.checkBox禁用5.Checked))
                    要发送的命令行 += "&BATCH_T" + Convert.ToString(i) + "=" + Convert.ToString(T[i, 天]).PadLeft(2, '0') + " " + Convert.ToString(T[i, 时]).PadLeft(2, '0') + Convert.ToString(T[i, 分]).PadLeft(2, '0');
                else
                    要发送的命令行 += "&BATCH_T" + Convert.ToString(i) + "=" + Convert.ToString(T[i, 天], 16).PadLeft(2, '0') + " " + Convert.ToString(T[i, 时]).PadLeft(2, '0') + Convert.ToString(T[i, 分]).PadLeft(2, '0');
            }

            // Tariff entries are emitted in the order 8, 6, 7 as TARIFF_T1, T2 and T3, so control
            // set 8 maps to T1. The format is MM-DD HHMM, all in decimal. Example: month 3, day
            // 15, 06:00 gives "&TARIFF_T1=03-15 0600".
            要发送的命令行 += "&TARIFF_T1=" + Convert.ToString(T[8, 月]).PadLeft(2, '0') + "-" + Convert.ToString(T[8, 天]).PadLeft(2, '0') + " " + Convert.ToString(T[8, 时]).PadLeft(2, '0') + Convert.ToString(T[8, 分]).PadLeft(2, '0');

            // Control set 6 becomes TARIFF_T2. Its day can reach 99 either from the checked-box
            // code or from typed input.
            要发送的命令行 += "&TARIFF_T2=" + Convert.ToString(T[6, 月]).PadLeft(2, '0') + "-" + Convert.ToString(T[6, 天]).PadLeft(2, '0') + " " + Convert.ToString(T[6, 时]).PadLeft(2, '0') + Convert.ToString(T[6, 分]).PadLeft(2, '0');

            // Control set 7 becomes TARIFF_T3.
            要发送的命令行 += "&TARIFF_T3=" + Convert.ToString(T[7, 月]).PadLeft(2, '0') + "-" + Convert.ToString(T[7, 天]).PadLeft(2, '0') + " " + Convert.ToString(T[7, 时]).PadLeft(2, '0') + Convert.ToString(T[7, 分]).PadLeft(2, '0');


            // The run selector follows the same index rule as the enable selector. It is checked
            // last, so when it fails every field has already been validated and recoloured, and
            // 提示信息 may already have been called.
            if (comboBox定量控制器启停.SelectedIndex == 0)
            {
                // RING closes the key list, and CR LF ends the line to match the CR LF that opened
                // it.
                要发送的命令行 += "&BATCH_R0&RING\r\n";
            }
            else if (comboBox定量控制器启停.SelectedIndex == 1)
            {
                要发送的命令行 += "&BATCH_R1&RING\r\n";
            }
            else
            {
                // The partly built command is discarded and only this message text is returned.
                return "启停选择错误";
            }

            // A complete result looks like CR LF, then
            // "BATCH_E1&BATCH_V=...&BATCH_T1=...&TARIFF_T3=...&BATCH_R1&RING", then CR LF.
            return 要发送的命令行;
        }
    }
}
