/*
 * Translates the main form's visible text into the language picked by 语言, writes timestamped
 * entries to the operation log, and adjusts the form's layout according to the build flags. 刷新语言
 * reads every caption from the two-dimensional table 语言包, using a row number and the 语言 column.
 * For each drop-down it saves the selection, rebuilds the items in the new language and puts the
 * selection back by position. 提示信息 and 出错信息 append lines to listBox操作记录 from 提示语言包 and 错误语言包 with
 * the same column index. 初始化操作, reached through 编译设置, sets the logo. When 用户 is set it also hides
 * the internal settings, disposes the fourth tab, and widens and moves the user settings into two
 * columns; 刷新语言 checks the same flag before captioning that tab.
 */
namespace V51_SETUP
{
    using System;
    using System.Drawing;
    using System.Management;
    using System.Runtime;
    using System.Security;
    using System.Windows.Forms;
    using V51_SETUP.Properties;

    
    
    public partial class 主窗口 : Form
    {

        
        /// <summary>
        /// Rebuilds every caption and drop-down list from 语言包 using column 语言, so it can run again
        /// after a language change without losing the user's choices. Each drop-down follows the
        /// same pattern: remember SelectedIndex, Clear, refill, then assign the saved index back.
        /// This works because each list has the same number of items in the same order in every
        /// language. A saved index of -1, meaning no selection, is restored as no selection.
        /// </summary>
        private void 刷新语言()
        {
            // When 以色列 is set, the language button takes its text from row 167 instead of row 0.
            if (以色列)
                button语言.Text = 语言包[167, 语言];
            else
                button语言.Text = 语言包[0, 语言];

            // Plain captions map one control to one row; the row numbers are fixed positions in
            // 语言包 and must match its layout for every language column.
            this.label串口号.Text = 语言包[1, 语言];
            this.label波特率.Text = 语言包[2, 语言];
            this.radioButton标准连接.Text = 语言包[3, 语言];
            this.radioButton快速连接.Text = 语言包[4, 语言];
            // The port button shows row 6 while 串口 is open and row 5 while it is closed. Its text
            // therefore reflects the port state at the moment of the call.
            if (串口.IsOpen)
            {
                this.button串口开关.Text = 语言包[6, 语言];
            }
            else
            {
                this.button串口开关.Text = 语言包[5, 语言];
            }
            this.button打开参数.Text = 语言包[7, 语言];
            this.label连接信息.Text = 语言包[8, 语言];
            this.label序列号.Text = 语言包[9, 语言];
            this.groupBox用户号码.Text = 语言包[10, 语言];
            this.label写入次数.Text = 语言包[11, 语言];
            this.button上传.Text = 语言包[12, 语言];
            this.button写入.Text = 语言包[13, 语言];
            this.button同步时间.Text = 语言包[14, 语言];
            this.button清除累积量.Text = 语言包[15, 语言];
            this.button重启.Text = 语言包[16, 语言];
            // The first three tabs use rows 17, 18 and 136; the fourth uses row 137.
            this.页签1.TabPages[0].Text = 语言包[17, 语言];
            this.页签1.TabPages[1].Text = 语言包[18, 语言];
            this.页签1.TabPages[2].Text = 语言包[136, 语言];
            // In user mode 初始化操作 disposes the fourth tab, so its caption is set only when 用户 is
            // false.
            if(!用户)
                this.页签1.TabPages[3].Text = 语言包[137, 语言];
            this.groupBox内部设定.Text = 语言包[19, 语言];
            this.groupBox用户设定.Text = 语言包[20, 语言];
            // The three "times" labels share row 21.
            this.label次1.Text = 语言包[21, 语言];
            this.label次2.Text = 语言包[21, 语言];
            this.label次3.Text = 语言包[21, 语言];
            this.label秒1.Text = 语言包[22, 语言];
            this.groupBox通道选择.Text = 语言包[23, 语言];
            this.groupBox采样次数.Text = 语言包[24, 语言];
            this.groupBox采样间隔时间.Text = 语言包[25, 语言];
            this.groupBox发射脉冲时间.Text = 语言包[26, 语言];
            this.groupBox短路时间.Text = 语言包[27, 语言];
            this.groupBox鉴相等待时间.Text = 语言包[28, 语言];
            this.groupBox鉴相时间.Text = 语言包[29, 语言];
            this.groupBoxADC前后.Text = 语言包[30, 语言];
            this.groupBox平均次数.Text = 语言包[31, 语言];
            this.groupBox传播时间.Text = 语言包[32, 语言];
            // Rows 33 to 36 give four options. i carries the selection across Clear, which resets
            // SelectedIndex to -1.
            int i = this.comboBox传播时间.SelectedIndex;
            this.comboBox传播时间.Items.Clear();
            for (int j = 33; j < 37; j++)
                this.comboBox传播时间.Items.Add(语言包[j, 语言]);
            this.comboBox传播时间.SelectedIndex = i;
            this.groupBox传播时间采集次数.Text = 语言包[37, 语言];
            this.groupBox管径.Text = 语言包[38, 语言];
            this.checkBox缩颈.Text = 语言包[39, 语言];
            this.groupBox夹角.Text = 语言包[40, 语言];
            this.groupBox间距.Text = 语言包[41, 语言];
            this.groupBox延迟.Text = 语言包[42, 语言];
            this.groupBox静态.Text = 语言包[43, 语言];
            this.groupBox声速粘度.Text = 语言包[44, 语言];
            this.groupBox时差选项.Text = 语言包[45, 语言];
            this.checkBox单向测量.Text = 语言包[46, 语言];
            this.checkBox大于500.Text = 语言包[47, 语言];
            this.groupBox类型.Text = 语言包[48, 语言];
            i = this.comboBox类型.SelectedIndex;
            this.comboBox类型.Items.Clear();
            // The type list starts with row 185, followed by rows 49 to 51. Item 0 is row 185 and
            // item 1 is row 49, four items in all.
            this.comboBox类型.Items.Add(语言包[185, 语言]);
            for (int j = 49; j < 52; j++)
                this.comboBox类型.Items.Add(语言包[j, 语言]);
            this.comboBox类型.SelectedIndex = i;
            this.groupBox无信号等待时间.Text = 语言包[52, 语言];
            this.groupBox低流速.Text = 语言包[53, 语言];
            this.groupBox保持.Text = 语言包[54, 语言];
            this.groupBox累积单位.Text = 语言包[55, 语言];
            this.groupBox累积小数.Text = 语言包[56, 语言];
            this.groupBox瞬时单位.Text = 语言包[57, 语言];
            this.groupBox累积热单位.Text = 语言包[58, 语言];
            this.groupBox累积热小数.Text = 语言包[59, 语言];
            this.groupBox瞬时热单位.Text = 语言包[60, 语言];
            this.groupBox累积热清零.Text = 语言包[61, 语言];
            this.groupBox瞬时流量手动偏移.Text = 语言包[62, 语言];
            this.groupBox瞬流低流切除.Text = 语言包[63, 语言];
            this.groupBox仪表系数.Text = 语言包[64, 语言];
            this.groupBoxCPU温度偏移.Text = 语言包[65, 语言];
            this.groupBoxOCT1宽度.Text = 语言包[66, 语言];
            this.groupBoxOCT1上限.Text = 语言包[67, 语言];
            this.groupBoxOCT1下限.Text = 语言包[68, 语言];
            this.groupBoxOCT1当量.Text = 语言包[69, 语言];
            this.groupBoxOCT2宽度.Text = 语言包[70, 语言];
            this.groupBoxOCT2上限.Text = 语言包[71, 语言];
            this.groupBoxOCT2下限.Text = 语言包[72, 语言];
            this.groupBoxOCT2当量.Text = 语言包[73, 语言];
            this.groupBoxOCT输出选项.Text = 语言包[74, 语言];
            i = this.comboBoxOCT输出选项.SelectedIndex;
            this.comboBoxOCT输出选项.Items.Clear();
            // Two OCT output options, rows 75 and 76.
            for (int j = 75; j < 77; j++)
                this.comboBoxOCT输出选项.Items.Add(语言包[j, 语言]);
            this.comboBoxOCT输出选项.SelectedIndex = i;
            this.groupBoxQmax.Text = 语言包[77, 语言];
            this.groupBoxQmin.Text = 语言包[78, 语言];
            this.groupBox20ma.Text = 语言包[79, 语言];
            this.groupBox4ma.Text = 语言包[80, 语言];
            this.groupBox电流输出.Text = 语言包[81, 语言];
            i = this.comboBox电流输出.SelectedIndex;
            this.comboBox电流输出.Items.Clear();
            // Two current-output options, rows 82 and 83.
            for (int j = 82; j < 84; j++)
                this.comboBox电流输出.Items.Add(语言包[j, 语言]);
            this.comboBox电流输出.SelectedIndex = i;
            this.groupBox温差切除.Text = 语言包[84, 语言];
            this.groupBox温度修正.Text = 语言包[85, 语言];
            this.groupBox红外通信.Text = 语言包[86, 语言];
            this.groupBox485通信.Text = 语言包[87, 语言];
            this.groupBox通信地址.Text = 语言包[88, 语言];
            this.groupBox兼容协议.Text = 语言包[89, 语言];
            i = this.comboBox兼容协议.SelectedIndex;
            this.comboBox兼容协议.Items.Clear();
            // Fifteen protocol names, rows 90 to 104, so item n is row 90 + n.
            for (int j = 90; j < 105; j++)
                this.comboBox兼容协议.Items.Add(语言包[j, 语言]);
            this.comboBox兼容协议.SelectedIndex = i;
            this.groupBox雷诺修正.Text = 语言包[105, 语言];
            i = this.comboBox雷诺修正.SelectedIndex;
            this.comboBox雷诺修正.Items.Clear();
            for (int j = 106; j < 108; j++)
                this.comboBox雷诺修正.Items.Add(语言包[j, 语言]);
            this.comboBox雷诺修正.SelectedIndex = i;
            this.groupBox睡眠.Text = 语言包[108, 语言];
            i = this.comboBox睡眠.SelectedIndex;
            this.comboBox睡眠.Items.Clear();
            for (int j = 109; j < 111; j++)
                this.comboBox睡眠.Items.Add(语言包[j, 语言]);
            this.comboBox睡眠.SelectedIndex = i;

            // The three baud-rate lists are built from numbers rather than from 语言包. Their
            // selections are still saved in lp0 to lp2 because Clear resets them.
            int lp0 = this.comboBox红外波特率.SelectedIndex;
            int lp1 = this.comboBox485波特率.SelectedIndex;
            int lp2 = this.comboBox波特率.SelectedIndex;

            this.comboBox红外波特率.Items.Clear();
            this.comboBox485波特率.Items.Clear();
            this.comboBox波特率.Items.Clear();
            // Starting at 9600 and halving six times fills each list with 9600, 4800, 2400, 1200,
            // 600 and 300. Index 0 is the fastest rate and index 5 the slowest; lp3 ends the loop
            // at 150.
            int lp3 = 9600;
            for (int j = 1; j < 7; j++)
            {
                this.comboBox红外波特率.Items.Add(System.Convert.ToString(lp3));
                this.comboBox485波特率.Items.Add(System.Convert.ToString(lp3));
                this.comboBox波特率.Items.Add(System.Convert.ToString(lp3));
                lp3 = lp3 / 2;
            }
            this.comboBox红外波特率.SelectedIndex = lp0;
            this.comboBox485波特率.SelectedIndex = lp1;
            this.comboBox波特率.SelectedIndex = lp2;

            // The save button caption is row 111, just before the three channel choices in rows
            // 112 to 114.
            this.button保存参数.Text = 语言包[111, 语言];
            i = this.comboBox通道选择.SelectedIndex;
            this.comboBox通道选择.Items.Clear();
            for (int j = 112; j < 115; j++)
                this.comboBox通道选择.Items.Add(语言包[j, 语言]);
            this.comboBox通道选择.SelectedIndex = i;
            i = this.comboBox累积单位.SelectedIndex;
            this.comboBox累积单位.Items.Clear();
            // Unit lists take consecutive row ranges: accumulated units 115–118, instantaneous
            // 119–122, accumulated heat 123–125 (three items), instantaneous heat 126–129.
            for (int j = 115; j < 119; j++)
                this.comboBox累积单位.Items.Add(语言包[j, 语言]);
            this.comboBox累积单位.SelectedIndex = i;
            i = this.comboBox瞬时单位.SelectedIndex;
            this.comboBox瞬时单位.Items.Clear();
            for (int j = 119; j < 123; j++)
                this.comboBox瞬时单位.Items.Add(语言包[j, 语言]);
            this.comboBox瞬时单位.SelectedIndex = i;
            
            i = this.comboBox累积热单位.SelectedIndex;
            this.comboBox累积热单位.Items.Clear();
            for (int j = 123; j < 126; j++)
                this.comboBox累积热单位.Items.Add(语言包[j, 语言]);
            this.comboBox累积热单位.SelectedIndex = i;
            i = this.comboBox瞬时热单位.SelectedIndex;
            this.comboBox瞬时热单位.Items.Clear();
            for (int j = 126; j < 130; j++)
                this.comboBox瞬时热单位.Items.Add(语言包[j, 语言]);
            this.comboBox瞬时热单位.SelectedIndex = i;
            // Both parity lists take rows 130 to 132. i and k keep the two selections apart
            // because both lists are refilled in the same loop.
            i = this.comboBox红外校验位.SelectedIndex;
            int k = this.comboBox485校验位.SelectedIndex;
            this.comboBox红外校验位.Items.Clear();
            this.comboBox485校验位.Items.Clear();
            for (int j = 130; j < 133; j++)
            {
                this.comboBox红外校验位.Items.Add(语言包[j, 语言]);
                this.comboBox485校验位.Items.Add(语言包[j, 语言]);
            }
            this.comboBox红外校验位.SelectedIndex = i;
            this.comboBox485校验位.SelectedIndex = k;

            // 授权错误 is used directly as a row number into 语言包, so it must hold a valid row index
            // whenever this method runs.
            this.授权提示.Text = 语言包[授权错误, 语言];

            // The numbered point groups all share row 135 and differ only in the " #n" suffix.
            // There are thirteen for 流量 here and fifteen for 流速 below.
            this.groupBox流量1.Text = 语言包[135, 语言] + " #1";
            this.groupBox流量2.Text = 语言包[135, 语言] + " #2";
            this.groupBox流量3.Text = 语言包[135, 语言] + " #3";
            this.groupBox流量4.Text = 语言包[135, 语言] + " #4";
            this.groupBox流量5.Text = 语言包[135, 语言] + " #5";
            this.groupBox流量6.Text = 语言包[135, 语言] + " #6";
            this.groupBox流量7.Text = 语言包[135, 语言] + " #7";
            this.groupBox流量8.Text = 语言包[135, 语言] + " #8";
            this.groupBox流量9.Text = 语言包[135, 语言] + " #9";
            this.groupBox流量10.Text = 语言包[135, 语言] + " #10";
            this.groupBox流量11.Text = 语言包[135, 语言] + " #11";
            this.groupBox流量12.Text = 语言包[135, 语言] + " #12";
            this.groupBox流量13.Text = 语言包[135, 语言] + " #13";

            this.groupBox流速1.Text = 语言包[135, 语言] + " #1";
            this.groupBox流速2.Text = 语言包[135, 语言] + " #2";
            this.groupBox流速3.Text = 语言包[135, 语言] + " #3";
            this.groupBox流速4.Text = 语言包[135, 语言] + " #4";
            this.groupBox流速5.Text = 语言包[135, 语言] + " #5";
            this.groupBox流速6.Text = 语言包[135, 语言] + " #6";
            this.groupBox流速7.Text = 语言包[135, 语言] + " #7";
            this.groupBox流速8.Text = 语言包[135, 语言] + " #8";
            this.groupBox流速9.Text = 语言包[135, 语言] + " #9";
            this.groupBox流速10.Text = 语言包[135, 语言] + " #10";
            this.groupBox流速11.Text = 语言包[135, 语言] + " #11";
            this.groupBox流速12.Text = 语言包[135, 语言] + " #12";
            this.groupBox流速13.Text = 语言包[135, 语言] + " #13";
            this.groupBox流速14.Text = 语言包[135, 语言] + " #14";
            this.groupBox流速15.Text = 语言包[135, 语言] + " #15";

            // Row 166 captions the real bore group.
            this.groupBox真实口径.Text = 语言包[166, 语言];
            // A chained assignment gives the sixteenth 流速 and 流量 groups the same row-139 caption.
            // The two clear buttons below share row 140 the same way.
            this.groupBox流速16.Text = this.groupBox流量16.Text = 语言包[139, 语言];
            
            this.button清空流量折线点.Text = button清空流速点.Text = 语言包[140, 语言];
            this.groupBox流量17.Text = 语言包[141, 语言];
            this.groupBox流量18.Text = 语言包[142, 语言];
            this.groupBox定量控制器使能.Text = 语言包[145, 语言];
            int lp = comboBox定量控制器使能.SelectedIndex;
            this.comboBox定量控制器使能.Items.Clear();
            this.comboBox定量控制器使能.Items.Add(语言包[146, 语言]);
            this.comboBox定量控制器使能.Items.Add(语言包[147, 语言]);
            this.comboBox定量控制器使能.SelectedIndex = lp;
            this.groupBox定量控制器定量设定.Text = 语言包[148, 语言];
            this.groupBox定量控制器启停.Text = 语言包[149, 语言];
            lp = comboBox定量控制器启停.SelectedIndex;
            this.comboBox定量控制器启停.Items.Clear();
            // The start/stop entries are prefixed "0 " and "1 " so the shown digit matches the
            // item index: index 0 is row 150 and index 1 is row 151. The Start and Stop buttons
            // reuse rows 151 and 150.
            this.comboBox定量控制器启停.Items.Add("0 " + 语言包[150, 语言]);
            this.comboBox定量控制器启停.Items.Add("1 " + 语言包[151, 语言]);
            this.comboBox定量控制器启停.SelectedIndex = lp;
            this.button启动.Text = 语言包[151, 语言];
            this.button停止.Text = 语言包[150, 语言];
            this.label启动时刻1.Text = 语言包[152, 语言];
            this.label启动时刻2.Text = 语言包[153, 语言];
            this.label启动时刻3.Text = 语言包[154, 语言];
            this.label启动时刻4.Text = 语言包[155, 语言];
            this.label启动时刻5.Text = 语言包[156, 语言];
            this.label分时4.Text = 语言包[157, 语言];
            this.label分时2.Text = 语言包[158, 语言];
            this.label分时3.Text = 语言包[159, 语言];
            this.label月1.Text = 语言包[160, 语言];
            // Chained assignments give the day, hour and minute labels of sets 1 and 6 the same
            // rows, 161 to 163.
            this.label天1.Text = label天6.Text = 语言包[161, 语言];
            this.label时1.Text = label时6.Text = 语言包[162, 语言];
            this.label分1.Text = label分6.Text = 语言包[163, 语言];

            this.button恢复出厂参数.Text = 语言包[195, 语言];
           

            // lp, lp1 and lp2 are reused for the month selections. The baud-rate selections they
            // held earlier have already been restored.
            lp = comboBox月6.SelectedIndex;
            lp1 = comboBox月7.SelectedIndex;
            lp2 = comboBox月8.SelectedIndex;
            this.comboBox月6.Items.Clear();
            this.comboBox月7.Items.Clear();
            this.comboBox月8.Items.Clear();
            // Thirteen entries: index 0 is the row-164 text and indexes 1 to 12 are the digits "1"
            // to "12". A month's number therefore equals its index; for example, index 3 shows
            // "3".
            for (uint m = 0; m < 13; m++)
            {
                if (m == 0)
                {
                    this.comboBox月6.Items.Add(语言包[164, 语言]);
                    this.comboBox月7.Items.Add(语言包[164, 语言]);
                    this.comboBox月8.Items.Add(语言包[164, 语言]);
                }
                else
                {
                    this.comboBox月6.Items.Add(System.Convert.ToString(m));
                    this.comboBox月7.Items.Add(System.Convert.ToString(m));
                    this.comboBox月8.Items.Add(System.Convert.ToString(m));
                }
            }
            this.comboBox月6.SelectedIndex = lp;
            this.comboBox月7.SelectedIndex = lp1;
            this.comboBox月8.SelectedIndex = lp2;

            // lp3, last left at 150 by the baud-rate loop, is overwritten here with the fourth day
            // selection. lp4 to lp7 cover the remaining four.
            lp = comboBox天1.SelectedIndex;
            lp1 = comboBox天2.SelectedIndex;
            lp2 = comboBox天3.SelectedIndex;
            lp3 = comboBox天4.SelectedIndex;
            int lp4 = comboBox天5.SelectedIndex;
            int lp5 = comboBox天6.SelectedIndex;
            int lp6 = comboBox天7.SelectedIndex;
            int lp7 = comboBox天8.SelectedIndex;

            this.comboBox天1.Items.Clear();
            this.comboBox天2.Items.Clear();
            this.comboBox天3.Items.Clear();
            this.comboBox天4.Items.Clear();
            this.comboBox天5.Items.Clear();
            this.comboBox天6.Items.Clear();
            this.comboBox天7.Items.Clear();
            this.comboBox天8.Items.Clear();
            // Thirty-two entries: index 0 is the row-164 text and indexes 1 to 31 are day numbers,
            // so the selected index is the day itself.
            for (uint m = 0; m < 32; m++)
            {
                if (m == 0)
                {
                    this.comboBox天1.Items.Add(语言包[164, 语言]);
                    this.comboBox天2.Items.Add(语言包[164, 语言]);
                    this.comboBox天3.Items.Add(语言包[164, 语言]);
                    this.comboBox天4.Items.Add(语言包[164, 语言]);
                    this.comboBox天5.Items.Add(语言包[164, 语言]);
                    this.comboBox天6.Items.Add(语言包[164, 语言]);
                    this.comboBox天7.Items.Add(语言包[164, 语言]);
                    this.comboBox天8.Items.Add(语言包[164, 语言]);
                }
                else
                {
                    this.comboBox天1.Items.Add(System.Convert.ToString(m));
                    this.comboBox天2.Items.Add(System.Convert.ToString(m));
                    this.comboBox天3.Items.Add(System.Convert.ToString(m));
                    this.comboBox天4.Items.Add(System.Convert.ToString(m));
                    this.comboBox天5.Items.Add(System.Convert.ToString(m));
                    this.comboBox天6.Items.Add(System.Convert.ToString(m));
                    this.comboBox天7.Items.Add(System.Convert.ToString(m));
                    this.comboBox天8.Items.Add(System.Convert.ToString(m));
                }
            }
            this.comboBox天1.SelectedIndex = lp;
            this.comboBox天2.SelectedIndex = lp1;
            this.comboBox天3.SelectedIndex = lp2;
            this.comboBox天4.SelectedIndex = lp3;
            this.comboBox天5.SelectedIndex = lp4;
            this.comboBox天6.SelectedIndex = lp5;
            this.comboBox天7.SelectedIndex = lp6;
            this.comboBox天8.SelectedIndex = lp7;


            // All eight disable check boxes share row 165.
            this.checkBox禁用1.Text = 语言包[165, 语言];
            this.checkBox禁用2.Text = 语言包[165, 语言];
            this.checkBox禁用3.Text = 语言包[165, 语言];
            this.checkBox禁用4.Text = 语言包[165, 语言];
            this.checkBox禁用5.Text = 语言包[165, 语言];
            this.checkBox禁用6.Text = 语言包[165, 语言];
            this.checkBox禁用7.Text = 语言包[165, 语言];
            this.checkBox禁用8.Text = 语言包[165, 语言];

            this.groupBox复制.Text = 语言包[168, 语言];
            this.groupBox更改累积.Text = 语言包[186, 语言];
            // The load-parameters group uses row 187 in user mode and row 169 otherwise.
            if (用户)
            {
                this.groupBox加载参数.Text = 语言包[187, 语言];
            }
            else
            {
                this.groupBox加载参数.Text = 语言包[169, 语言];
            }
            this.button修改正积.Text = 语言包[188, 语言];
            this.button修改负积.Text = 语言包[189, 语言];
            this.checkBox模拟运行.Text = 语言包[190, 语言];

            this.groupBox操作记录.Text = 语言包[170, 语言];
            this.button复制.Text = 语言包[171, 语言];
            this.button粘贴.Text = 语言包[172, 语言];

            // Unlike the other lists, these five lists do not keep their selections. After they
            // are rebuilt from rows 173 and 174, each one is set to index 1 (row 174) every time
            // this method runs.
            this.comboBox日期星期1.Items.Clear();
            this.comboBox日期星期2.Items.Clear();
            this.comboBox日期星期3.Items.Clear();
            this.comboBox日期星期4.Items.Clear();
            this.comboBox日期星期5.Items.Clear();
            for (uint m = 0; m < 2; m++)
            {
                this.comboBox日期星期1.Items.Add(语言包[173 + m, 语言]);
                this.comboBox日期星期2.Items.Add(语言包[173 + m, 语言]);
                this.comboBox日期星期3.Items.Add(语言包[173 + m, 语言]);
                this.comboBox日期星期4.Items.Add(语言包[173 + m, 语言]);
                this.comboBox日期星期5.Items.Add(语言包[173 + m, 语言]);
            }
            this.comboBox日期星期1.SelectedIndex = 1;
            this.comboBox日期星期2.SelectedIndex = 1;
            this.comboBox日期星期3.SelectedIndex = 1;
            this.comboBox日期星期4.SelectedIndex = 1;
            this.comboBox日期星期5.SelectedIndex = 1;


            // The trigger label is row 175, the seven weekday labels are rows 176 to 182, and two
            // more labels take rows 183 and 184.
            this.label触发方式.Text = 语言包[175, 语言];
            this.label星期1.Text = 语言包[176, 语言];
            this.label星期2.Text = 语言包[177, 语言];
            this.label星期3.Text = 语言包[178, 语言];
            this.label星期4.Text = 语言包[179, 语言];
            this.label星期5.Text = 语言包[180, 语言];
            this.label星期6.Text = 语言包[181, 语言];
            this.label星期7.Text = 语言包[182, 语言];
            this.label67.Text = 语言包[183, 语言];
            this.label68.Text = 语言包[184, 语言];

            this.checkBoxM0.Text = 语言包[191, 语言];
            
        }

        
        /// <summary>
        /// Appends a log line built from row 代码 of 提示语言包 in the current language column. The time
        /// is hour, minute and second without zero padding, so 9:05:03 appears as "9:5:3". Setting
        /// TopIndex to the last index scrolls the list so the newest entry is visible.
        /// </summary>
        private void 提示信息(int 代码)
        {
            string systime;
            systime = (System.DateTime.Now.Hour).ToString() +
                ":" + (System.DateTime.Now.Minute).ToString() +
                ":" + (System.DateTime.Now.Second).ToString();
            // ListBox.ForeColor applies to all items at once. This turns the whole log black,
            // including lines that 出错信息 had shown in red.
            this.listBox操作记录.ForeColor = System.Drawing.Color.Black;
            this.listBox操作记录.Items.Add(systime + " " + 提示语言包[代码, 语言]);
            this.listBox操作记录.TopIndex = this.listBox操作记录.Items.Count - 1;
        }


