using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace V51_SETUP.Tests
{
    /// <summary>Connect, read, write, time, totals and restart against the meter stand-in.</summary>
    public class SerialTests
    {
        /// <summary>
        /// Reads two hex digits per byte and ignores an odd trailing digit, so "0A1" gives the
        /// single byte 0x0A.
        /// </summary>
        internal static byte[] Hex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        [Fact]
        public void 连接_手动波特率_自动搜索_关闭串口()
        {
            using (Meter meter = new Meter())
            using (Meter slow = new Meter("--baud", "2400", "--serial", "511606000456"))
            using (Meter fast = new Meter("--baud", "38400", "--serial", "511605000789"))
            using (窗口 w = new 窗口())
            {
                w.Expect("连接成功", () => w.Connect(meter));
                Assert.StartsWith("511607000123HW", w.C("textBox序列号").Text);
                Assert.Equal("9600,N,8,1", w.C("textBox连接信息").Text);
                Assert.Equal("6.3", w.C("textBoxQmax").Text);
                Assert.Equal("0000ABCD", w.C("textBox用户号").Text);

                w.Expect("串口关闭成功", () => w.Click("button串口开关"));
                Assert.Equal("打开串口", w.C("button串口开关").Text);
                Assert.False(w.C("button上传").Enabled);
                // A second window that keeps the saved settings shows that the quick-connect
                // choice was persisted.
                using (窗口 again = new 窗口(false))
                    Assert.True(again.F<RadioButton>("radioButton快速连接").Checked);

                w.C("comboBox串口号").Text = slow.Path;
                // Standard connection searches for the baud rate, and finding 2400 also saves it
                // in the settings.
                w.F<RadioButton>("radioButton标准连接").Checked = true;
                w.Expect("连接成功", () => w.Click("button串口开关"));
                Assert.StartsWith("511606000456HW", w.C("textBox序列号").Text);
                Assert.Equal("2400,N,8,1", w.C("textBox连接信息").Text);
                Assert.Equal("2400", 窗口.Settings()["波特率"]);
                w.Click("button串口开关");

                // Above 9600 the 0x0D burst and the wake-up before a read outgrow 512 bytes.
                w.C("comboBox串口号").Text = fast.Path;
                w.F<RadioButton>("radioButton快速连接").Checked = true;
                w.C("comboBox波特率").Text = "38400";
                w.Expect("连接成功", () => w.Click("button串口开关"));
                Assert.Equal("38400,N,8,1", w.C("textBox连接信息").Text);
                // A full read at 38400 shows the larger traffic at that rate is handled.
                w.Expect("读出参数成功", () => w.Click("button上传"));
                Assert.StartsWith("511605000789HW", w.C("textBox序列号").Text);
                w.Click("button串口开关");
            }
        }

        [Fact]
        public void 读出参数_写参数备份()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                string dir = Path.Combine(Application.StartupPath, "Backup", "5116070001");
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                // Qmax is blanked and 口径 set to 25, so the read must refill Qmax and show 口径 in
                // red once the pipe diameter reads 20.
                w.C("textBoxQmax").Text = "";
                w.C("textBox口径").Text = "25";
                w.Expect("读出参数成功", () => w.Click("button上传"));
                Assert.Equal("6.3", w.C("textBoxQmax").Text);
                Assert.Equal(System.Drawing.Color.Red, w.C("textBox口径").ForeColor);
                Assert.Equal(20, double.Parse(w.C("textBox管径").Text), 5);
                Assert.Equal(1, w.F<ComboBox>("comboBox通道选择").SelectedIndex);
                Assert.True(w.C("button写入").Enabled);

                string backup = Directory.GetFiles(dir).Single();
                Assert.Contains("5116070001参数备份-", backup);
                byte[] file = File.ReadAllBytes(backup);
                // The header is 17 ASCII bytes: ten-digit serial, semicolon, five-digit length,
                // semicolon.
                string header = Encoding.ASCII.GetString(file, 0, 17);
                Assert.StartsWith("5116070001;", header);
                byte[] packet = StringCipher.Decrypt(file.Skip(17).ToArray(), w.F<string>("password")).Take(128).ToArray();
                // The length field counts the encrypted bytes after the header.
                Assert.Equal(file.Length - 17, int.Parse(header.Substring(11, 5)));
                Assert.Equal(6.3f, BitConverter.ToSingle(packet, 104));
                // Byte 0 is the low byte of the sum of bytes 1 to 127.
                Assert.Equal((byte)packet.Skip(1).Sum(x => x), packet[0]);
            }
        }

        /// <summary>
        /// The typed address reaches the meter in its own address frame and Qmax in the parameter
        /// packet. Bytes 1 and 2 and the float at offset 72 are compared with fixed values, so the
        /// typed 鉴相时间 must not alter them.
        /// </summary>
        [Fact]
        public void 写入参数_用户版保留模块内部设定()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.C("textBoxQmax").Text = "8.5";
                w.C("textBox地址1").Text = "7";
                w.C("textBox鉴相时间").Text = "33";
                w.Expect("参数写入成功", () => w.Click("button写入"));
                Assert.Contains(w.Log, l => l.EndsWith(" 地址写入成功"));
                w.WaitFor(() => meter.Last("BOOT") != null);
                // Address 7, the serial without its first two digits, and the user number read at
                // connect.
                Assert.Equal("7 1607000123 0000ABCD", meter.Last("ADDR"));
                byte[] packet = Hex(meter.Last("PARAMS"));
                Assert.Equal(8.5f, BitConverter.ToSingle(packet, 104));
                Assert.Equal(0x02, packet[1]);
                Assert.Equal(8, packet[2]);
                Assert.Equal(20f, BitConverter.ToSingle(packet, 72) / 1.3157894736842106, 3);
                Assert.True(w.C("button写入").Enabled);
            }
        }

        [Fact]
        public void 同步时间()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.Expect("同步时间完成", () => w.Click("button同步时间"));
                w.WaitFor(() => meter.Last("MENU") != null);
                Assert.Equal("03", meter.Last("MENU"));
                Assert.StartsWith(DateTime.Now.ToString("yy-MM-dd,"), meter.Last("TIME"));
            }
        }

        [Fact]
        public void 清除累积量()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.Expect("清除累积量完成", () => w.Click("button清除累积量"));
                w.WaitFor(() => meter.Last("MENU") != null);
                Assert.Equal("00", meter.Last("MENU"));
                // All 24 totals read 0 after clearing.
                Assert.Equal(string.Join(" ", Enumerable.Repeat("0", 24)), meter.Last("TOTALS"));
            }
        }

        [Fact]
        public void 重新启动()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.Expect("重启模块", () => w.Click("button重启"));
                w.WaitFor(() => meter.Last("BOOT") != null);
            }
        }

        /// <summary>
        /// Feeds crafted answers to the receive handler with no port open: an error reply, a packet
        /// with a wrong checksum, one whose checksum is 0, and truncated answers of each kind.
        /// </summary>
        [Fact]
        public void 出错_校验错误()
        {
            using (窗口 w = new 窗口())
            {
                // The module's answers, handed to 接收处理 as 接收定时器_Tick hands them on.
                Action<byte[]> 收到 = bytes =>
                {
                    w.Set("串口接收数组", bytes);
                    w.Call("接收处理", Encoding.ASCII.GetString(bytes));
                };
                收到(Encoding.ASCII.GetBytes("ISE\r\n"));
                Assert.EndsWith("#006-参数写入失败", w.Log.Last());
                byte[] packet = StartTests.参数包();
                // Incrementing byte 0 breaks the checksum.
                packet[0]++;
                // A parameter answer frame: a fixed prefix, one byte, the 128-byte packet and a
                // fixed trailer.
                收到(Encoding.ASCII.GetBytes("K1bTds100@").Concat(new byte[] { 0x80 }).Concat(packet).Concat(new byte[] { 0, 13, 13, 10 }).ToArray());
                Assert.EndsWith("#004-参数数据校验错误", w.Log.Last());
                Assert.True(w.C("button上传").Enabled);

                // A cut-off answer sums to 0: after a good packet whose checksum is 0, that packet
                // is not taken again.
                w.Set("自动备份", false);
                packet[0]--;
                // Restoring byte 0, subtracting its value from byte 127 and zeroing it makes bytes
                // 1 to 127 sum to 0 mod 256, so the packet stays valid with checksum 0.
                packet[127] -= packet[0];
                packet[0] = 0;
                收到(Encoding.ASCII.GetBytes("K1bTds100@").Concat(new byte[] { 0x80 }).Concat(packet).Concat(new byte[] { 0, 13, 13, 10 }).ToArray());
                Assert.EndsWith("读出参数成功", w.Log.Last());
                // Cut after 100 packet bytes, a K1 answer reports a parameter checksum error, and
                // K2 or K3 a coefficient one.
                foreach (string kind in new[] { "K1", "K2", "K3" })
                {
                    收到(Encoding.ASCII.GetBytes(kind + "bTds100@").Concat(new byte[] { 0x80 }).Concat(packet.Take(100)).ToArray());
                    Assert.EndsWith(kind == "K1" ? "#004-参数数据校验错误" : "#007-系数数据校验错误", w.Log.Last());
                }
            }
        }

        [Fact]
        public void 出错_未授权模块_没有应答_口径不符()
        {
            using (Meter meter = new Meter("--serial", "123456000000"))
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.Expect("#001-未授权模块", () => w.Click("button上传"));
                Assert.True(w.C("button上传").Enabled);
            }
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                meter.Signal("STOP");
                w.Expect("#002-没有应答", () => w.Click("button上传"));
                Assert.True(w.C("button上传").Enabled);
                meter.Signal("CONT");

                // Simulation mode writes a zero diameter: the program asks before writing it.
                Assert.Single(窗口.Answering(DialogResult.OK, () => w.F<CheckBox>("checkBox模拟运行").Checked = true));
                // Cancelling the diameter question sends no parameter packet; answering OK sends
                // one with 0 at offset 72.
                var asked = 窗口.Answering(DialogResult.Cancel, () =>
                {
                    w.Click("button写入");
                    w.WaitFor(() => w.C("button写入").Enabled);
                });
                Assert.Equal(new[] { "参数文件与水表口径不符， 是否确认？" }, asked);
                Assert.Null(meter.Last("PARAMS"));
                asked = 窗口.Answering(DialogResult.OK, () => w.Expect("参数写入成功", () => w.Click("button写入")));
                Assert.Single(asked);
                Assert.Equal(0f, BitConverter.ToSingle(Hex(meter.Last("PARAMS")), 72));
            }
        }
    }
}
