/*
 * Sets up the main window of a serial-port configuration tool and the first steps of connecting to
 * a device. The constructor fills option tables, three two-column text tables (one column per UI
 * language), the starting state flags and fixed byte sequences, then builds the controls. It then
 * applies saved settings and the current language and disables the action buttons. In builds where
 * 用户 is false it also runs 检查授权 and, when that fails, hides the working controls and shrinks the
 * window. Once a port is open, 连接定时器_Tick inspects the receive buffer, and a reply containing
 * "HW\r\n" ends the search: the working baud rate and parity are saved and 使能所有按钮 turns buttons on
 * according to the current 界面 page.
 */
namespace V51_SETUP {
    using System;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Security;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class 主窗口 : Form {

        /// <summary>
        /// Field setup order matters: every field is given its value before InitializeComponent,
        /// and every control is touched only after it.
        /// </summary>
        public 主窗口() {
            // Candidate baud rates, listed from highest to lowest.
            波特率数组 = new int[] { 9600, 4800, 2400, 1200, 600, 300 };
            // These strings match member names of System.IO.Ports.Parity.
            校验位数组 = new string[] { "None", "Even", "Odd" };
            // 连接定时器_Tick reads this counter: while it is above zero, a reply shorter than two
            // bytes leads to another 延时 call with "连接" instead of the choice that depends on the
            // connection mode.
            重复 = 3;
            软件密匙 = "SOFTWARE_KEY_PLACEHOLDER";
            软件密匙厂家 = "VENDOR_SOFTWARE_KEY_PLACEHOLDER";
            解析数据 = false;
            password = "PASSWORD_PLACEHOLDER";
            // Flow correction table of 13 point/coefficient pairs; 流量点数 counts how many are in use
            // and starts at zero.
            流量点数组 = new float[13];
            系数数组 = new float[13];
            流量点数 = 0;
            系数格式合格 = true;
            // Velocity correction table of 15 point/coefficient pairs, counted by 流速点数 in the same
            // way.
            流速点数组 = new float[15];
            流速系数数组 = new float[15];
            流速点数 = 0;
            用户下载 = false;
            更改累积 = false;
            写正积 = false;
            写负积 = false;
            // Fixed-size byte buffers: 48 bytes for totals and 8 bytes for their units.
            累积量数据 = new byte[48];
            累积单位数据 = new byte[8];
            // Settings1 holds the persisted values this file writes: 当前语言, 波特率 and 上次校验位, each
            // followed by Save.
            设置 = new Settings1();
            // 语言 selects the column of every text table, so it must stay below 最多语言种类. With 2
            // languages the only valid values are 0 and 1, and button语言_Click wraps from 1 back to
            // 0.
            语言 = 0;
            最多语言种类 = 2;
            // Each row is one UI string and each column one language. Rows are found by position,
            // so inserting or removing a row shifts every later index. Row 0 holds the
            // language-button labels; the failed-license path shows 语言包[0, 0] on button语言.
            语言包 = new string[,] {
                    {
                        "English",
                        "中文"}, {
                        "串口号",
                        "Port"}, {
                        "波特率",
                        "BaudRate"}, {
                        "自动搜索",
                        "Auto Connect"}, {
                        "手动选择",
                        "Manual"}, {
                        "打开串口",
                        "Open Port"}, {
                        "关闭串口",
                        "Close Port"}, {
                        "打开",
                        "Open"}, {
                        "串口信息",
                        "Port Info"}, {
                        "序列号",
                            "ESN"}, {
                        "用户号码",
                            "Customer No."}, {
                        "写入次数",
                        "Written"}, {
                        "读出",
                        "Read"}, {
                        "写入",
                        "Write"}, {
                        "同步时间",
                        "SyncTime"}, {
                        "清除累积量",
                        "Clear"}, {
                        "重新启动",
                        "Restart"}, {
                        "参数设置",
                        "Parameter Settings"}, {
                        "折线修正",
                        "Flow Correction"}, {
                        "工厂内部设定",
                        "Factory Settings"}, {
                        "用户设定",
                        "User's Settings"}, {
                        "次",
                        "Times"}, {
                        "秒",
                        "Sec"}, {
                        "通道选择",
                        "Channels"}, {
                        "采样次数",
                        "Sample Times"}, {
                        "采样时间间隔",
                        "Sample Interval"}, {
                        "发射脉冲数目",
                        "Igniting Pulses"}, {
                        "发射后短路时间",
                        "Delay To Receiving"}, {
                        "鉴相等待时间",
                        "Delay Before Phase"}, {
                        "鉴相脉冲数目",
                        "Detecting Cycles"}, {
                        "ADC前/后等待",
                        "ADC Delay Time "}, {
                        "平均次数",
                        "Average Times"}, {
                        "测量传播时间方法",
                        "Travel Time Method"}, {
                        "从测量得到",
                        "From Measurement"}, {
                        "从CPU得到",
                        "From CPU"}, {
                        "从T1得到",
                        "From T1"}, {
                        "从T2得到",
                        "From T2"}, {
                        "传播时间采集次数",
                        "Total Time Samples"}, {
                        "管道内径",
                        "Inner Diameter"}, {
                        "缩颈",
                        "RD"}, {
                        "探头夹角",
                        "Sensor Angle"}, {
                        "探头间声距离",
                        "Sensor Distance"}, {
                        "探头延时时间",
                        "Sensor Delay Time"}, {
                        "静止水长度",
                        "Inactive Liquid"}, {
                        "流体声速/流体粘度",
                        "Velocity/Viscosity"}, {
                        "时差选项",
                        "Delta-T"}, {
                        "单向测量",
                        "Unidir"}, {
                        ">500ns",
                        ">500ns"}, {
                        "仪表类型",
                        "Meter Type"}, {
                        "带温度水表",
                        "Water Meter(Temp) "}, {
                        "供水安装热表",
                        "Heatmeter on supply"}, {
                        "回水安装热表",
                        "Heatmeter on return"}, {
                        "无信号等待时间",
                        "No Signal Time"}, {
                        "低流量等待时间",
                        "Low Flow Time"}, {
                        "数据保持时间",
                        "Holding Time"}, {
                        "累积流量单位选择",
                        "Total Flow Unit Selection"}, {
                        "累积流量小数位数",
                        "Total Flow Decimal Point"}, {
                        "瞬时流量单位选择",
                        "Flow Rate Unit Selection"}, {
                        "累积热量单位选择",
                        "Total Energy Unit"}, {
                        "累积热量小数位数",
                        "Total Energy Decimal Point"}, {
                        "瞬时热量单位选择",
                        "Energy Flow Unit"}, {
                        "累积热量清零时间",
                        "Energy Settlement Date"}, {
                        "瞬时流量手动偏移",
                        "Manual Zero Bias"}, {
                        "瞬时流量低流切除",
                        "Flow Rate Cutoff"}, {
                        "仪表修正系数",
                        "Correction Coefficient"}, {
                        "CPU温度偏移",
                        "CPU Temp Zero Point "}, {
                        "OCT1输出宽度",
                        "OCT1 Pulse Width"}, {
                        "OCT1输出上限",
                        "OCT1 Alarm High Limiter"}, {
                        "OCT1输出下限",
                        "OCT1 Alarm Lower Limiter"}, {
                        "OCT1脉冲当量",
                        "OCT1 Pulse Equivalent"}, {
                        "OCT2输出宽度",
                        "OCT2 Pulse Width"}, {
                        "OCT2输出上限",
                        "OCT2 Alarm High Limiter"}, {
                        "OCT2输出下限",
                        "OCT2 Alarm Lower Limiter"}, {
                        "OCT2脉冲当量",
                        "OCT2 Pulse Equivalent"}, {
                        "脉冲输出选项",
                        "Pulse Output Option"}, {
                        "双向流输出",
                        "Bidirection Flow"}, {
                        "单正向流输出",
                        "POS flow only"}, {
                        "Qmax对应流量",
                        "Maximum Flow Rate(Qmax)"}, {
                        "Qmin对应流量",
                        "Minimum Flow Rate(Qmin)"}, {
                        "20mA对应流量",
                        "Flow Rate When AO=20mA"}, {
                        "4mA对应流量",
                        "Flow Rate When AO=4mA"}, {
                        "电流输出模式",
                        "AO Mode Selection"},  {
                        "双向流输出",
                        "Bidirection Flow"}, {
                        "单正向流输出",
                        "POS Flow Only"}, {
                        "温差切除值",
                        "Temperature Cutoff"}, {
                        "温度修正系数",
                        "Temperature Factor"}, {
                        "红外波特率/校验位",
                        "IR BaudRate/Parity"}, {
                        "485波特率/校验位",
                        "485 BaudRate/Parity"}, {
                        "Modbus/Mbus通信地址",
                        "Modbus/Mbus Address"},
                        {
                        "兼容协议选择",
                        "Compatible Protocol Selection"},
                        {
                        "CRL-G",
                        "CRL-G"}, {
                        "SCL-61D(D<50mm)",
                        "SCL-61D(D<50mm)"}, {
                        "SCL-61D(D≥50mm)",
                        "SCL-61D(D≥50mm)"}, {
                        "SCL-7x(D<50mm)",
                        "SCL-7x(D<50mm)"}, {
                        "SCL-7x(D≥50mm)",
                        "SCL-7x(D≥50mm)"}, {
                        "CRL-G-DL(D<50mm)",
                        "CRL-G-DL(D<50mm)"}, {
                        "CRL-G-DL(D≥50mm)",
                        "CRL-G-DL(D≥50mm)"}, {
                        "CRL-H",
                        "CRL-H"}, {
                        "CRL-HL",
                        "CRL-HL"}, {
                        "CRL-G-D(D<50mm)",
                        "CRL-G-D(D<50mm)"}, {
                        "CRL-G-D(D≥50mm)",
                        "CRL-G-D(D≥50mm)"}, {
                        "SCL-61DT(D<50mm)",
                        "SCL-61DT(D<50mm)"}, {
                        "SCL-61DT(D≥50mm)",
                        "SCL-61DT(D≥50mm)"}, {
                        "SCL-71x X1=CL-7x",
                        "SCL-71x X1=CL-7x"}, {
                        "SCL-73x X1",
                        "SCL-73x X1"}, {
                        "雷诺修正选项",
                        "Reynolds Calibration Option"}, {
                        "启用雷诺修正",
                        "Enable"}, {
                        "禁用雷诺修正",
                        "Disable"}, {
                        "睡眠选项",
                        "Sleep Option"}, {
                        "睡眠使能",
                        "Enable"}, {
                        "睡眠不使能",
                        "Disable"}, {
                        "保存",
                        "Save"}, {
                        "声道1",
                        "CH1"}, {
                        "声道2",
                        "CH2"}, {
                        "声道1+声道2",
                        "CH1+CH2"}, {
                        "m³  (立方米)",
                        "m³  (Cubic meter)"}, {
                        "L   (公升)",
                        "L   (Liter)"}, {
                        "GAL (加仑)",
                        "GAL (Gallon)"}, {
                        "ft3 (立方英尺)",
                        "ft3 (Cubic Feet)"}, {
                        "m³/h  (立方米/小时)",
                        "m³/h(Cubic meter/h)"}, {
                        "L/min (升/分钟)",
                        "L   (Liter/minute)"}, {
                        "GPM   (加仑/分钟)",
                        "GPM (Gallon/minute)"}, {
                        "ft3/h (立方英尺/小时)",
                        "ft3 (Cubic Feet/h)"}, {
                        "KWH  (千瓦时)",
                        "KWH"}, {
                        "GJ   (吉焦)",
                        "GJ"}, {
                        "KBTU (英热单位)",
                        "KBTU"}, {
                        "KW",
                        "KW"}, {
                        "GJ/h",
                        "GJ/h"}, {
                        "KBTU/h",
                        "KBTU/h"}, {
                        "KBTU/min ",
                        "KBTU/min"},
                    {
                        "无校验 ",
                        "None"
                    },
                    {
                        "奇校验 ",
                        "Odd"},
                    {
                        "偶校验",
                        "Even"},
                    {
                        "未发现授权文件,请联系厂家",
                        "License file not found, please contact the developer"},
                    {
                        "授权信息错误不能使用",
                        "Authorizationinformation  error"},
                    {
                        "流量点/流量系数",
                        "Flow point/Coefficient"},
                    {
                        "定量控制器定量设定",
                        "Batch Set Value"}, {
                        "流速修正",
                        "Flow velocity Correction"}, {
                        "协议测试",
                        "TEST"}, {
                        "折线点数",
                        "Curve points"}, {
                        "清空数据",
                        "Bulk Clear"}, {
                        "模块信息",
                        "TAG"}, {
                        "参数设置日期",
                        "Date of Setup"}, {
                        "请不要填入相同的流量点",
                        "Same Flow Rate Points Are Not Allowed "}, {
                        "请不要在流量点内填入负数",
                        "No Negative Numbers Allowed"}, {
                        "定量控制器使能",
                        "Batch Controller"}, {
                        "0 不使能",
                        "0 Disable"}, {
                        "1 使能",
                        "1 Enable"}, {
                        "定量控制器定量设定",
                        "Batch Set Value"}, {
                        "定量控制器启停",
                        "Batch Operation"}, {
                        "停止",
                        "Stop"}, {
                        "开始",
                        "Start"}, {
                        "启动时刻#1",
                        "Batch Trig Timer  #1"}, {
                        "启动时刻#2",
                        "Batch Trig Timer  #2"}, {
                        "启动时刻#3",
                        "Batch Trig Timer  #3"}, {
                        "启动时刻#4",
                        "Batch Trig Timer  #4"}, {
                        "启动时刻#5",
                        "Batch Trig Timer  #5"}, {
                        "分时累积2,3停止时刻",
                        "Tariff2,3 Stop Time"}, {
                        "分时累积2开始时刻",
                        "Tariff#2 Start Time"}, {
                        "分时累积3开始时刻",
                        "Tariff#3 Start Time"}, {
                        "月",
                        "Mon"}, {
                        "日",
                        "Day"}, {
                        "时",
                        "Hour"}, {
                        "分",
                        "Min"}, {
                        "无关",
                        "N/A"}, {
                        "禁用",
                        "Disabled"}, {
                        "真实口径",
                        "Inner Diameter"}, {
                        "启动红外",
                        "Start IR"}, {
                        "模块复制",
                        "Module Duplication"}, {
                        "加载参数",
                        "Load Parameters"}, {
                        "提示信息",
                        "Messages"}, {
                        "复制模块信息",
                        "Copy"}, {
                        "克隆一个模块",
                        "Clone"}, {
                        "日期",
                        "Month Day"}, {
                        "星期",
                        "Week Day"}, {
                        "触发方案",
                        "Trigging Plan"}, {
                        "一",
                        "MON"}, {
                        "二",
                        "TUE"}, {
                        "三",
                        "WED"}, {
                        "四",
                        "THU"}, {
                        "五",
                        "FRI"}, {
                        "六",
                        "SAT"}, {
                        "日",
                        "SUN"}, {
                        "分时累积时间控制设定",
                        "Tariff Setup"}, {
                        "定量控制器触发时刻设定",
                        "Batch Controller Setups"}, {
                        "纯水表",
                        "Pure Water Meter "}, {
                        "修改累积量",
                        "Amendment Totals"}, {
                        "其他",
                        "Other"}, {
                        "正累积量",
                        "Positive"}, {
                        "负累积量",
                        "Negative"}, {
                        "模拟运行",
                        "Simulation"}, {
                        "M00=正累积量",
                        "M00=Positive Total"
                    }, {
                        "数字格式错误或超出允许范围",
                        "Number format error or exceeding acceptable range"}, {
                        "参数备份",
                        "ParameterBackup"}, {
                        "系数备份",
                        "CoefficientBackup"}, {
                        "恢复备份参数/系数",
                        "Restore Backup"}
                };
            // Status messages, addressed by row index in the same two-column layout. For example,
            // 提示信息(3) in 连接定时器_Tick refers to row 3, the pair {"连接成功", "Module Connected"}.
            提示语言包 = new string[,] {
                    {
                        "串口打开成功",
                        "Serial Port Opened"
                    }, {
                        "连接中……",
                        "Connecting......"
                    }, {
                        "串口关闭成功",
                        "Serial Por Closed"
                    }, {
                        "连接成功",
                        "Module Connected"
                    }, {
                        "同步时间",
                        "Synchronization Time"
                    }, {
                        "同步时间完成",
                        "Synchronization OK"
                    }, {
                        "清除累积量",
                        "Clear Totals"
                    }, {
                        "清除累积量完成",
                        "Totals Cleared"
                    }, {
                        "重启模块,如改动过波特率请重连",
                        "ReBoot Module, Reconnect if Baudrate was changed"
                    }, {
                        "读出参数成功",
                        "Read Parameters OK"
                    }, {
                        "地址写入成功",
                        "Address Writing Ok"
                    }, {
                        "参数写入成功",
                        "Parameters Downloaded OK"
                    }, {
                        "读出系数成功",
                        "Read Coefficients OK"
                    }, {
                        "系数写入成功",
                        "Coefficients Downloaded OK"
                    }, {
                        "定量控制器已启动",
                        "Start Batch Controller"
                    }, {
                        "定量控制器已停止",
                        "Batch Controller Stopped"
                    }, {
                        "定量控制器读出成功",
                        "Read Batch Controller OK"
                    }, {
                        "数据格式错误,请检查!",
                        "Data Format Error"
                    }, {
                        "定量控制器写入成功",
                        "Batch Controller Wrt OK"
                    }, {
                        "参数文件加载成功",
                        "Parameters File Loaded"
                    }, {
                        "模块已被复制",
                        "Module Copied"
                    }, {
                        "模块克隆已完成",
                        "Module Cloning Completed"
                    }, {
                        "累积量更改成功",
                        "Amendment Totals OK"
                    }, {
                        "出厂参数读取成功，等待写入……",
                        "Factory Parameter Read Success, Writing..."
                    }, {
                        "出厂系数读取成功，等待写入……",
                        "Factory Coefficients Read Success, Writing..."
                    }, {
                        "参数文件与水表口径不符， 是否确认？",
                        "Diameter Mismatch between File and Meter, Confirm?"
                    }, {
                        "恢复设置：当前参数与系数将会丢失，如继续请选择文件",
                        "Restore Backups, Current parameters will be LOST! Choose File to Continue"
                    }
                };
            // Error messages in the same row/column layout; changing the row order changes which
            // message every index refers to.
            错误语言包 = new string[,] {
                    {
                        "串口打开失败",
                        "Open Serial Port Failed"
                    }, {
                        "未授权模块",
                        "Unauthorized module"
                    }, {
                        "没有应答",
                        "No Responding"
                    }, {
                        "读取地址错误",
                        "Read Address Error"
                    }, {
                        "参数数据校验错误",
                        "Data Checksum Error"
                    }, {
                        "输入参数有误",
                        "Parameter Input Error"
                    }, {
                        "参数写入失败",
                        "Download Parameters Failed"
                    }, {
                        "系数数据校验错误",
                        "Data Checksum Error"
                    }, {
                        "系数写入失败",
                        "Download Parameters Failed"
                    }, {
                        "批量控制参数读取失败",
                        "Read Batch Failed"
                    }, {
                        "通信出现错误请重试",
                        "Communication failure"
                    }, {
                        "参数文件已损坏",
                        "Damaged Parameters File"
                    }, {
                        "请输入或读取管径",
                        "Input inner Diameter"
                    }, {
                        "修改累积量失败",
                        "Amendment Totals Failed"
                    }, {
                        "请确认正累积量",
                        "Positive Totals Error"
                    }, {
                        "请确认负累积量",
                        "Negative Totals Error"
                    }, {
                        "未能找到此表的参数备份文件",
                        "Could not find Parameter File for this Meter"
                    }, {
                        "未能找到此表的系数备份文件",
                        "Could not find Coefficient File for this Meter"
                    }
                };
            // 用户 marks the user build: the title gets the 用户版 tag and the license check further
            // down is skipped.
            用户 = true;
            自动备份 = true;
            // When 以色列 is set, button语言 starts the IR link instead of switching language, and it
            // is disabled and enabled together with the device buttons.
            以色列 = false;
            中性 = false;
            // When true, 使能所有按钮 leaves the write button disabled.
            OnlyAllowWriteAfterRead = false;
            授权序列号 = new string[] { "511607", "511606", "511605", "511604", "511603", "511602", "511601", "511600", "511402", "511401", "511400", "4912002", "4912001", "4912000", "FFFFFFFFFFHW" };
            // While set, a successful connection schedules a 延时 call with "读取地址" (50, index 3)
            // right after the buttons are enabled.
            首次启动 = true;
            系数未清空 = true;
            批量未初始化 = true;
            流速系数未清空 = true;
            系数备份恢复 = false;
            授权错误 = 134;
            复制 = false;
            连接成功 = false;
            写入地址 = false;
            写入前读取 = false;
            写批量 = false;
            // Packet buffer of 128 bytes; 连接定时器_Tick likewise reads only replies shorter than 128
            // bytes.
            数据包 = new byte[128];
            // Fixed byte sequences held for framing; their values are kept exactly as given.
            引导字 = new byte[] {
                128
            };
            校验字 = new byte[] {
                128,
                0,
                13
            };
            读取批量 = false;
            读取累积 = false;
            读取累积单位 = false;
            写折线 = false;
            写参数 = false;
            写流速 = false;
            写累积 = false;
            写单位 = false;
            // The starting page is 写入参数, so the first successful connection also enables the
            // parameter file buttons and the file list.
            界面 = 主窗口.操作界面.写入参数;
            下载 = false;
            上传 = false;
            同步 = false;
            清除累积量 = false;
            启动 = false;
            停止 = false;
            开始复制 = false;
            RestoreFactoryParameter = false;
            RestoreFactoryCoeff = false;
            components = null;
            // The designer code creates the controls here, so the title, visibility and enable
            // changes below must come after this call.
            this.InitializeComponent();
            // The assembly version is shown in the title next to the fixed label.
            Version thisApp = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string info = "v1.02a";
            string dt = thisApp.ToString();
            // The title suffix depends on the two build flags: with both 以色列 and 用户 set nothing is
            // added, with only 用户 set the 用户版 tag is appended, and otherwise there is no tag.
            if(以色列 && 用户) {
            }
            else if(用户) {
                this.Text += "用户版";
            }
            this.Text += "  " + info + "  (.Net Ver " + dt + ")";
            // The license notice starts hidden and becomes visible only when the license check
            // fails.
            授权提示.Visible = false;
            载入设置();
            编译设置();
            刷新语言();
            // Device buttons stay disabled until 连接定时器_Tick sees a valid reply and calls 使能所有按钮.
            禁用全部按钮();
            // The license check runs only when 用户 is false. When it fails, every port, page,
            // identity and operation control is hidden and the height drops to 100, so only the
            // notice remains.
            if(!用户)
                if(!检查授权()) {
                    // In 以色列 builds the button label is taken from row 0, column 0 of 语言包.
                    if(以色列) button语言.Text = 语言包[0, 0];
                    label串口号.Visible = false;
                    label波特率.Visible = false;
                    comboBox串口号.Visible = false;
                    comboBox波特率.Visible = false;
                    button串口开关.Visible = false;
                    页签1.Visible = false;
                    radioButton快速连接.Visible = false;
                    radioButton标准连接.Visible = false;
                    label连接信息.Visible = false;
                    textBox连接信息.Visible = false;
                    label序列号.Visible = false;
                    textBox序列号.Visible = false;
                    groupBox用户号码.Visible = false;
                    textBox用户号.Visible = false;
                    label写入次数.Visible = false;
                    textBox写入次数.Visible = false;
                    button上传.Visible = false;
                    button写入.Visible = false;
                    button清除累积量.Visible = false;
                    button同步时间.Visible = false;
                    button重启.Visible = false;
                    button打开参数.Visible = false;
                    button保存参数.Visible = false;
                    listBox操作记录.Visible = false;
                    comboBox加载参数.Visible = false;
                    checkBox自动备份.Visible = false;
                    Height = 100;
                    授权提示.Visible = true;
                }
            // The folders are created whatever the result of the license check.
            createfolders();
        }

        /// <summary>
        /// Ensures the Parameter and Backup folders exist beside the executable. The Exists checks
        /// only skip creation when a folder is already present.
        /// </summary>
        private void createfolders() {
            if(!Directory.Exists(Application.StartupPath + "\\Parameter")) {
                Directory.CreateDirectory(Application.StartupPath + "\\Parameter");
            }
            if(!Directory.Exists(Application.StartupPath + "\\Backup")) {
                Directory.CreateDirectory(Application.StartupPath + "\\Backup");
            }
        }

        /// <summary>
        /// Lists the *.INI files in the Parameter folder by file name only, without paths. The list
        /// is cleared first so that repeated clicks do not add duplicates. The folder is expected
        /// to exist because the constructor creates it.
        /// </summary>
        private void 自动搜索目录下文件() {
            comboBox加载参数.Items.Clear();
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\Parameter");
            FileInfo[] fis = di.GetFiles("*.INI");
            for(int i = 0; i < fis.Length; i++) {
                comboBox加载参数.Items.Add(fis[i].Name);
            }
        }

        /// <summary>
        /// Returns the UI to its disconnected state. button语言 is disabled only in 以色列 builds, where
        /// it drives the IR link; in other builds it stays usable, so the language can still be
        /// switched without a device.
        /// </summary>
        private void 禁用全部按钮() {
            button复制.Enabled = false;
            button粘贴.Enabled = false;
            button上传.Enabled = false;
            button写入.Enabled = false;
            button清除累积量.Enabled = false;
            button同步时间.Enabled = false;
            button重启.Enabled = false;
            button打开参数.Enabled = false;
            button保存参数.Enabled = false;
            comboBox加载参数.Enabled = false;
            button启动.Enabled = false;
            button停止.Enabled = false;
            if(以色列)
                button语言.Enabled = false;
            button修改负积.Enabled = false;
            button修改正积.Enabled = false;
            button恢复出厂参数.Enabled = false;
        }

        /// <summary>
        /// Copy and paste are always switched together here; 使能所有按钮 instead enables copy and
        /// disables paste.
        /// </summary>
        private void 使能复制按钮() {
            button复制.Enabled = true;
            button粘贴.Enabled = true;
        }

        private void 禁用复制按钮() {
            button复制.Enabled = false;
            button粘贴.Enabled = false;
        }

        /// <summary>
        /// Turns on the device buttons after a successful connection. Which buttons are enabled
        /// depends on 界面: start and stop only on the 批量控制器 page, read and write on every page
        /// except 协议测试, and the file controls only on 写入参数.
        /// </summary>
        private void 使能所有按钮() {
            if(界面 == 操作界面.批量控制器) {
                button启动.Enabled = true;
                button停止.Enabled = true;
            }
            // 接收定时器 is stopped whenever the buttons are enabled again.
            接收定时器.Stop();
            if(界面 != 操作界面.协议测试) {
                button上传.Enabled = true;
                // When OnlyAllowWriteAfterRead is set, the write button stays disabled at this
                // point.
                if(!OnlyAllowWriteAfterRead)
                    button写入.Enabled = true;
            }
            button清除累积量.Enabled = true;
            button同步时间.Enabled = true;
            button重启.Enabled = true;
            button修改负积.Enabled = true;
            button修改正积.Enabled = true;
            // The auto-backup checkbox is locked while a device is connected.
            checkBox自动备份.Enabled = false;
            button恢复出厂参数.Enabled = true;
            if(界面 == 操作界面.写入参数) {
                button打开参数.Enabled = true;
                button保存参数.Enabled = true;
                comboBox加载参数.Enabled = true;

            }
            if(以色列)
                button语言.Enabled = true;
            // Copy becomes available but paste does not, and 开始复制 is cleared, so any copy in
            // progress is reset.
            button复制.Enabled = true;
            button粘贴.Enabled = false;
            开始复制 = false;
            页签1.Enabled = true;
        }

        private void 检查口径() {
            return;
        }

        /// <summary>
        /// The standard mode locks the baud-rate box. In 连接定时器_Tick, this mode moves on through
        /// 继续连接 when a reply is rejected.
        /// </summary>
        private void radioButton标准连接_CheckedChanged(object sender, EventArgs e) {
            if(radioButton标准连接.Checked) {
                comboBox波特率.Enabled = false;

            }
        }

        /// <summary>
        /// The quick mode unlocks the baud-rate box. In 连接定时器_Tick, this mode calls 延时 again with
        /// "连接" when a reply is rejected.
        /// </summary>
        private void radioButton快速连接_CheckedChanged(object sender, EventArgs e) {
            if(radioButton快速连接.Checked) {
                comboBox波特率.Enabled = true;

            }
        }

        /// <summary>
        /// The parameter-file list is rebuilt on each click, so it reflects the folder contents at
        /// that moment.
        /// </summary>
        private void comboBox加载参数_Click(object sender, EventArgs e) {
            自动搜索目录下文件();
        }

        /// <summary>
        /// The port list is refreshed on each click, before the user chooses a port.
        /// </summary>
        private void comboBox串口号_Click(object sender, EventArgs e) {
            更新串口();
        }

        /// <summary>
        /// In 以色列 builds the button only calls 启动红外 and the language never changes. Otherwise the
        /// log list is cleared, the index advances and wraps (with two languages 0 becomes 1 and 1
        /// becomes 0), the texts are refreshed and the choice is saved.
        /// </summary>
        private void button语言_Click(object sender, EventArgs e) {
          if(以色列) {
                启动红外();
                return;
          }
          listBox操作记录.Items.Clear();
          if(语言 < 最多语言种类 - 1) {
            ++语言;
          }
          else {
            语言 = 0;
          }
          刷新语言();
          设置.当前语言 = 语言;
          设置.Save();
        }

        /// <summary>
        /// The timer is stopped first so it cannot fire again while this reply is handled. Each
        /// path then either calls 延时, calls 继续连接, or accepts the device.
        /// </summary>
        private void 连接定时器_Tick(object sender, EventArgs e) {
            连接定时器.Stop();
            // Fewer than two bytes counts as no reply yet. For example, with 重复 at 3 the handler
            // always calls 延时 again; once 重复 reaches 0, the connection mode decides the next step.
            if(串口.BytesToRead < 2) {
                if(重复 > 0) {
                    延时(100, "连接", 0);
                }
                else {
                    if(radioButton标准连接.Checked)
                        继续连接();
                    else
                        延时(100, "连接", 0);
                }
            }
            else if(串口.BytesToRead < 128) {
                Char[] c = new Char[串口.BytesToRead];
                串口.Read(c, 0, c.Length);
                // The reply is accepted if "HW\r\n" appears anywhere in it, and the whole text is
                // shown in the serial-number box.
                if((new String(c)).IndexOf("HW\r\n") > -1) {
                    textBox序列号.Text = new String(c);
                    // The baud rate and parity that produced the reply are written back to the UI
                    // and the settings, then saved and reloaded, so the next session starts from
                    // them.
                    comboBox波特率.Text = Convert.ToString(串口.BaudRate);
                    上次校验位 = 串口.Parity;
                    设置.上次校验位 = 上次校验位.ToString();
                    设置.波特率 = comboBox波特率.Text;
                    设置.Save();
                    设置.Reload();
                    提示信息(3);
                    使能所有按钮();
                    连接成功 = true;
                    // The address read is scheduled only while 首次启动 is set.
                    if (首次启动)
                    {
                        延时(50, "读取地址", 3);
                    }
                }
                else {
                    // A reply without the marker is treated the same way as a timeout once the
                    // retries are used up: the connection mode picks 继续连接 or another 延时 call.
                    if(radioButton标准连接.Checked)
                        继续连接();
                    else
                        延时(100, "连接", 0);
                }
            }
            else {
                // Replies of 128 bytes or more are not read and are treated as rejected; the bytes
                // stay in the receive buffer.
                if(radioButton标准连接.Checked)
                    继续连接();
                else
                    延时(100, "连接", 0);
            }
        }
    }
}
