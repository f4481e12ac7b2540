/*
 * Event handlers for the main form that keep each schedule group's inputs consistent with its
 * checkBox禁用N box and mode selector, mirror a pair of check boxes, check and queue edits of the
 * two totals, and drive restoring a saved backup. Groups 1 to 5 have comboBox日期星期N, hour, minute,
 * day and seven 星期 boxes; groups 6 to 8 have month, day, hour and minute. The total edits write
 * nothing here: they set the shared flags 更改累积 and 写正积 or 写负积, lock the buttons, and then start
 * 延时. Restoring runs from the confirm button through the BackupFile dialog to BackupFile_FileOk,
 * which passes the chosen path to RestoreBackup.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace V51_SETUP
{
    public partial class 主窗口 : Form
    {
        /// <summary>
        /// Index 1 of comboBox日期星期5 puts group 5 in weekday mode: the day combo is reset to index 0
        /// and locked, and the seven 星期 boxes are unlocked. Any other index does the reverse. Only
        /// Enabled changes, so the boxes keep their Checked state while locked.
        /// </summary>
        private void comboBox日期星期5_TextChanged(object sender, EventArgs e)
        {
            if (comboBox日期星期5.SelectedIndex == 1)
            {
                comboBox天5.SelectedIndex = 0;
                comboBox天5.Enabled = false;
                checkBox星期日5.Enabled = true;
                checkBox星期一5.Enabled = true;
                checkBox星期二5.Enabled = true;
                checkBox星期三5.Enabled = true;
                checkBox星期四5.Enabled = true;
                checkBox星期五5.Enabled = true;
                checkBox星期六5.Enabled = true;
            }
            else
            {
                comboBox天5.Enabled = true;
                checkBox星期日5.Enabled = false;
                checkBox星期一5.Enabled = false;
                checkBox星期二5.Enabled = false;
                checkBox星期三5.Enabled = false;
                checkBox星期四5.Enabled = false;
                checkBox星期五5.Enabled = false;
                checkBox星期六5.Enabled = false;
            }

        }

        /// <summary>
        /// Checking the box resets group 1 to fixed values and locks every input in it. Unchecking
        /// unlocks them again.
        /// </summary>
        private void checkBox禁用1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用1.Checked == true)
            {
                // The index values are assigned before the Enabled lines. Any handler that reacts
                // to the selection change therefore runs first, and the disables below have the
                // last word.
                comboBox日期星期1.SelectedIndex = 1;
                comboBox时1.SelectedIndex = 0;
                comboBox分1.SelectedIndex = 0;
                comboBox天1.SelectedIndex = 0;
                comboBox日期星期1.Enabled = false;
                comboBox时1.Enabled = false;
                comboBox分1.Enabled = false;
                comboBox天1.Enabled = false;
                checkBox星期日1.Enabled = false;
                checkBox星期一1.Enabled = false;
                checkBox星期二1.Enabled = false;
                checkBox星期三1.Enabled = false;
                checkBox星期四1.Enabled = false;
                checkBox星期五1.Enabled = false;
                checkBox星期六1.Enabled = false;
            }
            else
            {
                // comboBox天1 is left locked here. The check branch left the selector at index 1,
                // the weekday mode, and a locked day field matches that mode.
                comboBox日期星期1.Enabled = true;
                comboBox时1.Enabled = true;
                comboBox分1.Enabled = true;
                checkBox星期日1.Enabled = true;
                checkBox星期一1.Enabled = true;
                checkBox星期二1.Enabled = true;
                checkBox星期三1.Enabled = true;
                checkBox星期四1.Enabled = true;
                checkBox星期五1.Enabled = true;
                checkBox星期六1.Enabled = true;
            }
        }

        /// <summary>
        /// Same reset, lock and unlock pattern as group 1, applied to the group 2 controls.
        /// </summary>
        private void checkBox禁用2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用2.Checked == true)
            {
                comboBox日期星期2.SelectedIndex = 1;
                comboBox时2.SelectedIndex = 0;
                comboBox分2.SelectedIndex = 0;
                comboBox天2.SelectedIndex = 0;
                comboBox日期星期2.Enabled = false;
                comboBox时2.Enabled = false;
                comboBox分2.Enabled = false;
                comboBox天2.Enabled = false;
                checkBox星期日2.Enabled = false;
                checkBox星期一2.Enabled = false;
                checkBox星期二2.Enabled = false;
                checkBox星期三2.Enabled = false;
                checkBox星期四2.Enabled = false;
                checkBox星期五2.Enabled = false;
                checkBox星期六2.Enabled = false;
            }
            else
            {
                comboBox日期星期2.Enabled = true;
                comboBox时2.Enabled = true;
                comboBox分2.Enabled = true;
                checkBox星期日2.Enabled = true;
                checkBox星期一2.Enabled = true;
                checkBox星期二2.Enabled = true;
                checkBox星期三2.Enabled = true;
                checkBox星期四2.Enabled = true;
                checkBox星期五2.Enabled = true;
                checkBox星期六2.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as group 1, applied to group 3.
        /// </summary>
        private void checkBox禁用3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用3.Checked == true)
            {
                comboBox日期星期3.SelectedIndex = 1;
                comboBox时3.SelectedIndex = 0;
                comboBox分3.SelectedIndex = 0;
                comboBox天3.SelectedIndex = 0;
                comboBox日期星期3.Enabled = false;
                comboBox时3.Enabled = false;
                comboBox分3.Enabled = false;
                comboBox天3.Enabled = false;
                checkBox星期日3.Enabled = false;
                checkBox星期一3.Enabled = false;
                checkBox星期二3.Enabled = false;
                checkBox星期三3.Enabled = false;
                checkBox星期四3.Enabled = false;
                checkBox星期五3.Enabled = false;
                checkBox星期六3.Enabled = false;
            }
            else
            {
                comboBox日期星期3.Enabled = true;
                comboBox时3.Enabled = true;
                comboBox分3.Enabled = true;
                checkBox星期日3.Enabled = true;
                checkBox星期一3.Enabled = true;
                checkBox星期二3.Enabled = true;
                checkBox星期三3.Enabled = true;
                checkBox星期四3.Enabled = true;
                checkBox星期五3.Enabled = true;
                checkBox星期六3.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as group 1, applied to group 4.
        /// </summary>
        private void checkBox禁用4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用4.Checked == true)
            {
                comboBox日期星期4.SelectedIndex = 1;
                comboBox时4.SelectedIndex = 0;
                comboBox分4.SelectedIndex = 0;
                comboBox天4.SelectedIndex = 0;
                comboBox日期星期4.Enabled = false;
                comboBox时4.Enabled = false;
                comboBox分4.Enabled = false;
                comboBox天4.Enabled = false;
                checkBox星期日4.Enabled = false;
                checkBox星期一4.Enabled = false;
                checkBox星期二4.Enabled = false;
                checkBox星期三4.Enabled = false;
                checkBox星期四4.Enabled = false;
                checkBox星期五4.Enabled = false;
                checkBox星期六4.Enabled = false;
            }
            else
            {
                comboBox日期星期4.Enabled = true;
                comboBox时4.Enabled = true;
                comboBox分4.Enabled = true;
                checkBox星期日4.Enabled = true;
                checkBox星期一4.Enabled = true;
                checkBox星期二4.Enabled = true;
                checkBox星期三4.Enabled = true;
                checkBox星期四4.Enabled = true;
                checkBox星期五4.Enabled = true;
                checkBox星期六4.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as group 1, but group 5's selector also has the handler above.
        /// </summary>
        private void checkBox禁用5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用5.Checked == true)
            {
                comboBox日期星期5.SelectedIndex = 1;
                comboBox时5.SelectedIndex = 0;
                comboBox分5.SelectedIndex = 0;
                comboBox天5.SelectedIndex = 0;
                comboBox日期星期5.Enabled = false;
                comboBox时5.Enabled = false;
                comboBox分5.Enabled = false;
                comboBox天5.Enabled = false;
                checkBox星期日5.Enabled = false;
                checkBox星期一5.Enabled = false;
                checkBox星期二5.Enabled = false;
                checkBox星期三5.Enabled = false;
                checkBox星期四5.Enabled = false;
                checkBox星期五5.Enabled = false;
                checkBox星期六5.Enabled = false;
            }
            else
            {
                comboBox日期星期5.Enabled = true;
                comboBox时5.Enabled = true;
                comboBox分5.Enabled = true;
                checkBox星期日5.Enabled = true;
                checkBox星期一5.Enabled = true;
                checkBox星期二5.Enabled = true;
                checkBox星期三5.Enabled = true;
                checkBox星期四5.Enabled = true;
                checkBox星期五5.Enabled = true;
                checkBox星期六5.Enabled = true;
            }
        }

        /// <summary>
        /// For groups 6 to 8, only month and day are reset to index 0. Hour and minute keep their
        /// values but are locked. Unchecking unlocks all four.
        /// </summary>
        private void checkBox禁用6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用6.Checked == true)
            {
                comboBox月6.SelectedIndex = 0;
                comboBox天6.SelectedIndex = 0;
                comboBox月6.Enabled = false;
                comboBox天6.Enabled = false;
                comboBox时6.Enabled = false;
                comboBox分6.Enabled = false;
            }
            else
            {
                comboBox月6.Enabled = true;
                comboBox天6.Enabled = true;
                comboBox时6.Enabled = true;
                comboBox分6.Enabled = true;
            }
        }

        private void checkBox禁用8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用8.Checked == true)
            {
                comboBox月8.SelectedIndex = 0;
                comboBox天8.SelectedIndex = 0;
                comboBox月8.Enabled = false;
                comboBox天8.Enabled = false;
                comboBox时8.Enabled = false;
                comboBox分8.Enabled = false;
            }
            else
            {
                comboBox月8.Enabled = true;
                comboBox天8.Enabled = true;
                comboBox时8.Enabled = true;
                comboBox分8.Enabled = true;
            }
        }

        private void checkBox禁用7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox禁用7.Checked == true)
            {
                comboBox月7.SelectedIndex = 0;
                comboBox天7.SelectedIndex = 0;
                comboBox月7.Enabled = false;
                comboBox天7.Enabled = false;
                comboBox时7.Enabled = false;
                comboBox分7.Enabled = false;
            }
            else
            {
                comboBox月7.Enabled = true;
                comboBox天7.Enabled = true;
                comboBox时7.Enabled = true;
                comboBox分7.Enabled = true;
            }
        }

        



        /// <summary>
        /// Each box copies its state to the other. A CheckBox raises CheckedChanged only when the
        /// value actually changes, so the second assignment does not fire again and the pair does
        /// not loop.
        /// </summary>
        private void checkBoxM0_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxM00.Checked = checkBoxM0.Checked;
        }

        private void checkBoxM00_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxM0.Checked = checkBoxM00.Checked;
        }

        /// <summary>
        /// The warning appears each time the box becomes checked, not when it is cleared. It does
        /// not undo or block the change.
        /// </summary>
        private void checkBox模拟运行_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox模拟运行.Checked)
            {
                MessageBox.Show("模拟运行将不可逆,只能返厂修改");
            }
        }
        #region 更改正积、更改负积
        /// <summary>
        /// Checks the positive total and, if it is valid, queues the write. The parsed number
        /// itself is not passed on; only the flags and the 延时 call carry the request forward.
        /// </summary>
        private void button修改正积_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 量;

                // Empty, non-numeric or out-of-range text makes Convert.ToInt32 throw. The catch
                // below then shows the same two messages as a negative value.
                量 = Convert.ToInt32(textBox正积.Text);

                // Example: "-5" gives 量 = -5, which shows error 13 and then 14. "120" and "0"
                // pass.
                if (量 < 0)
                {
                    出错信息(13);
                    出错信息(14);
                }
                else
                {
                    // The flags are set before 禁用全部按钮 and 延时 run, so they are already in place
                    // when that sequence starts.
                    更改累积 = true;
                    写正积 = true;
                    禁用全部按钮();
                    延时(100, "写密码", 3);
                }
            }
            catch
            {
                出错信息(13);
                出错信息(14);
            }
        }

        /// <summary>
        /// Mirror of the positive case with the sign rule flipped. Error 15 takes the place of 14
        /// after the shared message 13.
        /// </summary>
        private void button修改负积_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 量;

                量 = Convert.ToInt32(textBox负积.Text);

                // Example: "-30" and "0" are accepted, while "7" is refused. Zero is therefore
                // valid for both totals.
                if (量 > 0)
                {
                    出错信息(13);
                    出错信息(15);
                }
                else
                {
                    更改累积 = true;
                    写负积 = true;
                    禁用全部按钮();
                    延时(100, "写密码", 3);
                }
            }
            catch
            {
                出错信息(13);
                出错信息(15);
            }

        }
        #endregion

        /// <summary>
        /// Saves the setting every time the box toggles, so the choice is kept without any separate
        /// save step.
        /// </summary>
        private void checkBox自动备份_CheckedChanged(object sender, EventArgs e)
        {
            设置.自动备份 = checkBox自动备份.Checked;
            设置.Save();
        }

        /// <summary>
        /// FileOk is raised only when the user confirms a file, not on cancel. e.Cancel is never
        /// set, so the dialog always closes after the restore call returns.
        /// </summary>
        private void BackupFile_FileOk(object sender, CancelEventArgs e)
        {
            RestoreBackup(BackupFile.FileName);
        }

        /// <summary>
        /// Nothing happens unless the user confirms the language-indexed prompt 提示语言包[26, 语言]. The
        /// restore itself happens later, in BackupFile_FileOk.
        /// </summary>
        private void button恢复出厂参数_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(提示语言包[26, 语言], "", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                BackupFile.FileName = "*.INI";
                // The filter has two entries, INI files and all files, with the INI entry selected
                // first.
                BackupFile.Filter = "*.INI|*.INI|*.*|*.*";
                // Remove(10) keeps the first ten characters of the serial, so a serial shorter
                // than ten characters makes it throw. Example: serial "ABCDEFGHIJ12" gives the
                // folder Backup\ABCDEFGHIJ. If that folder does not exist, the dialog starts in
                // Backup itself.
                String 序列号字符串 = Application.StartupPath + "\\Backup\\" + textBox序列号.Text.Remove(10);
                if (Directory.Exists(序列号字符串)) BackupFile.InitialDirectory = 序列号字符串; else BackupFile.InitialDirectory = Application.StartupPath + "\\Backup";
                // The dialog's return value is ignored, because the FileOk event does the work.
                BackupFile.ShowDialog();
            }
        }

        /// <summary>
        /// components holds designer-created non-control components, which are disposed only on the
        /// disposing path. base.Dispose then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