        /// <summary>
        /// Works like the int overload but logs msg as given, with no lookup in 提示语言包, for text
        /// that is not in the table.
        /// </summary>
        private void 提示信息(string msg)
        {
            string systime;
            systime = (System.DateTime.Now.Hour).ToString() +
                ":" + (System.DateTime.Now.Minute).ToString() +
                ":" + (System.DateTime.Now.Second).ToString();
            // As in the int overload, this resets the entire list to black and scrolls to the
            // newest line.
            this.listBox操作记录.ForeColor = System.Drawing.Color.Black;
            this.listBox操作记录.Items.Add(systime + " " + msg);
            this.listBox操作记录.TopIndex = this.listBox操作记录.Items.Count - 1;
        }


        /// <summary>
        /// Logs an error line made of the time, "#", the code padded to three digits, "-" and the
        /// text from row 错误代码 of 错误语言包. Because ForeColor covers every item, the whole log turns
        /// red until the next 提示信息 call sets it back to black.
        /// </summary>
        private void 出错信息(int 错误代码)
        {
            string systime;
            string error_id;
            systime = (System.DateTime.Now.Hour).ToString() +
                ":" + (System.DateTime.Now.Minute).ToString() +
                ":" + (System.DateTime.Now.Second).ToString();
            // The loop has an empty body and prepends "0" until the string has three characters.
            // For example, 7 becomes "007" and 42 becomes "042", while 1234 stays "1234" because
            // it is already longer.
            for (error_id = System.Convert.ToString(错误代码); error_id.Length < 3; error_id = "0" + error_id) ;
            this.listBox操作记录.ForeColor = System.Drawing.Color.Red;
            this.listBox操作记录.Items.Add(systime + " #" + error_id + "-" + 错误语言包[错误代码, 语言]);
            this.listBox操作记录.TopIndex = this.listBox操作记录.Items.Count - 1;
        }

