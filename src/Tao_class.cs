/*
 * Drives a serial-port device from the main window: it opens and closes the port, sends text
 * commands and Modbus RTU frames, and collects the replies. Button handlers either write directly
 * or name a step through 延时, and 事件定时器1 then fires once and writes the request for that step. Most
 * steps then start 接收定时器, whose tick reads every buffered byte and hands it to 接收处理. The handlers
 * share bool step flags, the 128-byte 数据包 buffer used by parameter writes and by file load and
 * save, and CRC16, which every Modbus frame builder calls. 验证序列号授权 comes before the read, write,
 * copy and paste sequences.
 */
namespace V51_SETUP
{
  using System;
  using System.ComponentModel;
  using System.IO;
  using System.IO.Ports;
  using System.Text;
  using System.Windows.Forms;

  public partial class 主窗口 : Form
  {
    /// <summary>
    /// When the port is open, all three timers are stopped before the buffers are discarded and the
    /// port is closed, so no pending tick writes to or reads from a closed port. When it is closed,
    /// the port is configured and opened, the chosen port, baud rate and connect mode are saved to
    /// 设置, and the "连接" step is scheduled.
    /// </summary>
    private void button串口开关_Click_1(object sender, EventArgs e)
    {
      if (this.串口.IsOpen)
      {
        this.禁用全部按钮();
        this.textBox序列号.Text = "";
        this.textBox连接信息.Text = "";
        this.textBox用户号.Text = "";
        this.textBox写入次数.Text = "";
        this.事件定时器1.Stop();
        this.连接定时器.Stop();
        this.接收定时器.Stop();
        this.串口.DiscardInBuffer();
        this.串口.DiscardOutBuffer();
        this.串口.Close();
        this.button串口开关.Text = this.语言包[5, this.语言];
        this.提示信息(2);
        this.comboBox串口号.Enabled = true;
        this.comboBox波特率.Enabled = true;
        this.radioButton标准连接.Enabled = true;
        this.radioButton快速连接.Enabled = true;
        this.checkBox自动备份.Enabled = true;
      }
      else
      {
        try
        {
          //连接串口
          this.连接成功 = false;
          this.初始化串口();
          this.串口.Open();
          this.提示信息(0);
          this.button串口开关.Text = this.语言包[6, this.语言];
          this.comboBox串口号.Enabled = false;
          this.comboBox波特率.Enabled = false;
          this.radioButton标准连接.Enabled = false;
          this.radioButton快速连接.Enabled = false;
          this.checkBox自动备份.Enabled = false;
          设置.串口号 = this.comboBox串口号.Text;
          设置.波特率 = this.comboBox波特率.Text;
          设置.快速连接 = this.radioButton快速连接.Checked;
          设置.Save();
          设置.Reload();
          // With 0 allowed seconds, 允许错误次数 becomes 0 * 1000 / 100 = 0.
          this.延时(100, "连接", 0);
          this.提示信息(1);
        }
        catch (Exception ex)
        {
          // Reached if 初始化串口 or Open throws; the port controls are changed only after Open
          // succeeds, so they keep their closed-port state.
          this.出错信息(0);
          MessageBox.Show(ex.Message);
        }
      }
    }
    /// <summary>
    /// Arms 事件定时器1 to run step 要做的事 once after 延时的时间 ms. 允许错误次数 is the number of ticks that fit in
    /// the allowed seconds, using integer division: 延时(300, "发送ESN", 5) gives 5000 / 300 = 16. An
    /// interval of 0 throws DivideByZeroException. Stopping the timer before setting Interval
    /// restarts the countdown from zero.
    /// </summary>
    private void 延时(int 延时的时间, string 要做的事, int 允许出错的时间)
    {
      this.错误次数计数 = 0;
      this.允许错误次数 = (允许出错的时间 * 1000) / 延时的时间;
      this.事件 = 要做的事;
      this.事件定时器1.Stop();
      this.事件定时器1.Interval = 延时的时间;
      this.事件定时器1.Start();
    }
    /// <summary>
    /// Re-arms the timer without touching 事件 or the error counters, so the step last named runs
    /// again after 时间 ms.
    /// </summary>
    private void 延时(int 时间)
    {
      this.事件定时器1.Stop();
      this.事件定时器1.Interval = 时间;
      this.事件定时器1.Start();
    }
    /// <summary>
    /// Stopping first makes each arming run one step. Unknown step names do nothing. Most steps
    /// write a request and start 接收定时器 with K / BaudRate + 10 ms, so the reply window shrinks as
    /// the baud rate rises. At 9600 baud, K = 960000 gives 110 ms, 1152000 gives 130 ms and 1536000
    /// gives 170 ms; at 115200 baud, 1152000 gives 20 ms.
    /// </summary>
    private void 事件定时器1_Tick(object sender, EventArgs e)
    {
      this.事件定时器1.Stop();
      switch (this.事件)
      {
        case "连接":       
          this.连接();
          break;
        case "跳转到时间菜单":
          this.提示信息(5);
          this.使能所有按钮();
          this.跳转菜单("03");
          break;
        case "跳转到累积量菜单":
          this.提示信息(7);
          this.使能所有按钮();
          this.跳转菜单("00");
          break;
        // The ESN request uses the shortest window, 960000 / BaudRate + 10.
        case "发送ESN":
          this.串口.Write("ESN\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (960000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "读取地址":
          this.串口.Write("\r\nMBUSADD?&MBUSADD2?&CUSTOMERNUMBER?\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "读取参数":
          this.串口.Write("\r\nIsp-Prog1&DrateVia\r");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写入地址":
          String CMD字符串;
          // Takes 10 characters starting at index 2, so "AB0123456789" yields "0123456789". Text
          // shorter than 12 characters throws ArgumentOutOfRangeException.
          String 序列号后十位 = this.textBox序列号.Text.Substring(2, 10);
          CMD字符串 = "MBUSADD=" + this.textBox地址1.Text + "&MBUSADD2=" + 序列号后十位 + "&CUSTOMERNUMBER=" + this.textBox用户号.Text + "&RING";
          this.串口.Write("\r\n" + CMD字符串 + "\r\n");
          this.写入地址 = true;
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写入前读取":
          this.串口.Write("\r\nIsp-Prog1&DrateVia\r");
          this.写入前读取 = true;
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写入参数":
          this.写参数 = true;
          this.生成数据包();
          this.校验字[1] = this.数据包[0];
          this.校验字[1] += this.数据包[0];
          // Frame order is the text header, one byte of 引导字, the 128 bytes that 生成数据包 put in 数据包,
          // two bytes of 校验字 from index 1, then CRLF. 校验字 therefore needs at least three elements.
          this.串口.Write("\r\nIblks0A\rKTds100@1");
          this.串口.Write(this.引导字, 0, 1);
          this.串口.Write(this.数据包, 0, 128);
          this.串口.Write(this.校验字, 1, 2);
          this.串口.Write("\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1536000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "读取折线修正":
          this.串口.Write("\r\nIsp-Prog2&DrateVia\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写入折线修正":
          this.写折线 = true; //先检查合法性
          // 系数格式合格 was set by verifyinputs in button写入_Click. It is tested before and again after
          // 生成系数数据包, and the packet is sent only if it is still true after generation.
          if (this.系数格式合格) this.生成系数数据包();
          if (this.系数格式合格)
          {
            this.校验字[1] = this.数据包[0];
            this.校验字[1] += this.数据包[0];
            this.串口.Write("\r\n");
            this.串口.Write("Iblks0A\rKTds100@2");
            this.串口.Write(this.引导字, 0, 1);
            this.串口.Write(this.数据包, 0, 128);
            this.串口.Write(this.校验字, 1, 2);
            this.串口.Write("\r");
            this.接收定时器.Stop();
            this.接收定时器.Interval = (1536000 / this.串口.BaudRate) + 10;
            this.接收定时器.Start();
          }
          else //写入被拒绝，复位标志以便下次写入、恢复或克隆
          {
            this.系数格式合格 = true;
            this.使能所有按钮();
          }
          break;
        case "启动定量控制器":
          this.启动 = true;
          this.串口.Write("\r\nBATCH_E1&BATCH_R1&RING\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "停止定量控制器":
          this.停止 = true;
          this.串口.Write("\r\nBATCH_R0&RING\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "读取批量控制":
          this.读取批量 = true;
          // Function-3 read of 16 registers from start register 105, which is sent as 104. The
          // slave address comes from textBox地址1: Convert.ToUInt16 throws on text that is not a
          // number, and the builder's Convert.ToByte throws above 255.
          Byte[] 读批量 = this.MODBUS_RTU_READ_COM(Convert.ToUInt16(this.textBox地址1.Text), 3, 105, 16);
          this.串口.Write(读批量, 0, 读批量.Length);
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "读取累积量":
          this.读取累积 = true;
          Byte[] 读取累积 = this.MODBUS_RTU_READ_COM(Convert.ToUInt16(this.textBox地址1.Text), 3, 9, 24);
          this.串口.Write(读取累积, 0, 读取累积.Length);
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "读取累积单位":
          this.读取累积单位 = true;
          Byte[] 读累积单位 = this.MODBUS_RTU_READ_COM(Convert.ToUInt16(this.textBox地址1.Text), 3, 147, 4);
          this.串口.Write(读累积单位, 0, 读累积单位.Length);
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写入批量控制":
          this.写批量 = true;
          String 生成的命令 = this.生成发送命令();
          // 生成发送命令 reports failure by putting "错误" in its result; in that case message 17 is shown
          // and nothing is written or timed.
          if (生成的命令.IndexOf("错误") > -1)
          {
            this.提示信息(17);
          }
          else
          {
            this.串口.Write(生成的命令);
            this.接收定时器.Stop();
            this.接收定时器.Interval = (1536000 / this.串口.BaudRate) + 10;
            this.接收定时器.Start();
          }
          break;
        case "读取流速折线修正":
          this.串口.Write("\r\nIsp-Prog4&DrateVia\r\n");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1152000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写入流速折线修正":
          this.写流速 = true;
          this.生成流速系数数据包();
          // Unlike the 写入折线修正 case, the packet is generated unconditionally and the flag is
          // checked only afterwards.
          if (!this.系数格式合格) //写入被拒绝，复位标志以便下次写入或克隆
          {
            this.系数格式合格 = true;
            this.使能所有按钮();
            break;
          }
          this.校验字[1] = this.数据包[0];
          this.校验字[1] += this.数据包[0];
          this.串口.Write("Iblks0A\rKTds100@3");
          this.串口.Write(this.引导字, 0, 1);
          this.串口.Write(this.数据包, 0, 128);
          this.串口.Write(this.校验字, 1, 2);
          this.串口.Write("\r");
          this.接收定时器.Stop();
          this.接收定时器.Interval = (1536000 / this.串口.BaudRate) + 10;
          this.接收定时器.Start();
          break;
        case "写密码":
          // Function-6 single-register write to slave 1, register 57. The reply is handled by
          // calling 接收委托 directly, not through 接收定时器.
          this.串口.Write(this.MODBUS_RTU_WRITE_REG(1, 57, 34648), 0, this.MODBUS_RTU_WRITE_REG(1, 57, 34648).Length);
          this.接收委托();
          break;
        case "写入累积量":
          this.写累积 = true;
          // Writes 24 registers (48 bytes) from 累积量数据 starting at register 9 on slave 1, so 累积量数据
          // needs at least 48 bytes.
          this.串口.Write(this.MODBUS_RTU_WRITE_REGS(1, 9, 24, this.累积量数据), 0, this.MODBUS_RTU_WRITE_REGS(1, 9, 24, this.累积量数据).Length);
          this.接收委托();
          break;
        case "写入正累积量":
          Byte[] 正累积量 = new byte[4];
          // The Int32 from BitConverter is little-endian on common hosts. Reordering bytes as
          // 1,0,3,2 sends each 16-bit word high byte first, low word first. 0x00012345 → 45 23 01
          // 00 → 23 45 00 01.
          byte[] 正累积量byte = BitConverter.GetBytes(Convert.ToInt32(textBox正积.Text));
          正累积量[0] = 正累积量byte[1];
          正累积量[1] = 正累积量byte[0];
          正累积量[2] = 正累积量byte[3];
          正累积量[3] = 正累积量byte[2];
          this.串口.Write(this.MODBUS_RTU_WRITE_REGS(1, 9, 2, 正累积量), 0, this.MODBUS_RTU_WRITE_REGS(1, 9, 2, 正累积量).Length);
          this.接收委托();
          break;
        case "写入负累积量":
          Byte[] 负累积量 = new byte[4];
          byte[] 负累积量byte = BitConverter.GetBytes(Convert.ToInt32(textBox负积.Text));
          负累积量[0] = 负累积量byte[1];
          负累积量[1] = 负累积量byte[0];
          负累积量[2] = 负累积量byte[3];
          负累积量[3] = 负累积量byte[2];
          // Same word layout as the positive total, written to start register 13.
          this.串口.Write(this.MODBUS_RTU_WRITE_REGS(1, 13, 2, 负累积量), 0, this.MODBUS_RTU_WRITE_REGS(1, 13, 2, 负累积量).Length);
          this.接收委托();
          break;
        case "写入累积单位":
          this.写单位 = true;
          this.串口.Write(this.MODBUS_RTU_WRITE_REGS(1, 174, 4, this.累积单位数据), 0, this.MODBUS_RTU_WRITE_REGS(1, 174, 4, this.累积单位数据).Length);
          this.接收委托();
          break;
        default:
          break;
      }
    }
    /// <summary>
    /// Builds a function-16 frame of 9 + 2n bytes: 7 header bytes, 2n data bytes, then 2 CRC bytes.
    /// For start 9 and n = 2 the frame is 01 10 00 08 00 02 04, four data bytes, then CRC low and
    /// CRC high, 13 bytes in all. 寄存器值 must hold at least 2n bytes, or the copy loop throws
    /// IndexOutOfRangeException.
    /// </summary>
    private Byte[] MODBUS_RTU_WRITE_REGS(ushort 地址码,ushort 起始寄存器, ushort 寄存器数量, Byte[] 寄存器值)
    {
      /* -----------------------------------------------------------------------
       * 发送：
       * 地址码 字节
       * 功能码 字节
       * 起始寄存器 MSB MSB LSB LSB 值-1
       * 写入寄存器数量 MSB MSB LSB LSB
       * 字节数
       * N*2字节值
       * CRC16 校验
       -----------------------------------------------------------------------*/
      Byte[] MODBUS_WRITE_REGS = new Byte[9 + 寄存器数量 * 2];
      MODBUS_WRITE_REGS[0] = Convert.ToByte(地址码);
      MODBUS_WRITE_REGS[1] = 16;
      // ushort minus 1 is an int, and BitConverter returns its bytes low first on little-endian
      // hosts, so index 1 is the high byte and index 0 the low byte. Start 9 becomes 8, giving 00
      // 08; start 0 becomes -1, giving FF FF.
      byte[] 起始兼容字节 = BitConverter.GetBytes(起始寄存器 - 1);
      MODBUS_WRITE_REGS[2] = 起始兼容字节[1];
      MODBUS_WRITE_REGS[3] = 起始兼容字节[0];
      byte[] 数量兼容字节 = BitConverter.GetBytes(寄存器数量);
      MODBUS_WRITE_REGS[4] = 数量兼容字节[1];
      MODBUS_WRITE_REGS[5] = 数量兼容字节[0];
      // The byte count fits in one byte, so n above 127 wraps.
      MODBUS_WRITE_REGS[6] = (byte)(寄存器数量 * 2);
      for (uint i = 0; i < 寄存器数量 * 2; i++)
      {
        MODBUS_WRITE_REGS[i + 7] = 寄存器值[i];
      }
      // The CRC covers bytes 0 to 6 + 2n. Its low byte (CRC[1]) goes out before its high byte, as
      // Modbus RTU requires.
      byte[] CRC = this.CRC16(MODBUS_WRITE_REGS, (uint)(7 + 寄存器数量 * 2));
      MODBUS_WRITE_REGS[7 + 寄存器数量 * 2] = CRC[1];
      MODBUS_WRITE_REGS[8 + 寄存器数量 * 2] = CRC[0];
      return MODBUS_WRITE_REGS;
    }
    /// <summary>
    /// Builds an 8-byte function-6 frame: address, 6, register minus one (high then low), value
    /// (high then low), CRC low, CRC high.
    /// </summary>
    private Byte[] MODBUS_RTU_WRITE_REG(ushort 地址码, ushort 写入寄存器, ushort 寄存器值)
    {
      Byte[] MODBUS_WRITE_REG = new Byte[8];
      MODBUS_WRITE_REG[0] = Convert.ToByte(地址码);
      MODBUS_WRITE_REG[1] = 6;
      byte[] 起始兼容字节 = BitConverter.GetBytes(写入寄存器 - 1);
      MODBUS_WRITE_REG[2] = 起始兼容字节[1];
      MODBUS_WRITE_REG[3] = 起始兼容字节[0];
      byte[] 值兼容字节 = BitConverter.GetBytes(寄存器值);
      MODBUS_WRITE_REG[4] = 值兼容字节[1];
      MODBUS_WRITE_REG[5] = 值兼容字节[0];
      byte[] CRC = this.CRC16(MODBUS_WRITE_REG, 6);
      MODBUS_WRITE_REG[6] = CRC[1];
      MODBUS_WRITE_REG[7] = CRC[0];
      return MODBUS_WRITE_REG;
    }
    //读数据：MODBUS_RTU_READ_COM(地址码=1,功能码=3,起始寄存器=62,读出数量=1）
    private Byte[] MODBUS_RTU_READ_COM(ushort 地址码, ushort 功能码, ushort 起始寄存器, ushort 寄存器数量)
    {
      // Example: (1, 3, 105, 16) yields 01 03 00 68 00 10 followed by CRC low and CRC high,
      // because 104 = 0x68 and 16 = 0x10.
      Byte[] MODBUS_READ = new Byte[8];
      MODBUS_READ[0] = Convert.ToByte(地址码);
      MODBUS_READ[1] = Convert.ToByte(功能码);
      byte[] 兼容字节 = BitConverter.GetBytes(起始寄存器 - 1);
      MODBUS_READ[2] = 兼容字节[1];
      MODBUS_READ[3] = 兼容字节[0];
      兼容字节 = BitConverter.GetBytes(寄存器数量);
      MODBUS_READ[4] = 兼容字节[1];
      MODBUS_READ[5] = 兼容字节[0];
      byte[] CRC = this.CRC16(MODBUS_READ, 6);
      MODBUS_READ[6] = CRC[1];
      MODBUS_READ[7] = CRC[0];
      return MODBUS_READ;
    }
    /// <summary>
    /// Splits a read reply into register pairs. Byte 2 is the byte count and data starts at byte 3,
    /// so 01 03 04 00 0A 01 F4 gives {00,0A} and {01,F4}. An odd count drops the last byte. The
    /// input must contain at least 3 + count bytes, and only the count and data bytes are examined.
    /// </summary>
    private Byte[,] MODBUS_RTU_PARSING(Byte[] 要解析的数据)
    {
      Byte[,] 解析后的数据 = new byte[(要解析的数据[2]) / 2, 2];
      for (int i = 0; i < 要解析的数据[2] / 2; i++)
      {
        for (int j = 0; j < 2; j++)
          解析后的数据[i, j] = 要解析的数据[3 + (i * 2) + j];
      }
      return 解析后的数据;
    }
    /// <summary>
    /// Computes the Modbus CRC-16 with initial value FFFF, holding the 16-bit register as
    /// CRCHI:CRCLO. Each input byte is XORed into the low byte, and then the register is shifted
    /// right eight times.
    /// </summary>
    public Byte[] CRC16(Byte[] data, uint len)
    {
      Byte CRCHI = 0xFF;
      Byte CRCLO = 0xFF;
      Byte CH = 1;
      // CL is applied to the high byte and CH to the low byte, so together they XOR 0xA001 into
      // the register.
      Byte CL = 0xA0;
      Byte IexCLast;
      Byte dosav;
      int i, j;
      for (i = 0; i < len; i++)
      {
        CRCLO = (Byte)(CRCLO ^ data[i]);
        for (j = 0; j <= 7; j++)
        {
          IexCLast = CRCHI;
          dosav = CRCLO;
          CRCHI = (byte)(CRCHI >> 1);
          CRCLO = (byte)(CRCLO >> 1);
          // Moves the bit shifted out of CRCHI into the top of CRCLO, which makes the two bytes
          // shift as one 16-bit value.
          if ((IexCLast & 1) == 1)
            CRCLO |= 0x80;
          // Tests the bit shifted out of the low end, saved before the shift; when it is 1 the
          // polynomial is applied.
          if ((dosav & 1) == 1)
          {
            CRCHI = (byte)(CRCHI ^ CL);
            CRCLO = (byte)(CRCLO ^ CH);
          }
        }
      }
      Byte[] CRCResult = new Byte[2];
      // Index 0 holds the high byte and index 1 the low byte; the frame builders send index 1
      // first.
      CRCResult[0] = CRCHI;
      CRCResult[1] = CRCLO;
      return CRCResult;
    }
    private void 跳转菜单(String 菜单号码)
    {
      // For example, "03" sends "\r\nMENU03\r\n".
      this.串口.Write("\r\nMENU" + 菜单号码 + "\r\n");
    }
    private void 同步时间()
    {
      // Fixed-width template; only the digit positions are overwritten, so the '-', ',' and ':'
      // separators stay in place.
      char[] s = new char[] { 'Y', 'Y', '-', 'M', 'M', '-', 'D', 'D', ',', 'h', 'h', ':', 'm', 'm', ':', 's', 's' };
      int year = DateTime.Now.Year % 2000;
      int month = DateTime.Now.Month;
      int day = DateTime.Now.Day;
      int hour = DateTime.Now.Hour;
      int minute = DateTime.Now.Minute;
      int second = DateTime.Now.Second;
      // Each field is split into tens and units and offset by 0x30 to an ASCII digit, so minute 7
      // becomes '0', '7'.
      s[0] = Convert.ToChar((year / 10) + 0x30);
      s[1] = Convert.ToChar((year % 10) + 0x30);
      s[3] = Convert.ToChar((month / 10) + 0x30);
      s[4] = Convert.ToChar((month % 10) + 0x30);
      s[6] = Convert.ToChar((day / 10) + 0x30);
      s[7] = Convert.ToChar((day % 10) + 0x30);
      s[9] = Convert.ToChar((hour / 10) + 0x30);
      s[10] = Convert.ToChar((hour % 10) + 0x30);
      s[12] = Convert.ToChar((minute / 10) + 0x30);
      s[13] = Convert.ToChar((minute % 10) + 0x30);
      s[15] = Convert.ToChar((second / 10) + 0x30);
      s[16] = Convert.ToChar((second % 10) + 0x30);
      string cmd = "Time@TDS1=" + new string(s) + "&RING\r\n";
      // With the port closed, nothing is sent and no exception is raised here.
      if (this.串口.IsOpen)
      {
        this.串口.Write(cmd);
      }
    }
    /// <summary>
    /// Discards stale input and locks the buttons. It then writes BaudRate / 38 carriage returns
    /// (252 at 9600 baud, 3031 at 115200) and schedules the ESN request 300 ms later with a
    /// 5-second allowance.
    /// </summary>
    private void 验证序列号授权()
    {
      this.串口.DiscardInBuffer();
      this.禁用全部按钮();
      char[] array = new char[this.串口.BaudRate / 38];
      for (int i = 0; i < array.Length; i++)
        array[i] = '\r';
      this.串口.Write(array, 0, array.Length);
      this.延时(300, "发送ESN", 5);
    }
    private void button读出_Click(object sender, EventArgs e)
    {
      // The 上传 flag stays set while the shared 验证序列号授权 sequence runs; write, copy, paste and the
      // flow-correction tab use the same sequence.
      this.上传 = true;
      this.验证序列号授权();
    }
    private void button写入_Click(object sender, EventArgs e)
    {
      this.下载 = true;
      this.textBox采样次数.Text = "10"; //写入前自动读取校验和，需要10次采样
      if (this.页签1.SelectedIndex == 1) //写流量点前先检查数值合法性
      {
        // A false result here reaches the "写入折线修正" step, which then sends nothing, resets the flag
        // and re-enables the buttons.
        this.系数格式合格 = this.verifyinputs();
      }
      this.验证序列号授权();
    }
    /// <summary>
    /// Parses 13 flow points and 13 coefficients into 流量点数组 and 系数数组, then counts the valid pairs.
    /// It returns false on a parse failure or a cancelled confirmation, and true otherwise.
    /// </summary>
    private bool verifyinputs()
    {
      try
      {
        this.流量点数组[0] = Convert.ToSingle(textBox流量点1.Text);
        this.流量点数组[1] = Convert.ToSingle(textBox流量点2.Text);
        this.流量点数组[2] = Convert.ToSingle(textBox流量点3.Text);
        this.流量点数组[3] = Convert.ToSingle(textBox流量点4.Text);
        this.流量点数组[4] = Convert.ToSingle(textBox流量点5.Text);
        this.流量点数组[5] = Convert.ToSingle(textBox流量点6.Text);
        this.流量点数组[6] = Convert.ToSingle(textBox流量点7.Text);
        this.流量点数组[7] = Convert.ToSingle(textBox流量点8.Text);
        this.流量点数组[8] = Convert.ToSingle(textBox流量点9.Text);
        this.流量点数组[9] = Convert.ToSingle(textBox流量点10.Text);
        this.流量点数组[10] = Convert.ToSingle(textBox流量点11.Text);
        this.流量点数组[11] = Convert.ToSingle(textBox流量点12.Text);
        this.流量点数组[12] = Convert.ToSingle(textBox流量点13.Text);
        this.系数数组[0] = Convert.ToSingle(textBox系数1.Text);
        this.系数数组[1] = Convert.ToSingle(textBox系数2.Text);
        this.系数数组[2] = Convert.ToSingle(textBox系数3.Text);
        this.系数数组[3] = Convert.ToSingle(textBox系数4.Text);
        this.系数数组[4] = Convert.ToSingle(textBox系数5.Text);
        this.系数数组[5] = Convert.ToSingle(textBox系数6.Text);
        this.系数数组[6] = Convert.ToSingle(textBox系数7.Text);
        this.系数数组[7] = Convert.ToSingle(textBox系数8.Text);
        this.系数数组[8] = Convert.ToSingle(textBox系数9.Text);
        this.系数数组[9] = Convert.ToSingle(textBox系数10.Text);
        this.系数数组[10] = Convert.ToSingle(textBox系数11.Text);
        this.系数数组[11] = Convert.ToSingle(textBox系数12.Text);
        this.系数数组[12] = Convert.ToSingle(textBox系数13.Text);
      }
      catch
      {
        // Any text Convert.ToSingle cannot parse under the current culture lands here. Entries
        // parsed before the failure remain in the arrays.
        System.Windows.Forms.MessageBox.Show(this.语言包[192, this.语言]);
        return false;
      }
      int 合法点数 = 0;
      for (int i = 0; i < 13; i++)
      {
        // A pair counts when the point is above 0 and the coefficient lies strictly between 0 and
        // 2. Point 12.5 with coefficient 1.02 counts; a coefficient of 0 or 2 does not.
        if (this.流量点数组[i] > 0 && this.系数数组[i] > 0 && this.系数数组[i] < 2)
        {
          合法点数++;
        }
      }
      // After 清空折线点 every point is 0, so the count is 0 and the user must confirm to continue.
      if (合法点数 == 0)
      {
        string 确认操作 = string.Empty;
        // A 语言 value other than 0 or 1 leaves the prompt empty.
        if (this.语言 == 0)
        {
          确认操作 = "没有检测到合格流量点， 是否确认?";
        }
        if (this.语言 == 1)
        {
          确认操作 = "No Valid Points Found, Continue?";
        }
        DialogResult 检查结果 = MessageBox.Show(确认操作, "", MessageBoxButtons.OKCancel);
        if (检查结果 == DialogResult.OK)
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      else
      {
        if (合法点数 > 0)
        {
          if (this.语言 == 0)
          {
            this.提示信息("共" + 合法点数 + "个合格流量点");
          }
          if (this.语言 == 1)
          {
            this.提示信息("Total of #" + 合法点数 + "Valid Points");
          }

        }
        return true;
      }

    }

    /// <summary>
    /// Sends the time directly, not through 事件定时器1, and reads the reply after a fixed 500 ms
    /// regardless of baud rate.
    /// </summary>
    private void button同步时间_Click(object sender, EventArgs e)
    {
      this.提示信息(4);
      this.禁用全部按钮();
      this.同步 = true;
      this.同步时间();
      this.接收定时器.Enabled = true;
      this.接收定时器.Interval = 500;
      this.接收定时器.Start();
    }

    /// <summary>
    /// Like time sync, it uses a fixed 500 ms reply window and sets 清除累积量 for the receive path.
    /// </summary>
    private void button清除累积量_Click(object sender, EventArgs e)
    {
      this.禁用全部按钮();
      this.清除累积量 = true;
      this.串口.Write("\r\nTotalsClear13900000000&RING\r\n");
      this.提示信息(6);
      this.接收定时器.Enabled = true;
      this.接收定时器.Interval = 500;
      this.接收定时器.Start();
    }

    /// <summary>
    /// Sets no flag and starts no timer, so no reply is collected by this handler.
    /// </summary>
    private void button重启_Click(object sender, EventArgs e)
    {
      this.串口.Write("\r\nSystem Boot Instantly by 13900000000\r\n");
      this.提示信息(8);
    }

    private void 页签1_Selected(object sender, TabControlEventArgs e)
    {
      // With OnlyAllowWriteAfterRead set, any tab switch disables writing.
      if (this.OnlyAllowWriteAfterRead) this.button写入.Enabled = false;
      if (this.页签1.SelectedIndex == 0) //----------写入参数
      {
        this.界面 = 操作界面.写入参数;
      }
      if (this.页签1.SelectedIndex == 1) //----------流量折线修正
      {
        this.界面 = 操作界面.流量折线修正;
        if (this.系数未清空) this.清空折线点();
        // 上传 is set even with the port closed; the read sequence starts only when the port is
        // open.
        this.上传 = true;
        if (this.串口.IsOpen)
        {
          this.验证序列号授权();
        }
      }
      if (this.页签1.SelectedIndex == 2) //----------批量控制器
      {
        this.界面 = 操作界面.批量控制器;
        if (this.批量未初始化) this.定量控制器初始化();
      }
      if (this.页签1.SelectedIndex == 3) //----------流速折线修正
      {
        this.界面 = 操作界面.流速折线修正;
        if (this.流速系数未清空) this.清空流速点();
      }
      this.button打开参数.Enabled = false;
      this.button保存参数.Enabled = false;
      this.comboBox加载参数.Enabled = false;
      // The file buttons stay disabled from the lines above unless the port is open and connected
      // and the parameter tab is active.
      if (this.串口.IsOpen && this.连接成功)
      {
        this.button上传.Enabled = true;
        if (this.界面 == 操作界面.写入参数)
        {
          this.button打开参数.Enabled = true;
          this.button保存参数.Enabled = true;
          this.comboBox加载参数.Enabled = true;
        }
        if (this.界面 == 操作界面.批量控制器)
        {
          this.button启动.Enabled = true;
          this.button停止.Enabled = true;
        }
      }

      // Tab 4 is checked last, so it overrides the enabling done above.
      if (this.页签1.SelectedIndex == 4) //----------关于
      {
        this.button上传.Enabled = false;
        this.button写入.Enabled = false;
      }
    }

    /// <summary>
    /// Stops the timer so each window is read once. It takes every byte buffered so far and passes
    /// them on as ASCII text.
    /// </summary>
    private void 接收定时器_Tick(object sender, EventArgs e)
    {
      this.接收定时器.Stop();
      this.串口接收数组 = new byte[this.串口.BytesToRead];
      if (this.串口接收数组.Length > 0) this.串口.Read(this.串口接收数组, 0, this.串口接收数组.Length); //Mono: Read(…, 0) waits for data
      // The raw bytes stay in 串口接收数组. Encoding.ASCII turns any byte above 0x7F into '?' in the
      // string.
      this.接收处理(Encoding.ASCII.GetString(this.串口接收数组));
    }

    private void button清空流量折线点_Click(object sender, EventArgs e)
    {
      this.清空折线点();
    }
    /// <summary>
    /// Resets all 13 flow points to 0 and their coefficients to 1, sets the point count to 0, and
    /// clears 系数未清空 so that later tab visits do not wipe the values again.
    /// </summary>
    private void 清空折线点()
    {
      textBox流量点1.Text = "0";
      textBox流量点2.Text = "0";
      textBox流量点3.Text = "0";
      textBox流量点4.Text = "0";
      textBox流量点5.Text = "0";
      textBox流量点6.Text = "0";
      textBox流量点7.Text = "0";
      textBox流量点8.Text = "0";
      textBox流量点9.Text = "0";
      textBox流量点10.Text = "0";
      textBox流量点11.Text = "0";
      textBox流量点12.Text = "0";
      textBox流量点13.Text = "0";

      textBox系数1.Text = "1";
      textBox系数2.Text = "1";
      textBox系数3.Text = "1";
      textBox系数4.Text = "1";
      textBox系数5.Text = "1";
      textBox系数6.Text = "1";
      textBox系数7.Text = "1";
      textBox系数8.Text = "1";
      textBox系数9.Text = "1";
      textBox系数10.Text = "1";
      textBox系数11.Text = "1";
      textBox系数12.Text = "1";
      textBox系数13.Text = "1";
      textBox修正点数.Text = "0";
      this.系数未清空 = false;
    }
    /// <summary>
    /// Resets the 15 speed points and coefficients the same way and clears 流速系数未清空.
    /// </summary>
    private void 清空流速点()
    {
      textBox流速1.Text = "0";
      textBox流速2.Text = "0";
      textBox流速3.Text = "0";
      textBox流速4.Text = "0";
      textBox流速5.Text = "0";
      textBox流速6.Text = "0";
      textBox流速7.Text = "0";
      textBox流速8.Text = "0";
      textBox流速9.Text = "0";
      textBox流速10.Text = "0";
      textBox流速11.Text = "0";
      textBox流速12.Text = "0";
      textBox流速13.Text = "0";
      textBox流速14.Text = "0";
      textBox流速15.Text = "0";

      textBox流速系数1.Text = "1";
      textBox流速系数2.Text = "1";
      textBox流速系数3.Text = "1";
      textBox流速系数4.Text = "1";
      textBox流速系数5.Text = "1";
      textBox流速系数6.Text = "1";
      textBox流速系数7.Text = "1";
      textBox流速系数8.Text = "1";
      textBox流速系数9.Text = "1";
      textBox流速系数10.Text = "1";
      textBox流速系数11.Text = "1";
      textBox流速系数12.Text = "1";
      textBox流速系数13.Text = "1";
      textBox流速系数14.Text = "1";
      textBox流速系数15.Text = "1";
      textBox流速修正点数.Text = "0";
      this.流速系数未清空 = false;
    }

    private void textBox流量点1_Leave(object sender, EventArgs e)
    {
      // 排序 runs each time the focus leaves the first flow box.
      this.排序();
      this.系数格式合格 = true; //离开时只提示，写入时再检查，不挡住恢复和克隆
    }

    private void button启动_Click(object sender, EventArgs e)
    {
      // Schedules the start request in 100 ms with 3 seconds allowed, which gives 3000 / 100 = 30
      // ticks.
      this.延时(100, "启动定量控制器", 3);
      this.禁用全部按钮();
    }

    private void button停止_Click(object sender, EventArgs e)
    {
      this.延时(100, "停止定量控制器", 3);
      this.禁用全部按钮();
    }

    private void button清空流速点_Click(object sender, EventArgs e)
    {
      this.清空流速点();
    }

    private void textBox流速1_Leave(object sender, EventArgs e)
    {
      this.排序流速系数();
      this.系数格式合格 = true; //离开时只提示，写入时再检查
    }

    /// <summary>
    /// Resets the eight schedule rows to their first entries; only rows 6 to 8 have a month box.
    /// Clearing 批量未初始化 makes 页签1_Selected run this only once.
    /// </summary>
    private void 定量控制器初始化()
    {
      comboBox天1.SelectedIndex = 0;
      comboBox天2.SelectedIndex = 0;
      comboBox天3.SelectedIndex = 0;
      comboBox天4.SelectedIndex = 0;
      comboBox天5.SelectedIndex = 0;
      comboBox天6.SelectedIndex = 0;
      comboBox天7.SelectedIndex = 0;
      comboBox天8.SelectedIndex = 0;

      comboBox时1.SelectedIndex = 0;
      comboBox时2.SelectedIndex = 0;
      comboBox时3.SelectedIndex = 0;
      comboBox时4.SelectedIndex = 0;
      comboBox时5.SelectedIndex = 0;
      comboBox时6.SelectedIndex = 0;
      comboBox时7.SelectedIndex = 0;
      comboBox时8.SelectedIndex = 0;

      comboBox分1.SelectedIndex = 0;
      comboBox分2.SelectedIndex = 0;
      comboBox分3.SelectedIndex = 0;
      comboBox分4.SelectedIndex = 0;
      comboBox分5.SelectedIndex = 0;
      comboBox分6.SelectedIndex = 0;
      comboBox分7.SelectedIndex = 0;
      comboBox分8.SelectedIndex = 0;

      comboBox月6.SelectedIndex = 0;
      comboBox月7.SelectedIndex = 0;
      comboBox月8.SelectedIndex = 0;
      comboBox定量控制器使能.SelectedIndex = 0;
      comboBox定量控制器启停.SelectedIndex = 0;
      textBox定量控制器定量设定.Text = "1";
      this.批量未初始化 = false;
    }

    /// <summary>
    /// Loads a 128-byte parameter image into 数据包 and decodes it only if its checksum matches. With
    /// 打开 set, 读取路径 is used as given; otherwise it is taken as a file name under the Parameter
    /// folder beside the executable.
    /// </summary>
    private void 读取文件(string 读取路径, bool 打开)
    {
      Byte 和 = 0;
      FileStream 文件流 = null;
      try
      {
        if (打开)
          文件流 = new FileStream(读取路径, FileMode.Open);
        else
          文件流 = new FileStream(Application.StartupPath + "\\Parameter\\" + 读取路径, FileMode.Open);
        文件流.Read(this.数据包, 0, 128);
        // Byte addition wraps modulo 256, so if bytes 1 to 127 add up to 300, byte 0 must be 44.
        for (uint i = 1; i < 128; i++) 和 += this.数据包[i];
        if (和 == this.数据包[0])
        {
          this.解析数据包();
          this.提示信息(19);
        }
        else
          this.出错信息(11);
        文件流.Close();
      }
      catch (Exception ex)
      {
        // Closes the stream if it was opened, then shows the exception text; 数据包 may already hold
        // the file's bytes.
        if (文件流 != null) 文件流.Close();
        MessageBox.Show(ex.Message);
      }
    }
    private void comboBox加载参数_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The selected item text is used as a file name inside the Parameter folder.
      string 读参数文件名 = this.comboBox加载参数.Items[this.comboBox加载参数.SelectedIndex].ToString();
      this.读取文件(读参数文件名, false);
    }

    private void button打开参数_Click(object sender, EventArgs e)
    {
      // Loading happens in 打开文件1_FileOk, which runs only when the user confirms a file.
      this.打开文件1.FileName = "*.INI";
      this.打开文件1.Filter = "*.INI|*.INI|*.*|*.*";
      this.打开文件1.ShowDialog();
    }

    private void 打开文件1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.读取文件(this.打开文件1.FileName, true);
    }

    private void button保存参数_Click(object sender, EventArgs e)
    {
      this.保存文件1.Filter = "*.INI|*.INI|*.*|*.*";
      this.保存文件1.ShowDialog();
    }

    private void 保存文件1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // 数据包 is rebuilt from the form first, so the saved file is the same 128-byte image that 读取文件
      // checks and decodes. FileMode.Create overwrites an existing file.
      this.生成数据包();
      FileStream 文件流 = new FileStream(this.保存文件1.FileName, FileMode.Create);
      文件流.Write(this.数据包, 0, 128);
      文件流.Close();
    }

    private void checkBox大于500_CheckedChanged(object sender, EventArgs e)
    {
      // While 解析数据 is true both boxes may be set programmatically. Otherwise ticking one box
      // unticks the other, so at most one stays checked.
      if (!this.解析数据)
      {
        if (this.checkBox大于500.Checked && this.checkBox大于1000.Checked) this.checkBox大于1000.Checked = false;
      }
    }

    private void checkBox大于1000_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.解析数据)
      {
        if (this.checkBox大于500.Checked && this.checkBox大于1000.Checked) this.checkBox大于500.Checked = false;
      }
    }

    private void button复制_Click(object sender, EventArgs e)
    {
      // 开始复制 stays set through the shared read sequence.
      this.开始复制 = true;
      this.验证序列号授权();
    }

    private void button粘贴_Click(object sender, EventArgs e)
    {
      // Paste runs only after 复制 has been set.
      if (this.复制)
      {
        this.写折线 = false; //克隆从头开始，清掉以前单独写入或被拒绝留下的步骤标志
        this.写流速 = false;
        this.验证序列号授权();
      }
    }

    private void comboBox日期星期1_TextChanged(object sender, EventArgs e)
    {
      // Index 1 switches row 1 to weekday mode: the day box is reset to its first entry and
      // locked, and the seven weekday boxes are enabled. Any other index reverses this.
      if (comboBox日期星期1.SelectedIndex == 1) //dailymode==
      {
        comboBox天1.SelectedIndex = 0;
        comboBox天1.Enabled = false;
        checkBox星期日1.Enabled = true;
        checkBox星期一1.Enabled = true;
        checkBox星期二1.Enabled = true;
        checkBox星期三1.Enabled = true;
        checkBox星期四1.Enabled = true;
        checkBox星期五1.Enabled = true;
        checkBox星期六1.Enabled = true;
      }
      else
      {
        comboBox天1.Enabled = true;
        checkBox星期日1.Enabled = false;
        checkBox星期一1.Enabled = false;
        checkBox星期二1.Enabled = false;
        checkBox星期三1.Enabled = false;
        checkBox星期四1.Enabled = false;
        checkBox星期五1.Enabled = false;
        checkBox星期六1.Enabled = false;
      }
    }

    private void comboBox日期星期2_TextChanged(object sender, EventArgs e)
    {
      // Same switching as row 1, applied to row 2.
      if (comboBox日期星期2.SelectedIndex == 1)
      {
        comboBox天2.SelectedIndex = 0;
        comboBox天2.Enabled = false;
        checkBox星期日2.Enabled = true;
        checkBox星期一2.Enabled = true;
        checkBox星期二2.Enabled = true;
        checkBox星期三2.Enabled = true;
        checkBox星期四2.Enabled = true;
        checkBox星期五2.Enabled = true;
        checkBox星期六2.Enabled = true;
      }
      else
      {
        comboBox天2.Enabled = true;
        checkBox星期日2.Enabled = false;
        checkBox星期一2.Enabled = false;
        checkBox星期二2.Enabled = false;
        checkBox星期三2.Enabled = false;
        checkBox星期四2.Enabled = false;
        checkBox星期五2.Enabled = false;
        checkBox星期六2.Enabled = false;
      }
    }

    private void comboBox日期星期3_TextChanged(object sender, EventArgs e)
    {
      // Same switching as row 1, applied to row 3.
      if (comboBox日期星期3.SelectedIndex == 1) //dailymode==
      {
        comboBox天3.SelectedIndex = 0;
        comboBox天3.Enabled = false;
        checkBox星期日3.Enabled = true;
        checkBox星期一3.Enabled = true;
        checkBox星期二3.Enabled = true;
        checkBox星期三3.Enabled = true;
        checkBox星期四3.Enabled = true;
        checkBox星期五3.Enabled = true;
        checkBox星期六3.Enabled = true;
      }
      else
      {
        comboBox天3.Enabled = true;
        checkBox星期日3.Enabled = false;
        checkBox星期一3.Enabled = false;
        checkBox星期二3.Enabled = false;
        checkBox星期三3.Enabled = false;
        checkBox星期四3.Enabled = false;
        checkBox星期五3.Enabled = false;
        checkBox星期六3.Enabled = false;
      }
    }

    private void comboBox日期星期4_TextChanged(object sender, EventArgs e)
    {
      // Same switching as row 1, applied to row 4.
      if (comboBox日期星期4.SelectedIndex == 1) //dailymode==
      {
        comboBox天4.SelectedIndex = 0;
        comboBox天4.Enabled = false;
        checkBox星期日4.Enabled = true;
        checkBox星期一4.Enabled = true;
        checkBox星期二4.Enabled = true;
        checkBox星期三4.Enabled = true;
        checkBox星期四4.Enabled = true;
        checkBox星期五4.Enabled = true;
        checkBox星期六4.Enabled = true;
      }
      else
      {
        comboBox天4.Enabled = true;
        checkBox星期日4.Enabled = false;
        checkBox星期一4.Enabled = false;
        checkBox星期二4.Enabled = false;
        checkBox星期三4.Enabled = false;
        checkBox星期四4.Enabled = false;
        checkBox星期五4.Enabled = false;
        checkBox星期六4.Enabled = false;
      }
    }
  }
}
