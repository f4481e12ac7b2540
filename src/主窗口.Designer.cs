namespace V51_SETUP
{
    partial class 主窗口
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label串口号 = new System.Windows.Forms.Label();
            this.comboBox串口号 = new System.Windows.Forms.ComboBox();
            this.label波特率 = new System.Windows.Forms.Label();
            this.comboBox波特率 = new System.Windows.Forms.ComboBox();
            this.radioButton标准连接 = new System.Windows.Forms.RadioButton();
            this.radioButton快速连接 = new System.Windows.Forms.RadioButton();
            this.button串口开关 = new System.Windows.Forms.Button();
            this.button语言 = new System.Windows.Forms.Button();
            this.label连接信息 = new System.Windows.Forms.Label();
            this.textBox连接信息 = new System.Windows.Forms.TextBox();
            this.label序列号 = new System.Windows.Forms.Label();
            this.textBox序列号 = new System.Windows.Forms.TextBox();
            this.label写入次数 = new System.Windows.Forms.Label();
            this.textBox写入次数 = new System.Windows.Forms.TextBox();
            this.groupBox用户号码 = new System.Windows.Forms.GroupBox();
            this.textBox用户号 = new System.Windows.Forms.TextBox();
            this.button上传 = new System.Windows.Forms.Button();
            this.button写入 = new System.Windows.Forms.Button();
            this.button同步时间 = new System.Windows.Forms.Button();
            this.button清除累积量 = new System.Windows.Forms.Button();
            this.button重启 = new System.Windows.Forms.Button();
            this.授权提示 = new System.Windows.Forms.Label();
            this.pictureBox定义图标 = new System.Windows.Forms.PictureBox();
            this.groupBox复制 = new System.Windows.Forms.GroupBox();
            this.button复制 = new System.Windows.Forms.Button();
            this.button粘贴 = new System.Windows.Forms.Button();
            this.textBoxTAG = new System.Windows.Forms.TextBox();
            this.groupBox更改累积 = new System.Windows.Forms.GroupBox();
            this.textBox正积 = new System.Windows.Forms.TextBox();
            this.button修改正积 = new System.Windows.Forms.Button();
            this.textBox负积 = new System.Windows.Forms.TextBox();
            this.button修改负积 = new System.Windows.Forms.Button();
            this.groupBox加载参数 = new System.Windows.Forms.GroupBox();
            this.comboBox加载参数 = new System.Windows.Forms.ComboBox();
            this.button打开参数 = new System.Windows.Forms.Button();
            this.button保存参数 = new System.Windows.Forms.Button();
            this.checkBox自动备份 = new System.Windows.Forms.CheckBox();
            this.checkBox模拟运行 = new System.Windows.Forms.CheckBox();
            this.checkBoxM0 = new System.Windows.Forms.CheckBox();
            this.button恢复出厂参数 = new System.Windows.Forms.Button();
            this.groupBox操作记录 = new System.Windows.Forms.GroupBox();
            this.listBox操作记录 = new System.Windows.Forms.ListBox();
            this.页签1 = new System.Windows.Forms.TabControl();
            this.参数写入 = new System.Windows.Forms.TabPage();
            this.折线修正 = new System.Windows.Forms.TabPage();
            this.批量控制器 = new System.Windows.Forms.TabPage();
            this.流速修正 = new System.Windows.Forms.TabPage();
            this.groupBox用户设定 = new System.Windows.Forms.GroupBox();
            this.groupBox内部设定 = new System.Windows.Forms.GroupBox();
            this.groupBox累积单位 = new System.Windows.Forms.GroupBox();
            this.comboBox累积单位 = new System.Windows.Forms.ComboBox();
            this.groupBox累积小数 = new System.Windows.Forms.GroupBox();
            this.comboBox累积小数 = new System.Windows.Forms.ComboBox();
            this.groupBox瞬时单位 = new System.Windows.Forms.GroupBox();
            this.comboBox瞬时单位 = new System.Windows.Forms.ComboBox();
            this.groupBox电流输出 = new System.Windows.Forms.GroupBox();
            this.comboBox电流输出 = new System.Windows.Forms.ComboBox();
            this.groupBoxQmax = new System.Windows.Forms.GroupBox();
            this.textBoxQmax = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBoxQmin = new System.Windows.Forms.GroupBox();
            this.textBoxQmin = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox20ma = new System.Windows.Forms.GroupBox();
            this.textBox20ma = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox4ma = new System.Windows.Forms.GroupBox();
            this.textBox4ma = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox瞬时流量手动偏移 = new System.Windows.Forms.GroupBox();
            this.textBox瞬时流量手动偏移 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox瞬流低流切除 = new System.Windows.Forms.GroupBox();
            this.textBox瞬流低流切除 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox仪表系数 = new System.Windows.Forms.GroupBox();
            this.textBox仪表系数 = new System.Windows.Forms.TextBox();
            this.groupBoxOCT1宽度 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT1宽度 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBoxOCT1上限 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT1上限 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBoxOCT1下限 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT1下限 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBoxOCT1当量 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT1当量 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBoxOCT2宽度 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT2宽度 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBoxOCT2上限 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT2上限 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBoxOCT2下限 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT2下限 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBoxOCT2当量 = new System.Windows.Forms.GroupBox();
            this.textBoxOCT2当量 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBoxOCT输出选项 = new System.Windows.Forms.GroupBox();
            this.comboBoxOCT输出选项 = new System.Windows.Forms.ComboBox();
            this.groupBoxCPU温度偏移 = new System.Windows.Forms.GroupBox();
            this.textBoxCPU温度偏移 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox睡眠 = new System.Windows.Forms.GroupBox();
            this.comboBox睡眠 = new System.Windows.Forms.ComboBox();
            this.groupBox红外通信 = new System.Windows.Forms.GroupBox();
            this.comboBox红外波特率 = new System.Windows.Forms.ComboBox();
            this.comboBox红外校验位 = new System.Windows.Forms.ComboBox();
            this.groupBox485通信 = new System.Windows.Forms.GroupBox();
            this.comboBox485波特率 = new System.Windows.Forms.ComboBox();
            this.comboBox485校验位 = new System.Windows.Forms.ComboBox();
            this.groupBox通信地址 = new System.Windows.Forms.GroupBox();
            this.textBox地址1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox地址2 = new System.Windows.Forms.TextBox();
            this.groupBox兼容协议 = new System.Windows.Forms.GroupBox();
            this.comboBox兼容协议 = new System.Windows.Forms.ComboBox();
            this.groupBox累积热单位 = new System.Windows.Forms.GroupBox();
            this.comboBox累积热单位 = new System.Windows.Forms.ComboBox();
            this.groupBox累积热小数 = new System.Windows.Forms.GroupBox();
            this.comboBox累积热小数 = new System.Windows.Forms.ComboBox();
            this.groupBox瞬时热单位 = new System.Windows.Forms.GroupBox();
            this.comboBox瞬时热单位 = new System.Windows.Forms.ComboBox();
            this.groupBox累积热清零 = new System.Windows.Forms.GroupBox();
            this.comboBox热清零月 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox热清零日 = new System.Windows.Forms.ComboBox();
            this.groupBox雷诺修正 = new System.Windows.Forms.GroupBox();
            this.comboBox雷诺修正 = new System.Windows.Forms.ComboBox();
            this.groupBox温差切除 = new System.Windows.Forms.GroupBox();
            this.textBox温差切除 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox温度修正 = new System.Windows.Forms.GroupBox();
            this.textBox温度修正 = new System.Windows.Forms.TextBox();
            this.groupBox通道选择 = new System.Windows.Forms.GroupBox();
            this.comboBox通道选择 = new System.Windows.Forms.ComboBox();
            this.groupBox采样次数 = new System.Windows.Forms.GroupBox();
            this.textBox采样次数 = new System.Windows.Forms.TextBox();
            this.label次1 = new System.Windows.Forms.Label();
            this.groupBox采样间隔时间 = new System.Windows.Forms.GroupBox();
            this.textBox采样间隔时间 = new System.Windows.Forms.TextBox();
            this.label秒1 = new System.Windows.Forms.Label();
            this.groupBox发射脉冲时间 = new System.Windows.Forms.GroupBox();
            this.textBox发射脉冲时间 = new System.Windows.Forms.TextBox();
            this.groupBox短路时间 = new System.Windows.Forms.GroupBox();
            this.textBox短路时间 = new System.Windows.Forms.TextBox();
            this.groupBox鉴相等待时间 = new System.Windows.Forms.GroupBox();
            this.textBox鉴相等待时间 = new System.Windows.Forms.TextBox();
            this.groupBox鉴相时间 = new System.Windows.Forms.GroupBox();
            this.textBox鉴相时间 = new System.Windows.Forms.TextBox();
            this.groupBox平均次数 = new System.Windows.Forms.GroupBox();
            this.textBox平均次数 = new System.Windows.Forms.TextBox();
            this.groupBoxADC前后 = new System.Windows.Forms.GroupBox();
            this.textBoxADC前 = new System.Windows.Forms.TextBox();
            this.textBoxADC后 = new System.Windows.Forms.TextBox();
            this.groupBox传播时间 = new System.Windows.Forms.GroupBox();
            this.comboBox传播时间 = new System.Windows.Forms.ComboBox();
            this.groupBox传播时间采集次数 = new System.Windows.Forms.GroupBox();
            this.textBox传播时间采集次数 = new System.Windows.Forms.TextBox();
            this.label次2 = new System.Windows.Forms.Label();
            this.groupBox管径 = new System.Windows.Forms.GroupBox();
            this.textBox管径 = new System.Windows.Forms.TextBox();
            this.checkBox缩颈 = new System.Windows.Forms.CheckBox();
            this.groupBox夹角 = new System.Windows.Forms.GroupBox();
            this.textBox夹角 = new System.Windows.Forms.TextBox();
            this.groupBox间距 = new System.Windows.Forms.GroupBox();
            this.textBox间距 = new System.Windows.Forms.TextBox();
            this.groupBox延迟 = new System.Windows.Forms.GroupBox();
            this.textBox延迟 = new System.Windows.Forms.TextBox();
            this.groupBox静态 = new System.Windows.Forms.GroupBox();
            this.textBox静态 = new System.Windows.Forms.TextBox();
            this.groupBox声速粘度 = new System.Windows.Forms.GroupBox();
            this.textBox声速 = new System.Windows.Forms.TextBox();
            this.textBox粘度 = new System.Windows.Forms.TextBox();
            this.groupBox类型 = new System.Windows.Forms.GroupBox();
            this.comboBox类型 = new System.Windows.Forms.ComboBox();
            this.groupBox无信号等待时间 = new System.Windows.Forms.GroupBox();
            this.textBox无信号等待时间 = new System.Windows.Forms.TextBox();
            this.groupBox低流速 = new System.Windows.Forms.GroupBox();
            this.textBox低流速 = new System.Windows.Forms.TextBox();
            this.groupBox保持 = new System.Windows.Forms.GroupBox();
            this.textBox保持 = new System.Windows.Forms.TextBox();
            this.label次3 = new System.Windows.Forms.Label();
            this.groupBox时差选项 = new System.Windows.Forms.GroupBox();
            this.checkBox单向测量 = new System.Windows.Forms.CheckBox();
            this.checkBox大于500 = new System.Windows.Forms.CheckBox();
            this.checkBox大于1000 = new System.Windows.Forms.CheckBox();
            this.checkBoxM00 = new System.Windows.Forms.CheckBox();
            this.groupBox流量1 = new System.Windows.Forms.GroupBox();
            this.textBox流量点1 = new System.Windows.Forms.TextBox();
            this.textBox系数1 = new System.Windows.Forms.TextBox();
            this.groupBox流量2 = new System.Windows.Forms.GroupBox();
            this.textBox流量点2 = new System.Windows.Forms.TextBox();
            this.textBox系数2 = new System.Windows.Forms.TextBox();
            this.groupBox流量3 = new System.Windows.Forms.GroupBox();
            this.textBox流量点3 = new System.Windows.Forms.TextBox();
            this.textBox系数3 = new System.Windows.Forms.TextBox();
            this.groupBox流量4 = new System.Windows.Forms.GroupBox();
            this.textBox流量点4 = new System.Windows.Forms.TextBox();
            this.textBox系数4 = new System.Windows.Forms.TextBox();
            this.groupBox流量5 = new System.Windows.Forms.GroupBox();
            this.textBox流量点5 = new System.Windows.Forms.TextBox();
            this.textBox系数5 = new System.Windows.Forms.TextBox();
            this.groupBox流量6 = new System.Windows.Forms.GroupBox();
            this.textBox流量点6 = new System.Windows.Forms.TextBox();
            this.textBox系数6 = new System.Windows.Forms.TextBox();
            this.groupBox流量7 = new System.Windows.Forms.GroupBox();
            this.textBox流量点7 = new System.Windows.Forms.TextBox();
            this.textBox系数7 = new System.Windows.Forms.TextBox();
            this.groupBox流量8 = new System.Windows.Forms.GroupBox();
            this.textBox流量点8 = new System.Windows.Forms.TextBox();
            this.textBox系数8 = new System.Windows.Forms.TextBox();
            this.groupBox流量9 = new System.Windows.Forms.GroupBox();
            this.textBox流量点9 = new System.Windows.Forms.TextBox();
            this.textBox系数9 = new System.Windows.Forms.TextBox();
            this.groupBox流量10 = new System.Windows.Forms.GroupBox();
            this.textBox流量点10 = new System.Windows.Forms.TextBox();
            this.textBox系数10 = new System.Windows.Forms.TextBox();
            this.groupBox流量11 = new System.Windows.Forms.GroupBox();
            this.textBox流量点11 = new System.Windows.Forms.TextBox();
            this.textBox系数11 = new System.Windows.Forms.TextBox();
            this.groupBox流量12 = new System.Windows.Forms.GroupBox();
            this.textBox流量点12 = new System.Windows.Forms.TextBox();
            this.textBox系数12 = new System.Windows.Forms.TextBox();
            this.groupBox流量13 = new System.Windows.Forms.GroupBox();
            this.textBox流量点13 = new System.Windows.Forms.TextBox();
            this.textBox系数13 = new System.Windows.Forms.TextBox();
            this.groupBox流量16 = new System.Windows.Forms.GroupBox();
            this.textBox修正点数 = new System.Windows.Forms.TextBox();
            this.groupBox流量17 = new System.Windows.Forms.GroupBox();
            this.textBox模块信息 = new System.Windows.Forms.TextBox();
            this.groupBox流量18 = new System.Windows.Forms.GroupBox();
            this.textBox设参日期 = new System.Windows.Forms.TextBox();
            this.button清空流量折线点 = new System.Windows.Forms.Button();
            this.groupBox定量控制器使能 = new System.Windows.Forms.GroupBox();
            this.comboBox定量控制器使能 = new System.Windows.Forms.ComboBox();
            this.groupBox定量控制器启停 = new System.Windows.Forms.GroupBox();
            this.comboBox定量控制器启停 = new System.Windows.Forms.ComboBox();
            this.button启动 = new System.Windows.Forms.Button();
            this.button停止 = new System.Windows.Forms.Button();
            this.groupBox定量控制器定量设定 = new System.Windows.Forms.GroupBox();
            this.textBox定量控制器定量设定 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label触发方式 = new System.Windows.Forms.Label();
            this.label天1 = new System.Windows.Forms.Label();
            this.label时1 = new System.Windows.Forms.Label();
            this.label分1 = new System.Windows.Forms.Label();
            this.label星期1 = new System.Windows.Forms.Label();
            this.label星期2 = new System.Windows.Forms.Label();
            this.label星期3 = new System.Windows.Forms.Label();
            this.label星期4 = new System.Windows.Forms.Label();
            this.label星期5 = new System.Windows.Forms.Label();
            this.label星期6 = new System.Windows.Forms.Label();
            this.label星期7 = new System.Windows.Forms.Label();
            this.label启动时刻1 = new System.Windows.Forms.Label();
            this.comboBox日期星期1 = new System.Windows.Forms.ComboBox();
            this.comboBox天1 = new System.Windows.Forms.ComboBox();
            this.comboBox时1 = new System.Windows.Forms.ComboBox();
            this.comboBox分1 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期一1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期二1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期三1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期四1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期五1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期六1 = new System.Windows.Forms.CheckBox();
            this.checkBox星期日1 = new System.Windows.Forms.CheckBox();
            this.label启动时刻2 = new System.Windows.Forms.Label();
            this.comboBox日期星期2 = new System.Windows.Forms.ComboBox();
            this.comboBox天2 = new System.Windows.Forms.ComboBox();
            this.comboBox时2 = new System.Windows.Forms.ComboBox();
            this.comboBox分2 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期一2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期二2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期三2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期四2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期五2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期六2 = new System.Windows.Forms.CheckBox();
            this.checkBox星期日2 = new System.Windows.Forms.CheckBox();
            this.label启动时刻3 = new System.Windows.Forms.Label();
            this.comboBox日期星期3 = new System.Windows.Forms.ComboBox();
            this.comboBox天3 = new System.Windows.Forms.ComboBox();
            this.comboBox时3 = new System.Windows.Forms.ComboBox();
            this.comboBox分3 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期一3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期二3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期三3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期四3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期五3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期六3 = new System.Windows.Forms.CheckBox();
            this.checkBox星期日3 = new System.Windows.Forms.CheckBox();
            this.label启动时刻4 = new System.Windows.Forms.Label();
            this.comboBox日期星期4 = new System.Windows.Forms.ComboBox();
            this.comboBox天4 = new System.Windows.Forms.ComboBox();
            this.comboBox时4 = new System.Windows.Forms.ComboBox();
            this.comboBox分4 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期一4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期二4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期三4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期四4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期五4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期六4 = new System.Windows.Forms.CheckBox();
            this.checkBox星期日4 = new System.Windows.Forms.CheckBox();
            this.label启动时刻5 = new System.Windows.Forms.Label();
            this.comboBox日期星期5 = new System.Windows.Forms.ComboBox();
            this.comboBox天5 = new System.Windows.Forms.ComboBox();
            this.comboBox时5 = new System.Windows.Forms.ComboBox();
            this.comboBox分5 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期一5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期二5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期三5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期四5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期五5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期六5 = new System.Windows.Forms.CheckBox();
            this.checkBox星期日5 = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label月1 = new System.Windows.Forms.Label();
            this.label天6 = new System.Windows.Forms.Label();
            this.label时6 = new System.Windows.Forms.Label();
            this.label分6 = new System.Windows.Forms.Label();
            this.label分时4 = new System.Windows.Forms.Label();
            this.comboBox月8 = new System.Windows.Forms.ComboBox();
            this.comboBox天8 = new System.Windows.Forms.ComboBox();
            this.comboBox时8 = new System.Windows.Forms.ComboBox();
            this.comboBox分8 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用8 = new System.Windows.Forms.CheckBox();
            this.label分时2 = new System.Windows.Forms.Label();
            this.comboBox月6 = new System.Windows.Forms.ComboBox();
            this.comboBox天6 = new System.Windows.Forms.ComboBox();
            this.comboBox时6 = new System.Windows.Forms.ComboBox();
            this.comboBox分6 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用6 = new System.Windows.Forms.CheckBox();
            this.label分时3 = new System.Windows.Forms.Label();
            this.comboBox月7 = new System.Windows.Forms.ComboBox();
            this.comboBox天7 = new System.Windows.Forms.ComboBox();
            this.comboBox时7 = new System.Windows.Forms.ComboBox();
            this.comboBox分7 = new System.Windows.Forms.ComboBox();
            this.checkBox禁用7 = new System.Windows.Forms.CheckBox();
            this.groupBox流速1 = new System.Windows.Forms.GroupBox();
            this.textBox流速1 = new System.Windows.Forms.TextBox();
            this.textBox流速系数1 = new System.Windows.Forms.TextBox();
            this.groupBox流速2 = new System.Windows.Forms.GroupBox();
            this.textBox流速2 = new System.Windows.Forms.TextBox();
            this.textBox流速系数2 = new System.Windows.Forms.TextBox();
            this.groupBox流速3 = new System.Windows.Forms.GroupBox();
            this.textBox流速3 = new System.Windows.Forms.TextBox();
            this.textBox流速系数3 = new System.Windows.Forms.TextBox();
            this.groupBox流速4 = new System.Windows.Forms.GroupBox();
            this.textBox流速4 = new System.Windows.Forms.TextBox();
            this.textBox流速系数4 = new System.Windows.Forms.TextBox();
            this.groupBox流速5 = new System.Windows.Forms.GroupBox();
            this.textBox流速5 = new System.Windows.Forms.TextBox();
            this.textBox流速系数5 = new System.Windows.Forms.TextBox();
            this.groupBox流速6 = new System.Windows.Forms.GroupBox();
            this.textBox流速6 = new System.Windows.Forms.TextBox();
            this.textBox流速系数6 = new System.Windows.Forms.TextBox();
            this.groupBox流速7 = new System.Windows.Forms.GroupBox();
            this.textBox流速7 = new System.Windows.Forms.TextBox();
            this.textBox流速系数7 = new System.Windows.Forms.TextBox();
            this.groupBox流速8 = new System.Windows.Forms.GroupBox();
            this.textBox流速8 = new System.Windows.Forms.TextBox();
            this.textBox流速系数8 = new System.Windows.Forms.TextBox();
            this.groupBox流速9 = new System.Windows.Forms.GroupBox();
            this.textBox流速9 = new System.Windows.Forms.TextBox();
            this.textBox流速系数9 = new System.Windows.Forms.TextBox();
            this.groupBox流速10 = new System.Windows.Forms.GroupBox();
            this.textBox流速10 = new System.Windows.Forms.TextBox();
            this.textBox流速系数10 = new System.Windows.Forms.TextBox();
            this.groupBox流速11 = new System.Windows.Forms.GroupBox();
            this.textBox流速11 = new System.Windows.Forms.TextBox();
            this.textBox流速系数11 = new System.Windows.Forms.TextBox();
            this.groupBox流速12 = new System.Windows.Forms.GroupBox();
            this.textBox流速12 = new System.Windows.Forms.TextBox();
            this.textBox流速系数12 = new System.Windows.Forms.TextBox();
            this.groupBox流速13 = new System.Windows.Forms.GroupBox();
            this.textBox流速13 = new System.Windows.Forms.TextBox();
            this.textBox流速系数13 = new System.Windows.Forms.TextBox();
            this.groupBox流速14 = new System.Windows.Forms.GroupBox();
            this.textBox流速14 = new System.Windows.Forms.TextBox();
            this.textBox流速系数14 = new System.Windows.Forms.TextBox();
            this.groupBox流速15 = new System.Windows.Forms.GroupBox();
            this.textBox流速15 = new System.Windows.Forms.TextBox();
            this.textBox流速系数15 = new System.Windows.Forms.TextBox();
            this.groupBox流速16 = new System.Windows.Forms.GroupBox();
            this.textBox流速修正点数 = new System.Windows.Forms.TextBox();
            this.button清空流速点 = new System.Windows.Forms.Button();
            this.groupBox真实口径 = new System.Windows.Forms.GroupBox();
            this.textBox口径 = new System.Windows.Forms.TextBox();
            this.串口 = new System.IO.Ports.SerialPort(this.components);
            this.事件定时器1 = new System.Windows.Forms.Timer(this.components);
            this.接收定时器 = new System.Windows.Forms.Timer(this.components);
            this.连接定时器 = new System.Windows.Forms.Timer(this.components);
            this.打开文件1 = new System.Windows.Forms.OpenFileDialog();
            this.保存文件1 = new System.Windows.Forms.SaveFileDialog();
            this.BackupFile = new System.Windows.Forms.OpenFileDialog();
            this.groupBox用户号码.SuspendLayout();
            this.groupBox复制.SuspendLayout();
            this.groupBox更改累积.SuspendLayout();
            this.groupBox加载参数.SuspendLayout();
            this.groupBox操作记录.SuspendLayout();
            this.页签1.SuspendLayout();
            this.参数写入.SuspendLayout();
            this.折线修正.SuspendLayout();
            this.批量控制器.SuspendLayout();
            this.流速修正.SuspendLayout();
            this.groupBox用户设定.SuspendLayout();
            this.groupBox内部设定.SuspendLayout();
            this.groupBox累积单位.SuspendLayout();
            this.groupBox累积小数.SuspendLayout();
            this.groupBox瞬时单位.SuspendLayout();
            this.groupBox电流输出.SuspendLayout();
            this.groupBoxQmax.SuspendLayout();
            this.groupBoxQmin.SuspendLayout();
            this.groupBox20ma.SuspendLayout();
            this.groupBox4ma.SuspendLayout();
            this.groupBox瞬时流量手动偏移.SuspendLayout();
            this.groupBox瞬流低流切除.SuspendLayout();
            this.groupBox仪表系数.SuspendLayout();
            this.groupBoxOCT1宽度.SuspendLayout();
            this.groupBoxOCT1上限.SuspendLayout();
            this.groupBoxOCT1下限.SuspendLayout();
            this.groupBoxOCT1当量.SuspendLayout();
            this.groupBoxOCT2宽度.SuspendLayout();
            this.groupBoxOCT2上限.SuspendLayout();
            this.groupBoxOCT2下限.SuspendLayout();
            this.groupBoxOCT2当量.SuspendLayout();
            this.groupBoxOCT输出选项.SuspendLayout();
            this.groupBoxCPU温度偏移.SuspendLayout();
            this.groupBox睡眠.SuspendLayout();
            this.groupBox红外通信.SuspendLayout();
            this.groupBox485通信.SuspendLayout();
            this.groupBox通信地址.SuspendLayout();
            this.groupBox兼容协议.SuspendLayout();
            this.groupBox累积热单位.SuspendLayout();
            this.groupBox累积热小数.SuspendLayout();
            this.groupBox瞬时热单位.SuspendLayout();
            this.groupBox累积热清零.SuspendLayout();
            this.groupBox雷诺修正.SuspendLayout();
            this.groupBox温差切除.SuspendLayout();
            this.groupBox温度修正.SuspendLayout();
            this.groupBox通道选择.SuspendLayout();
            this.groupBox采样次数.SuspendLayout();
            this.groupBox采样间隔时间.SuspendLayout();
            this.groupBox发射脉冲时间.SuspendLayout();
            this.groupBox短路时间.SuspendLayout();
            this.groupBox鉴相等待时间.SuspendLayout();
            this.groupBox鉴相时间.SuspendLayout();
            this.groupBox平均次数.SuspendLayout();
            this.groupBoxADC前后.SuspendLayout();
            this.groupBox传播时间.SuspendLayout();
            this.groupBox传播时间采集次数.SuspendLayout();
            this.groupBox管径.SuspendLayout();
            this.groupBox夹角.SuspendLayout();
            this.groupBox间距.SuspendLayout();
            this.groupBox延迟.SuspendLayout();
            this.groupBox静态.SuspendLayout();
            this.groupBox声速粘度.SuspendLayout();
            this.groupBox类型.SuspendLayout();
            this.groupBox无信号等待时间.SuspendLayout();
            this.groupBox低流速.SuspendLayout();
            this.groupBox保持.SuspendLayout();
            this.groupBox时差选项.SuspendLayout();
            this.groupBox流量1.SuspendLayout();
            this.groupBox流量2.SuspendLayout();
            this.groupBox流量3.SuspendLayout();
            this.groupBox流量4.SuspendLayout();
            this.groupBox流量5.SuspendLayout();
            this.groupBox流量6.SuspendLayout();
            this.groupBox流量7.SuspendLayout();
            this.groupBox流量8.SuspendLayout();
            this.groupBox流量9.SuspendLayout();
            this.groupBox流量10.SuspendLayout();
            this.groupBox流量11.SuspendLayout();
            this.groupBox流量12.SuspendLayout();
            this.groupBox流量13.SuspendLayout();
            this.groupBox流量16.SuspendLayout();
            this.groupBox流量17.SuspendLayout();
            this.groupBox流量18.SuspendLayout();
            this.groupBox定量控制器使能.SuspendLayout();
            this.groupBox定量控制器启停.SuspendLayout();
            this.groupBox定量控制器定量设定.SuspendLayout();
            this.groupBox流速1.SuspendLayout();
            this.groupBox流速2.SuspendLayout();
            this.groupBox流速3.SuspendLayout();
            this.groupBox流速4.SuspendLayout();
            this.groupBox流速5.SuspendLayout();
            this.groupBox流速6.SuspendLayout();
            this.groupBox流速7.SuspendLayout();
            this.groupBox流速8.SuspendLayout();
            this.groupBox流速9.SuspendLayout();
            this.groupBox流速10.SuspendLayout();
            this.groupBox流速11.SuspendLayout();
            this.groupBox流速12.SuspendLayout();
            this.groupBox流速13.SuspendLayout();
            this.groupBox流速14.SuspendLayout();
            this.groupBox流速15.SuspendLayout();
            this.groupBox流速16.SuspendLayout();
            this.groupBox真实口径.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox定义图标)).BeginInit();
            this.SuspendLayout();
            // 
            // label串口号
            // 
            this.label串口号.AutoSize = true;
            this.label串口号.Location = new System.Drawing.Point(8, 14);
            this.label串口号.Name = "label串口号";
            this.label串口号.TabIndex = 0;
            // 
            // comboBox串口号
            // 
            this.comboBox串口号.FormattingEnabled = true;
            this.comboBox串口号.Location = new System.Drawing.Point(60, 10);
            this.comboBox串口号.Name = "comboBox串口号";
            this.comboBox串口号.Size = new System.Drawing.Size(110, 20);
            this.comboBox串口号.TabIndex = 1;
            this.comboBox串口号.Click += new System.EventHandler(this.comboBox串口号_Click);
            // 
            // label波特率
            // 
            this.label波特率.AutoSize = true;
            this.label波特率.Location = new System.Drawing.Point(180, 14);
            this.label波特率.Name = "label波特率";
            this.label波特率.TabIndex = 2;
            // 
            // comboBox波特率
            // 
            this.comboBox波特率.FormattingEnabled = true;
            this.comboBox波特率.Items.AddRange(new object[] {
            "9600",
            "4800",
            "2400",
            "1200",
            "600",
            "300"});
            this.comboBox波特率.Location = new System.Drawing.Point(232, 10);
            this.comboBox波特率.Name = "comboBox波特率";
            this.comboBox波特率.Size = new System.Drawing.Size(80, 20);
            this.comboBox波特率.TabIndex = 3;
            // 
            // radioButton标准连接
            // 
            this.radioButton标准连接.Location = new System.Drawing.Point(322, 11);
            this.radioButton标准连接.Name = "radioButton标准连接";
            this.radioButton标准连接.Size = new System.Drawing.Size(95, 16);
            this.radioButton标准连接.TabIndex = 4;
            this.radioButton标准连接.UseVisualStyleBackColor = true;
            this.radioButton标准连接.CheckedChanged += new System.EventHandler(this.radioButton标准连接_CheckedChanged);
            // 
            // radioButton快速连接
            // 
            this.radioButton快速连接.Location = new System.Drawing.Point(420, 11);
            this.radioButton快速连接.Name = "radioButton快速连接";
            this.radioButton快速连接.Size = new System.Drawing.Size(95, 16);
            this.radioButton快速连接.TabIndex = 5;
            this.radioButton快速连接.UseVisualStyleBackColor = true;
            this.radioButton快速连接.CheckedChanged += new System.EventHandler(this.radioButton快速连接_CheckedChanged);
            // 
            // button串口开关
            // 
            this.button串口开关.Location = new System.Drawing.Point(520, 8);
            this.button串口开关.Name = "button串口开关";
            this.button串口开关.Size = new System.Drawing.Size(120, 25);
            this.button串口开关.TabIndex = 6;
            this.button串口开关.UseVisualStyleBackColor = true;
            this.button串口开关.Click += new System.EventHandler(this.button串口开关_Click_1);
            // 
            // button语言
            // 
            this.button语言.Location = new System.Drawing.Point(650, 8);
            this.button语言.Name = "button语言";
            this.button语言.Size = new System.Drawing.Size(120, 25);
            this.button语言.TabIndex = 7;
            this.button语言.UseVisualStyleBackColor = true;
            this.button语言.Click += new System.EventHandler(this.button语言_Click);
            // 
            // label连接信息
            // 
            this.label连接信息.AutoSize = true;
            this.label连接信息.Location = new System.Drawing.Point(8, 46);
            this.label连接信息.Name = "label连接信息";
            this.label连接信息.TabIndex = 8;
            // 
            // textBox连接信息
            // 
            this.textBox连接信息.Location = new System.Drawing.Point(60, 42);
            this.textBox连接信息.Name = "textBox连接信息";
            this.textBox连接信息.ReadOnly = true;
            this.textBox连接信息.Size = new System.Drawing.Size(110, 21);
            this.textBox连接信息.TabIndex = 9;
            // 
            // label序列号
            // 
            this.label序列号.AutoSize = true;
            this.label序列号.Location = new System.Drawing.Point(180, 46);
            this.label序列号.Name = "label序列号";
            this.label序列号.TabIndex = 10;
            // 
            // textBox序列号
            // 
            this.textBox序列号.Location = new System.Drawing.Point(232, 42);
            this.textBox序列号.Name = "textBox序列号";
            this.textBox序列号.ReadOnly = true;
            this.textBox序列号.Size = new System.Drawing.Size(160, 21);
            this.textBox序列号.TabIndex = 11;
            // 
            // label写入次数
            // 
            this.label写入次数.AutoSize = true;
            this.label写入次数.Location = new System.Drawing.Point(402, 46);
            this.label写入次数.Name = "label写入次数";
            this.label写入次数.TabIndex = 12;
            // 
            // textBox写入次数
            // 
            this.textBox写入次数.Location = new System.Drawing.Point(464, 42);
            this.textBox写入次数.Name = "textBox写入次数";
            this.textBox写入次数.ReadOnly = true;
            this.textBox写入次数.Size = new System.Drawing.Size(56, 21);
            this.textBox写入次数.TabIndex = 13;
            // 
            // groupBox用户号码
            // 
            this.groupBox用户号码.Controls.Add(this.textBox用户号);
            this.groupBox用户号码.Location = new System.Drawing.Point(530, 32);
            this.groupBox用户号码.Name = "groupBox用户号码";
            this.groupBox用户号码.Size = new System.Drawing.Size(240, 40);
            this.groupBox用户号码.TabIndex = 14;
            this.groupBox用户号码.TabStop = false;
            // 
            // textBox用户号
            // 
            this.textBox用户号.Location = new System.Drawing.Point(6, 14);
            this.textBox用户号.Name = "textBox用户号";
            this.textBox用户号.Size = new System.Drawing.Size(228, 21);
            this.textBox用户号.TabIndex = 0;
            // 
            // button上传
            // 
            this.button上传.Location = new System.Drawing.Point(8, 75);
            this.button上传.Name = "button上传";
            this.button上传.Size = new System.Drawing.Size(96, 25);
            this.button上传.TabIndex = 15;
            this.button上传.UseVisualStyleBackColor = true;
            this.button上传.Click += new System.EventHandler(this.button读出_Click);
            // 
            // button写入
            // 
            this.button写入.Location = new System.Drawing.Point(110, 75);
            this.button写入.Name = "button写入";
            this.button写入.Size = new System.Drawing.Size(96, 25);
            this.button写入.TabIndex = 16;
            this.button写入.UseVisualStyleBackColor = true;
            this.button写入.Click += new System.EventHandler(this.button写入_Click);
            // 
            // button同步时间
            // 
            this.button同步时间.Location = new System.Drawing.Point(212, 75);
            this.button同步时间.Name = "button同步时间";
            this.button同步时间.Size = new System.Drawing.Size(96, 25);
            this.button同步时间.TabIndex = 17;
            this.button同步时间.UseVisualStyleBackColor = true;
            this.button同步时间.Click += new System.EventHandler(this.button同步时间_Click);
            // 
            // button清除累积量
            // 
            this.button清除累积量.Location = new System.Drawing.Point(314, 75);
            this.button清除累积量.Name = "button清除累积量";
            this.button清除累积量.Size = new System.Drawing.Size(96, 25);
            this.button清除累积量.TabIndex = 18;
            this.button清除累积量.UseVisualStyleBackColor = true;
            this.button清除累积量.Click += new System.EventHandler(this.button清除累积量_Click);
            // 
            // button重启
            // 
            this.button重启.Location = new System.Drawing.Point(416, 75);
            this.button重启.Name = "button重启";
            this.button重启.Size = new System.Drawing.Size(96, 25);
            this.button重启.TabIndex = 19;
            this.button重启.UseVisualStyleBackColor = true;
            this.button重启.Click += new System.EventHandler(this.button重启_Click);
            // 
            // 授权提示
            // 
            this.授权提示.AutoSize = true;
            this.授权提示.ForeColor = System.Drawing.Color.Red;
            this.授权提示.Location = new System.Drawing.Point(530, 80);
            this.授权提示.Name = "授权提示";
            this.授权提示.TabIndex = 20;
            // 
            // pictureBox定义图标
            // 
            this.pictureBox定义图标.Location = new System.Drawing.Point(783, 4);
            this.pictureBox定义图标.Name = "pictureBox定义图标";
            this.pictureBox定义图标.Size = new System.Drawing.Size(215, 40);
            this.pictureBox定义图标.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox定义图标.TabIndex = 21;
            this.pictureBox定义图标.TabStop = false;
            // 
            // groupBox复制
            // 
            this.groupBox复制.Controls.Add(this.textBoxTAG);
            this.groupBox复制.Controls.Add(this.button粘贴);
            this.groupBox复制.Controls.Add(this.button复制);
            this.groupBox复制.Location = new System.Drawing.Point(783, 48);
            this.groupBox复制.Name = "groupBox复制";
            this.groupBox复制.Size = new System.Drawing.Size(215, 85);
            this.groupBox复制.TabIndex = 22;
            this.groupBox复制.TabStop = false;
            // 
            // button复制
            // 
            this.button复制.Location = new System.Drawing.Point(8, 18);
            this.button复制.Name = "button复制";
            this.button复制.Size = new System.Drawing.Size(96, 25);
            this.button复制.TabIndex = 0;
            this.button复制.UseVisualStyleBackColor = true;
            this.button复制.Click += new System.EventHandler(this.button复制_Click);
            // 
            // button粘贴
            // 
            this.button粘贴.Location = new System.Drawing.Point(111, 18);
            this.button粘贴.Name = "button粘贴";
            this.button粘贴.Size = new System.Drawing.Size(96, 25);
            this.button粘贴.TabIndex = 1;
            this.button粘贴.UseVisualStyleBackColor = true;
            this.button粘贴.Click += new System.EventHandler(this.button粘贴_Click);
            // 
            // textBoxTAG
            // 
            this.textBoxTAG.Location = new System.Drawing.Point(8, 52);
            this.textBoxTAG.Name = "textBoxTAG";
            this.textBoxTAG.ReadOnly = true;
            this.textBoxTAG.Size = new System.Drawing.Size(199, 21);
            this.textBoxTAG.TabIndex = 2;
            // 
            // groupBox更改累积
            // 
            this.groupBox更改累积.Controls.Add(this.button修改负积);
            this.groupBox更改累积.Controls.Add(this.textBox负积);
            this.groupBox更改累积.Controls.Add(this.button修改正积);
            this.groupBox更改累积.Controls.Add(this.textBox正积);
            this.groupBox更改累积.Location = new System.Drawing.Point(783, 137);
            this.groupBox更改累积.Name = "groupBox更改累积";
            this.groupBox更改累积.Size = new System.Drawing.Size(215, 86);
            this.groupBox更改累积.TabIndex = 23;
            this.groupBox更改累积.TabStop = false;
            // 
            // textBox正积
            // 
            this.textBox正积.Location = new System.Drawing.Point(8, 20);
            this.textBox正积.Name = "textBox正积";
            this.textBox正积.Size = new System.Drawing.Size(96, 21);
            this.textBox正积.TabIndex = 0;
            // 
            // button修改正积
            // 
            this.button修改正积.Location = new System.Drawing.Point(111, 18);
            this.button修改正积.Name = "button修改正积";
            this.button修改正积.Size = new System.Drawing.Size(96, 25);
            this.button修改正积.TabIndex = 1;
            this.button修改正积.UseVisualStyleBackColor = true;
            this.button修改正积.Click += new System.EventHandler(this.button修改正积_Click);
            // 
            // textBox负积
            // 
            this.textBox负积.Location = new System.Drawing.Point(8, 53);
            this.textBox负积.Name = "textBox负积";
            this.textBox负积.Size = new System.Drawing.Size(96, 21);
            this.textBox负积.TabIndex = 2;
            // 
            // button修改负积
            // 
            this.button修改负积.Location = new System.Drawing.Point(111, 51);
            this.button修改负积.Name = "button修改负积";
            this.button修改负积.Size = new System.Drawing.Size(96, 25);
            this.button修改负积.TabIndex = 3;
            this.button修改负积.UseVisualStyleBackColor = true;
            this.button修改负积.Click += new System.EventHandler(this.button修改负积_Click);
            // 
            // groupBox加载参数
            // 
            this.groupBox加载参数.Controls.Add(this.button恢复出厂参数);
            this.groupBox加载参数.Controls.Add(this.checkBoxM0);
            this.groupBox加载参数.Controls.Add(this.checkBox模拟运行);
            this.groupBox加载参数.Controls.Add(this.checkBox自动备份);
            this.groupBox加载参数.Controls.Add(this.button保存参数);
            this.groupBox加载参数.Controls.Add(this.button打开参数);
            this.groupBox加载参数.Controls.Add(this.comboBox加载参数);
            this.groupBox加载参数.Location = new System.Drawing.Point(783, 227);
            this.groupBox加载参数.Name = "groupBox加载参数";
            this.groupBox加载参数.Size = new System.Drawing.Size(215, 140);
            this.groupBox加载参数.TabIndex = 24;
            this.groupBox加载参数.TabStop = false;
            // 
            // comboBox加载参数
            // 
            this.comboBox加载参数.FormattingEnabled = true;
            this.comboBox加载参数.Location = new System.Drawing.Point(8, 18);
            this.comboBox加载参数.Name = "comboBox加载参数";
            this.comboBox加载参数.Size = new System.Drawing.Size(199, 20);
            this.comboBox加载参数.TabIndex = 0;
            this.comboBox加载参数.SelectedIndexChanged += new System.EventHandler(this.comboBox加载参数_SelectedIndexChanged);
            this.comboBox加载参数.Click += new System.EventHandler(this.comboBox加载参数_Click);
            // 
            // button打开参数
            // 
            this.button打开参数.Location = new System.Drawing.Point(8, 44);
            this.button打开参数.Name = "button打开参数";
            this.button打开参数.Size = new System.Drawing.Size(96, 25);
            this.button打开参数.TabIndex = 1;
            this.button打开参数.UseVisualStyleBackColor = true;
            this.button打开参数.Click += new System.EventHandler(this.button打开参数_Click);
            // 
            // button保存参数
            // 
            this.button保存参数.Location = new System.Drawing.Point(111, 44);
            this.button保存参数.Name = "button保存参数";
            this.button保存参数.Size = new System.Drawing.Size(96, 25);
            this.button保存参数.TabIndex = 2;
            this.button保存参数.UseVisualStyleBackColor = true;
            this.button保存参数.Click += new System.EventHandler(this.button保存参数_Click);
            // 
            // checkBox自动备份
            // 
            this.checkBox自动备份.AutoSize = true;
            this.checkBox自动备份.Location = new System.Drawing.Point(8, 75);
            this.checkBox自动备份.Name = "checkBox自动备份";
            this.checkBox自动备份.TabIndex = 3;
            this.checkBox自动备份.Text = "自动备份";
            this.checkBox自动备份.UseVisualStyleBackColor = true;
            this.checkBox自动备份.CheckedChanged += new System.EventHandler(this.checkBox自动备份_CheckedChanged);
            // 
            // checkBox模拟运行
            // 
            this.checkBox模拟运行.AutoSize = true;
            this.checkBox模拟运行.Location = new System.Drawing.Point(111, 75);
            this.checkBox模拟运行.Name = "checkBox模拟运行";
            this.checkBox模拟运行.TabIndex = 4;
            this.checkBox模拟运行.UseVisualStyleBackColor = true;
            this.checkBox模拟运行.CheckedChanged += new System.EventHandler(this.checkBox模拟运行_CheckedChanged);
            // 
            // checkBoxM0
            // 
            this.checkBoxM0.AutoSize = true;
            this.checkBoxM0.Location = new System.Drawing.Point(8, 94);
            this.checkBoxM0.Name = "checkBoxM0";
            this.checkBoxM0.TabIndex = 5;
            this.checkBoxM0.UseVisualStyleBackColor = true;
            this.checkBoxM0.CheckedChanged += new System.EventHandler(this.checkBoxM0_CheckedChanged);
            // 
            // button恢复出厂参数
            // 
            this.button恢复出厂参数.Location = new System.Drawing.Point(8, 110);
            this.button恢复出厂参数.Name = "button恢复出厂参数";
            this.button恢复出厂参数.Size = new System.Drawing.Size(199, 25);
            this.button恢复出厂参数.TabIndex = 6;
            this.button恢复出厂参数.UseVisualStyleBackColor = true;
            this.button恢复出厂参数.Click += new System.EventHandler(this.button恢复出厂参数_Click);
            // 
            // groupBox操作记录
            // 
            this.groupBox操作记录.Controls.Add(this.listBox操作记录);
            this.groupBox操作记录.Location = new System.Drawing.Point(783, 370);
            this.groupBox操作记录.Name = "groupBox操作记录";
            this.groupBox操作记录.Size = new System.Drawing.Size(215, 270);
            this.groupBox操作记录.TabIndex = 25;
            this.groupBox操作记录.TabStop = false;
            // 
            // listBox操作记录
            // 
            this.listBox操作记录.FormattingEnabled = true;
            this.listBox操作记录.HorizontalScrollbar = true;
            this.listBox操作记录.ItemHeight = 12;
            this.listBox操作记录.Location = new System.Drawing.Point(6, 18);
            this.listBox操作记录.Name = "listBox操作记录";
            this.listBox操作记录.Size = new System.Drawing.Size(203, 244);
            this.listBox操作记录.TabIndex = 0;
            // 
            // 页签1
            // 
            this.页签1.Controls.Add(this.参数写入);
            this.页签1.Controls.Add(this.折线修正);
            this.页签1.Controls.Add(this.批量控制器);
            this.页签1.Controls.Add(this.流速修正);
            this.页签1.Location = new System.Drawing.Point(3, 105);
            this.页签1.Name = "页签1";
            this.页签1.SelectedIndex = 0;
            this.页签1.Size = new System.Drawing.Size(778, 540);
            this.页签1.TabIndex = 26;
            this.页签1.Selected += new System.Windows.Forms.TabControlEventHandler(this.页签1_Selected);
            // 
            // 参数写入
            // 
            this.参数写入.Controls.Add(this.groupBox内部设定);
            this.参数写入.Controls.Add(this.groupBox用户设定);
            this.参数写入.Location = new System.Drawing.Point(4, 22);
            this.参数写入.Name = "参数写入";
            this.参数写入.Padding = new System.Windows.Forms.Padding(3);
            this.参数写入.Size = new System.Drawing.Size(770, 514);
            this.参数写入.TabIndex = 0;
            this.参数写入.UseVisualStyleBackColor = true;
            // 
            // groupBox用户设定
            // 
            this.groupBox用户设定.Controls.Add(this.groupBox温度修正);
            this.groupBox用户设定.Controls.Add(this.groupBox温差切除);
            this.groupBox用户设定.Controls.Add(this.groupBox雷诺修正);
            this.groupBox用户设定.Controls.Add(this.groupBox累积热清零);
            this.groupBox用户设定.Controls.Add(this.groupBox瞬时热单位);
            this.groupBox用户设定.Controls.Add(this.groupBox累积热小数);
            this.groupBox用户设定.Controls.Add(this.groupBox累积热单位);
            this.groupBox用户设定.Controls.Add(this.groupBox兼容协议);
            this.groupBox用户设定.Controls.Add(this.groupBox通信地址);
            this.groupBox用户设定.Controls.Add(this.groupBox485通信);
            this.groupBox用户设定.Controls.Add(this.groupBox红外通信);
            this.groupBox用户设定.Controls.Add(this.groupBox睡眠);
            this.groupBox用户设定.Controls.Add(this.groupBoxCPU温度偏移);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT输出选项);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT2当量);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT2下限);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT2上限);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT2宽度);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT1当量);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT1下限);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT1上限);
            this.groupBox用户设定.Controls.Add(this.groupBoxOCT1宽度);
            this.groupBox用户设定.Controls.Add(this.groupBox仪表系数);
            this.groupBox用户设定.Controls.Add(this.groupBox瞬流低流切除);
            this.groupBox用户设定.Controls.Add(this.groupBox瞬时流量手动偏移);
            this.groupBox用户设定.Controls.Add(this.groupBox4ma);
            this.groupBox用户设定.Controls.Add(this.groupBox20ma);
            this.groupBox用户设定.Controls.Add(this.groupBoxQmin);
            this.groupBox用户设定.Controls.Add(this.groupBoxQmax);
            this.groupBox用户设定.Controls.Add(this.groupBox电流输出);
            this.groupBox用户设定.Controls.Add(this.groupBox瞬时单位);
            this.groupBox用户设定.Controls.Add(this.groupBox累积小数);
            this.groupBox用户设定.Controls.Add(this.groupBox累积单位);
            this.groupBox用户设定.Location = new System.Drawing.Point(1, 3);
            this.groupBox用户设定.Name = "groupBox用户设定";
            this.groupBox用户设定.Size = new System.Drawing.Size(476, 508);
            this.groupBox用户设定.TabIndex = 0;
            this.groupBox用户设定.TabStop = false;
            // 
            // groupBox累积单位
            // 
            this.groupBox累积单位.Controls.Add(this.comboBox累积单位);
            this.groupBox累积单位.Location = new System.Drawing.Point(6, 14);
            this.groupBox累积单位.Name = "groupBox累积单位";
            this.groupBox累积单位.Size = new System.Drawing.Size(150, 40);
            this.groupBox累积单位.TabIndex = 0;
            this.groupBox累积单位.TabStop = false;
            // 
            // comboBox累积单位
            // 
            this.comboBox累积单位.FormattingEnabled = true;
            this.comboBox累积单位.Location = new System.Drawing.Point(6, 17);
            this.comboBox累积单位.Name = "comboBox累积单位";
            this.comboBox累积单位.Size = new System.Drawing.Size(100, 20);
            this.comboBox累积单位.TabIndex = 0;
            // 
            // groupBox累积小数
            // 
            this.groupBox累积小数.Controls.Add(this.comboBox累积小数);
            this.groupBox累积小数.Location = new System.Drawing.Point(6, 57);
            this.groupBox累积小数.Name = "groupBox累积小数";
            this.groupBox累积小数.Size = new System.Drawing.Size(150, 40);
            this.groupBox累积小数.TabIndex = 1;
            this.groupBox累积小数.TabStop = false;
            // 
            // comboBox累积小数
            // 
            this.comboBox累积小数.FormattingEnabled = true;
            this.comboBox累积小数.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox累积小数.Location = new System.Drawing.Point(6, 17);
            this.comboBox累积小数.Name = "comboBox累积小数";
            this.comboBox累积小数.Size = new System.Drawing.Size(100, 20);
            this.comboBox累积小数.TabIndex = 0;
            // 
            // groupBox瞬时单位
            // 
            this.groupBox瞬时单位.Controls.Add(this.comboBox瞬时单位);
            this.groupBox瞬时单位.Location = new System.Drawing.Point(6, 100);
            this.groupBox瞬时单位.Name = "groupBox瞬时单位";
            this.groupBox瞬时单位.Size = new System.Drawing.Size(150, 40);
            this.groupBox瞬时单位.TabIndex = 2;
            this.groupBox瞬时单位.TabStop = false;
            // 
            // comboBox瞬时单位
            // 
            this.comboBox瞬时单位.FormattingEnabled = true;
            this.comboBox瞬时单位.Location = new System.Drawing.Point(6, 17);
            this.comboBox瞬时单位.Name = "comboBox瞬时单位";
            this.comboBox瞬时单位.Size = new System.Drawing.Size(100, 20);
            this.comboBox瞬时单位.TabIndex = 0;
            // 
            // groupBox电流输出
            // 
            this.groupBox电流输出.Controls.Add(this.comboBox电流输出);
            this.groupBox电流输出.Location = new System.Drawing.Point(6, 143);
            this.groupBox电流输出.Name = "groupBox电流输出";
            this.groupBox电流输出.Size = new System.Drawing.Size(150, 40);
            this.groupBox电流输出.TabIndex = 3;
            this.groupBox电流输出.TabStop = false;
            // 
            // comboBox电流输出
            // 
            this.comboBox电流输出.FormattingEnabled = true;
            this.comboBox电流输出.Location = new System.Drawing.Point(6, 17);
            this.comboBox电流输出.Name = "comboBox电流输出";
            this.comboBox电流输出.Size = new System.Drawing.Size(100, 20);
            this.comboBox电流输出.TabIndex = 0;
            // 
            // groupBoxQmax
            // 
            this.groupBoxQmax.Controls.Add(this.label32);
            this.groupBoxQmax.Controls.Add(this.textBoxQmax);
            this.groupBoxQmax.Location = new System.Drawing.Point(6, 186);
            this.groupBoxQmax.Name = "groupBoxQmax";
            this.groupBoxQmax.Size = new System.Drawing.Size(150, 40);
            this.groupBoxQmax.TabIndex = 4;
            this.groupBoxQmax.TabStop = false;
            // 
            // textBoxQmax
            // 
            this.textBoxQmax.Location = new System.Drawing.Point(6, 17);
            this.textBoxQmax.Name = "textBoxQmax";
            this.textBoxQmax.Size = new System.Drawing.Size(100, 21);
            this.textBoxQmax.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(111, 20);
            this.label32.Name = "label32";
            this.label32.TabIndex = 1;
            // 
            // groupBoxQmin
            // 
            this.groupBoxQmin.Controls.Add(this.label31);
            this.groupBoxQmin.Controls.Add(this.textBoxQmin);
            this.groupBoxQmin.Location = new System.Drawing.Point(6, 229);
            this.groupBoxQmin.Name = "groupBoxQmin";
            this.groupBoxQmin.Size = new System.Drawing.Size(150, 40);
            this.groupBoxQmin.TabIndex = 5;
            this.groupBoxQmin.TabStop = false;
            // 
            // textBoxQmin
            // 
            this.textBoxQmin.Location = new System.Drawing.Point(6, 17);
            this.textBoxQmin.Name = "textBoxQmin";
            this.textBoxQmin.Size = new System.Drawing.Size(100, 21);
            this.textBoxQmin.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(111, 20);
            this.label31.Name = "label31";
            this.label31.TabIndex = 1;
            // 
            // groupBox20ma
            // 
            this.groupBox20ma.Controls.Add(this.label29);
            this.groupBox20ma.Controls.Add(this.textBox20ma);
            this.groupBox20ma.Location = new System.Drawing.Point(6, 272);
            this.groupBox20ma.Name = "groupBox20ma";
            this.groupBox20ma.Size = new System.Drawing.Size(150, 40);
            this.groupBox20ma.TabIndex = 6;
            this.groupBox20ma.TabStop = false;
            // 
            // textBox20ma
            // 
            this.textBox20ma.Location = new System.Drawing.Point(6, 17);
            this.textBox20ma.Name = "textBox20ma";
            this.textBox20ma.Size = new System.Drawing.Size(100, 21);
            this.textBox20ma.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(111, 20);
            this.label29.Name = "label29";
            this.label29.TabIndex = 1;
            // 
            // groupBox4ma
            // 
            this.groupBox4ma.Controls.Add(this.label30);
            this.groupBox4ma.Controls.Add(this.textBox4ma);
            this.groupBox4ma.Location = new System.Drawing.Point(6, 315);
            this.groupBox4ma.Name = "groupBox4ma";
            this.groupBox4ma.Size = new System.Drawing.Size(150, 40);
            this.groupBox4ma.TabIndex = 7;
            this.groupBox4ma.TabStop = false;
            // 
            // textBox4ma
            // 
            this.textBox4ma.Location = new System.Drawing.Point(6, 17);
            this.textBox4ma.Name = "textBox4ma";
            this.textBox4ma.Size = new System.Drawing.Size(100, 21);
            this.textBox4ma.TabIndex = 0;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(111, 20);
            this.label30.Name = "label30";
            this.label30.TabIndex = 1;
            // 
            // groupBox瞬时流量手动偏移
            // 
            this.groupBox瞬时流量手动偏移.Controls.Add(this.label28);
            this.groupBox瞬时流量手动偏移.Controls.Add(this.textBox瞬时流量手动偏移);
            this.groupBox瞬时流量手动偏移.Location = new System.Drawing.Point(6, 358);
            this.groupBox瞬时流量手动偏移.Name = "groupBox瞬时流量手动偏移";
            this.groupBox瞬时流量手动偏移.Size = new System.Drawing.Size(150, 40);
            this.groupBox瞬时流量手动偏移.TabIndex = 8;
            this.groupBox瞬时流量手动偏移.TabStop = false;
            // 
            // textBox瞬时流量手动偏移
            // 
            this.textBox瞬时流量手动偏移.Location = new System.Drawing.Point(6, 17);
            this.textBox瞬时流量手动偏移.Name = "textBox瞬时流量手动偏移";
            this.textBox瞬时流量手动偏移.Size = new System.Drawing.Size(100, 21);
            this.textBox瞬时流量手动偏移.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(111, 20);
            this.label28.Name = "label28";
            this.label28.TabIndex = 1;
            // 
            // groupBox瞬流低流切除
            // 
            this.groupBox瞬流低流切除.Controls.Add(this.label27);
            this.groupBox瞬流低流切除.Controls.Add(this.textBox瞬流低流切除);
            this.groupBox瞬流低流切除.Location = new System.Drawing.Point(6, 401);
            this.groupBox瞬流低流切除.Name = "groupBox瞬流低流切除";
            this.groupBox瞬流低流切除.Size = new System.Drawing.Size(150, 40);
            this.groupBox瞬流低流切除.TabIndex = 9;
            this.groupBox瞬流低流切除.TabStop = false;
            // 
            // textBox瞬流低流切除
            // 
            this.textBox瞬流低流切除.Location = new System.Drawing.Point(6, 17);
            this.textBox瞬流低流切除.Name = "textBox瞬流低流切除";
            this.textBox瞬流低流切除.Size = new System.Drawing.Size(100, 21);
            this.textBox瞬流低流切除.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(111, 20);
            this.label27.Name = "label27";
            this.label27.TabIndex = 1;
            // 
            // groupBox仪表系数
            // 
            this.groupBox仪表系数.Controls.Add(this.textBox仪表系数);
            this.groupBox仪表系数.Location = new System.Drawing.Point(6, 444);
            this.groupBox仪表系数.Name = "groupBox仪表系数";
            this.groupBox仪表系数.Size = new System.Drawing.Size(150, 40);
            this.groupBox仪表系数.TabIndex = 10;
            this.groupBox仪表系数.TabStop = false;
            // 
            // textBox仪表系数
            // 
            this.textBox仪表系数.Location = new System.Drawing.Point(6, 17);
            this.textBox仪表系数.Name = "textBox仪表系数";
            this.textBox仪表系数.Size = new System.Drawing.Size(100, 21);
            this.textBox仪表系数.TabIndex = 0;
            // 
            // groupBoxOCT1宽度
            // 
            this.groupBoxOCT1宽度.Controls.Add(this.label33);
            this.groupBoxOCT1宽度.Controls.Add(this.textBoxOCT1宽度);
            this.groupBoxOCT1宽度.Location = new System.Drawing.Point(162, 14);
            this.groupBoxOCT1宽度.Name = "groupBoxOCT1宽度";
            this.groupBoxOCT1宽度.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT1宽度.TabIndex = 11;
            this.groupBoxOCT1宽度.TabStop = false;
            // 
            // textBoxOCT1宽度
            // 
            this.textBoxOCT1宽度.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT1宽度.Name = "textBoxOCT1宽度";
            this.textBoxOCT1宽度.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT1宽度.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(111, 20);
            this.label33.Name = "label33";
            this.label33.TabIndex = 1;
            this.label33.Text = "ms";
            // 
            // groupBoxOCT1上限
            // 
            this.groupBoxOCT1上限.Controls.Add(this.label35);
            this.groupBoxOCT1上限.Controls.Add(this.textBoxOCT1上限);
            this.groupBoxOCT1上限.Location = new System.Drawing.Point(162, 57);
            this.groupBoxOCT1上限.Name = "groupBoxOCT1上限";
            this.groupBoxOCT1上限.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT1上限.TabIndex = 12;
            this.groupBoxOCT1上限.TabStop = false;
            // 
            // textBoxOCT1上限
            // 
            this.textBoxOCT1上限.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT1上限.Name = "textBoxOCT1上限";
            this.textBoxOCT1上限.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT1上限.TabIndex = 0;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(111, 20);
            this.label35.Name = "label35";
            this.label35.TabIndex = 1;
            // 
            // groupBoxOCT1下限
            // 
            this.groupBoxOCT1下限.Controls.Add(this.label36);
            this.groupBoxOCT1下限.Controls.Add(this.textBoxOCT1下限);
            this.groupBoxOCT1下限.Location = new System.Drawing.Point(162, 101);
            this.groupBoxOCT1下限.Name = "groupBoxOCT1下限";
            this.groupBoxOCT1下限.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT1下限.TabIndex = 13;
            this.groupBoxOCT1下限.TabStop = false;
            // 
            // textBoxOCT1下限
            // 
            this.textBoxOCT1下限.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT1下限.Name = "textBoxOCT1下限";
            this.textBoxOCT1下限.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT1下限.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(111, 20);
            this.label36.Name = "label36";
            this.label36.TabIndex = 1;
            // 
            // groupBoxOCT1当量
            // 
            this.groupBoxOCT1当量.Controls.Add(this.label37);
            this.groupBoxOCT1当量.Controls.Add(this.textBoxOCT1当量);
            this.groupBoxOCT1当量.Location = new System.Drawing.Point(162, 144);
            this.groupBoxOCT1当量.Name = "groupBoxOCT1当量";
            this.groupBoxOCT1当量.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT1当量.TabIndex = 14;
            this.groupBoxOCT1当量.TabStop = false;
            // 
            // textBoxOCT1当量
            // 
            this.textBoxOCT1当量.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT1当量.Name = "textBoxOCT1当量";
            this.textBoxOCT1当量.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT1当量.TabIndex = 0;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(111, 20);
            this.label37.Name = "label37";
            this.label37.TabIndex = 1;
            // 
            // groupBoxOCT2宽度
            // 
            this.groupBoxOCT2宽度.Controls.Add(this.label34);
            this.groupBoxOCT2宽度.Controls.Add(this.textBoxOCT2宽度);
            this.groupBoxOCT2宽度.Location = new System.Drawing.Point(162, 186);
            this.groupBoxOCT2宽度.Name = "groupBoxOCT2宽度";
            this.groupBoxOCT2宽度.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT2宽度.TabIndex = 15;
            this.groupBoxOCT2宽度.TabStop = false;
            // 
            // textBoxOCT2宽度
            // 
            this.textBoxOCT2宽度.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT2宽度.Name = "textBoxOCT2宽度";
            this.textBoxOCT2宽度.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT2宽度.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(111, 20);
            this.label34.Name = "label34";
            this.label34.TabIndex = 1;
            this.label34.Text = "ms";
            // 
            // groupBoxOCT2上限
            // 
            this.groupBoxOCT2上限.Controls.Add(this.label40);
            this.groupBoxOCT2上限.Controls.Add(this.textBoxOCT2上限);
            this.groupBoxOCT2上限.Location = new System.Drawing.Point(162, 228);
            this.groupBoxOCT2上限.Name = "groupBoxOCT2上限";
            this.groupBoxOCT2上限.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT2上限.TabIndex = 16;
            this.groupBoxOCT2上限.TabStop = false;
            // 
            // textBoxOCT2上限
            // 
            this.textBoxOCT2上限.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT2上限.Name = "textBoxOCT2上限";
            this.textBoxOCT2上限.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT2上限.TabIndex = 0;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(111, 20);
            this.label40.Name = "label40";
            this.label40.TabIndex = 1;
            // 
            // groupBoxOCT2下限
            // 
            this.groupBoxOCT2下限.Controls.Add(this.label39);
            this.groupBoxOCT2下限.Controls.Add(this.textBoxOCT2下限);
            this.groupBoxOCT2下限.Location = new System.Drawing.Point(162, 272);
            this.groupBoxOCT2下限.Name = "groupBoxOCT2下限";
            this.groupBoxOCT2下限.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT2下限.TabIndex = 17;
            this.groupBoxOCT2下限.TabStop = false;
            // 
            // textBoxOCT2下限
            // 
            this.textBoxOCT2下限.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT2下限.Name = "textBoxOCT2下限";
            this.textBoxOCT2下限.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT2下限.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(111, 20);
            this.label39.Name = "label39";
            this.label39.TabIndex = 1;
            // 
            // groupBoxOCT2当量
            // 
            this.groupBoxOCT2当量.Controls.Add(this.label38);
            this.groupBoxOCT2当量.Controls.Add(this.textBoxOCT2当量);
            this.groupBoxOCT2当量.Location = new System.Drawing.Point(162, 315);
            this.groupBoxOCT2当量.Name = "groupBoxOCT2当量";
            this.groupBoxOCT2当量.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT2当量.TabIndex = 18;
            this.groupBoxOCT2当量.TabStop = false;
            // 
            // textBoxOCT2当量
            // 
            this.textBoxOCT2当量.Location = new System.Drawing.Point(6, 17);
            this.textBoxOCT2当量.Name = "textBoxOCT2当量";
            this.textBoxOCT2当量.Size = new System.Drawing.Size(100, 21);
            this.textBoxOCT2当量.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(111, 20);
            this.label38.Name = "label38";
            this.label38.TabIndex = 1;
            // 
            // groupBoxOCT输出选项
            // 
            this.groupBoxOCT输出选项.Controls.Add(this.comboBoxOCT输出选项);
            this.groupBoxOCT输出选项.Location = new System.Drawing.Point(162, 358);
            this.groupBoxOCT输出选项.Name = "groupBoxOCT输出选项";
            this.groupBoxOCT输出选项.Size = new System.Drawing.Size(150, 40);
            this.groupBoxOCT输出选项.TabIndex = 19;
            this.groupBoxOCT输出选项.TabStop = false;
            // 
            // comboBoxOCT输出选项
            // 
            this.comboBoxOCT输出选项.FormattingEnabled = true;
            this.comboBoxOCT输出选项.Location = new System.Drawing.Point(6, 17);
            this.comboBoxOCT输出选项.Name = "comboBoxOCT输出选项";
            this.comboBoxOCT输出选项.Size = new System.Drawing.Size(100, 20);
            this.comboBoxOCT输出选项.TabIndex = 0;
            // 
            // groupBoxCPU温度偏移
            // 
            this.groupBoxCPU温度偏移.Controls.Add(this.label41);
            this.groupBoxCPU温度偏移.Controls.Add(this.textBoxCPU温度偏移);
            this.groupBoxCPU温度偏移.Location = new System.Drawing.Point(162, 400);
            this.groupBoxCPU温度偏移.Name = "groupBoxCPU温度偏移";
            this.groupBoxCPU温度偏移.Size = new System.Drawing.Size(150, 40);
            this.groupBoxCPU温度偏移.TabIndex = 20;
            this.groupBoxCPU温度偏移.TabStop = false;
            // 
            // textBoxCPU温度偏移
            // 
            this.textBoxCPU温度偏移.Location = new System.Drawing.Point(6, 17);
            this.textBoxCPU温度偏移.Name = "textBoxCPU温度偏移";
            this.textBoxCPU温度偏移.Size = new System.Drawing.Size(100, 21);
            this.textBoxCPU温度偏移.TabIndex = 0;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(111, 20);
            this.label41.Name = "label41";
            this.label41.TabIndex = 1;
            this.label41.Text = "℃";
            // 
            // groupBox睡眠
            // 
            this.groupBox睡眠.Controls.Add(this.comboBox睡眠);
            this.groupBox睡眠.Location = new System.Drawing.Point(162, 442);
            this.groupBox睡眠.Name = "groupBox睡眠";
            this.groupBox睡眠.Size = new System.Drawing.Size(150, 40);
            this.groupBox睡眠.TabIndex = 21;
            this.groupBox睡眠.TabStop = false;
            // 
            // comboBox睡眠
            // 
            this.comboBox睡眠.FormattingEnabled = true;
            this.comboBox睡眠.Location = new System.Drawing.Point(6, 17);
            this.comboBox睡眠.Name = "comboBox睡眠";
            this.comboBox睡眠.Size = new System.Drawing.Size(100, 20);
            this.comboBox睡眠.TabIndex = 0;
            // 
            // groupBox红外通信
            // 
            this.groupBox红外通信.Controls.Add(this.comboBox红外校验位);
            this.groupBox红外通信.Controls.Add(this.comboBox红外波特率);
            this.groupBox红外通信.Location = new System.Drawing.Point(318, 17);
            this.groupBox红外通信.Name = "groupBox红外通信";
            this.groupBox红外通信.Size = new System.Drawing.Size(150, 40);
            this.groupBox红外通信.TabIndex = 22;
            this.groupBox红外通信.TabStop = false;
            // 
            // comboBox红外波特率
            // 
            this.comboBox红外波特率.FormattingEnabled = true;
            this.comboBox红外波特率.Location = new System.Drawing.Point(6, 17);
            this.comboBox红外波特率.Name = "comboBox红外波特率";
            this.comboBox红外波特率.Size = new System.Drawing.Size(60, 20);
            this.comboBox红外波特率.TabIndex = 0;
            // 
            // comboBox红外校验位
            // 
            this.comboBox红外校验位.FormattingEnabled = true;
            this.comboBox红外校验位.Location = new System.Drawing.Point(70, 17);
            this.comboBox红外校验位.Name = "comboBox红外校验位";
            this.comboBox红外校验位.Size = new System.Drawing.Size(74, 20);
            this.comboBox红外校验位.TabIndex = 1;
            // 
            // groupBox485通信
            // 
            this.groupBox485通信.Controls.Add(this.comboBox485校验位);
            this.groupBox485通信.Controls.Add(this.comboBox485波特率);
            this.groupBox485通信.Location = new System.Drawing.Point(318, 59);
            this.groupBox485通信.Name = "groupBox485通信";
            this.groupBox485通信.Size = new System.Drawing.Size(150, 40);
            this.groupBox485通信.TabIndex = 23;
            this.groupBox485通信.TabStop = false;
            // 
            // comboBox485波特率
            // 
            this.comboBox485波特率.FormattingEnabled = true;
            this.comboBox485波特率.Location = new System.Drawing.Point(6, 17);
            this.comboBox485波特率.Name = "comboBox485波特率";
            this.comboBox485波特率.Size = new System.Drawing.Size(60, 20);
            this.comboBox485波特率.TabIndex = 0;
            // 
            // comboBox485校验位
            // 
            this.comboBox485校验位.FormattingEnabled = true;
            this.comboBox485校验位.Location = new System.Drawing.Point(70, 17);
            this.comboBox485校验位.Name = "comboBox485校验位";
            this.comboBox485校验位.Size = new System.Drawing.Size(74, 20);
            this.comboBox485校验位.TabIndex = 1;
            // 
            // groupBox通信地址
            // 
            this.groupBox通信地址.Controls.Add(this.textBox地址2);
            this.groupBox通信地址.Controls.Add(this.label3);
            this.groupBox通信地址.Controls.Add(this.label2);
            this.groupBox通信地址.Controls.Add(this.textBox地址1);
            this.groupBox通信地址.Location = new System.Drawing.Point(318, 102);
            this.groupBox通信地址.Name = "groupBox通信地址";
            this.groupBox通信地址.Size = new System.Drawing.Size(150, 40);
            this.groupBox通信地址.TabIndex = 24;
            this.groupBox通信地址.TabStop = false;
            // 
            // textBox地址1
            // 
            this.textBox地址1.Location = new System.Drawing.Point(6, 16);
            this.textBox地址1.Name = "textBox地址1";
            this.textBox地址1.Size = new System.Drawing.Size(60, 21);
            this.textBox地址1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 16);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "/";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 21);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            // 
            // textBox地址2
            // 
            this.textBox地址2.Location = new System.Drawing.Point(84, 16);
            this.textBox地址2.Name = "textBox地址2";
            this.textBox地址2.Size = new System.Drawing.Size(60, 21);
            this.textBox地址2.TabIndex = 3;
            // 
            // groupBox兼容协议
            // 
            this.groupBox兼容协议.Controls.Add(this.comboBox兼容协议);
            this.groupBox兼容协议.Location = new System.Drawing.Point(318, 145);
            this.groupBox兼容协议.Name = "groupBox兼容协议";
            this.groupBox兼容协议.Size = new System.Drawing.Size(150, 40);
            this.groupBox兼容协议.TabIndex = 25;
            this.groupBox兼容协议.TabStop = false;
            // 
            // comboBox兼容协议
            // 
            this.comboBox兼容协议.FormattingEnabled = true;
            this.comboBox兼容协议.Location = new System.Drawing.Point(6, 17);
            this.comboBox兼容协议.Name = "comboBox兼容协议";
            this.comboBox兼容协议.Size = new System.Drawing.Size(100, 20);
            this.comboBox兼容协议.TabIndex = 0;
            // 
            // groupBox累积热单位
            // 
            this.groupBox累积热单位.Controls.Add(this.comboBox累积热单位);
            this.groupBox累积热单位.Location = new System.Drawing.Point(318, 188);
            this.groupBox累积热单位.Name = "groupBox累积热单位";
            this.groupBox累积热单位.Size = new System.Drawing.Size(150, 40);
            this.groupBox累积热单位.TabIndex = 26;
            this.groupBox累积热单位.TabStop = false;
            // 
            // comboBox累积热单位
            // 
            this.comboBox累积热单位.FormattingEnabled = true;
            this.comboBox累积热单位.Location = new System.Drawing.Point(6, 17);
            this.comboBox累积热单位.Name = "comboBox累积热单位";
            this.comboBox累积热单位.Size = new System.Drawing.Size(100, 20);
            this.comboBox累积热单位.TabIndex = 0;
            // 
            // groupBox累积热小数
            // 
            this.groupBox累积热小数.Controls.Add(this.comboBox累积热小数);
            this.groupBox累积热小数.Location = new System.Drawing.Point(318, 231);
            this.groupBox累积热小数.Name = "groupBox累积热小数";
            this.groupBox累积热小数.Size = new System.Drawing.Size(150, 40);
            this.groupBox累积热小数.TabIndex = 27;
            this.groupBox累积热小数.TabStop = false;
            // 
            // comboBox累积热小数
            // 
            this.comboBox累积热小数.FormattingEnabled = true;
            this.comboBox累积热小数.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox累积热小数.Location = new System.Drawing.Point(6, 17);
            this.comboBox累积热小数.Name = "comboBox累积热小数";
            this.comboBox累积热小数.Size = new System.Drawing.Size(100, 20);
            this.comboBox累积热小数.TabIndex = 0;
            // 
            // groupBox瞬时热单位
            // 
            this.groupBox瞬时热单位.Controls.Add(this.comboBox瞬时热单位);
            this.groupBox瞬时热单位.Location = new System.Drawing.Point(318, 274);
            this.groupBox瞬时热单位.Name = "groupBox瞬时热单位";
            this.groupBox瞬时热单位.Size = new System.Drawing.Size(150, 40);
            this.groupBox瞬时热单位.TabIndex = 28;
            this.groupBox瞬时热单位.TabStop = false;
            // 
            // comboBox瞬时热单位
            // 
            this.comboBox瞬时热单位.FormattingEnabled = true;
            this.comboBox瞬时热单位.Location = new System.Drawing.Point(6, 17);
            this.comboBox瞬时热单位.Name = "comboBox瞬时热单位";
            this.comboBox瞬时热单位.Size = new System.Drawing.Size(100, 20);
            this.comboBox瞬时热单位.TabIndex = 0;
            // 
            // groupBox累积热清零
            // 
            this.groupBox累积热清零.Controls.Add(this.comboBox热清零日);
            this.groupBox累积热清零.Controls.Add(this.label25);
            this.groupBox累积热清零.Controls.Add(this.comboBox热清零月);
            this.groupBox累积热清零.Location = new System.Drawing.Point(318, 316);
            this.groupBox累积热清零.Name = "groupBox累积热清零";
            this.groupBox累积热清零.Size = new System.Drawing.Size(150, 40);
            this.groupBox累积热清零.TabIndex = 29;
            this.groupBox累积热清零.TabStop = false;
            // 
            // comboBox热清零月
            // 
            this.comboBox热清零月.FormattingEnabled = true;
            this.comboBox热清零月.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox热清零月.Location = new System.Drawing.Point(6, 17);
            this.comboBox热清零月.Name = "comboBox热清零月";
            this.comboBox热清零月.Size = new System.Drawing.Size(60, 20);
            this.comboBox热清零月.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(68, 20);
            this.label25.Name = "label25";
            this.label25.TabIndex = 1;
            this.label25.Text = "-";
            // 
            // comboBox热清零日
            // 
            this.comboBox热清零日.FormattingEnabled = true;
            this.comboBox热清零日.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.comboBox热清零日.Location = new System.Drawing.Point(82, 17);
            this.comboBox热清零日.Name = "comboBox热清零日";
            this.comboBox热清零日.Size = new System.Drawing.Size(62, 20);
            this.comboBox热清零日.TabIndex = 2;
            // 
            // groupBox雷诺修正
            // 
            this.groupBox雷诺修正.Controls.Add(this.comboBox雷诺修正);
            this.groupBox雷诺修正.Location = new System.Drawing.Point(318, 359);
            this.groupBox雷诺修正.Name = "groupBox雷诺修正";
            this.groupBox雷诺修正.Size = new System.Drawing.Size(150, 40);
            this.groupBox雷诺修正.TabIndex = 30;
            this.groupBox雷诺修正.TabStop = false;
            // 
            // comboBox雷诺修正
            // 
            this.comboBox雷诺修正.FormattingEnabled = true;
            this.comboBox雷诺修正.Location = new System.Drawing.Point(6, 17);
            this.comboBox雷诺修正.Name = "comboBox雷诺修正";
            this.comboBox雷诺修正.Size = new System.Drawing.Size(100, 20);
            this.comboBox雷诺修正.TabIndex = 0;
            // 
            // groupBox温差切除
            // 
            this.groupBox温差切除.Controls.Add(this.label42);
            this.groupBox温差切除.Controls.Add(this.textBox温差切除);
            this.groupBox温差切除.Location = new System.Drawing.Point(318, 402);
            this.groupBox温差切除.Name = "groupBox温差切除";
            this.groupBox温差切除.Size = new System.Drawing.Size(150, 40);
            this.groupBox温差切除.TabIndex = 31;
            this.groupBox温差切除.TabStop = false;
            // 
            // textBox温差切除
            // 
            this.textBox温差切除.Location = new System.Drawing.Point(6, 17);
            this.textBox温差切除.Name = "textBox温差切除";
            this.textBox温差切除.Size = new System.Drawing.Size(100, 21);
            this.textBox温差切除.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(111, 20);
            this.label42.Name = "label42";
            this.label42.TabIndex = 1;
            this.label42.Text = "℃";
            // 
            // groupBox温度修正
            // 
            this.groupBox温度修正.Controls.Add(this.textBox温度修正);
            this.groupBox温度修正.Location = new System.Drawing.Point(318, 445);
            this.groupBox温度修正.Name = "groupBox温度修正";
            this.groupBox温度修正.Size = new System.Drawing.Size(150, 40);
            this.groupBox温度修正.TabIndex = 32;
            this.groupBox温度修正.TabStop = false;
            // 
            // textBox温度修正
            // 
            this.textBox温度修正.Location = new System.Drawing.Point(6, 17);
            this.textBox温度修正.Name = "textBox温度修正";
            this.textBox温度修正.Size = new System.Drawing.Size(100, 21);
            this.textBox温度修正.TabIndex = 0;
            // 
            // groupBox内部设定
            // 
            this.groupBox内部设定.Controls.Add(this.groupBox时差选项);
            this.groupBox内部设定.Controls.Add(this.groupBox保持);
            this.groupBox内部设定.Controls.Add(this.groupBox低流速);
            this.groupBox内部设定.Controls.Add(this.groupBox无信号等待时间);
            this.groupBox内部设定.Controls.Add(this.groupBox类型);
            this.groupBox内部设定.Controls.Add(this.groupBox声速粘度);
            this.groupBox内部设定.Controls.Add(this.groupBox静态);
            this.groupBox内部设定.Controls.Add(this.groupBox延迟);
            this.groupBox内部设定.Controls.Add(this.groupBox间距);
            this.groupBox内部设定.Controls.Add(this.groupBox夹角);
            this.groupBox内部设定.Controls.Add(this.groupBox管径);
            this.groupBox内部设定.Controls.Add(this.groupBox传播时间采集次数);
            this.groupBox内部设定.Controls.Add(this.groupBox传播时间);
            this.groupBox内部设定.Controls.Add(this.groupBoxADC前后);
            this.groupBox内部设定.Controls.Add(this.groupBox平均次数);
            this.groupBox内部设定.Controls.Add(this.groupBox鉴相时间);
            this.groupBox内部设定.Controls.Add(this.groupBox鉴相等待时间);
            this.groupBox内部设定.Controls.Add(this.groupBox短路时间);
            this.groupBox内部设定.Controls.Add(this.groupBox发射脉冲时间);
            this.groupBox内部设定.Controls.Add(this.groupBox采样间隔时间);
            this.groupBox内部设定.Controls.Add(this.groupBox采样次数);
            this.groupBox内部设定.Controls.Add(this.groupBox通道选择);
            this.groupBox内部设定.Location = new System.Drawing.Point(480, 3);
            this.groupBox内部设定.Name = "groupBox内部设定";
            this.groupBox内部设定.Size = new System.Drawing.Size(288, 508);
            this.groupBox内部设定.TabIndex = 1;
            this.groupBox内部设定.TabStop = false;
            // 
            // groupBox通道选择
            // 
            this.groupBox通道选择.Controls.Add(this.comboBox通道选择);
            this.groupBox通道选择.Location = new System.Drawing.Point(6, 14);
            this.groupBox通道选择.Name = "groupBox通道选择";
            this.groupBox通道选择.Size = new System.Drawing.Size(136, 40);
            this.groupBox通道选择.TabIndex = 0;
            this.groupBox通道选择.TabStop = false;
            // 
            // comboBox通道选择
            // 
            this.comboBox通道选择.FormattingEnabled = true;
            this.comboBox通道选择.Location = new System.Drawing.Point(6, 17);
            this.comboBox通道选择.Name = "comboBox通道选择";
            this.comboBox通道选择.Size = new System.Drawing.Size(124, 20);
            this.comboBox通道选择.TabIndex = 0;
            // 
            // groupBox采样次数
            // 
            this.groupBox采样次数.Controls.Add(this.label次1);
            this.groupBox采样次数.Controls.Add(this.textBox采样次数);
            this.groupBox采样次数.Location = new System.Drawing.Point(6, 57);
            this.groupBox采样次数.Name = "groupBox采样次数";
            this.groupBox采样次数.Size = new System.Drawing.Size(136, 40);
            this.groupBox采样次数.TabIndex = 1;
            this.groupBox采样次数.TabStop = false;
            // 
            // textBox采样次数
            // 
            this.textBox采样次数.Location = new System.Drawing.Point(6, 17);
            this.textBox采样次数.Name = "textBox采样次数";
            this.textBox采样次数.Size = new System.Drawing.Size(80, 21);
            this.textBox采样次数.TabIndex = 0;
            // 
            // label次1
            // 
            this.label次1.AutoSize = true;
            this.label次1.Location = new System.Drawing.Point(91, 20);
            this.label次1.Name = "label次1";
            this.label次1.TabIndex = 1;
            // 
            // groupBox采样间隔时间
            // 
            this.groupBox采样间隔时间.Controls.Add(this.label秒1);
            this.groupBox采样间隔时间.Controls.Add(this.textBox采样间隔时间);
            this.groupBox采样间隔时间.Location = new System.Drawing.Point(6, 100);
            this.groupBox采样间隔时间.Name = "groupBox采样间隔时间";
            this.groupBox采样间隔时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox采样间隔时间.TabIndex = 2;
            this.groupBox采样间隔时间.TabStop = false;
            // 
            // textBox采样间隔时间
            // 
            this.textBox采样间隔时间.Location = new System.Drawing.Point(6, 17);
            this.textBox采样间隔时间.Name = "textBox采样间隔时间";
            this.textBox采样间隔时间.Size = new System.Drawing.Size(80, 21);
            this.textBox采样间隔时间.TabIndex = 0;
            // 
            // label秒1
            // 
            this.label秒1.AutoSize = true;
            this.label秒1.Location = new System.Drawing.Point(91, 20);
            this.label秒1.Name = "label秒1";
            this.label秒1.TabIndex = 1;
            // 
            // groupBox发射脉冲时间
            // 
            this.groupBox发射脉冲时间.Controls.Add(this.textBox发射脉冲时间);
            this.groupBox发射脉冲时间.Location = new System.Drawing.Point(6, 143);
            this.groupBox发射脉冲时间.Name = "groupBox发射脉冲时间";
            this.groupBox发射脉冲时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox发射脉冲时间.TabIndex = 3;
            this.groupBox发射脉冲时间.TabStop = false;
            // 
            // textBox发射脉冲时间
            // 
            this.textBox发射脉冲时间.Location = new System.Drawing.Point(6, 17);
            this.textBox发射脉冲时间.Name = "textBox发射脉冲时间";
            this.textBox发射脉冲时间.Size = new System.Drawing.Size(80, 21);
            this.textBox发射脉冲时间.TabIndex = 0;
            // 
            // groupBox短路时间
            // 
            this.groupBox短路时间.Controls.Add(this.textBox短路时间);
            this.groupBox短路时间.Location = new System.Drawing.Point(6, 186);
            this.groupBox短路时间.Name = "groupBox短路时间";
            this.groupBox短路时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox短路时间.TabIndex = 4;
            this.groupBox短路时间.TabStop = false;
            // 
            // textBox短路时间
            // 
            this.textBox短路时间.Location = new System.Drawing.Point(6, 17);
            this.textBox短路时间.Name = "textBox短路时间";
            this.textBox短路时间.Size = new System.Drawing.Size(80, 21);
            this.textBox短路时间.TabIndex = 0;
            // 
            // groupBox鉴相等待时间
            // 
            this.groupBox鉴相等待时间.Controls.Add(this.textBox鉴相等待时间);
            this.groupBox鉴相等待时间.Location = new System.Drawing.Point(6, 229);
            this.groupBox鉴相等待时间.Name = "groupBox鉴相等待时间";
            this.groupBox鉴相等待时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox鉴相等待时间.TabIndex = 5;
            this.groupBox鉴相等待时间.TabStop = false;
            // 
            // textBox鉴相等待时间
            // 
            this.textBox鉴相等待时间.Location = new System.Drawing.Point(6, 17);
            this.textBox鉴相等待时间.Name = "textBox鉴相等待时间";
            this.textBox鉴相等待时间.Size = new System.Drawing.Size(80, 21);
            this.textBox鉴相等待时间.TabIndex = 0;
            // 
            // groupBox鉴相时间
            // 
            this.groupBox鉴相时间.Controls.Add(this.textBox鉴相时间);
            this.groupBox鉴相时间.Location = new System.Drawing.Point(6, 272);
            this.groupBox鉴相时间.Name = "groupBox鉴相时间";
            this.groupBox鉴相时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox鉴相时间.TabIndex = 6;
            this.groupBox鉴相时间.TabStop = false;
            // 
            // textBox鉴相时间
            // 
            this.textBox鉴相时间.Location = new System.Drawing.Point(6, 17);
            this.textBox鉴相时间.Name = "textBox鉴相时间";
            this.textBox鉴相时间.Size = new System.Drawing.Size(80, 21);
            this.textBox鉴相时间.TabIndex = 0;
            // 
            // groupBox平均次数
            // 
            this.groupBox平均次数.Controls.Add(this.textBox平均次数);
            this.groupBox平均次数.Location = new System.Drawing.Point(6, 315);
            this.groupBox平均次数.Name = "groupBox平均次数";
            this.groupBox平均次数.Size = new System.Drawing.Size(136, 40);
            this.groupBox平均次数.TabIndex = 7;
            this.groupBox平均次数.TabStop = false;
            // 
            // textBox平均次数
            // 
            this.textBox平均次数.Location = new System.Drawing.Point(6, 17);
            this.textBox平均次数.Name = "textBox平均次数";
            this.textBox平均次数.Size = new System.Drawing.Size(80, 21);
            this.textBox平均次数.TabIndex = 0;
            // 
            // groupBoxADC前后
            // 
            this.groupBoxADC前后.Controls.Add(this.textBoxADC后);
            this.groupBoxADC前后.Controls.Add(this.textBoxADC前);
            this.groupBoxADC前后.Location = new System.Drawing.Point(6, 358);
            this.groupBoxADC前后.Name = "groupBoxADC前后";
            this.groupBoxADC前后.Size = new System.Drawing.Size(136, 40);
            this.groupBoxADC前后.TabIndex = 8;
            this.groupBoxADC前后.TabStop = false;
            // 
            // textBoxADC前
            // 
            this.textBoxADC前.Location = new System.Drawing.Point(6, 17);
            this.textBoxADC前.Name = "textBoxADC前";
            this.textBoxADC前.Size = new System.Drawing.Size(60, 21);
            this.textBoxADC前.TabIndex = 0;
            // 
            // textBoxADC后
            // 
            this.textBoxADC后.Location = new System.Drawing.Point(70, 17);
            this.textBoxADC后.Name = "textBoxADC后";
            this.textBoxADC后.Size = new System.Drawing.Size(60, 21);
            this.textBoxADC后.TabIndex = 1;
            // 
            // groupBox传播时间
            // 
            this.groupBox传播时间.Controls.Add(this.comboBox传播时间);
            this.groupBox传播时间.Location = new System.Drawing.Point(6, 401);
            this.groupBox传播时间.Name = "groupBox传播时间";
            this.groupBox传播时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox传播时间.TabIndex = 9;
            this.groupBox传播时间.TabStop = false;
            // 
            // comboBox传播时间
            // 
            this.comboBox传播时间.FormattingEnabled = true;
            this.comboBox传播时间.Location = new System.Drawing.Point(6, 17);
            this.comboBox传播时间.Name = "comboBox传播时间";
            this.comboBox传播时间.Size = new System.Drawing.Size(124, 20);
            this.comboBox传播时间.TabIndex = 0;
            // 
            // groupBox传播时间采集次数
            // 
            this.groupBox传播时间采集次数.Controls.Add(this.label次2);
            this.groupBox传播时间采集次数.Controls.Add(this.textBox传播时间采集次数);
            this.groupBox传播时间采集次数.Location = new System.Drawing.Point(6, 444);
            this.groupBox传播时间采集次数.Name = "groupBox传播时间采集次数";
            this.groupBox传播时间采集次数.Size = new System.Drawing.Size(136, 40);
            this.groupBox传播时间采集次数.TabIndex = 10;
            this.groupBox传播时间采集次数.TabStop = false;
            // 
            // textBox传播时间采集次数
            // 
            this.textBox传播时间采集次数.Location = new System.Drawing.Point(6, 17);
            this.textBox传播时间采集次数.Name = "textBox传播时间采集次数";
            this.textBox传播时间采集次数.Size = new System.Drawing.Size(80, 21);
            this.textBox传播时间采集次数.TabIndex = 0;
            // 
            // label次2
            // 
            this.label次2.AutoSize = true;
            this.label次2.Location = new System.Drawing.Point(91, 20);
            this.label次2.Name = "label次2";
            this.label次2.TabIndex = 1;
            // 
            // groupBox管径
            // 
            this.groupBox管径.Controls.Add(this.checkBox缩颈);
            this.groupBox管径.Controls.Add(this.textBox管径);
            this.groupBox管径.Location = new System.Drawing.Point(146, 14);
            this.groupBox管径.Name = "groupBox管径";
            this.groupBox管径.Size = new System.Drawing.Size(136, 40);
            this.groupBox管径.TabIndex = 11;
            this.groupBox管径.TabStop = false;
            // 
            // textBox管径
            // 
            this.textBox管径.Location = new System.Drawing.Point(6, 17);
            this.textBox管径.Name = "textBox管径";
            this.textBox管径.Size = new System.Drawing.Size(60, 21);
            this.textBox管径.TabIndex = 0;
            // 
            // checkBox缩颈
            // 
            this.checkBox缩颈.AutoSize = true;
            this.checkBox缩颈.Location = new System.Drawing.Point(72, 19);
            this.checkBox缩颈.Name = "checkBox缩颈";
            this.checkBox缩颈.TabIndex = 1;
            this.checkBox缩颈.UseVisualStyleBackColor = true;
            // 
            // groupBox夹角
            // 
            this.groupBox夹角.Controls.Add(this.textBox夹角);
            this.groupBox夹角.Location = new System.Drawing.Point(146, 57);
            this.groupBox夹角.Name = "groupBox夹角";
            this.groupBox夹角.Size = new System.Drawing.Size(136, 40);
            this.groupBox夹角.TabIndex = 12;
            this.groupBox夹角.TabStop = false;
            // 
            // textBox夹角
            // 
            this.textBox夹角.Location = new System.Drawing.Point(6, 17);
            this.textBox夹角.Name = "textBox夹角";
            this.textBox夹角.Size = new System.Drawing.Size(80, 21);
            this.textBox夹角.TabIndex = 0;
            // 
            // groupBox间距
            // 
            this.groupBox间距.Controls.Add(this.textBox间距);
            this.groupBox间距.Location = new System.Drawing.Point(146, 100);
            this.groupBox间距.Name = "groupBox间距";
            this.groupBox间距.Size = new System.Drawing.Size(136, 40);
            this.groupBox间距.TabIndex = 13;
            this.groupBox间距.TabStop = false;
            // 
            // textBox间距
            // 
            this.textBox间距.Location = new System.Drawing.Point(6, 17);
            this.textBox间距.Name = "textBox间距";
            this.textBox间距.Size = new System.Drawing.Size(80, 21);
            this.textBox间距.TabIndex = 0;
            // 
            // groupBox延迟
            // 
            this.groupBox延迟.Controls.Add(this.textBox延迟);
            this.groupBox延迟.Location = new System.Drawing.Point(146, 143);
            this.groupBox延迟.Name = "groupBox延迟";
            this.groupBox延迟.Size = new System.Drawing.Size(136, 40);
            this.groupBox延迟.TabIndex = 14;
            this.groupBox延迟.TabStop = false;
            // 
            // textBox延迟
            // 
            this.textBox延迟.Location = new System.Drawing.Point(6, 17);
            this.textBox延迟.Name = "textBox延迟";
            this.textBox延迟.Size = new System.Drawing.Size(80, 21);
            this.textBox延迟.TabIndex = 0;
            // 
            // groupBox静态
            // 
            this.groupBox静态.Controls.Add(this.textBox静态);
            this.groupBox静态.Location = new System.Drawing.Point(146, 186);
            this.groupBox静态.Name = "groupBox静态";
            this.groupBox静态.Size = new System.Drawing.Size(136, 40);
            this.groupBox静态.TabIndex = 15;
            this.groupBox静态.TabStop = false;
            // 
            // textBox静态
            // 
            this.textBox静态.Location = new System.Drawing.Point(6, 17);
            this.textBox静态.Name = "textBox静态";
            this.textBox静态.Size = new System.Drawing.Size(80, 21);
            this.textBox静态.TabIndex = 0;
            // 
            // groupBox声速粘度
            // 
            this.groupBox声速粘度.Controls.Add(this.textBox粘度);
            this.groupBox声速粘度.Controls.Add(this.textBox声速);
            this.groupBox声速粘度.Location = new System.Drawing.Point(146, 229);
            this.groupBox声速粘度.Name = "groupBox声速粘度";
            this.groupBox声速粘度.Size = new System.Drawing.Size(136, 40);
            this.groupBox声速粘度.TabIndex = 16;
            this.groupBox声速粘度.TabStop = false;
            // 
            // textBox声速
            // 
            this.textBox声速.Location = new System.Drawing.Point(6, 17);
            this.textBox声速.Name = "textBox声速";
            this.textBox声速.Size = new System.Drawing.Size(60, 21);
            this.textBox声速.TabIndex = 0;
            // 
            // textBox粘度
            // 
            this.textBox粘度.Location = new System.Drawing.Point(70, 17);
            this.textBox粘度.Name = "textBox粘度";
            this.textBox粘度.Size = new System.Drawing.Size(60, 21);
            this.textBox粘度.TabIndex = 1;
            // 
            // groupBox类型
            // 
            this.groupBox类型.Controls.Add(this.comboBox类型);
            this.groupBox类型.Location = new System.Drawing.Point(146, 272);
            this.groupBox类型.Name = "groupBox类型";
            this.groupBox类型.Size = new System.Drawing.Size(136, 40);
            this.groupBox类型.TabIndex = 17;
            this.groupBox类型.TabStop = false;
            // 
            // comboBox类型
            // 
            this.comboBox类型.FormattingEnabled = true;
            this.comboBox类型.Location = new System.Drawing.Point(6, 17);
            this.comboBox类型.Name = "comboBox类型";
            this.comboBox类型.Size = new System.Drawing.Size(124, 20);
            this.comboBox类型.TabIndex = 0;
            // 
            // groupBox无信号等待时间
            // 
            this.groupBox无信号等待时间.Controls.Add(this.textBox无信号等待时间);
            this.groupBox无信号等待时间.Location = new System.Drawing.Point(146, 315);
            this.groupBox无信号等待时间.Name = "groupBox无信号等待时间";
            this.groupBox无信号等待时间.Size = new System.Drawing.Size(136, 40);
            this.groupBox无信号等待时间.TabIndex = 18;
            this.groupBox无信号等待时间.TabStop = false;
            // 
            // textBox无信号等待时间
            // 
            this.textBox无信号等待时间.Location = new System.Drawing.Point(6, 17);
            this.textBox无信号等待时间.Name = "textBox无信号等待时间";
            this.textBox无信号等待时间.Size = new System.Drawing.Size(80, 21);
            this.textBox无信号等待时间.TabIndex = 0;
            // 
            // groupBox低流速
            // 
            this.groupBox低流速.Controls.Add(this.textBox低流速);
            this.groupBox低流速.Location = new System.Drawing.Point(146, 358);
            this.groupBox低流速.Name = "groupBox低流速";
            this.groupBox低流速.Size = new System.Drawing.Size(136, 40);
            this.groupBox低流速.TabIndex = 19;
            this.groupBox低流速.TabStop = false;
            // 
            // textBox低流速
            // 
            this.textBox低流速.Location = new System.Drawing.Point(6, 17);
            this.textBox低流速.Name = "textBox低流速";
            this.textBox低流速.Size = new System.Drawing.Size(80, 21);
            this.textBox低流速.TabIndex = 0;
            // 
            // groupBox保持
            // 
            this.groupBox保持.Controls.Add(this.label次3);
            this.groupBox保持.Controls.Add(this.textBox保持);
            this.groupBox保持.Location = new System.Drawing.Point(146, 401);
            this.groupBox保持.Name = "groupBox保持";
            this.groupBox保持.Size = new System.Drawing.Size(136, 40);
            this.groupBox保持.TabIndex = 20;
            this.groupBox保持.TabStop = false;
            // 
            // textBox保持
            // 
            this.textBox保持.Location = new System.Drawing.Point(6, 17);
            this.textBox保持.Name = "textBox保持";
            this.textBox保持.Size = new System.Drawing.Size(80, 21);
            this.textBox保持.TabIndex = 0;
            // 
            // label次3
            // 
            this.label次3.AutoSize = true;
            this.label次3.Location = new System.Drawing.Point(91, 20);
            this.label次3.Name = "label次3";
            this.label次3.TabIndex = 1;
            // 
            // groupBox时差选项
            // 
            this.groupBox时差选项.Controls.Add(this.checkBoxM00);
            this.groupBox时差选项.Controls.Add(this.checkBox大于1000);
            this.groupBox时差选项.Controls.Add(this.checkBox大于500);
            this.groupBox时差选项.Controls.Add(this.checkBox单向测量);
            this.groupBox时差选项.Location = new System.Drawing.Point(146, 444);
            this.groupBox时差选项.Name = "groupBox时差选项";
            this.groupBox时差选项.Size = new System.Drawing.Size(136, 60);
            this.groupBox时差选项.TabIndex = 21;
            this.groupBox时差选项.TabStop = false;
            // 
            // checkBox单向测量
            // 
            this.checkBox单向测量.AutoSize = true;
            this.checkBox单向测量.Location = new System.Drawing.Point(6, 16);
            this.checkBox单向测量.Name = "checkBox单向测量";
            this.checkBox单向测量.TabIndex = 0;
            this.checkBox单向测量.UseVisualStyleBackColor = true;
            // 
            // checkBox大于500
            // 
            this.checkBox大于500.AutoSize = true;
            this.checkBox大于500.Location = new System.Drawing.Point(70, 16);
            this.checkBox大于500.Name = "checkBox大于500";
            this.checkBox大于500.TabIndex = 1;
            this.checkBox大于500.UseVisualStyleBackColor = true;
            this.checkBox大于500.CheckedChanged += new System.EventHandler(this.checkBox大于500_CheckedChanged);
            // 
            // checkBox大于1000
            // 
            this.checkBox大于1000.AutoSize = true;
            this.checkBox大于1000.Location = new System.Drawing.Point(6, 38);
            this.checkBox大于1000.Name = "checkBox大于1000";
            this.checkBox大于1000.TabIndex = 2;
            this.checkBox大于1000.Text = ">1000ns";
            this.checkBox大于1000.UseVisualStyleBackColor = true;
            this.checkBox大于1000.CheckedChanged += new System.EventHandler(this.checkBox大于1000_CheckedChanged);
            // 
            // checkBoxM00
            // 
            this.checkBoxM00.AutoSize = true;
            this.checkBoxM00.Location = new System.Drawing.Point(70, 38);
            this.checkBoxM00.Name = "checkBoxM00";
            this.checkBoxM00.TabIndex = 3;
            this.checkBoxM00.Text = "M00";
            this.checkBoxM00.UseVisualStyleBackColor = true;
            this.checkBoxM00.CheckedChanged += new System.EventHandler(this.checkBoxM00_CheckedChanged);
            // 
            // 折线修正
            // 
            this.折线修正.Controls.Add(this.button清空流量折线点);
            this.折线修正.Controls.Add(this.groupBox流量18);
            this.折线修正.Controls.Add(this.groupBox流量17);
            this.折线修正.Controls.Add(this.groupBox流量16);
            this.折线修正.Controls.Add(this.groupBox流量13);
            this.折线修正.Controls.Add(this.groupBox流量12);
            this.折线修正.Controls.Add(this.groupBox流量11);
            this.折线修正.Controls.Add(this.groupBox流量10);
            this.折线修正.Controls.Add(this.groupBox流量9);
            this.折线修正.Controls.Add(this.groupBox流量8);
            this.折线修正.Controls.Add(this.groupBox流量7);
            this.折线修正.Controls.Add(this.groupBox流量6);
            this.折线修正.Controls.Add(this.groupBox流量5);
            this.折线修正.Controls.Add(this.groupBox流量4);
            this.折线修正.Controls.Add(this.groupBox流量3);
            this.折线修正.Controls.Add(this.groupBox流量2);
            this.折线修正.Controls.Add(this.groupBox流量1);
            this.折线修正.Location = new System.Drawing.Point(4, 22);
            this.折线修正.Name = "折线修正";
            this.折线修正.Padding = new System.Windows.Forms.Padding(3);
            this.折线修正.Size = new System.Drawing.Size(770, 514);
            this.折线修正.TabIndex = 1;
            this.折线修正.UseVisualStyleBackColor = true;
            // 
            // groupBox流量1
            // 
            this.groupBox流量1.Controls.Add(this.textBox系数1);
            this.groupBox流量1.Controls.Add(this.textBox流量点1);
            this.groupBox流量1.Location = new System.Drawing.Point(6, 6);
            this.groupBox流量1.Name = "groupBox流量1";
            this.groupBox流量1.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量1.TabIndex = 0;
            this.groupBox流量1.TabStop = false;
            // 
            // textBox流量点1
            // 
            this.textBox流量点1.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点1.Name = "textBox流量点1";
            this.textBox流量点1.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点1.TabIndex = 0;
            this.textBox流量点1.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数1
            // 
            this.textBox系数1.Location = new System.Drawing.Point(128, 17);
            this.textBox系数1.Name = "textBox系数1";
            this.textBox系数1.Size = new System.Drawing.Size(110, 21);
            this.textBox系数1.TabIndex = 1;
            // 
            // groupBox流量2
            // 
            this.groupBox流量2.Controls.Add(this.textBox系数2);
            this.groupBox流量2.Controls.Add(this.textBox流量点2);
            this.groupBox流量2.Location = new System.Drawing.Point(6, 54);
            this.groupBox流量2.Name = "groupBox流量2";
            this.groupBox流量2.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量2.TabIndex = 1;
            this.groupBox流量2.TabStop = false;
            // 
            // textBox流量点2
            // 
            this.textBox流量点2.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点2.Name = "textBox流量点2";
            this.textBox流量点2.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点2.TabIndex = 0;
            this.textBox流量点2.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数2
            // 
            this.textBox系数2.Location = new System.Drawing.Point(128, 17);
            this.textBox系数2.Name = "textBox系数2";
            this.textBox系数2.Size = new System.Drawing.Size(110, 21);
            this.textBox系数2.TabIndex = 1;
            // 
            // groupBox流量3
            // 
            this.groupBox流量3.Controls.Add(this.textBox系数3);
            this.groupBox流量3.Controls.Add(this.textBox流量点3);
            this.groupBox流量3.Location = new System.Drawing.Point(6, 102);
            this.groupBox流量3.Name = "groupBox流量3";
            this.groupBox流量3.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量3.TabIndex = 2;
            this.groupBox流量3.TabStop = false;
            // 
            // textBox流量点3
            // 
            this.textBox流量点3.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点3.Name = "textBox流量点3";
            this.textBox流量点3.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点3.TabIndex = 0;
            this.textBox流量点3.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数3
            // 
            this.textBox系数3.Location = new System.Drawing.Point(128, 17);
            this.textBox系数3.Name = "textBox系数3";
            this.textBox系数3.Size = new System.Drawing.Size(110, 21);
            this.textBox系数3.TabIndex = 1;
            // 
            // groupBox流量4
            // 
            this.groupBox流量4.Controls.Add(this.textBox系数4);
            this.groupBox流量4.Controls.Add(this.textBox流量点4);
            this.groupBox流量4.Location = new System.Drawing.Point(6, 150);
            this.groupBox流量4.Name = "groupBox流量4";
            this.groupBox流量4.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量4.TabIndex = 3;
            this.groupBox流量4.TabStop = false;
            // 
            // textBox流量点4
            // 
            this.textBox流量点4.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点4.Name = "textBox流量点4";
            this.textBox流量点4.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点4.TabIndex = 0;
            this.textBox流量点4.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数4
            // 
            this.textBox系数4.Location = new System.Drawing.Point(128, 17);
            this.textBox系数4.Name = "textBox系数4";
            this.textBox系数4.Size = new System.Drawing.Size(110, 21);
            this.textBox系数4.TabIndex = 1;
            // 
            // groupBox流量5
            // 
            this.groupBox流量5.Controls.Add(this.textBox系数5);
            this.groupBox流量5.Controls.Add(this.textBox流量点5);
            this.groupBox流量5.Location = new System.Drawing.Point(6, 198);
            this.groupBox流量5.Name = "groupBox流量5";
            this.groupBox流量5.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量5.TabIndex = 4;
            this.groupBox流量5.TabStop = false;
            // 
            // textBox流量点5
            // 
            this.textBox流量点5.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点5.Name = "textBox流量点5";
            this.textBox流量点5.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点5.TabIndex = 0;
            this.textBox流量点5.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数5
            // 
            this.textBox系数5.Location = new System.Drawing.Point(128, 17);
            this.textBox系数5.Name = "textBox系数5";
            this.textBox系数5.Size = new System.Drawing.Size(110, 21);
            this.textBox系数5.TabIndex = 1;
            // 
            // groupBox流量6
            // 
            this.groupBox流量6.Controls.Add(this.textBox系数6);
            this.groupBox流量6.Controls.Add(this.textBox流量点6);
            this.groupBox流量6.Location = new System.Drawing.Point(6, 246);
            this.groupBox流量6.Name = "groupBox流量6";
            this.groupBox流量6.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量6.TabIndex = 5;
            this.groupBox流量6.TabStop = false;
            // 
            // textBox流量点6
            // 
            this.textBox流量点6.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点6.Name = "textBox流量点6";
            this.textBox流量点6.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点6.TabIndex = 0;
            this.textBox流量点6.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数6
            // 
            this.textBox系数6.Location = new System.Drawing.Point(128, 17);
            this.textBox系数6.Name = "textBox系数6";
            this.textBox系数6.Size = new System.Drawing.Size(110, 21);
            this.textBox系数6.TabIndex = 1;
            // 
            // groupBox流量7
            // 
            this.groupBox流量7.Controls.Add(this.textBox系数7);
            this.groupBox流量7.Controls.Add(this.textBox流量点7);
            this.groupBox流量7.Location = new System.Drawing.Point(6, 294);
            this.groupBox流量7.Name = "groupBox流量7";
            this.groupBox流量7.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量7.TabIndex = 6;
            this.groupBox流量7.TabStop = false;
            // 
            // textBox流量点7
            // 
            this.textBox流量点7.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点7.Name = "textBox流量点7";
            this.textBox流量点7.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点7.TabIndex = 0;
            this.textBox流量点7.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数7
            // 
            this.textBox系数7.Location = new System.Drawing.Point(128, 17);
            this.textBox系数7.Name = "textBox系数7";
            this.textBox系数7.Size = new System.Drawing.Size(110, 21);
            this.textBox系数7.TabIndex = 1;
            // 
            // groupBox流量8
            // 
            this.groupBox流量8.Controls.Add(this.textBox系数8);
            this.groupBox流量8.Controls.Add(this.textBox流量点8);
            this.groupBox流量8.Location = new System.Drawing.Point(262, 6);
            this.groupBox流量8.Name = "groupBox流量8";
            this.groupBox流量8.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量8.TabIndex = 7;
            this.groupBox流量8.TabStop = false;
            // 
            // textBox流量点8
            // 
            this.textBox流量点8.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点8.Name = "textBox流量点8";
            this.textBox流量点8.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点8.TabIndex = 0;
            this.textBox流量点8.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数8
            // 
            this.textBox系数8.Location = new System.Drawing.Point(128, 17);
            this.textBox系数8.Name = "textBox系数8";
            this.textBox系数8.Size = new System.Drawing.Size(110, 21);
            this.textBox系数8.TabIndex = 1;
            // 
            // groupBox流量9
            // 
            this.groupBox流量9.Controls.Add(this.textBox系数9);
            this.groupBox流量9.Controls.Add(this.textBox流量点9);
            this.groupBox流量9.Location = new System.Drawing.Point(262, 54);
            this.groupBox流量9.Name = "groupBox流量9";
            this.groupBox流量9.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量9.TabIndex = 8;
            this.groupBox流量9.TabStop = false;
            // 
            // textBox流量点9
            // 
            this.textBox流量点9.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点9.Name = "textBox流量点9";
            this.textBox流量点9.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点9.TabIndex = 0;
            this.textBox流量点9.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数9
            // 
            this.textBox系数9.Location = new System.Drawing.Point(128, 17);
            this.textBox系数9.Name = "textBox系数9";
            this.textBox系数9.Size = new System.Drawing.Size(110, 21);
            this.textBox系数9.TabIndex = 1;
            // 
            // groupBox流量10
            // 
            this.groupBox流量10.Controls.Add(this.textBox系数10);
            this.groupBox流量10.Controls.Add(this.textBox流量点10);
            this.groupBox流量10.Location = new System.Drawing.Point(262, 102);
            this.groupBox流量10.Name = "groupBox流量10";
            this.groupBox流量10.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量10.TabIndex = 9;
            this.groupBox流量10.TabStop = false;
            // 
            // textBox流量点10
            // 
            this.textBox流量点10.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点10.Name = "textBox流量点10";
            this.textBox流量点10.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点10.TabIndex = 0;
            this.textBox流量点10.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数10
            // 
            this.textBox系数10.Location = new System.Drawing.Point(128, 17);
            this.textBox系数10.Name = "textBox系数10";
            this.textBox系数10.Size = new System.Drawing.Size(110, 21);
            this.textBox系数10.TabIndex = 1;
            // 
            // groupBox流量11
            // 
            this.groupBox流量11.Controls.Add(this.textBox系数11);
            this.groupBox流量11.Controls.Add(this.textBox流量点11);
            this.groupBox流量11.Location = new System.Drawing.Point(262, 150);
            this.groupBox流量11.Name = "groupBox流量11";
            this.groupBox流量11.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量11.TabIndex = 10;
            this.groupBox流量11.TabStop = false;
            // 
            // textBox流量点11
            // 
            this.textBox流量点11.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点11.Name = "textBox流量点11";
            this.textBox流量点11.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点11.TabIndex = 0;
            this.textBox流量点11.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数11
            // 
            this.textBox系数11.Location = new System.Drawing.Point(128, 17);
            this.textBox系数11.Name = "textBox系数11";
            this.textBox系数11.Size = new System.Drawing.Size(110, 21);
            this.textBox系数11.TabIndex = 1;
            // 
            // groupBox流量12
            // 
            this.groupBox流量12.Controls.Add(this.textBox系数12);
            this.groupBox流量12.Controls.Add(this.textBox流量点12);
            this.groupBox流量12.Location = new System.Drawing.Point(262, 198);
            this.groupBox流量12.Name = "groupBox流量12";
            this.groupBox流量12.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量12.TabIndex = 11;
            this.groupBox流量12.TabStop = false;
            // 
            // textBox流量点12
            // 
            this.textBox流量点12.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点12.Name = "textBox流量点12";
            this.textBox流量点12.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点12.TabIndex = 0;
            this.textBox流量点12.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数12
            // 
            this.textBox系数12.Location = new System.Drawing.Point(128, 17);
            this.textBox系数12.Name = "textBox系数12";
            this.textBox系数12.Size = new System.Drawing.Size(110, 21);
            this.textBox系数12.TabIndex = 1;
            // 
            // groupBox流量13
            // 
            this.groupBox流量13.Controls.Add(this.textBox系数13);
            this.groupBox流量13.Controls.Add(this.textBox流量点13);
            this.groupBox流量13.Location = new System.Drawing.Point(262, 246);
            this.groupBox流量13.Name = "groupBox流量13";
            this.groupBox流量13.Size = new System.Drawing.Size(250, 44);
            this.groupBox流量13.TabIndex = 12;
            this.groupBox流量13.TabStop = false;
            // 
            // textBox流量点13
            // 
            this.textBox流量点13.Location = new System.Drawing.Point(6, 17);
            this.textBox流量点13.Name = "textBox流量点13";
            this.textBox流量点13.Size = new System.Drawing.Size(110, 21);
            this.textBox流量点13.TabIndex = 0;
            this.textBox流量点13.Leave += new System.EventHandler(this.textBox流量点1_Leave);
            // 
            // textBox系数13
            // 
            this.textBox系数13.Location = new System.Drawing.Point(128, 17);
            this.textBox系数13.Name = "textBox系数13";
            this.textBox系数13.Size = new System.Drawing.Size(110, 21);
            this.textBox系数13.TabIndex = 1;
            // 
            // groupBox流量16
            // 
            this.groupBox流量16.Controls.Add(this.textBox修正点数);
            this.groupBox流量16.Location = new System.Drawing.Point(518, 6);
            this.groupBox流量16.Name = "groupBox流量16";
            this.groupBox流量16.Size = new System.Drawing.Size(240, 44);
            this.groupBox流量16.TabIndex = 13;
            this.groupBox流量16.TabStop = false;
            // 
            // textBox修正点数
            // 
            this.textBox修正点数.Location = new System.Drawing.Point(6, 17);
            this.textBox修正点数.Name = "textBox修正点数";
            this.textBox修正点数.ReadOnly = true;
            this.textBox修正点数.Size = new System.Drawing.Size(226, 21);
            this.textBox修正点数.TabIndex = 0;
            // 
            // groupBox流量17
            // 
            this.groupBox流量17.Controls.Add(this.textBox模块信息);
            this.groupBox流量17.Location = new System.Drawing.Point(518, 54);
            this.groupBox流量17.Name = "groupBox流量17";
            this.groupBox流量17.Size = new System.Drawing.Size(240, 44);
            this.groupBox流量17.TabIndex = 14;
            this.groupBox流量17.TabStop = false;
            // 
            // textBox模块信息
            // 
            this.textBox模块信息.Location = new System.Drawing.Point(6, 17);
            this.textBox模块信息.Name = "textBox模块信息";
            this.textBox模块信息.Size = new System.Drawing.Size(226, 21);
            this.textBox模块信息.TabIndex = 0;
            // 
            // groupBox流量18
            // 
            this.groupBox流量18.Controls.Add(this.textBox设参日期);
            this.groupBox流量18.Location = new System.Drawing.Point(518, 102);
            this.groupBox流量18.Name = "groupBox流量18";
            this.groupBox流量18.Size = new System.Drawing.Size(240, 44);
            this.groupBox流量18.TabIndex = 15;
            this.groupBox流量18.TabStop = false;
            // 
            // textBox设参日期
            // 
            this.textBox设参日期.Location = new System.Drawing.Point(6, 17);
            this.textBox设参日期.Name = "textBox设参日期";
            this.textBox设参日期.ReadOnly = true;
            this.textBox设参日期.Size = new System.Drawing.Size(226, 21);
            this.textBox设参日期.TabIndex = 0;
            // 
            // button清空流量折线点
            // 
            this.button清空流量折线点.Location = new System.Drawing.Point(518, 152);
            this.button清空流量折线点.Name = "button清空流量折线点";
            this.button清空流量折线点.Size = new System.Drawing.Size(120, 25);
            this.button清空流量折线点.TabIndex = 16;
            this.button清空流量折线点.UseVisualStyleBackColor = true;
            this.button清空流量折线点.Click += new System.EventHandler(this.button清空流量折线点_Click);
            // 
            // 批量控制器
            // 
            this.批量控制器.Controls.Add(this.checkBox禁用7);
            this.批量控制器.Controls.Add(this.comboBox分7);
            this.批量控制器.Controls.Add(this.comboBox时7);
            this.批量控制器.Controls.Add(this.comboBox天7);
            this.批量控制器.Controls.Add(this.comboBox月7);
            this.批量控制器.Controls.Add(this.label分时3);
            this.批量控制器.Controls.Add(this.checkBox禁用6);
            this.批量控制器.Controls.Add(this.comboBox分6);
            this.批量控制器.Controls.Add(this.comboBox时6);
            this.批量控制器.Controls.Add(this.comboBox天6);
            this.批量控制器.Controls.Add(this.comboBox月6);
            this.批量控制器.Controls.Add(this.label分时2);
            this.批量控制器.Controls.Add(this.checkBox禁用8);
            this.批量控制器.Controls.Add(this.comboBox分8);
            this.批量控制器.Controls.Add(this.comboBox时8);
            this.批量控制器.Controls.Add(this.comboBox天8);
            this.批量控制器.Controls.Add(this.comboBox月8);
            this.批量控制器.Controls.Add(this.label分时4);
            this.批量控制器.Controls.Add(this.label分6);
            this.批量控制器.Controls.Add(this.label时6);
            this.批量控制器.Controls.Add(this.label天6);
            this.批量控制器.Controls.Add(this.label月1);
            this.批量控制器.Controls.Add(this.label67);
            this.批量控制器.Controls.Add(this.checkBox星期日5);
            this.批量控制器.Controls.Add(this.checkBox星期六5);
            this.批量控制器.Controls.Add(this.checkBox星期五5);
            this.批量控制器.Controls.Add(this.checkBox星期四5);
            this.批量控制器.Controls.Add(this.checkBox星期三5);
            this.批量控制器.Controls.Add(this.checkBox星期二5);
            this.批量控制器.Controls.Add(this.checkBox星期一5);
            this.批量控制器.Controls.Add(this.checkBox禁用5);
            this.批量控制器.Controls.Add(this.comboBox分5);
            this.批量控制器.Controls.Add(this.comboBox时5);
            this.批量控制器.Controls.Add(this.comboBox天5);
            this.批量控制器.Controls.Add(this.comboBox日期星期5);
            this.批量控制器.Controls.Add(this.label启动时刻5);
            this.批量控制器.Controls.Add(this.checkBox星期日4);
            this.批量控制器.Controls.Add(this.checkBox星期六4);
            this.批量控制器.Controls.Add(this.checkBox星期五4);
            this.批量控制器.Controls.Add(this.checkBox星期四4);
            this.批量控制器.Controls.Add(this.checkBox星期三4);
            this.批量控制器.Controls.Add(this.checkBox星期二4);
            this.批量控制器.Controls.Add(this.checkBox星期一4);
            this.批量控制器.Controls.Add(this.checkBox禁用4);
            this.批量控制器.Controls.Add(this.comboBox分4);
            this.批量控制器.Controls.Add(this.comboBox时4);
            this.批量控制器.Controls.Add(this.comboBox天4);
            this.批量控制器.Controls.Add(this.comboBox日期星期4);
            this.批量控制器.Controls.Add(this.label启动时刻4);
            this.批量控制器.Controls.Add(this.checkBox星期日3);
            this.批量控制器.Controls.Add(this.checkBox星期六3);
            this.批量控制器.Controls.Add(this.checkBox星期五3);
            this.批量控制器.Controls.Add(this.checkBox星期四3);
            this.批量控制器.Controls.Add(this.checkBox星期三3);
            this.批量控制器.Controls.Add(this.checkBox星期二3);
            this.批量控制器.Controls.Add(this.checkBox星期一3);
            this.批量控制器.Controls.Add(this.checkBox禁用3);
            this.批量控制器.Controls.Add(this.comboBox分3);
            this.批量控制器.Controls.Add(this.comboBox时3);
            this.批量控制器.Controls.Add(this.comboBox天3);
            this.批量控制器.Controls.Add(this.comboBox日期星期3);
            this.批量控制器.Controls.Add(this.label启动时刻3);
            this.批量控制器.Controls.Add(this.checkBox星期日2);
            this.批量控制器.Controls.Add(this.checkBox星期六2);
            this.批量控制器.Controls.Add(this.checkBox星期五2);
            this.批量控制器.Controls.Add(this.checkBox星期四2);
            this.批量控制器.Controls.Add(this.checkBox星期三2);
            this.批量控制器.Controls.Add(this.checkBox星期二2);
            this.批量控制器.Controls.Add(this.checkBox星期一2);
            this.批量控制器.Controls.Add(this.checkBox禁用2);
            this.批量控制器.Controls.Add(this.comboBox分2);
            this.批量控制器.Controls.Add(this.comboBox时2);
            this.批量控制器.Controls.Add(this.comboBox天2);
            this.批量控制器.Controls.Add(this.comboBox日期星期2);
            this.批量控制器.Controls.Add(this.label启动时刻2);
            this.批量控制器.Controls.Add(this.checkBox星期日1);
            this.批量控制器.Controls.Add(this.checkBox星期六1);
            this.批量控制器.Controls.Add(this.checkBox星期五1);
            this.批量控制器.Controls.Add(this.checkBox星期四1);
            this.批量控制器.Controls.Add(this.checkBox星期三1);
            this.批量控制器.Controls.Add(this.checkBox星期二1);
            this.批量控制器.Controls.Add(this.checkBox星期一1);
            this.批量控制器.Controls.Add(this.checkBox禁用1);
            this.批量控制器.Controls.Add(this.comboBox分1);
            this.批量控制器.Controls.Add(this.comboBox时1);
            this.批量控制器.Controls.Add(this.comboBox天1);
            this.批量控制器.Controls.Add(this.comboBox日期星期1);
            this.批量控制器.Controls.Add(this.label启动时刻1);
            this.批量控制器.Controls.Add(this.label星期7);
            this.批量控制器.Controls.Add(this.label星期6);
            this.批量控制器.Controls.Add(this.label星期5);
            this.批量控制器.Controls.Add(this.label星期4);
            this.批量控制器.Controls.Add(this.label星期3);
            this.批量控制器.Controls.Add(this.label星期2);
            this.批量控制器.Controls.Add(this.label星期1);
            this.批量控制器.Controls.Add(this.label分1);
            this.批量控制器.Controls.Add(this.label时1);
            this.批量控制器.Controls.Add(this.label天1);
            this.批量控制器.Controls.Add(this.label触发方式);
            this.批量控制器.Controls.Add(this.label68);
            this.批量控制器.Controls.Add(this.groupBox定量控制器定量设定);
            this.批量控制器.Controls.Add(this.groupBox定量控制器启停);
            this.批量控制器.Controls.Add(this.groupBox定量控制器使能);
            this.批量控制器.Location = new System.Drawing.Point(4, 22);
            this.批量控制器.Name = "批量控制器";
            this.批量控制器.Padding = new System.Windows.Forms.Padding(3);
            this.批量控制器.Size = new System.Drawing.Size(770, 514);
            this.批量控制器.TabIndex = 2;
            this.批量控制器.UseVisualStyleBackColor = true;
            // 
            // groupBox定量控制器使能
            // 
            this.groupBox定量控制器使能.Controls.Add(this.comboBox定量控制器使能);
            this.groupBox定量控制器使能.Location = new System.Drawing.Point(6, 6);
            this.groupBox定量控制器使能.Name = "groupBox定量控制器使能";
            this.groupBox定量控制器使能.Size = new System.Drawing.Size(180, 46);
            this.groupBox定量控制器使能.TabIndex = 0;
            this.groupBox定量控制器使能.TabStop = false;
            // 
            // comboBox定量控制器使能
            // 
            this.comboBox定量控制器使能.FormattingEnabled = true;
            this.comboBox定量控制器使能.Location = new System.Drawing.Point(6, 18);
            this.comboBox定量控制器使能.Name = "comboBox定量控制器使能";
            this.comboBox定量控制器使能.Size = new System.Drawing.Size(166, 20);
            this.comboBox定量控制器使能.TabIndex = 0;
            // 
            // groupBox定量控制器启停
            // 
            this.groupBox定量控制器启停.Controls.Add(this.button停止);
            this.groupBox定量控制器启停.Controls.Add(this.button启动);
            this.groupBox定量控制器启停.Controls.Add(this.comboBox定量控制器启停);
            this.groupBox定量控制器启停.Location = new System.Drawing.Point(192, 6);
            this.groupBox定量控制器启停.Name = "groupBox定量控制器启停";
            this.groupBox定量控制器启停.Size = new System.Drawing.Size(330, 46);
            this.groupBox定量控制器启停.TabIndex = 1;
            this.groupBox定量控制器启停.TabStop = false;
            // 
            // comboBox定量控制器启停
            // 
            this.comboBox定量控制器启停.FormattingEnabled = true;
            this.comboBox定量控制器启停.Location = new System.Drawing.Point(6, 18);
            this.comboBox定量控制器启停.Name = "comboBox定量控制器启停";
            this.comboBox定量控制器启停.Size = new System.Drawing.Size(130, 20);
            this.comboBox定量控制器启停.TabIndex = 0;
            // 
            // button启动
            // 
            this.button启动.Location = new System.Drawing.Point(142, 16);
            this.button启动.Name = "button启动";
            this.button启动.Size = new System.Drawing.Size(88, 25);
            this.button启动.TabIndex = 1;
            this.button启动.UseVisualStyleBackColor = true;
            this.button启动.Click += new System.EventHandler(this.button启动_Click);
            // 
            // button停止
            // 
            this.button停止.Location = new System.Drawing.Point(236, 16);
            this.button停止.Name = "button停止";
            this.button停止.Size = new System.Drawing.Size(88, 25);
            this.button停止.TabIndex = 2;
            this.button停止.UseVisualStyleBackColor = true;
            this.button停止.Click += new System.EventHandler(this.button停止_Click);
            // 
            // groupBox定量控制器定量设定
            // 
            this.groupBox定量控制器定量设定.Controls.Add(this.textBox定量控制器定量设定);
            this.groupBox定量控制器定量设定.Location = new System.Drawing.Point(528, 6);
            this.groupBox定量控制器定量设定.Name = "groupBox定量控制器定量设定";
            this.groupBox定量控制器定量设定.Size = new System.Drawing.Size(230, 46);
            this.groupBox定量控制器定量设定.TabIndex = 2;
            this.groupBox定量控制器定量设定.TabStop = false;
            // 
            // textBox定量控制器定量设定
            // 
            this.textBox定量控制器定量设定.Location = new System.Drawing.Point(6, 18);
            this.textBox定量控制器定量设定.Name = "textBox定量控制器定量设定";
            this.textBox定量控制器定量设定.Size = new System.Drawing.Size(216, 21);
            this.textBox定量控制器定量设定.TabIndex = 0;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 64);
            this.label68.Name = "label68";
            this.label68.TabIndex = 3;
            // 
            // label触发方式
            // 
            this.label触发方式.AutoSize = true;
            this.label触发方式.Location = new System.Drawing.Point(130, 84);
            this.label触发方式.Name = "label触发方式";
            this.label触发方式.TabIndex = 4;
            // 
            // label天1
            // 
            this.label天1.AutoSize = true;
            this.label天1.Location = new System.Drawing.Point(230, 84);
            this.label天1.Name = "label天1";
            this.label天1.TabIndex = 5;
            // 
            // label时1
            // 
            this.label时1.AutoSize = true;
            this.label时1.Location = new System.Drawing.Point(290, 84);
            this.label时1.Name = "label时1";
            this.label时1.TabIndex = 6;
            // 
            // label分1
            // 
            this.label分1.AutoSize = true;
            this.label分1.Location = new System.Drawing.Point(340, 84);
            this.label分1.Name = "label分1";
            this.label分1.TabIndex = 7;
            // 
            // label星期1
            // 
            this.label星期1.AutoSize = true;
            this.label星期1.Location = new System.Drawing.Point(476, 84);
            this.label星期1.Name = "label星期1";
            this.label星期1.TabIndex = 8;
            // 
            // label星期2
            // 
            this.label星期2.AutoSize = true;
            this.label星期2.Location = new System.Drawing.Point(516, 84);
            this.label星期2.Name = "label星期2";
            this.label星期2.TabIndex = 9;
            // 
            // label星期3
            // 
            this.label星期3.AutoSize = true;
            this.label星期3.Location = new System.Drawing.Point(556, 84);
            this.label星期3.Name = "label星期3";
            this.label星期3.TabIndex = 10;
            // 
            // label星期4
            // 
            this.label星期4.AutoSize = true;
            this.label星期4.Location = new System.Drawing.Point(596, 84);
            this.label星期4.Name = "label星期4";
            this.label星期4.TabIndex = 11;
            // 
            // label星期5
            // 
            this.label星期5.AutoSize = true;
            this.label星期5.Location = new System.Drawing.Point(636, 84);
            this.label星期5.Name = "label星期5";
            this.label星期5.TabIndex = 12;
            // 
            // label星期6
            // 
            this.label星期6.AutoSize = true;
            this.label星期6.Location = new System.Drawing.Point(676, 84);
            this.label星期6.Name = "label星期6";
            this.label星期6.TabIndex = 13;
            // 
            // label星期7
            // 
            this.label星期7.AutoSize = true;
            this.label星期7.Location = new System.Drawing.Point(716, 84);
            this.label星期7.Name = "label星期7";
            this.label星期7.TabIndex = 14;
            // 
            // label启动时刻1
            // 
            this.label启动时刻1.AutoSize = true;
            this.label启动时刻1.Location = new System.Drawing.Point(6, 106);
            this.label启动时刻1.Name = "label启动时刻1";
            this.label启动时刻1.TabIndex = 15;
            // 
            // comboBox日期星期1
            // 
            this.comboBox日期星期1.FormattingEnabled = true;
            this.comboBox日期星期1.Location = new System.Drawing.Point(130, 102);
            this.comboBox日期星期1.Name = "comboBox日期星期1";
            this.comboBox日期星期1.Size = new System.Drawing.Size(95, 20);
            this.comboBox日期星期1.TabIndex = 16;
            this.comboBox日期星期1.TextChanged += new System.EventHandler(this.comboBox日期星期1_TextChanged);
            // 
            // comboBox天1
            // 
            this.comboBox天1.FormattingEnabled = true;
            this.comboBox天1.Location = new System.Drawing.Point(230, 102);
            this.comboBox天1.Name = "comboBox天1";
            this.comboBox天1.Size = new System.Drawing.Size(55, 20);
            this.comboBox天1.TabIndex = 17;
            // 
            // comboBox时1
            // 
            this.comboBox时1.FormattingEnabled = true;
            this.comboBox时1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时1.Location = new System.Drawing.Point(290, 102);
            this.comboBox时1.Name = "comboBox时1";
            this.comboBox时1.Size = new System.Drawing.Size(45, 20);
            this.comboBox时1.TabIndex = 18;
            // 
            // comboBox分1
            // 
            this.comboBox分1.FormattingEnabled = true;
            this.comboBox分1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分1.Location = new System.Drawing.Point(340, 102);
            this.comboBox分1.Name = "comboBox分1";
            this.comboBox分1.Size = new System.Drawing.Size(45, 20);
            this.comboBox分1.TabIndex = 19;
            // 
            // checkBox禁用1
            // 
            this.checkBox禁用1.AutoSize = true;
            this.checkBox禁用1.Location = new System.Drawing.Point(392, 104);
            this.checkBox禁用1.Name = "checkBox禁用1";
            this.checkBox禁用1.TabIndex = 20;
            this.checkBox禁用1.UseVisualStyleBackColor = true;
            this.checkBox禁用1.CheckedChanged += new System.EventHandler(this.checkBox禁用1_CheckedChanged);
            // 
            // checkBox星期一1
            // 
            this.checkBox星期一1.Location = new System.Drawing.Point(482, 105);
            this.checkBox星期一1.Name = "checkBox星期一1";
            this.checkBox星期一1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期一1.TabIndex = 21;
            this.checkBox星期一1.UseVisualStyleBackColor = true;
            // 
            // checkBox星期二1
            // 
            this.checkBox星期二1.Location = new System.Drawing.Point(522, 105);
            this.checkBox星期二1.Name = "checkBox星期二1";
            this.checkBox星期二1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期二1.TabIndex = 22;
            this.checkBox星期二1.UseVisualStyleBackColor = true;
            // 
            // checkBox星期三1
            // 
            this.checkBox星期三1.Location = new System.Drawing.Point(562, 105);
            this.checkBox星期三1.Name = "checkBox星期三1";
            this.checkBox星期三1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期三1.TabIndex = 23;
            this.checkBox星期三1.UseVisualStyleBackColor = true;
            // 
            // checkBox星期四1
            // 
            this.checkBox星期四1.Location = new System.Drawing.Point(602, 105);
            this.checkBox星期四1.Name = "checkBox星期四1";
            this.checkBox星期四1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期四1.TabIndex = 24;
            this.checkBox星期四1.UseVisualStyleBackColor = true;
            // 
            // checkBox星期五1
            // 
            this.checkBox星期五1.Location = new System.Drawing.Point(642, 105);
            this.checkBox星期五1.Name = "checkBox星期五1";
            this.checkBox星期五1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期五1.TabIndex = 25;
            this.checkBox星期五1.UseVisualStyleBackColor = true;
            // 
            // checkBox星期六1
            // 
            this.checkBox星期六1.Location = new System.Drawing.Point(682, 105);
            this.checkBox星期六1.Name = "checkBox星期六1";
            this.checkBox星期六1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期六1.TabIndex = 26;
            this.checkBox星期六1.UseVisualStyleBackColor = true;
            // 
            // checkBox星期日1
            // 
            this.checkBox星期日1.Location = new System.Drawing.Point(722, 105);
            this.checkBox星期日1.Name = "checkBox星期日1";
            this.checkBox星期日1.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期日1.TabIndex = 27;
            this.checkBox星期日1.UseVisualStyleBackColor = true;
            // 
            // label启动时刻2
            // 
            this.label启动时刻2.AutoSize = true;
            this.label启动时刻2.Location = new System.Drawing.Point(6, 134);
            this.label启动时刻2.Name = "label启动时刻2";
            this.label启动时刻2.TabIndex = 28;
            // 
            // comboBox日期星期2
            // 
            this.comboBox日期星期2.FormattingEnabled = true;
            this.comboBox日期星期2.Location = new System.Drawing.Point(130, 130);
            this.comboBox日期星期2.Name = "comboBox日期星期2";
            this.comboBox日期星期2.Size = new System.Drawing.Size(95, 20);
            this.comboBox日期星期2.TabIndex = 29;
            this.comboBox日期星期2.TextChanged += new System.EventHandler(this.comboBox日期星期2_TextChanged);
            // 
            // comboBox天2
            // 
            this.comboBox天2.FormattingEnabled = true;
            this.comboBox天2.Location = new System.Drawing.Point(230, 130);
            this.comboBox天2.Name = "comboBox天2";
            this.comboBox天2.Size = new System.Drawing.Size(55, 20);
            this.comboBox天2.TabIndex = 30;
            // 
            // comboBox时2
            // 
            this.comboBox时2.FormattingEnabled = true;
            this.comboBox时2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时2.Location = new System.Drawing.Point(290, 130);
            this.comboBox时2.Name = "comboBox时2";
            this.comboBox时2.Size = new System.Drawing.Size(45, 20);
            this.comboBox时2.TabIndex = 31;
            // 
            // comboBox分2
            // 
            this.comboBox分2.FormattingEnabled = true;
            this.comboBox分2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分2.Location = new System.Drawing.Point(340, 130);
            this.comboBox分2.Name = "comboBox分2";
            this.comboBox分2.Size = new System.Drawing.Size(45, 20);
            this.comboBox分2.TabIndex = 32;
            // 
            // checkBox禁用2
            // 
            this.checkBox禁用2.AutoSize = true;
            this.checkBox禁用2.Location = new System.Drawing.Point(392, 132);
            this.checkBox禁用2.Name = "checkBox禁用2";
            this.checkBox禁用2.TabIndex = 33;
            this.checkBox禁用2.UseVisualStyleBackColor = true;
            this.checkBox禁用2.CheckedChanged += new System.EventHandler(this.checkBox禁用2_CheckedChanged);
            // 
            // checkBox星期一2
            // 
            this.checkBox星期一2.Location = new System.Drawing.Point(482, 133);
            this.checkBox星期一2.Name = "checkBox星期一2";
            this.checkBox星期一2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期一2.TabIndex = 34;
            this.checkBox星期一2.UseVisualStyleBackColor = true;
            // 
            // checkBox星期二2
            // 
            this.checkBox星期二2.Location = new System.Drawing.Point(522, 133);
            this.checkBox星期二2.Name = "checkBox星期二2";
            this.checkBox星期二2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期二2.TabIndex = 35;
            this.checkBox星期二2.UseVisualStyleBackColor = true;
            // 
            // checkBox星期三2
            // 
            this.checkBox星期三2.Location = new System.Drawing.Point(562, 133);
            this.checkBox星期三2.Name = "checkBox星期三2";
            this.checkBox星期三2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期三2.TabIndex = 36;
            this.checkBox星期三2.UseVisualStyleBackColor = true;
            // 
            // checkBox星期四2
            // 
            this.checkBox星期四2.Location = new System.Drawing.Point(602, 133);
            this.checkBox星期四2.Name = "checkBox星期四2";
            this.checkBox星期四2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期四2.TabIndex = 37;
            this.checkBox星期四2.UseVisualStyleBackColor = true;
            // 
            // checkBox星期五2
            // 
            this.checkBox星期五2.Location = new System.Drawing.Point(642, 133);
            this.checkBox星期五2.Name = "checkBox星期五2";
            this.checkBox星期五2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期五2.TabIndex = 38;
            this.checkBox星期五2.UseVisualStyleBackColor = true;
            // 
            // checkBox星期六2
            // 
            this.checkBox星期六2.Location = new System.Drawing.Point(682, 133);
            this.checkBox星期六2.Name = "checkBox星期六2";
            this.checkBox星期六2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期六2.TabIndex = 39;
            this.checkBox星期六2.UseVisualStyleBackColor = true;
            // 
            // checkBox星期日2
            // 
            this.checkBox星期日2.Location = new System.Drawing.Point(722, 133);
            this.checkBox星期日2.Name = "checkBox星期日2";
            this.checkBox星期日2.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期日2.TabIndex = 40;
            this.checkBox星期日2.UseVisualStyleBackColor = true;
            // 
            // label启动时刻3
            // 
            this.label启动时刻3.AutoSize = true;
            this.label启动时刻3.Location = new System.Drawing.Point(6, 162);
            this.label启动时刻3.Name = "label启动时刻3";
            this.label启动时刻3.TabIndex = 41;
            // 
            // comboBox日期星期3
            // 
            this.comboBox日期星期3.FormattingEnabled = true;
            this.comboBox日期星期3.Location = new System.Drawing.Point(130, 158);
            this.comboBox日期星期3.Name = "comboBox日期星期3";
            this.comboBox日期星期3.Size = new System.Drawing.Size(95, 20);
            this.comboBox日期星期3.TabIndex = 42;
            this.comboBox日期星期3.TextChanged += new System.EventHandler(this.comboBox日期星期3_TextChanged);
            // 
            // comboBox天3
            // 
            this.comboBox天3.FormattingEnabled = true;
            this.comboBox天3.Location = new System.Drawing.Point(230, 158);
            this.comboBox天3.Name = "comboBox天3";
            this.comboBox天3.Size = new System.Drawing.Size(55, 20);
            this.comboBox天3.TabIndex = 43;
            // 
            // comboBox时3
            // 
            this.comboBox时3.FormattingEnabled = true;
            this.comboBox时3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时3.Location = new System.Drawing.Point(290, 158);
            this.comboBox时3.Name = "comboBox时3";
            this.comboBox时3.Size = new System.Drawing.Size(45, 20);
            this.comboBox时3.TabIndex = 44;
            // 
            // comboBox分3
            // 
            this.comboBox分3.FormattingEnabled = true;
            this.comboBox分3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分3.Location = new System.Drawing.Point(340, 158);
            this.comboBox分3.Name = "comboBox分3";
            this.comboBox分3.Size = new System.Drawing.Size(45, 20);
            this.comboBox分3.TabIndex = 45;
            // 
            // checkBox禁用3
            // 
            this.checkBox禁用3.AutoSize = true;
            this.checkBox禁用3.Location = new System.Drawing.Point(392, 160);
            this.checkBox禁用3.Name = "checkBox禁用3";
            this.checkBox禁用3.TabIndex = 46;
            this.checkBox禁用3.UseVisualStyleBackColor = true;
            this.checkBox禁用3.CheckedChanged += new System.EventHandler(this.checkBox禁用3_CheckedChanged);
            // 
            // checkBox星期一3
            // 
            this.checkBox星期一3.Location = new System.Drawing.Point(482, 161);
            this.checkBox星期一3.Name = "checkBox星期一3";
            this.checkBox星期一3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期一3.TabIndex = 47;
            this.checkBox星期一3.UseVisualStyleBackColor = true;
            // 
            // checkBox星期二3
            // 
            this.checkBox星期二3.Location = new System.Drawing.Point(522, 161);
            this.checkBox星期二3.Name = "checkBox星期二3";
            this.checkBox星期二3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期二3.TabIndex = 48;
            this.checkBox星期二3.UseVisualStyleBackColor = true;
            // 
            // checkBox星期三3
            // 
            this.checkBox星期三3.Location = new System.Drawing.Point(562, 161);
            this.checkBox星期三3.Name = "checkBox星期三3";
            this.checkBox星期三3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期三3.TabIndex = 49;
            this.checkBox星期三3.UseVisualStyleBackColor = true;
            // 
            // checkBox星期四3
            // 
            this.checkBox星期四3.Location = new System.Drawing.Point(602, 161);
            this.checkBox星期四3.Name = "checkBox星期四3";
            this.checkBox星期四3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期四3.TabIndex = 50;
            this.checkBox星期四3.UseVisualStyleBackColor = true;
            // 
            // checkBox星期五3
            // 
            this.checkBox星期五3.Location = new System.Drawing.Point(642, 161);
            this.checkBox星期五3.Name = "checkBox星期五3";
            this.checkBox星期五3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期五3.TabIndex = 51;
            this.checkBox星期五3.UseVisualStyleBackColor = true;
            // 
            // checkBox星期六3
            // 
            this.checkBox星期六3.Location = new System.Drawing.Point(682, 161);
            this.checkBox星期六3.Name = "checkBox星期六3";
            this.checkBox星期六3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期六3.TabIndex = 52;
            this.checkBox星期六3.UseVisualStyleBackColor = true;
            // 
            // checkBox星期日3
            // 
            this.checkBox星期日3.Location = new System.Drawing.Point(722, 161);
            this.checkBox星期日3.Name = "checkBox星期日3";
            this.checkBox星期日3.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期日3.TabIndex = 53;
            this.checkBox星期日3.UseVisualStyleBackColor = true;
            // 
            // label启动时刻4
            // 
            this.label启动时刻4.AutoSize = true;
            this.label启动时刻4.Location = new System.Drawing.Point(6, 190);
            this.label启动时刻4.Name = "label启动时刻4";
            this.label启动时刻4.TabIndex = 54;
            // 
            // comboBox日期星期4
            // 
            this.comboBox日期星期4.FormattingEnabled = true;
            this.comboBox日期星期4.Location = new System.Drawing.Point(130, 186);
            this.comboBox日期星期4.Name = "comboBox日期星期4";
            this.comboBox日期星期4.Size = new System.Drawing.Size(95, 20);
            this.comboBox日期星期4.TabIndex = 55;
            this.comboBox日期星期4.TextChanged += new System.EventHandler(this.comboBox日期星期4_TextChanged);
            // 
            // comboBox天4
            // 
            this.comboBox天4.FormattingEnabled = true;
            this.comboBox天4.Location = new System.Drawing.Point(230, 186);
            this.comboBox天4.Name = "comboBox天4";
            this.comboBox天4.Size = new System.Drawing.Size(55, 20);
            this.comboBox天4.TabIndex = 56;
            // 
            // comboBox时4
            // 
            this.comboBox时4.FormattingEnabled = true;
            this.comboBox时4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时4.Location = new System.Drawing.Point(290, 186);
            this.comboBox时4.Name = "comboBox时4";
            this.comboBox时4.Size = new System.Drawing.Size(45, 20);
            this.comboBox时4.TabIndex = 57;
            // 
            // comboBox分4
            // 
            this.comboBox分4.FormattingEnabled = true;
            this.comboBox分4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分4.Location = new System.Drawing.Point(340, 186);
            this.comboBox分4.Name = "comboBox分4";
            this.comboBox分4.Size = new System.Drawing.Size(45, 20);
            this.comboBox分4.TabIndex = 58;
            // 
            // checkBox禁用4
            // 
            this.checkBox禁用4.AutoSize = true;
            this.checkBox禁用4.Location = new System.Drawing.Point(392, 188);
            this.checkBox禁用4.Name = "checkBox禁用4";
            this.checkBox禁用4.TabIndex = 59;
            this.checkBox禁用4.UseVisualStyleBackColor = true;
            this.checkBox禁用4.CheckedChanged += new System.EventHandler(this.checkBox禁用4_CheckedChanged);
            // 
            // checkBox星期一4
            // 
            this.checkBox星期一4.Location = new System.Drawing.Point(482, 189);
            this.checkBox星期一4.Name = "checkBox星期一4";
            this.checkBox星期一4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期一4.TabIndex = 60;
            this.checkBox星期一4.UseVisualStyleBackColor = true;
            // 
            // checkBox星期二4
            // 
            this.checkBox星期二4.Location = new System.Drawing.Point(522, 189);
            this.checkBox星期二4.Name = "checkBox星期二4";
            this.checkBox星期二4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期二4.TabIndex = 61;
            this.checkBox星期二4.UseVisualStyleBackColor = true;
            // 
            // checkBox星期三4
            // 
            this.checkBox星期三4.Location = new System.Drawing.Point(562, 189);
            this.checkBox星期三4.Name = "checkBox星期三4";
            this.checkBox星期三4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期三4.TabIndex = 62;
            this.checkBox星期三4.UseVisualStyleBackColor = true;
            // 
            // checkBox星期四4
            // 
            this.checkBox星期四4.Location = new System.Drawing.Point(602, 189);
            this.checkBox星期四4.Name = "checkBox星期四4";
            this.checkBox星期四4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期四4.TabIndex = 63;
            this.checkBox星期四4.UseVisualStyleBackColor = true;
            // 
            // checkBox星期五4
            // 
            this.checkBox星期五4.Location = new System.Drawing.Point(642, 189);
            this.checkBox星期五4.Name = "checkBox星期五4";
            this.checkBox星期五4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期五4.TabIndex = 64;
            this.checkBox星期五4.UseVisualStyleBackColor = true;
            // 
            // checkBox星期六4
            // 
            this.checkBox星期六4.Location = new System.Drawing.Point(682, 189);
            this.checkBox星期六4.Name = "checkBox星期六4";
            this.checkBox星期六4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期六4.TabIndex = 65;
            this.checkBox星期六4.UseVisualStyleBackColor = true;
            // 
            // checkBox星期日4
            // 
            this.checkBox星期日4.Location = new System.Drawing.Point(722, 189);
            this.checkBox星期日4.Name = "checkBox星期日4";
            this.checkBox星期日4.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期日4.TabIndex = 66;
            this.checkBox星期日4.UseVisualStyleBackColor = true;
            // 
            // label启动时刻5
            // 
            this.label启动时刻5.AutoSize = true;
            this.label启动时刻5.Location = new System.Drawing.Point(6, 218);
            this.label启动时刻5.Name = "label启动时刻5";
            this.label启动时刻5.TabIndex = 67;
            // 
            // comboBox日期星期5
            // 
            this.comboBox日期星期5.FormattingEnabled = true;
            this.comboBox日期星期5.Location = new System.Drawing.Point(130, 214);
            this.comboBox日期星期5.Name = "comboBox日期星期5";
            this.comboBox日期星期5.Size = new System.Drawing.Size(95, 20);
            this.comboBox日期星期5.TabIndex = 68;
            this.comboBox日期星期5.TextChanged += new System.EventHandler(this.comboBox日期星期5_TextChanged);
            // 
            // comboBox天5
            // 
            this.comboBox天5.FormattingEnabled = true;
            this.comboBox天5.Location = new System.Drawing.Point(230, 214);
            this.comboBox天5.Name = "comboBox天5";
            this.comboBox天5.Size = new System.Drawing.Size(55, 20);
            this.comboBox天5.TabIndex = 69;
            // 
            // comboBox时5
            // 
            this.comboBox时5.FormattingEnabled = true;
            this.comboBox时5.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时5.Location = new System.Drawing.Point(290, 214);
            this.comboBox时5.Name = "comboBox时5";
            this.comboBox时5.Size = new System.Drawing.Size(45, 20);
            this.comboBox时5.TabIndex = 70;
            // 
            // comboBox分5
            // 
            this.comboBox分5.FormattingEnabled = true;
            this.comboBox分5.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分5.Location = new System.Drawing.Point(340, 214);
            this.comboBox分5.Name = "comboBox分5";
            this.comboBox分5.Size = new System.Drawing.Size(45, 20);
            this.comboBox分5.TabIndex = 71;
            // 
            // checkBox禁用5
            // 
            this.checkBox禁用5.AutoSize = true;
            this.checkBox禁用5.Location = new System.Drawing.Point(392, 216);
            this.checkBox禁用5.Name = "checkBox禁用5";
            this.checkBox禁用5.TabIndex = 72;
            this.checkBox禁用5.UseVisualStyleBackColor = true;
            this.checkBox禁用5.CheckedChanged += new System.EventHandler(this.checkBox禁用5_CheckedChanged);
            // 
            // checkBox星期一5
            // 
            this.checkBox星期一5.Location = new System.Drawing.Point(482, 217);
            this.checkBox星期一5.Name = "checkBox星期一5";
            this.checkBox星期一5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期一5.TabIndex = 73;
            this.checkBox星期一5.UseVisualStyleBackColor = true;
            // 
            // checkBox星期二5
            // 
            this.checkBox星期二5.Location = new System.Drawing.Point(522, 217);
            this.checkBox星期二5.Name = "checkBox星期二5";
            this.checkBox星期二5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期二5.TabIndex = 74;
            this.checkBox星期二5.UseVisualStyleBackColor = true;
            // 
            // checkBox星期三5
            // 
            this.checkBox星期三5.Location = new System.Drawing.Point(562, 217);
            this.checkBox星期三5.Name = "checkBox星期三5";
            this.checkBox星期三5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期三5.TabIndex = 75;
            this.checkBox星期三5.UseVisualStyleBackColor = true;
            // 
            // checkBox星期四5
            // 
            this.checkBox星期四5.Location = new System.Drawing.Point(602, 217);
            this.checkBox星期四5.Name = "checkBox星期四5";
            this.checkBox星期四5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期四5.TabIndex = 76;
            this.checkBox星期四5.UseVisualStyleBackColor = true;
            // 
            // checkBox星期五5
            // 
            this.checkBox星期五5.Location = new System.Drawing.Point(642, 217);
            this.checkBox星期五5.Name = "checkBox星期五5";
            this.checkBox星期五5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期五5.TabIndex = 77;
            this.checkBox星期五5.UseVisualStyleBackColor = true;
            // 
            // checkBox星期六5
            // 
            this.checkBox星期六5.Location = new System.Drawing.Point(682, 217);
            this.checkBox星期六5.Name = "checkBox星期六5";
            this.checkBox星期六5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期六5.TabIndex = 78;
            this.checkBox星期六5.UseVisualStyleBackColor = true;
            // 
            // checkBox星期日5
            // 
            this.checkBox星期日5.Location = new System.Drawing.Point(722, 217);
            this.checkBox星期日5.Name = "checkBox星期日5";
            this.checkBox星期日5.Size = new System.Drawing.Size(15, 14);
            this.checkBox星期日5.TabIndex = 79;
            this.checkBox星期日5.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 252);
            this.label67.Name = "label67";
            this.label67.TabIndex = 80;
            // 
            // label月1
            // 
            this.label月1.AutoSize = true;
            this.label月1.Location = new System.Drawing.Point(130, 272);
            this.label月1.Name = "label月1";
            this.label月1.TabIndex = 81;
            // 
            // label天6
            // 
            this.label天6.AutoSize = true;
            this.label天6.Location = new System.Drawing.Point(230, 272);
            this.label天6.Name = "label天6";
            this.label天6.TabIndex = 82;
            // 
            // label时6
            // 
            this.label时6.AutoSize = true;
            this.label时6.Location = new System.Drawing.Point(290, 272);
            this.label时6.Name = "label时6";
            this.label时6.TabIndex = 83;
            // 
            // label分6
            // 
            this.label分6.AutoSize = true;
            this.label分6.Location = new System.Drawing.Point(340, 272);
            this.label分6.Name = "label分6";
            this.label分6.TabIndex = 84;
            // 
            // label分时4
            // 
            this.label分时4.AutoSize = true;
            this.label分时4.Location = new System.Drawing.Point(6, 294);
            this.label分时4.Name = "label分时4";
            this.label分时4.TabIndex = 85;
            // 
            // comboBox月8
            // 
            this.comboBox月8.FormattingEnabled = true;
            this.comboBox月8.Location = new System.Drawing.Point(130, 290);
            this.comboBox月8.Name = "comboBox月8";
            this.comboBox月8.Size = new System.Drawing.Size(95, 20);
            this.comboBox月8.TabIndex = 86;
            // 
            // comboBox天8
            // 
            this.comboBox天8.FormattingEnabled = true;
            this.comboBox天8.Location = new System.Drawing.Point(230, 290);
            this.comboBox天8.Name = "comboBox天8";
            this.comboBox天8.Size = new System.Drawing.Size(55, 20);
            this.comboBox天8.TabIndex = 87;
            // 
            // comboBox时8
            // 
            this.comboBox时8.FormattingEnabled = true;
            this.comboBox时8.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时8.Location = new System.Drawing.Point(290, 290);
            this.comboBox时8.Name = "comboBox时8";
            this.comboBox时8.Size = new System.Drawing.Size(45, 20);
            this.comboBox时8.TabIndex = 88;
            // 
            // comboBox分8
            // 
            this.comboBox分8.FormattingEnabled = true;
            this.comboBox分8.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分8.Location = new System.Drawing.Point(340, 290);
            this.comboBox分8.Name = "comboBox分8";
            this.comboBox分8.Size = new System.Drawing.Size(45, 20);
            this.comboBox分8.TabIndex = 89;
            // 
            // checkBox禁用8
            // 
            this.checkBox禁用8.AutoSize = true;
            this.checkBox禁用8.Location = new System.Drawing.Point(392, 292);
            this.checkBox禁用8.Name = "checkBox禁用8";
            this.checkBox禁用8.TabIndex = 90;
            this.checkBox禁用8.UseVisualStyleBackColor = true;
            this.checkBox禁用8.CheckedChanged += new System.EventHandler(this.checkBox禁用8_CheckedChanged);
            // 
            // label分时2
            // 
            this.label分时2.AutoSize = true;
            this.label分时2.Location = new System.Drawing.Point(6, 322);
            this.label分时2.Name = "label分时2";
            this.label分时2.TabIndex = 91;
            // 
            // comboBox月6
            // 
            this.comboBox月6.FormattingEnabled = true;
            this.comboBox月6.Location = new System.Drawing.Point(130, 318);
            this.comboBox月6.Name = "comboBox月6";
            this.comboBox月6.Size = new System.Drawing.Size(95, 20);
            this.comboBox月6.TabIndex = 92;
            // 
            // comboBox天6
            // 
            this.comboBox天6.FormattingEnabled = true;
            this.comboBox天6.Location = new System.Drawing.Point(230, 318);
            this.comboBox天6.Name = "comboBox天6";
            this.comboBox天6.Size = new System.Drawing.Size(55, 20);
            this.comboBox天6.TabIndex = 93;
            // 
            // comboBox时6
            // 
            this.comboBox时6.FormattingEnabled = true;
            this.comboBox时6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时6.Location = new System.Drawing.Point(290, 318);
            this.comboBox时6.Name = "comboBox时6";
            this.comboBox时6.Size = new System.Drawing.Size(45, 20);
            this.comboBox时6.TabIndex = 94;
            // 
            // comboBox分6
            // 
            this.comboBox分6.FormattingEnabled = true;
            this.comboBox分6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分6.Location = new System.Drawing.Point(340, 318);
            this.comboBox分6.Name = "comboBox分6";
            this.comboBox分6.Size = new System.Drawing.Size(45, 20);
            this.comboBox分6.TabIndex = 95;
            // 
            // checkBox禁用6
            // 
            this.checkBox禁用6.AutoSize = true;
            this.checkBox禁用6.Location = new System.Drawing.Point(392, 320);
            this.checkBox禁用6.Name = "checkBox禁用6";
            this.checkBox禁用6.TabIndex = 96;
            this.checkBox禁用6.UseVisualStyleBackColor = true;
            this.checkBox禁用6.CheckedChanged += new System.EventHandler(this.checkBox禁用6_CheckedChanged);
            // 
            // label分时3
            // 
            this.label分时3.AutoSize = true;
            this.label分时3.Location = new System.Drawing.Point(6, 350);
            this.label分时3.Name = "label分时3";
            this.label分时3.TabIndex = 97;
            // 
            // comboBox月7
            // 
            this.comboBox月7.FormattingEnabled = true;
            this.comboBox月7.Location = new System.Drawing.Point(130, 346);
            this.comboBox月7.Name = "comboBox月7";
            this.comboBox月7.Size = new System.Drawing.Size(95, 20);
            this.comboBox月7.TabIndex = 98;
            // 
            // comboBox天7
            // 
            this.comboBox天7.FormattingEnabled = true;
            this.comboBox天7.Location = new System.Drawing.Point(230, 346);
            this.comboBox天7.Name = "comboBox天7";
            this.comboBox天7.Size = new System.Drawing.Size(55, 20);
            this.comboBox天7.TabIndex = 99;
            // 
            // comboBox时7
            // 
            this.comboBox时7.FormattingEnabled = true;
            this.comboBox时7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox时7.Location = new System.Drawing.Point(290, 346);
            this.comboBox时7.Name = "comboBox时7";
            this.comboBox时7.Size = new System.Drawing.Size(45, 20);
            this.comboBox时7.TabIndex = 100;
            // 
            // comboBox分7
            // 
            this.comboBox分7.FormattingEnabled = true;
            this.comboBox分7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.comboBox分7.Location = new System.Drawing.Point(340, 346);
            this.comboBox分7.Name = "comboBox分7";
            this.comboBox分7.Size = new System.Drawing.Size(45, 20);
            this.comboBox分7.TabIndex = 101;
            // 
            // checkBox禁用7
            // 
            this.checkBox禁用7.AutoSize = true;
            this.checkBox禁用7.Location = new System.Drawing.Point(392, 348);
            this.checkBox禁用7.Name = "checkBox禁用7";
            this.checkBox禁用7.TabIndex = 102;
            this.checkBox禁用7.UseVisualStyleBackColor = true;
            this.checkBox禁用7.CheckedChanged += new System.EventHandler(this.checkBox禁用7_CheckedChanged);
            // 
            // 流速修正
            // 
            this.流速修正.Controls.Add(this.groupBox真实口径);
            this.流速修正.Controls.Add(this.groupBox流速16);
            this.流速修正.Controls.Add(this.groupBox流速15);
            this.流速修正.Controls.Add(this.groupBox流速14);
            this.流速修正.Controls.Add(this.groupBox流速13);
            this.流速修正.Controls.Add(this.groupBox流速12);
            this.流速修正.Controls.Add(this.groupBox流速11);
            this.流速修正.Controls.Add(this.groupBox流速10);
            this.流速修正.Controls.Add(this.groupBox流速9);
            this.流速修正.Controls.Add(this.groupBox流速8);
            this.流速修正.Controls.Add(this.groupBox流速7);
            this.流速修正.Controls.Add(this.groupBox流速6);
            this.流速修正.Controls.Add(this.groupBox流速5);
            this.流速修正.Controls.Add(this.groupBox流速4);
            this.流速修正.Controls.Add(this.groupBox流速3);
            this.流速修正.Controls.Add(this.groupBox流速2);
            this.流速修正.Controls.Add(this.groupBox流速1);
            this.流速修正.Location = new System.Drawing.Point(4, 22);
            this.流速修正.Name = "流速修正";
            this.流速修正.Padding = new System.Windows.Forms.Padding(3);
            this.流速修正.Size = new System.Drawing.Size(770, 514);
            this.流速修正.TabIndex = 3;
            this.流速修正.UseVisualStyleBackColor = true;
            // 
            // groupBox流速1
            // 
            this.groupBox流速1.Controls.Add(this.textBox流速系数1);
            this.groupBox流速1.Controls.Add(this.textBox流速1);
            this.groupBox流速1.Location = new System.Drawing.Point(6, 6);
            this.groupBox流速1.Name = "groupBox流速1";
            this.groupBox流速1.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速1.TabIndex = 0;
            this.groupBox流速1.TabStop = false;
            // 
            // textBox流速1
            // 
            this.textBox流速1.Location = new System.Drawing.Point(6, 17);
            this.textBox流速1.Name = "textBox流速1";
            this.textBox流速1.Size = new System.Drawing.Size(110, 21);
            this.textBox流速1.TabIndex = 0;
            this.textBox流速1.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数1
            // 
            this.textBox流速系数1.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数1.Name = "textBox流速系数1";
            this.textBox流速系数1.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数1.TabIndex = 1;
            // 
            // groupBox流速2
            // 
            this.groupBox流速2.Controls.Add(this.textBox流速系数2);
            this.groupBox流速2.Controls.Add(this.textBox流速2);
            this.groupBox流速2.Location = new System.Drawing.Point(6, 54);
            this.groupBox流速2.Name = "groupBox流速2";
            this.groupBox流速2.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速2.TabIndex = 1;
            this.groupBox流速2.TabStop = false;
            // 
            // textBox流速2
            // 
            this.textBox流速2.Location = new System.Drawing.Point(6, 17);
            this.textBox流速2.Name = "textBox流速2";
            this.textBox流速2.Size = new System.Drawing.Size(110, 21);
            this.textBox流速2.TabIndex = 0;
            this.textBox流速2.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数2
            // 
            this.textBox流速系数2.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数2.Name = "textBox流速系数2";
            this.textBox流速系数2.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数2.TabIndex = 1;
            // 
            // groupBox流速3
            // 
            this.groupBox流速3.Controls.Add(this.textBox流速系数3);
            this.groupBox流速3.Controls.Add(this.textBox流速3);
            this.groupBox流速3.Location = new System.Drawing.Point(6, 102);
            this.groupBox流速3.Name = "groupBox流速3";
            this.groupBox流速3.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速3.TabIndex = 2;
            this.groupBox流速3.TabStop = false;
            // 
            // textBox流速3
            // 
            this.textBox流速3.Location = new System.Drawing.Point(6, 17);
            this.textBox流速3.Name = "textBox流速3";
            this.textBox流速3.Size = new System.Drawing.Size(110, 21);
            this.textBox流速3.TabIndex = 0;
            this.textBox流速3.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数3
            // 
            this.textBox流速系数3.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数3.Name = "textBox流速系数3";
            this.textBox流速系数3.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数3.TabIndex = 1;
            // 
            // groupBox流速4
            // 
            this.groupBox流速4.Controls.Add(this.textBox流速系数4);
            this.groupBox流速4.Controls.Add(this.textBox流速4);
            this.groupBox流速4.Location = new System.Drawing.Point(6, 150);
            this.groupBox流速4.Name = "groupBox流速4";
            this.groupBox流速4.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速4.TabIndex = 3;
            this.groupBox流速4.TabStop = false;
            // 
            // textBox流速4
            // 
            this.textBox流速4.Location = new System.Drawing.Point(6, 17);
            this.textBox流速4.Name = "textBox流速4";
            this.textBox流速4.Size = new System.Drawing.Size(110, 21);
            this.textBox流速4.TabIndex = 0;
            this.textBox流速4.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数4
            // 
            this.textBox流速系数4.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数4.Name = "textBox流速系数4";
            this.textBox流速系数4.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数4.TabIndex = 1;
            // 
            // groupBox流速5
            // 
            this.groupBox流速5.Controls.Add(this.textBox流速系数5);
            this.groupBox流速5.Controls.Add(this.textBox流速5);
            this.groupBox流速5.Location = new System.Drawing.Point(6, 198);
            this.groupBox流速5.Name = "groupBox流速5";
            this.groupBox流速5.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速5.TabIndex = 4;
            this.groupBox流速5.TabStop = false;
            // 
            // textBox流速5
            // 
            this.textBox流速5.Location = new System.Drawing.Point(6, 17);
            this.textBox流速5.Name = "textBox流速5";
            this.textBox流速5.Size = new System.Drawing.Size(110, 21);
            this.textBox流速5.TabIndex = 0;
            this.textBox流速5.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数5
            // 
            this.textBox流速系数5.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数5.Name = "textBox流速系数5";
            this.textBox流速系数5.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数5.TabIndex = 1;
            // 
            // groupBox流速6
            // 
            this.groupBox流速6.Controls.Add(this.textBox流速系数6);
            this.groupBox流速6.Controls.Add(this.textBox流速6);
            this.groupBox流速6.Location = new System.Drawing.Point(6, 246);
            this.groupBox流速6.Name = "groupBox流速6";
            this.groupBox流速6.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速6.TabIndex = 5;
            this.groupBox流速6.TabStop = false;
            // 
            // textBox流速6
            // 
            this.textBox流速6.Location = new System.Drawing.Point(6, 17);
            this.textBox流速6.Name = "textBox流速6";
            this.textBox流速6.Size = new System.Drawing.Size(110, 21);
            this.textBox流速6.TabIndex = 0;
            this.textBox流速6.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数6
            // 
            this.textBox流速系数6.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数6.Name = "textBox流速系数6";
            this.textBox流速系数6.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数6.TabIndex = 1;
            // 
            // groupBox流速7
            // 
            this.groupBox流速7.Controls.Add(this.textBox流速系数7);
            this.groupBox流速7.Controls.Add(this.textBox流速7);
            this.groupBox流速7.Location = new System.Drawing.Point(6, 294);
            this.groupBox流速7.Name = "groupBox流速7";
            this.groupBox流速7.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速7.TabIndex = 6;
            this.groupBox流速7.TabStop = false;
            // 
            // textBox流速7
            // 
            this.textBox流速7.Location = new System.Drawing.Point(6, 17);
            this.textBox流速7.Name = "textBox流速7";
            this.textBox流速7.Size = new System.Drawing.Size(110, 21);
            this.textBox流速7.TabIndex = 0;
            this.textBox流速7.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数7
            // 
            this.textBox流速系数7.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数7.Name = "textBox流速系数7";
            this.textBox流速系数7.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数7.TabIndex = 1;
            // 
            // groupBox流速8
            // 
            this.groupBox流速8.Controls.Add(this.textBox流速系数8);
            this.groupBox流速8.Controls.Add(this.textBox流速8);
            this.groupBox流速8.Location = new System.Drawing.Point(6, 342);
            this.groupBox流速8.Name = "groupBox流速8";
            this.groupBox流速8.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速8.TabIndex = 7;
            this.groupBox流速8.TabStop = false;
            // 
            // textBox流速8
            // 
            this.textBox流速8.Location = new System.Drawing.Point(6, 17);
            this.textBox流速8.Name = "textBox流速8";
            this.textBox流速8.Size = new System.Drawing.Size(110, 21);
            this.textBox流速8.TabIndex = 0;
            this.textBox流速8.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数8
            // 
            this.textBox流速系数8.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数8.Name = "textBox流速系数8";
            this.textBox流速系数8.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数8.TabIndex = 1;
            // 
            // groupBox流速9
            // 
            this.groupBox流速9.Controls.Add(this.textBox流速系数9);
            this.groupBox流速9.Controls.Add(this.textBox流速9);
            this.groupBox流速9.Location = new System.Drawing.Point(262, 6);
            this.groupBox流速9.Name = "groupBox流速9";
            this.groupBox流速9.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速9.TabIndex = 8;
            this.groupBox流速9.TabStop = false;
            // 
            // textBox流速9
            // 
            this.textBox流速9.Location = new System.Drawing.Point(6, 17);
            this.textBox流速9.Name = "textBox流速9";
            this.textBox流速9.Size = new System.Drawing.Size(110, 21);
            this.textBox流速9.TabIndex = 0;
            this.textBox流速9.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数9
            // 
            this.textBox流速系数9.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数9.Name = "textBox流速系数9";
            this.textBox流速系数9.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数9.TabIndex = 1;
            // 
            // groupBox流速10
            // 
            this.groupBox流速10.Controls.Add(this.textBox流速系数10);
            this.groupBox流速10.Controls.Add(this.textBox流速10);
            this.groupBox流速10.Location = new System.Drawing.Point(262, 54);
            this.groupBox流速10.Name = "groupBox流速10";
            this.groupBox流速10.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速10.TabIndex = 9;
            this.groupBox流速10.TabStop = false;
            // 
            // textBox流速10
            // 
            this.textBox流速10.Location = new System.Drawing.Point(6, 17);
            this.textBox流速10.Name = "textBox流速10";
            this.textBox流速10.Size = new System.Drawing.Size(110, 21);
            this.textBox流速10.TabIndex = 0;
            this.textBox流速10.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数10
            // 
            this.textBox流速系数10.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数10.Name = "textBox流速系数10";
            this.textBox流速系数10.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数10.TabIndex = 1;
            // 
            // groupBox流速11
            // 
            this.groupBox流速11.Controls.Add(this.textBox流速系数11);
            this.groupBox流速11.Controls.Add(this.textBox流速11);
            this.groupBox流速11.Location = new System.Drawing.Point(262, 102);
            this.groupBox流速11.Name = "groupBox流速11";
            this.groupBox流速11.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速11.TabIndex = 10;
            this.groupBox流速11.TabStop = false;
            // 
            // textBox流速11
            // 
            this.textBox流速11.Location = new System.Drawing.Point(6, 17);
            this.textBox流速11.Name = "textBox流速11";
            this.textBox流速11.Size = new System.Drawing.Size(110, 21);
            this.textBox流速11.TabIndex = 0;
            this.textBox流速11.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数11
            // 
            this.textBox流速系数11.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数11.Name = "textBox流速系数11";
            this.textBox流速系数11.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数11.TabIndex = 1;
            // 
            // groupBox流速12
            // 
            this.groupBox流速12.Controls.Add(this.textBox流速系数12);
            this.groupBox流速12.Controls.Add(this.textBox流速12);
            this.groupBox流速12.Location = new System.Drawing.Point(262, 150);
            this.groupBox流速12.Name = "groupBox流速12";
            this.groupBox流速12.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速12.TabIndex = 11;
            this.groupBox流速12.TabStop = false;
            // 
            // textBox流速12
            // 
            this.textBox流速12.Location = new System.Drawing.Point(6, 17);
            this.textBox流速12.Name = "textBox流速12";
            this.textBox流速12.Size = new System.Drawing.Size(110, 21);
            this.textBox流速12.TabIndex = 0;
            this.textBox流速12.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数12
            // 
            this.textBox流速系数12.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数12.Name = "textBox流速系数12";
            this.textBox流速系数12.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数12.TabIndex = 1;
            // 
            // groupBox流速13
            // 
            this.groupBox流速13.Controls.Add(this.textBox流速系数13);
            this.groupBox流速13.Controls.Add(this.textBox流速13);
            this.groupBox流速13.Location = new System.Drawing.Point(262, 198);
            this.groupBox流速13.Name = "groupBox流速13";
            this.groupBox流速13.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速13.TabIndex = 12;
            this.groupBox流速13.TabStop = false;
            // 
            // textBox流速13
            // 
            this.textBox流速13.Location = new System.Drawing.Point(6, 17);
            this.textBox流速13.Name = "textBox流速13";
            this.textBox流速13.Size = new System.Drawing.Size(110, 21);
            this.textBox流速13.TabIndex = 0;
            this.textBox流速13.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数13
            // 
            this.textBox流速系数13.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数13.Name = "textBox流速系数13";
            this.textBox流速系数13.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数13.TabIndex = 1;
            // 
            // groupBox流速14
            // 
            this.groupBox流速14.Controls.Add(this.textBox流速系数14);
            this.groupBox流速14.Controls.Add(this.textBox流速14);
            this.groupBox流速14.Location = new System.Drawing.Point(262, 246);
            this.groupBox流速14.Name = "groupBox流速14";
            this.groupBox流速14.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速14.TabIndex = 13;
            this.groupBox流速14.TabStop = false;
            // 
            // textBox流速14
            // 
            this.textBox流速14.Location = new System.Drawing.Point(6, 17);
            this.textBox流速14.Name = "textBox流速14";
            this.textBox流速14.Size = new System.Drawing.Size(110, 21);
            this.textBox流速14.TabIndex = 0;
            this.textBox流速14.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数14
            // 
            this.textBox流速系数14.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数14.Name = "textBox流速系数14";
            this.textBox流速系数14.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数14.TabIndex = 1;
            // 
            // groupBox流速15
            // 
            this.groupBox流速15.Controls.Add(this.textBox流速系数15);
            this.groupBox流速15.Controls.Add(this.textBox流速15);
            this.groupBox流速15.Location = new System.Drawing.Point(262, 294);
            this.groupBox流速15.Name = "groupBox流速15";
            this.groupBox流速15.Size = new System.Drawing.Size(250, 44);
            this.groupBox流速15.TabIndex = 14;
            this.groupBox流速15.TabStop = false;
            // 
            // textBox流速15
            // 
            this.textBox流速15.Location = new System.Drawing.Point(6, 17);
            this.textBox流速15.Name = "textBox流速15";
            this.textBox流速15.Size = new System.Drawing.Size(110, 21);
            this.textBox流速15.TabIndex = 0;
            this.textBox流速15.Leave += new System.EventHandler(this.textBox流速1_Leave);
            // 
            // textBox流速系数15
            // 
            this.textBox流速系数15.Location = new System.Drawing.Point(128, 17);
            this.textBox流速系数15.Name = "textBox流速系数15";
            this.textBox流速系数15.Size = new System.Drawing.Size(110, 21);
            this.textBox流速系数15.TabIndex = 1;
            // 
            // groupBox流速16
            // 
            this.groupBox流速16.Controls.Add(this.button清空流速点);
            this.groupBox流速16.Controls.Add(this.textBox流速修正点数);
            this.groupBox流速16.Location = new System.Drawing.Point(518, 6);
            this.groupBox流速16.Name = "groupBox流速16";
            this.groupBox流速16.Size = new System.Drawing.Size(240, 76);
            this.groupBox流速16.TabIndex = 15;
            this.groupBox流速16.TabStop = false;
            // 
            // textBox流速修正点数
            // 
            this.textBox流速修正点数.Location = new System.Drawing.Point(6, 17);
            this.textBox流速修正点数.Name = "textBox流速修正点数";
            this.textBox流速修正点数.ReadOnly = true;
            this.textBox流速修正点数.Size = new System.Drawing.Size(226, 21);
            this.textBox流速修正点数.TabIndex = 0;
            // 
            // button清空流速点
            // 
            this.button清空流速点.Location = new System.Drawing.Point(6, 44);
            this.button清空流速点.Name = "button清空流速点";
            this.button清空流速点.Size = new System.Drawing.Size(120, 25);
            this.button清空流速点.TabIndex = 1;
            this.button清空流速点.UseVisualStyleBackColor = true;
            this.button清空流速点.Click += new System.EventHandler(this.button清空流速点_Click);
            // 
            // groupBox真实口径
            // 
            this.groupBox真实口径.Controls.Add(this.textBox口径);
            this.groupBox真实口径.Location = new System.Drawing.Point(518, 88);
            this.groupBox真实口径.Name = "groupBox真实口径";
            this.groupBox真实口径.Size = new System.Drawing.Size(240, 44);
            this.groupBox真实口径.TabIndex = 16;
            this.groupBox真实口径.TabStop = false;
            // 
            // textBox口径
            // 
            this.textBox口径.Location = new System.Drawing.Point(6, 17);
            this.textBox口径.Name = "textBox口径";
            this.textBox口径.Size = new System.Drawing.Size(226, 21);
            this.textBox口径.TabIndex = 0;
            // 
            // 串口
            // 
            this.串口.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.串口_DataReceived);
            // 
            // 事件定时器1
            // 
            this.事件定时器1.Tick += new System.EventHandler(this.事件定时器1_Tick);
            // 
            // 接收定时器
            // 
            this.接收定时器.Tick += new System.EventHandler(this.接收定时器_Tick);
            // 
            // 连接定时器
            // 
            this.连接定时器.Tick += new System.EventHandler(this.连接定时器_Tick);
            // 
            // 打开文件1
            // 
            this.打开文件1.FileOk += new System.ComponentModel.CancelEventHandler(this.打开文件1_FileOk);
            // 
            // 保存文件1
            // 
            this.保存文件1.FileOk += new System.ComponentModel.CancelEventHandler(this.保存文件1_FileOk);
            // 
            // BackupFile
            // 
            this.BackupFile.FileOk += new System.ComponentModel.CancelEventHandler(this.BackupFile_FileOk);
            // 
            // 主窗口
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1004, 650);
            this.Controls.Add(this.页签1);
            this.Controls.Add(this.groupBox操作记录);
            this.Controls.Add(this.groupBox加载参数);
            this.Controls.Add(this.groupBox更改累积);
            this.Controls.Add(this.groupBox复制);
            this.Controls.Add(this.pictureBox定义图标);
            this.Controls.Add(this.授权提示);
            this.Controls.Add(this.button重启);
            this.Controls.Add(this.button清除累积量);
            this.Controls.Add(this.button同步时间);
            this.Controls.Add(this.button写入);
            this.Controls.Add(this.button上传);
            this.Controls.Add(this.groupBox用户号码);
            this.Controls.Add(this.textBox写入次数);
            this.Controls.Add(this.label写入次数);
            this.Controls.Add(this.textBox序列号);
            this.Controls.Add(this.label序列号);
            this.Controls.Add(this.textBox连接信息);
            this.Controls.Add(this.label连接信息);
            this.Controls.Add(this.button语言);
            this.Controls.Add(this.button串口开关);
            this.Controls.Add(this.radioButton快速连接);
            this.Controls.Add(this.radioButton标准连接);
            this.Controls.Add(this.comboBox波特率);
            this.Controls.Add(this.label波特率);
            this.Controls.Add(this.comboBox串口号);
            this.Controls.Add(this.label串口号);
            this.Name = "主窗口";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "V51_SETUP ";
            this.groupBox用户号码.ResumeLayout(false);
            this.groupBox用户号码.PerformLayout();
            this.groupBox复制.ResumeLayout(false);
            this.groupBox复制.PerformLayout();
            this.groupBox更改累积.ResumeLayout(false);
            this.groupBox更改累积.PerformLayout();
            this.groupBox加载参数.ResumeLayout(false);
            this.groupBox加载参数.PerformLayout();
            this.groupBox操作记录.ResumeLayout(false);
            this.groupBox操作记录.PerformLayout();
            this.页签1.ResumeLayout(false);
            this.参数写入.ResumeLayout(false);
            this.参数写入.PerformLayout();
            this.折线修正.ResumeLayout(false);
            this.折线修正.PerformLayout();
            this.批量控制器.ResumeLayout(false);
            this.批量控制器.PerformLayout();
            this.流速修正.ResumeLayout(false);
            this.流速修正.PerformLayout();
            this.groupBox用户设定.ResumeLayout(false);
            this.groupBox用户设定.PerformLayout();
            this.groupBox内部设定.ResumeLayout(false);
            this.groupBox内部设定.PerformLayout();
            this.groupBox累积单位.ResumeLayout(false);
            this.groupBox累积单位.PerformLayout();
            this.groupBox累积小数.ResumeLayout(false);
            this.groupBox累积小数.PerformLayout();
            this.groupBox瞬时单位.ResumeLayout(false);
            this.groupBox瞬时单位.PerformLayout();
            this.groupBox电流输出.ResumeLayout(false);
            this.groupBox电流输出.PerformLayout();
            this.groupBoxQmax.ResumeLayout(false);
            this.groupBoxQmax.PerformLayout();
            this.groupBoxQmin.ResumeLayout(false);
            this.groupBoxQmin.PerformLayout();
            this.groupBox20ma.ResumeLayout(false);
            this.groupBox20ma.PerformLayout();
            this.groupBox4ma.ResumeLayout(false);
            this.groupBox4ma.PerformLayout();
            this.groupBox瞬时流量手动偏移.ResumeLayout(false);
            this.groupBox瞬时流量手动偏移.PerformLayout();
            this.groupBox瞬流低流切除.ResumeLayout(false);
            this.groupBox瞬流低流切除.PerformLayout();
            this.groupBox仪表系数.ResumeLayout(false);
            this.groupBox仪表系数.PerformLayout();
            this.groupBoxOCT1宽度.ResumeLayout(false);
            this.groupBoxOCT1宽度.PerformLayout();
            this.groupBoxOCT1上限.ResumeLayout(false);
            this.groupBoxOCT1上限.PerformLayout();
            this.groupBoxOCT1下限.ResumeLayout(false);
            this.groupBoxOCT1下限.PerformLayout();
            this.groupBoxOCT1当量.ResumeLayout(false);
            this.groupBoxOCT1当量.PerformLayout();
            this.groupBoxOCT2宽度.ResumeLayout(false);
            this.groupBoxOCT2宽度.PerformLayout();
            this.groupBoxOCT2上限.ResumeLayout(false);
            this.groupBoxOCT2上限.PerformLayout();
            this.groupBoxOCT2下限.ResumeLayout(false);
            this.groupBoxOCT2下限.PerformLayout();
            this.groupBoxOCT2当量.ResumeLayout(false);
            this.groupBoxOCT2当量.PerformLayout();
            this.groupBoxOCT输出选项.ResumeLayout(false);
            this.groupBoxOCT输出选项.PerformLayout();
            this.groupBoxCPU温度偏移.ResumeLayout(false);
            this.groupBoxCPU温度偏移.PerformLayout();
            this.groupBox睡眠.ResumeLayout(false);
            this.groupBox睡眠.PerformLayout();
            this.groupBox红外通信.ResumeLayout(false);
            this.groupBox红外通信.PerformLayout();
            this.groupBox485通信.ResumeLayout(false);
            this.groupBox485通信.PerformLayout();
            this.groupBox通信地址.ResumeLayout(false);
            this.groupBox通信地址.PerformLayout();
            this.groupBox兼容协议.ResumeLayout(false);
            this.groupBox兼容协议.PerformLayout();
            this.groupBox累积热单位.ResumeLayout(false);
            this.groupBox累积热单位.PerformLayout();
            this.groupBox累积热小数.ResumeLayout(false);
            this.groupBox累积热小数.PerformLayout();
            this.groupBox瞬时热单位.ResumeLayout(false);
            this.groupBox瞬时热单位.PerformLayout();
            this.groupBox累积热清零.ResumeLayout(false);
            this.groupBox累积热清零.PerformLayout();
            this.groupBox雷诺修正.ResumeLayout(false);
            this.groupBox雷诺修正.PerformLayout();
            this.groupBox温差切除.ResumeLayout(false);
            this.groupBox温差切除.PerformLayout();
            this.groupBox温度修正.ResumeLayout(false);
            this.groupBox温度修正.PerformLayout();
            this.groupBox通道选择.ResumeLayout(false);
            this.groupBox通道选择.PerformLayout();
            this.groupBox采样次数.ResumeLayout(false);
            this.groupBox采样次数.PerformLayout();
            this.groupBox采样间隔时间.ResumeLayout(false);
            this.groupBox采样间隔时间.PerformLayout();
            this.groupBox发射脉冲时间.ResumeLayout(false);
            this.groupBox发射脉冲时间.PerformLayout();
            this.groupBox短路时间.ResumeLayout(false);
            this.groupBox短路时间.PerformLayout();
            this.groupBox鉴相等待时间.ResumeLayout(false);
            this.groupBox鉴相等待时间.PerformLayout();
            this.groupBox鉴相时间.ResumeLayout(false);
            this.groupBox鉴相时间.PerformLayout();
            this.groupBox平均次数.ResumeLayout(false);
            this.groupBox平均次数.PerformLayout();
            this.groupBoxADC前后.ResumeLayout(false);
            this.groupBoxADC前后.PerformLayout();
            this.groupBox传播时间.ResumeLayout(false);
            this.groupBox传播时间.PerformLayout();
            this.groupBox传播时间采集次数.ResumeLayout(false);
            this.groupBox传播时间采集次数.PerformLayout();
            this.groupBox管径.ResumeLayout(false);
            this.groupBox管径.PerformLayout();
            this.groupBox夹角.ResumeLayout(false);
            this.groupBox夹角.PerformLayout();
            this.groupBox间距.ResumeLayout(false);
            this.groupBox间距.PerformLayout();
            this.groupBox延迟.ResumeLayout(false);
            this.groupBox延迟.PerformLayout();
            this.groupBox静态.ResumeLayout(false);
            this.groupBox静态.PerformLayout();
            this.groupBox声速粘度.ResumeLayout(false);
            this.groupBox声速粘度.PerformLayout();
            this.groupBox类型.ResumeLayout(false);
            this.groupBox类型.PerformLayout();
            this.groupBox无信号等待时间.ResumeLayout(false);
            this.groupBox无信号等待时间.PerformLayout();
            this.groupBox低流速.ResumeLayout(false);
            this.groupBox低流速.PerformLayout();
            this.groupBox保持.ResumeLayout(false);
            this.groupBox保持.PerformLayout();
            this.groupBox时差选项.ResumeLayout(false);
            this.groupBox时差选项.PerformLayout();
            this.groupBox流量1.ResumeLayout(false);
            this.groupBox流量1.PerformLayout();
            this.groupBox流量2.ResumeLayout(false);
            this.groupBox流量2.PerformLayout();
            this.groupBox流量3.ResumeLayout(false);
            this.groupBox流量3.PerformLayout();
            this.groupBox流量4.ResumeLayout(false);
            this.groupBox流量4.PerformLayout();
            this.groupBox流量5.ResumeLayout(false);
            this.groupBox流量5.PerformLayout();
            this.groupBox流量6.ResumeLayout(false);
            this.groupBox流量6.PerformLayout();
            this.groupBox流量7.ResumeLayout(false);
            this.groupBox流量7.PerformLayout();
            this.groupBox流量8.ResumeLayout(false);
            this.groupBox流量8.PerformLayout();
            this.groupBox流量9.ResumeLayout(false);
            this.groupBox流量9.PerformLayout();
            this.groupBox流量10.ResumeLayout(false);
            this.groupBox流量10.PerformLayout();
            this.groupBox流量11.ResumeLayout(false);
            this.groupBox流量11.PerformLayout();
            this.groupBox流量12.ResumeLayout(false);
            this.groupBox流量12.PerformLayout();
            this.groupBox流量13.ResumeLayout(false);
            this.groupBox流量13.PerformLayout();
            this.groupBox流量16.ResumeLayout(false);
            this.groupBox流量16.PerformLayout();
            this.groupBox流量17.ResumeLayout(false);
            this.groupBox流量17.PerformLayout();
            this.groupBox流量18.ResumeLayout(false);
            this.groupBox流量18.PerformLayout();
            this.groupBox定量控制器使能.ResumeLayout(false);
            this.groupBox定量控制器使能.PerformLayout();
            this.groupBox定量控制器启停.ResumeLayout(false);
            this.groupBox定量控制器启停.PerformLayout();
            this.groupBox定量控制器定量设定.ResumeLayout(false);
            this.groupBox定量控制器定量设定.PerformLayout();
            this.groupBox流速1.ResumeLayout(false);
            this.groupBox流速1.PerformLayout();
            this.groupBox流速2.ResumeLayout(false);
            this.groupBox流速2.PerformLayout();
            this.groupBox流速3.ResumeLayout(false);
            this.groupBox流速3.PerformLayout();
            this.groupBox流速4.ResumeLayout(false);
            this.groupBox流速4.PerformLayout();
            this.groupBox流速5.ResumeLayout(false);
            this.groupBox流速5.PerformLayout();
            this.groupBox流速6.ResumeLayout(false);
            this.groupBox流速6.PerformLayout();
            this.groupBox流速7.ResumeLayout(false);
            this.groupBox流速7.PerformLayout();
            this.groupBox流速8.ResumeLayout(false);
            this.groupBox流速8.PerformLayout();
            this.groupBox流速9.ResumeLayout(false);
            this.groupBox流速9.PerformLayout();
            this.groupBox流速10.ResumeLayout(false);
            this.groupBox流速10.PerformLayout();
            this.groupBox流速11.ResumeLayout(false);
            this.groupBox流速11.PerformLayout();
            this.groupBox流速12.ResumeLayout(false);
            this.groupBox流速12.PerformLayout();
            this.groupBox流速13.ResumeLayout(false);
            this.groupBox流速13.PerformLayout();
            this.groupBox流速14.ResumeLayout(false);
            this.groupBox流速14.PerformLayout();
            this.groupBox流速15.ResumeLayout(false);
            this.groupBox流速15.PerformLayout();
            this.groupBox流速16.ResumeLayout(false);
            this.groupBox流速16.PerformLayout();
            this.groupBox真实口径.ResumeLayout(false);
            this.groupBox真实口径.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox定义图标)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