        /// <summary>
        /// Only forwards to 初始化操作.
        /// </summary>
        private void 编译设置()
        {
            初始化操作();
        }

        /// <summary>
        /// Applies the build flags to the form. 以色列 is checked before 中性, so it wins when both are
        /// set; with neither set, the designer's image stays. In user mode the internal settings
        /// are removed and the user settings are re-laid out. Otherwise this method only makes the
        /// parameter and simulation controls visible.
        /// </summary>
        private void 初始化操作()
        {
            if (以色列)
            {
                pictureBox定义图标.Image = V51_SETUP.Properties.Resources.logo_06_08_10_44_43_;
            }
            else if (中性)
            {
                pictureBox定义图标.Image = V51_SETUP.Properties.Resources._1_4tubiao1;
            }
            if (用户)
            {
                // Hiding the internal settings group frees its space, and the user settings group
                // is widened to 768 pixels to fill it.
                this.groupBox内部设定.Visible = false;
                this.groupBox用户设定.Width = 768;

                // Disposing the fourth tab page removes it from the tab control. This is why 刷新语言
                // captions TabPages[3] only when 用户 is false.
                this.页签1.TabPages[3].Dispose();
                this.checkBoxM0.Visible = true;
                this.checkBox模拟运行.Visible = true;
                // In user mode the parameter load, open, save and auto-backup controls are hidden,
                // while the M0 and simulation check boxes are shown.
                this.comboBox加载参数.Visible = false;
                this.button打开参数.Visible = false;
                this.button保存参数.Visible = false;
                this.checkBox自动备份.Visible = false;


                // Without authorization the accumulator-edit group is hidden, and the
                // load-parameters and log groups move up into its space. The log group and its
                // list both grow by 90 pixels so the list fills the extra height.
                if (!检查授权())
                {
                    this.groupBox更改累积.Visible = false;


                    this.groupBox加载参数.Location = new System.Drawing.Point(783, 137);
                    this.groupBox操作记录.Location = new System.Drawing.Point(783, 280);
                    this.groupBox操作记录.Height += 90;
                    this.listBox操作记录.Height += 90;
                }
                // From here each user-settings group widens by 96 pixels and its input by 100.
                // Groups move into a middle column at x = 252 and a right column at x = 498, about
                // 43 pixels per row. For example, the OCT1 groups sit at y 14, 57, 101 and 144.
                // Unit labels inside widened groups move to x = 207 so they stay right of the
                // wider input.
                this.groupBox累积单位.Width += 96;
                this.comboBox累积单位.Width += 100;

                this.groupBoxOCT1宽度.Width += 96;
                this.groupBoxOCT1宽度.Location = new System.Drawing.Point(252, 14);
                this.textBoxOCT1宽度.Width += 100;
                this.label33.Location = new System.Drawing.Point(207, 20);

                this.groupBox20ma.Width += 96;
                this.textBox20ma.Width += 100;
                this.label29.Location = new System.Drawing.Point(207, 20);

                this.groupBox累积小数.Width += 96;
                this.comboBox累积小数.Width += 100;

                this.groupBoxOCT1上限.Width += 96;
                this.groupBoxOCT1上限.Location = new System.Drawing.Point(252, 57);
                this.textBoxOCT1上限.Width += 100;
                this.label35.Location = new System.Drawing.Point(207, 20);

                this.groupBox4ma.Width += 96;
                this.textBox4ma.Width += 100;
                this.label30.Location = new System.Drawing.Point(207, 20);

                this.groupBox瞬时单位.Width += 96;
                this.comboBox瞬时单位.Width += 100;


                this.groupBoxOCT1下限.Width += 96;
                this.groupBoxOCT1下限.Location = new System.Drawing.Point(252, 101);
                this.textBoxOCT1下限.Width += 100;
                this.label36.Location = new System.Drawing.Point(207, 20);
                
                this.groupBox电流输出.Width += 96;
                this.comboBox电流输出.Width += 100;

                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox累积热单位.Visible = false;
                }
                else
                {
                    this.groupBox累积热单位.Width += 96;
                    this.groupBox累积热单位.Location = new System.Drawing.Point(498, 188);
                    this.comboBox累积热单位.Width += 100;
                }

                this.groupBoxOCT1当量.Width += 96;
                this.groupBoxOCT1当量.Location = new System.Drawing.Point(252, 144);
                this.textBoxOCT1当量.Width += 100;
                this.label37.Location = new System.Drawing.Point(207, 20);

                this.groupBoxQmax.Width += 96;
                this.textBoxQmax.Width += 100;
                this.label32.Location = new System.Drawing.Point(207, 20);
                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox累积热小数.Visible = false;
                }
                else
                {
                    this.groupBox累积热小数.Width += 96;
                    this.groupBox累积热小数.Location = new System.Drawing.Point(498, 231);
                    this.comboBox累积热小数.Width += 100;
                }

