/*
 * Finds the serial ports and probes a device through them by cycling baud rate and parity until it
 * answers, then restarts a receive timeout on each burst of incoming bytes. 初始化串口 loads the port
 * name, baud rate and saved parity from the form and resets the countdown 重复. The first 连接 call
 * after that sends a wake-up burst of 0x0D bytes and resets the probe indices. Each 连接 call sends
 * the ESN query and starts 连接定时器. 继续连接 moves the port to the next of 18 baud/parity pairs. Once
 * 连接成功 is set, 串口_DataReceived moves to the UI thread to restart 接收定时器.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Management; //用读取硬盘序列号


using System.IO; //读取写入


namespace V51_SETUP
{
    public partial class 主窗口 : Form
    {
        /// <summary>
        /// Indexed by 波特率; this order is the probe order, so a scan starts at 9600 and reaches
        /// 19200 last before the parity changes.
        /// </summary>
        private int[] 波特率数组 = new int[6]{9600,600,2400,4800,1200,19200};

        /// <summary>
        /// Same order as the codes 0, 1, 2 that 继续连接 maps to None, Even and Odd; 连接 builds its
        /// display letter from 串口.Parity rather than from this array.
        /// </summary>
        private string[] 校验位数组 = new string[3] { "N", "E", "O" };
        /// <summary>
        /// Probe index into 波特率数组; between calls it stays in 0..5 because 继续连接 wraps it to 0 after
        /// using index 5.
        /// </summary>
        private int 波特率 = 0;
        /// <summary>
        /// Probe index for parity, 0..2; it advances once per full pass of the six baud rates, so
        /// the probe covers 6 × 3 = 18 combinations before repeating.
        /// </summary>
        private int 校验位 = 0;

        /// <summary>
        /// The parity 初始化串口 puts back on the port; with no initializer it starts as Parity.None,
        /// the enum's zero value.
        /// </summary>
        private System.IO.Ports.Parity 上次校验位;



        /// <summary>
        /// Countdown of 连接 calls: 初始化串口 sets it to 3, and each 连接 call lowers it by one, stopping
        /// at 0. Only the call that still sees 3 sends the wake-up burst and resets the probe
        /// indices.
        /// </summary>
        private int 重复=3; //重复测试3次波特率，共6次不同的波特率

        private string 软件密匙 = "SOFTWARE_KEY_PLACEHOLDER"; //软件密匙
        private string 软件密匙厂家 = "VENDOR_KEY_PLACEHOLDER"; //软件密匙
        private string 授权文本; //授权文本
        private bool 解析数据 = true;

        //单位2位，小数2位，脉冲8位（10进制）
        private string password = "PASSWORD_PLACEHOLDER"; //写入16个long，读取3个字符串

        private float[] 流量点数组;
        private float[] 系数数组;
        private int 流量点数;
        private bool 系数格式合格 = false;


        private float[] 流速点数组;
        private float[] 流速系数数组;
        private int 流速点数;

        private bool 用户下载 = false;
        private bool 更改累积 = false;

        private bool 写正积 = false;
        private bool 写负积 = false;

        private byte[] 累积量数据 = new byte[24];//累积量数据
        private byte[] 累积单位数据 = new byte[72];//设置单位数据

        /// <summary>
        /// Stays null until something assigns it, so any reader must handle the null case.
        /// </summary>
        private V51_SETUP.Settings1 设置=null;//保存界面原始数据
        private int 语言=0; //语言号码
        private int 最多语言种类=12; //语言种类数量

        private string[,] 语言包; //语言列表
        private string[,] 提示语言包; //语言列表
        private string[,] 错误语言包; //错误语言包

        private bool 用户 = false; //用户下载
        private bool 自动备份 = false; //自动备份
        private bool 以色列 = false;
        private bool 中性 = false; //根据厂家名，判断是否是中性

        private bool OnlyAllowWriteAfterRead = false; //只有在读取后，才允许写入
        private string[] 授权序列号 = {
                                     "LICENSE_KEY_1", "VENDOR_KEY_PLACEHOLDER", "LICENSE_ID_1", "LICENSE_CODE_1", "LICENSE_SERIAL_1", //中性
                                     "LICENSE_KEY_2", "V2.2.1", "LICENSE_ID_2", "LICENSE_SERIAL_1" ,
                                     "LICENSE_KEY_3", "Sample Customer", "Sample", "LICENSE_CODE_3", "LICENSE_SERIAL_3",
                                     "LICENSE_KEY_4", "LICENSE_ID_4", "LICENSE_ID_4", "LICENSE_CODE_4", "LICENSE_SERIAL_4",
                                      "LICENSE_KEY_2", "V2.2.1", "V1.12", "LICENSE_SERIAL_1" ,
                                   "LICENSE_KEY_5", "SOFTWARE_KEY_PLACEHOLDER"};

        private bool 首次启动 = true;
        private bool 系数未清空 = false;
        private bool 批量未初始化 = false;
        private bool 流速系数未清空 = false;
        private bool 系数备份恢复 = false;

        private int 授权错误 = 0; //0，正常 1，禁用开启 2，分享直接启停
        private bool 复制 = false;
        private bool 连接成功 = false;
        private int 错误次数计数 = 0;
        private int 允许错误次数 = 10;
        private string 事件;
        private bool 写入地址=false;
        private bool 写入前读取=false;
        private bool 写批量 = false;
        /// <summary>
        /// A 512-byte buffer allocated with the form; 启动红外 declares a local array with the same
        /// name, so that method never touches this field.
        /// </summary>
        private byte[] 数据包=new byte[512];
        private byte[] 引导字 = new byte[4] { 0x23, 0x5A, 0x59, 0x1A };
        private byte[] 校验字 = new byte[2] { 0x1A, 0x23 };
        
        private bool 读取批量 = false;
        private bool 读取累积 = false;
        private bool 读取累积单位 = false;
        
        private bool 写折线 = false;
        private bool 写参数 = false;
        private bool 写流速 = false;
        private bool 写累积 = false;
        private bool 写单位 = false;

        private byte[] 累积量 = new byte[24];
        private byte[] 累积单位 = new byte[72];
        private byte 写入模式 = 0; //0→写入0组脉冲当量、堵管相关参数，1→写入1组脉冲当量、堵管相关参数，2→写入设置折线，3→写入用户设定，4→数据同步校对，允许脱机通讯，5→仅用来设置繁忙状态

        /// <summary>
        /// Members take the values 0 to 6 in declaration order.
        /// </summary>
        private enum 操作界面
        {
            写入参数,
            流量折线修正,
            流速折线修正,
            累积量界面,
            批量控制器,
            协议测试,
            数据库应用,
        }

        /// <summary>
        /// An enum field with no initializer starts at 0, which is 写入参数.
        /// </summary>
        private 操作界面 界面;

        /// <summary>
        /// These flags, and the others declared without a value, start as false.
        /// </summary>
        private bool 下载;
        private bool 上传;
        private bool 同步;
        private bool 清除累积量;
        private bool 序列号授权;
        /// <summary>
        /// Fixed 13000-byte receive buffer, allocated once with the form and never resized in this
        /// code.
        /// </summary>
        private byte[] 串口接收数组 = new byte[13000];
        private bool 启动;
        private bool 停止;
        private bool 开始复制;
        private bool RestoreFactoryParameter;   //恢复出厂参数
        private bool RestoreFactoryCoeff;       //恢复出厂系数
        private System.ComponentModel.IContainer components;
        private TabControl 页签1;
        private TabPage 参数写入;
        private TabPage 折线修正;
        private Label label串口号;
        private Button button上传;
        private Button button写入;
        private ComboBox comboBox串口号;
        private Button button清除累积量;
        private Button button同步时间;
        private Button button重启;
        private Button button语言;
        private Label label序列号;
        private Label label连接信息;
        private TextBox textBox连接信息;
        private TextBox textBox序列号;
        private GroupBox groupBox通道选择;
        private ComboBox comboBox通道选择;
        private GroupBox groupBox采样间隔时间;
        private Label label秒1;
        private GroupBox groupBox采样次数;
        private Label label次1;
        private TextBox textBox采样次数;
        private GroupBox groupBox鉴相等待时间;
        private Label label12;
        private GroupBox groupBox短路时间;
        private Label label10;
        private GroupBox groupBox发射脉冲时间;
        private Label label9;
        private GroupBox groupBox鉴相时间;
        private Label label13;
        private GroupBox groupBox平均次数;
        private Label label14;
        private GroupBox groupBoxADC前后;
        private Label label15;
        private TextBox textBoxADC后;
        private TextBox textBoxADC前;
        private TextBox textBox鉴相时间;
        private TextBox textBox鉴相等待时间;
        private TextBox textBox短路时间;
        private TextBox textBox发射脉冲时间;
        private TextBox textBox采样间隔时间;
        private GroupBox groupBox传播时间采集次数;
        private TextBox textBox传播时间采集次数;
        private Label label次2;
        private GroupBox groupBox传播时间;
        private ComboBox comboBox传播时间;
        private GroupBox groupBox夹角;
        private TextBox textBox夹角;
        private Label label17;
        private GroupBox groupBox管径;
        private CheckBox checkBox缩颈;
        private TextBox textBox管径;
        private Label label16;
        private GroupBox groupBox时差选项;
        private CheckBox checkBox单向测量;
        private CheckBox checkBox大于500;
        private TextBox textBox粘度;
        private GroupBox groupBox声速粘度;
        private TextBox textBox声速;
        private Label label22;
        private GroupBox groupBox静态;
        private TextBox textBox静态;
        private Label label20;
        private GroupBox groupBox延迟;
        private TextBox textBox延迟;
        private Label label19;
        private GroupBox groupBox间距;
        private TextBox textBox间距;
        private Label label18;
        private GroupBox groupBox低流速;
        private TextBox textBox低流速;
        private Label label24;
        private GroupBox groupBox无信号等待时间;
        private TextBox textBox无信号等待时间;
        private Label label23;
        private GroupBox groupBox类型;
        private ComboBox comboBox类型;
        private GroupBox groupBox内部设定;
        private GroupBox groupBox用户设定;
        private GroupBox groupBox累积单位;
        private ComboBox comboBox累积单位;
        private GroupBox groupBox瞬时单位;
        private ComboBox comboBox瞬时单位;
        private GroupBox groupBox累积热小数;
        private ComboBox comboBox累积热小数;
        private GroupBox groupBox累积热单位;
        private ComboBox comboBox累积热单位;
        private GroupBox groupBox累积小数;
        private ComboBox comboBox累积小数;
        private GroupBox groupBox保持;
        private TextBox textBox保持;
        private Label label次3;
        private GroupBox groupBox累积热清零;
        private Label label25;
        private ComboBox comboBox热清零日;
        private ComboBox comboBox热清零月;
        private GroupBox groupBox瞬时热单位;
        private ComboBox comboBox瞬时热单位;
        private GroupBox groupBox瞬时流量手动偏移;
        private TextBox textBox瞬时流量手动偏移;
        private Label label28;
        private GroupBox groupBox瞬流低流切除;
        private TextBox textBox瞬流低流切除;
        private Label label27;
        private GroupBox groupBox仪表系数;
        private TextBox textBox仪表系数;
        private GroupBox groupBox4ma;
        private TextBox textBox4ma;
        private Label label30;
        private GroupBox groupBox20ma;
        private TextBox textBox20ma;
        private Label label29;
        private GroupBox groupBoxQmin;
        private TextBox textBoxQmin;
        private Label label31;
        private GroupBox groupBoxQmax;
        private TextBox textBoxQmax;
        private Label label32;
        private GroupBox groupBox电流输出;
        private ComboBox comboBox电流输出;
        private GroupBox groupBoxOCT输出选项;
        private ComboBox comboBoxOCT输出选项;
        private GroupBox groupBoxOCT2当量;
        private TextBox textBoxOCT2当量;
        private Label label38;
        private GroupBox groupBoxOCT2下限;
        private TextBox textBoxOCT2下限;
        private Label label39;
        private GroupBox groupBoxOCT2上限;
        private TextBox textBoxOCT2上限;
        private Label label40;
        private GroupBox groupBoxOCT1当量;
        private TextBox textBoxOCT1当量;
        private Label label37;
        private GroupBox groupBoxOCT1下限;
        private TextBox textBoxOCT1下限;
        private Label label36;
        private GroupBox groupBoxOCT1上限;
        private TextBox textBoxOCT1上限;
        private Label label35;
        private GroupBox groupBoxOCT2宽度;
        private TextBox textBoxOCT2宽度;
        private Label label34;
        private GroupBox groupBoxOCT1宽度;
        private TextBox textBoxOCT1宽度;
        private Label label33;
        private GroupBox groupBox红外通信;
        private ComboBox comboBox红外校验位;
        private ComboBox comboBox红外波特率;
        private GroupBox groupBoxCPU温度偏移;
        private TextBox textBoxCPU温度偏移;
        private Label label41;
        private GroupBox groupBox温度修正;
        private TextBox textBox温度修正;
        private GroupBox groupBox温差切除;
        private TextBox textBox温差切除;
        private Label label42;
        private GroupBox groupBox通信地址;
        private GroupBox groupBox485通信;
        private ComboBox comboBox485校验位;
        private ComboBox comboBox485波特率;
        private GroupBox groupBox睡眠;
        private ComboBox comboBox睡眠;
        private GroupBox groupBox雷诺修正;
        private ComboBox comboBox雷诺修正;
        private GroupBox groupBox兼容协议;
        private ComboBox comboBox兼容协议;
        private ListBox listBox操作记录;
        private PictureBox pictureBox定义图标;
        private ComboBox comboBox加载参数;
        private Button button保存参数;
        private Button button打开参数;
        /// <summary>
        /// The one port that every method below reads and changes; its BaudRate and Parity always
        /// show the last probe step or the values 初始化串口 loaded.
        /// </summary>
        private SerialPort 串口;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox textBox地址1;
        private TextBox textBox地址2;
        private Label 授权提示;
        /// <summary>
        /// Windows Forms timers tick on the UI thread, which is why 串口_DataReceived hands its work
        /// to that thread before it touches 接收定时器.
        /// </summary>
        private System.Windows.Forms.Timer 事件定时器1;
        private System.Windows.Forms.Timer 接收定时器;
        /// <summary>
        /// Its interval is recalculated from the baud rate on every 连接 call, so a slower rate gets
        /// a longer wait for the reply.
        /// </summary>
        private System.Windows.Forms.Timer 连接定时器;
        private Button button串口开关;
        private TextBox textBox平均次数;
        private TabPage 批量控制器;
        private TabPage 流速修正;
        private CheckBox checkBox禁用6;
        private ComboBox comboBox月6;
        private ComboBox comboBox分6;
        private ComboBox comboBox时6;
        private ComboBox comboBox天6;
        private CheckBox checkBox禁用7;
        private ComboBox comboBox月7;
        private ComboBox comboBox分7;
        private ComboBox comboBox时7;
        private ComboBox comboBox天7;
        private ComboBox comboBox分1;
        private ComboBox comboBox时1;
        private ComboBox comboBox天1;
        private CheckBox checkBox禁用8;
        private ComboBox comboBox月8;
        private ComboBox comboBox分8;
        private ComboBox comboBox时8;
        private ComboBox comboBox天8;
        private CheckBox checkBox禁用3;
        private ComboBox comboBox分3;
        private ComboBox comboBox时3;
        private ComboBox comboBox天3;
        private CheckBox checkBox禁用5;
        private ComboBox comboBox分5;
        private ComboBox comboBox时5;
        private ComboBox comboBox天5;
        private CheckBox checkBox禁用2;
        private ComboBox comboBox分2;
        private ComboBox comboBox时2;
        private ComboBox comboBox天2;
        private CheckBox checkBox禁用4;
        private ComboBox comboBox分4;
        private ComboBox comboBox时4;
        private ComboBox comboBox天4;
        private GroupBox groupBox定量控制器使能;
        private ComboBox comboBox定量控制器使能;
        private GroupBox groupBox定量控制器启停;
        private Button button停止;
        private Button button启动;
        private ComboBox comboBox定量控制器启停;
        private GroupBox groupBox定量控制器定量设定;
        private TextBox textBox定量控制器定量设定;
        private Label label56;
        private GroupBox groupBox流量6;
        private TextBox textBox系数6;
        private TextBox textBox流量点6;
        private Label label21;
        private GroupBox groupBox流量5;
        private TextBox textBox系数5;
        private TextBox textBox流量点5;
        private Label label11;
        private GroupBox groupBox流量4;
        private TextBox textBox系数4;
        private TextBox textBox流量点4;
        private Label label8;
        private GroupBox groupBox流量3;
        private TextBox textBox系数3;
        private TextBox textBox流量点3;
        private Label label7;
        private GroupBox groupBox流量2;
        private TextBox textBox系数2;
        private TextBox textBox流量点2;
        private Label label6;
        private GroupBox groupBox流量1;
        private TextBox textBox系数1;
        private TextBox textBox流量点1;
        private Label label5;
        private GroupBox groupBox流量18;
        private TextBox textBox设参日期;
        private GroupBox groupBox流量17;
        private TextBox textBox模块信息;
        private GroupBox groupBox流量16;
        private TextBox textBox修正点数;
        private GroupBox groupBox流量13;
        private TextBox textBox系数13;
        private TextBox textBox流量点13;
        private Label label53;
        private GroupBox groupBox流量12;
        private TextBox textBox系数12;
        private TextBox textBox流量点12;
        private Label label26;
        private GroupBox groupBox流量11;
        private TextBox textBox系数11;
        private TextBox textBox流量点11;
        private Label label43;
        private GroupBox groupBox流量10;
        private TextBox textBox系数10;
        private TextBox textBox流量点10;
        private Label label44;
        private GroupBox groupBox流量9;
        private TextBox textBox系数9;
        private TextBox textBox流量点9;
        private Label label45;
        private GroupBox groupBox流量8;
        private TextBox textBox系数8;
        private TextBox textBox流量点8;
        private Label label46;
        private GroupBox groupBox流量7;
        private TextBox textBox系数7;
        private TextBox textBox流量点7;
        private Label label47;
        private Button button清空流量折线点;
        private GroupBox groupBox流速15;
        private TextBox textBox流速系数15;
        private TextBox textBox流速15;
        private Label label50;
        private GroupBox groupBox流速14;
        private TextBox textBox流速系数14;
        private TextBox textBox流速14;
        private Label label51;
        private GroupBox groupBox流速16;
        private Button button清空流速点;
        private TextBox textBox流速修正点数;
        private GroupBox groupBox流速13;
        private TextBox textBox流速系数13;
        private TextBox textBox流速13;
        private Label label52;
        private GroupBox groupBox流速12;
        private TextBox textBox流速系数12;
        private TextBox textBox流速12;
        private Label label54;
        private GroupBox groupBox流速11;
        private TextBox textBox流速系数11;
        private TextBox textBox流速11;
        private Label label55;
        private GroupBox groupBox流速10;
        private TextBox textBox流速系数10;
        private TextBox textBox流速10;
        private Label label57;
        private GroupBox groupBox流速9;
        private TextBox textBox流速系数9;
        private TextBox textBox流速9;
        private Label label58;
        private GroupBox groupBox流速8;
        private TextBox textBox流速系数8;
        private TextBox textBox流速8;
        private Label label59;
        private GroupBox groupBox流速7;
        private TextBox textBox流速系数7;
        private TextBox textBox流速7;
        private Label label60;
        private GroupBox groupBox流速6;
        private TextBox textBox流速系数6;
        private TextBox textBox流速6;
        private Label label61;
        private GroupBox groupBox流速5;
        private TextBox textBox流速系数5;
        private TextBox textBox流速5;
        private Label label62;
        private GroupBox groupBox流速4;
        private TextBox textBox流速系数4;
        private TextBox textBox流速4;
        private Label label63;
        private GroupBox groupBox流速3;
        private TextBox textBox流速系数3;
        private TextBox textBox流速3;
        private Label label64;
        private GroupBox groupBox流速2;
        private TextBox textBox流速系数2;
        private TextBox textBox流速2;
        private Label label65;
        private GroupBox groupBox流速1;
        private TextBox textBox流速系数1;
        private TextBox textBox流速1;
        private Label label66;
        private GroupBox groupBox真实口径;
        private TextBox textBox口径;
        private Label label48;
        private OpenFileDialog 打开文件1;
        private SaveFileDialog 保存文件1;
        private CheckBox checkBox大于1000;
        private CheckBox checkBoxM00;
        private GroupBox groupBox加载参数;
        private Button button复制;
        private Button button粘贴;
        private GroupBox groupBox操作记录;
        private GroupBox groupBox复制;
        private TextBox textBoxTAG;
        private CheckBox checkBox星期六1;
        private CheckBox checkBox星期五1;
        private CheckBox checkBox星期四1;
        private CheckBox checkBox星期三1;
        private CheckBox checkBox星期二1;
        private CheckBox checkBox星期一1;
        private CheckBox checkBox星期日1;
        private CheckBox checkBox星期六3;
        private CheckBox checkBox星期五3;
        private CheckBox checkBox星期四3;
        private CheckBox checkBox星期三3;
        private CheckBox checkBox星期二3;
        private CheckBox checkBox星期一3;
        private CheckBox checkBox星期日3;
        private CheckBox checkBox星期六5;
        private CheckBox checkBox星期五5;
        private CheckBox checkBox星期四5;
        private CheckBox checkBox星期三5;
        private CheckBox checkBox星期二5;
        private CheckBox checkBox星期一5;
        private CheckBox checkBox星期日5;
        private CheckBox checkBox星期六2;
        private CheckBox checkBox星期五2;
        private CheckBox checkBox星期四2;
        private CheckBox checkBox星期三2;
        private CheckBox checkBox星期二2;
        private CheckBox checkBox星期一2;
        private CheckBox checkBox星期日2;
        private CheckBox checkBox星期六4;
        private CheckBox checkBox星期五4;
        private CheckBox checkBox星期四4;
        private CheckBox checkBox星期三4;
        private CheckBox checkBox星期二4;
        private CheckBox checkBox星期一4;
        private CheckBox checkBox星期日4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBox禁用1;
        private System.Windows.Forms.Label label分6;
        private System.Windows.Forms.Label label时6;
        private System.Windows.Forms.Label label月1;
        private System.Windows.Forms.Label label天6;
        private System.Windows.Forms.Label label分时2;
        private System.Windows.Forms.Label label分时3;
        private System.Windows.Forms.Label label分时4;
        private System.Windows.Forms.Label label天1;
        private System.Windows.Forms.Label label时1;
        private System.Windows.Forms.Label label分1;
        private System.Windows.Forms.Label label启动时刻1;
        private System.Windows.Forms.Label label启动时刻2;
        private System.Windows.Forms.Label label启动时刻3;
        private System.Windows.Forms.Label label启动时刻4;
        private System.Windows.Forms.Label label启动时刻5;
        private System.Windows.Forms.Label label星期1;
        private System.Windows.Forms.Label label星期2;
        private System.Windows.Forms.Label label星期3;
        private System.Windows.Forms.Label label星期4;
        private System.Windows.Forms.Label label星期5;
        private System.Windows.Forms.Label label星期6;
        private System.Windows.Forms.Label label星期7;
        private System.Windows.Forms.Label label触发方式;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ComboBox comboBox日期星期1;
        private System.Windows.Forms.ComboBox comboBox日期星期2;
        private System.Windows.Forms.ComboBox comboBox日期星期3;
        private System.Windows.Forms.ComboBox comboBox日期星期4;
        private System.Windows.Forms.ComboBox comboBox日期星期5;
        private CheckBox checkBox模拟运行;
        private CheckBox checkBoxM0;
        private GroupBox groupBox更改累积;
        private TextBox textBox正积;
        private TextBox textBox负积;
        private Button button修改正积;
        private Button button修改负积;
        private RadioButton radioButton标准连接;
        private RadioButton radioButton快速连接;
        private ComboBox comboBox波特率;
        private Label label波特率;
        private CheckBox checkBox自动备份;
        private Button button恢复出厂参数;
        private OpenFileDialog BackupFile;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox用户号码;
        private TextBox textBox写入次数;
        private TextBox textBox用户号;
        private Label label写入次数;

        //更新串口
        private void 更新串口()
        {
            // Clearing first means unplugged ports drop out and repeated refreshes don't add
            // duplicates.
            comboBox串口号.Items.Clear();
            // Lists the names the system reports right now, in the order it returns them; the list
            // is not sorted here.
            foreach (string 一个串口号 in System.IO.Ports.SerialPort.GetPortNames())
            {
                comboBox串口号.Items.Add(一个串口号);
            }

        }

        //开启红外
        private void 启动红外()
        {
            // Length is BaudRate / 20 in integer division: at 9600 baud that is 480 bytes, at 1200
            // it is 60. This local hides the 512-byte field of the same name.
            byte[] 数据包 = new byte[串口.BaudRate / 20]; //6AOA在配置模式时，接收到连续>=250个0D,波特率会立即更改为9600
            for (int i = 0; i < 数据包.Length; i++) 数据包[i] = 0x0D;
            // A synchronous write of the whole burst at the port's current baud rate and parity.
            串口.Write(数据包, 0, 数据包.Length); //50ms通讯字节数
            // Drops whatever arrived while the burst went out, so those bytes aren't read as the
            // reply to the ESN query that 连接 sends next.
            串口.DiscardInBuffer(); //清除串口缓存
        }

        ////启动串口
        private void 初始化串口()
        {
            // The port must be closed here, because SerialPort throws InvalidOperationException
            // when PortName changes on an open port.
            串口.PortName = comboBox串口号.Text;
            // Convert.ToInt32 throws FormatException when the combo text is empty or not a number,
            // so the combo must hold a numeric rate.
            串口.BaudRate = System.Convert.ToInt32(comboBox波特率.Text);
            // Brings back the saved parity rather than keeping the one the last probe left on the
            // port.
            串口.Parity = 上次校验位;
            // Resetting the countdown makes the next 连接 call send the wake-up burst and start the
            // probe from index 0.
            重复 = 3;
        }

        /// <summary>
        /// Sends one ESN query at the port's current settings and arms 连接定时器 to wait for the
        /// answer. It does nothing when the port is closed, so 初始化串口 and opening the port must come
        /// first.
        /// </summary>
        private void 连接()
        {

            if (串口.IsOpen)
            {
                // True only on the first call after 初始化串口, so the wake-up burst and the index
                // reset happen once per connection attempt and not on every retry.
                if (重复 == 3)
                {
                    启动红外();
                    波特率 = 0;
                    校验位 = 0;
                }

                // Starts as "N", so any parity other than Even or Odd, such as Mark or Space, also
                // shows as N.
                string 校验位字符 = "N";
                if (串口.Parity == System.IO.Ports.Parity.None) 校验位字符 = "N";
                else if (串口.Parity == System.IO.Ports.Parity.Even) 校验位字符 = "E";
                else if (串口.Parity == System.IO.Ports.Parity.Odd) 校验位字符 = "O";
                // Gives text such as "9600,N,8,1"; the ",8,1" part is fixed text and is not read
                // from the port's DataBits or StopBits.
                textBox连接信息.Text = System.Convert.ToString(串口.BaudRate) + "," + 校验位字符 + ",8,1";


                // The leading CRLF sets the query apart from any bytes the device already holds
                // before it.
                串口.Write("\r\nESN\r\n"); //准备收串口数据
                // 384000 / BaudRate + 10 in integer milliseconds: at 9600 this gives 40 + 10 = 50
                // ms, at 19200 it gives 30 ms, and at 600 it gives 650 ms, so slow rates get a
                // long wait.
                连接定时器.Interval = 384000 / 串口.BaudRate + 10; //3个字节的时间 设置个接收超时时间！感觉要根据串口波特率v计算一下时间，字节时间为10/v
                连接定时器.Enabled = true;
                连接定时器.Start();
                // Stops at 0, so any later calls leave 重复 at 0 and skip the wake-up branch.
                if (重复 > 0) 重复--;
            }

        }


        /// <summary>
        /// Applies the pair the indices point to, then advances them for the next call. Starting
        /// from 0/0 it sets 9600 with no parity. When 波特率 is 5 it sets 19200, the index goes to 6
        /// and wraps to 0, and 校验位 moves to the next parity.
        /// </summary>
        private void 继续连接()
        {


            // The current indices are applied before they are incremented, so the values that 连接
            // just reset to 0 get used on this first call.
            串口.BaudRate = 波特率数组[波特率];
            // Any 校验位 other than 0 or 1 falls to Odd, which matches the 0..2 range the wrap below
            // keeps.
            if (校验位 == 0)
            {
                串口.Parity = System.IO.Ports.Parity.None;
            }
            else if (校验位 == 1)
            {
                串口.Parity = System.IO.Ports.Parity.Even;
            }
            else
            {
                串口.Parity = System.IO.Ports.Parity.Odd;
            }
            // The baud index moves first; parity changes only when a full pass of the six rates is
            // done.
            波特率++;
            if (波特率 > 5)
            {
                波特率 = 0;
                校验位++;
            }
            // Once parity passes Odd, it wraps back to None, so the 18-pair cycle repeats and
            // never stops on its own.
            if (校验位 > 2) 校验位 = 0;

            延时(100, "连接", 0);
        }

        /// <summary>
        /// Stopping and then starting a Forms timer resets its countdown, so each burst of data
        /// pushes the timeout back. The timer fires only after the line has been quiet for the full
        /// interval.
        /// </summary>
        private void 接收委托()
        {
            接收定时器.Stop();
            // 115200 / BaudRate + 10 in integer milliseconds: at 9600 this gives 12 + 10 = 22 ms,
            // at 600 it gives 202 ms, and at 19200 it gives 16 ms.
            接收定时器.Interval = 115200 / 串口.BaudRate + 10; //10个字节的时间 设置个接收超时时间！感觉要根据串口波特率v计算一下时间，字节时间为0.1/v，不包括启停位，尝试转换
            接收定时器.Enabled = true;
            接收定时器.Start();
        }

        /// <summary>
        /// A parameterless delegate type, so 接收委托 can be passed to Control.Invoke.
        /// </summary>
        private delegate void InvokeDelegate();

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not the UI thread, and the handler
        /// reads no bytes itself; it only restarts the timeout.
        /// </summary>
        private void 串口_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Invoke runs 接收委托 on the UI thread and blocks this worker thread until it returns.
            // Before 连接成功 is set, incoming data does not touch the receive timer.
            if (连接成功) this.Invoke(new InvokeDelegate(接收委托)); //发送数据给窗口

        }
    }
}