                this.groupBoxOCT2宽度.Width += 96;
                this.groupBoxOCT2宽度.Location = new System.Drawing.Point(252, 186);
                this.textBoxOCT2宽度.Width += 100;
                this.label34.Location = new System.Drawing.Point(207, 20);

                this.groupBoxQmin.Width += 96;
                this.textBoxQmin.Width += 100;
                this.label31.Location = new System.Drawing.Point(207, 20);

                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox瞬时热单位.Visible = false;
                }
                else
                {
                    this.groupBox瞬时热单位.Width += 96;
                    this.groupBox瞬时热单位.Location = new System.Drawing.Point(498, 274);
                    this.comboBox瞬时热单位.Width += 100;
                }
                this.groupBoxOCT2上限.Width += 96;
                this.groupBoxOCT2上限.Location = new System.Drawing.Point(252, 228);
                this.textBoxOCT2上限.Width += 100;
                this.label40.Location = new System.Drawing.Point(207, 20);
                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox温差切除.Visible = false;
                }
                else
                {
                    this.groupBox温差切除.Width += 96;
                    this.groupBox温差切除.Location = new System.Drawing.Point(498, 402);
                    this.textBox温差切除.Width += 100;
                    this.label42.Location = new System.Drawing.Point(207, 20);
                }
                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox累积热清零.Visible = false;
                }
                else
                {
                    this.groupBox累积热清零.Width += 96;
                    this.groupBox累积热清零.Location = new System.Drawing.Point(498, 316);
                    // The clearing date uses a month combo and a day combo, each widened by 50.
                    // The separating label and the day combo shift right to make room.
                    this.comboBox热清零月.Width += 50;
                    this.label25.Location = new System.Drawing.Point(114, 20);
                    this.comboBox热清零日.Width += 50;
                    this.comboBox热清零日.Location = new System.Drawing.Point(128, 17);
                }
                this.groupBoxOCT2下限.Width += 96;
                this.groupBoxOCT2下限.Location = new System.Drawing.Point(252, 272);
                this.textBoxOCT2下限.Width += 100;
                this.label39.Location = new System.Drawing.Point(207, 20);
                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox温度修正.Visible = false;
                }
                else
                {
                    this.groupBox温度修正.Width += 96;
                    this.groupBox温度修正.Location = new System.Drawing.Point(498, 445);
                    this.textBox温度修正.Width += 100;
                }
                this.groupBox瞬时流量手动偏移.Width += 96;
                this.textBox瞬时流量手动偏移.Width += 100;
                this.label28.Location = new System.Drawing.Point(207, 20);

                this.groupBoxOCT2当量.Width += 96;
                this.groupBoxOCT2当量.Location = new System.Drawing.Point(252, 315);
                this.textBoxOCT2当量.Width += 100;
                this.label38.Location = new System.Drawing.Point(207, 20);

                this.groupBox红外通信.Width += 96;
                this.groupBox红外通信.Location = new System.Drawing.Point(498, 17);
                // The infrared and RS-485 groups each hold a baud combo and a parity combo side by
                // side. Both combos grow by 50 instead of 100, and parity moves to x = 118.
                this.comboBox红外波特率.Width += 50;
                this.comboBox红外校验位.Width += 50;
                this.comboBox红外校验位.Location = new System.Drawing.Point(118, 17);

                this.groupBox瞬流低流切除.Width += 96;
                this.textBox瞬流低流切除.Width += 100;
                this.label27.Location = new System.Drawing.Point(207, 20);

                this.groupBoxOCT输出选项.Width += 96;
                this.groupBoxOCT输出选项.Location = new System.Drawing.Point(252, 358);
                this.comboBoxOCT输出选项.Width += 100;

                this.groupBox485通信.Width += 96;
                this.groupBox485通信.Location = new System.Drawing.Point(498, 59);
                this.comboBox485波特率.Width += 50;
                this.comboBox485校验位.Width += 50;
                this.comboBox485校验位.Location = new System.Drawing.Point(118, 17);
                /***int有冷热量*/if (以色列 && 用户)
                {
                    this.groupBox雷诺修正.Visible = false;
                }
                else
                {
                    this.groupBox雷诺修正.Width += 96;
                    this.groupBox雷诺修正.Location = new System.Drawing.Point(498, 359);
                    this.comboBox雷诺修正.Width += 100;
                }
                this.groupBoxCPU温度偏移.Width += 96;
                this.textBoxCPU温度偏移.Width += 100;
                this.groupBoxCPU温度偏移.Location = new System.Drawing.Point(252, 400);
                this.label41.Location = new System.Drawing.Point(207, 20);

                this.groupBox通信地址.Width += 96;
                this.groupBox通信地址.Location = new System.Drawing.Point(498, 102);
                // The two address boxes grow by 45 each. The second box moves to x = 130, and the
                // labels between the boxes shift to match.
                this.textBox地址1.Width += 45;
                this.textBox地址2.Width += 45;
                this.label2.Location = new System.Drawing.Point(116, 16);
                this.label3.Location = new System.Drawing.Point(109, 21);
                this.textBox地址2.Location = new System.Drawing.Point(130, 16);

                this.groupBox仪表系数.Width += 96;
                this.textBox仪表系数.Width += 100;


                this.groupBox睡眠.Width += 96;
                this.groupBox睡眠.Location = new System.Drawing.Point(252, 442);
                this.comboBox睡眠.Width += 100;

                this.groupBox兼容协议.Width += 96;
                this.groupBox兼容协议.Location = new System.Drawing.Point(498, 145);
                this.comboBox兼容协议.Width += 100;

                // The two check boxes shown earlier are stacked at the top of their container, 20
                // pixels apart.
                this.checkBox模拟运行.Location = new System.Drawing.Point(15, 15);
                this.checkBoxM0.Location = new System.Drawing.Point(15, 35);

                
            }
            else
            {
                // Outside user mode the designer layout is kept. This branch only makes the
                // simulation, M0 and parameter load/open/save controls visible and leaves
                // checkBox自动备份 unchanged.
                this.checkBoxM0.Visible = true;
                this.checkBox模拟运行.Visible = true;
                this.comboBox加载参数.Visible = true;
                this.button打开参数.Visible = true;
                this.button保存参数.Visible = true;

            }

        }
    }
}
