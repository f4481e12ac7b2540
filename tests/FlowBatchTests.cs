using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace V51_SETUP.Tests
{
    /// <summary>The flow-correction and batch-controller tabs against the meter stand-in.</summary>
    public class FlowBatchTests
    {
        /// <summary>
        /// For the coefficient tab, changing the selection is what starts the coefficient read.
        /// </summary>
        static void 选页(窗口 w, int index)
        {
            w.F<TabControl>("页签1").SelectedIndex = index;
        }

        /// <summary>
        /// Arguments come in point, coefficient pairs, and row i takes pair i; later rows get point
        /// 0 and coefficient 1. Three pairs, for example, fill rows 1 to 3 and reset rows 4 to 13.
        /// </summary>
        static void 流量点(窗口 w, params string[] 点和系数)
        {
            for (int i = 0; i < 13; i++)
            {
                w.C("textBox流量点" + (i + 1)).Text = 2 * i < 点和系数.Length ? 点和系数[2 * i] : "0";
                w.C("textBox系数" + (i + 1)).Text = 2 * i < 点和系数.Length ? 点和系数[2 * i + 1] : "1";
            }
        }

        [Fact]
        public void 折线修正_读出_写入_清空()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                string dir = Path.Combine(Application.StartupPath, "Backup", "5116070001");
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                w.Expect("读出系数成功", () => 选页(w, 1));
                Assert.Equal("0", w.C("textBox修正点数").Text);
                Assert.Equal("24-01-15", w.C("textBox设参日期").Text);
                Assert.StartsWith("V51", w.C("textBox模块信息").Text);
                string backup = Directory.GetFiles(dir).Single(f => f.Contains("系数备份"));
                // The coefficient backup is the ten-digit serial followed by the 128-byte packet.
                Assert.Equal(10 + 128, File.ReadAllBytes(backup).Length);

                // Points 10, 2 and 5 are typed out of order, with coefficients 1.02, 0.98 and
                // 1.01.
                流量点(w, "10", "1.02", "2", "0.98", "5", "1.01");
                w.Expect("系数写入成功", () => w.Click("button写入"));
                // A BOOT line shows the module was restarted after the write.
                w.WaitFor(() => meter.Last("BOOT") != null);
                byte[] p = SerialTests.Hex(meter.Last("COEFFS"));
                Assert.Equal(3, p[2]);
                // Twenty-six floats from offset 4 form thirteen records of coefficient then point.
                float[] records = Enumerable.Range(0, 26).Select(i => BitConverter.ToSingle(p, 4 + 4 * i)).ToArray();
                // The written records are sorted by ascending point, as (0.98, 2), (1.01, 5),
                // (1.02, 10). The first unused record follows with coefficient 1 and point 0.
                Assert.Equal(new[] { 0.98f, 2f, 1.01f, 5f, 1.02f, 10f, 1f, 0f }, records.Take(8));
                // Every unused record, from the fourth on, keeps coefficient 1.
                Assert.All(records.Skip(6).Where((x, i) => i % 2 == 0), c => Assert.Equal(1f, c));
                DateTime d = DateTime.Now;
                // Bytes 108 to 110 hold the current year, month and day as two decimal digits per
                // byte: day 15 becomes 0x15 and month 7 becomes 0x07.
                Assert.Equal(new byte[] { (byte)(d.Year % 100 / 10 * 16 + d.Year % 10), (byte)(d.Month / 10 * 16 + d.Month % 10), (byte)(d.Day / 10 * 16 + d.Day % 10) }, p.Skip(108).Take(3));
                // Offset 111 starts the module-info text, still as read from the meter.
                Assert.Equal(new byte[] { 0x56, 0x35, 0x31, 0 }, p.Skip(111).Take(4));
                // Byte 0 is the low byte of the sum of bytes 1 to 127.
                Assert.Equal((byte)p.Skip(1).Sum(x => x), p[0]);

                w.C("textBox模块信息").Text = "V51-0123456789ABCDEF";
                w.Expect("系数写入成功", () => w.Click("button写入"));
                w.WaitFor(() => meter.Lines.Count(l => l.StartsWith("COEFFS")) == 2);
                p = SerialTests.Hex(meter.Last("COEFFS"));
                // The 20-character module info is written from offset 111; only its first 15
                // characters are compared.
                Assert.Equal(System.Text.Encoding.ASCII.GetBytes("V51-0123456789A"), p.Skip(111).Take(15));

                w.Click("button清空流量折线点");
                for (int i = 1; i <= 13; i++)
                {
                    Assert.Equal("0", w.C("textBox流量点" + i).Text);
                    Assert.Equal("1", w.C("textBox系数" + i).Text);
                }
                Assert.Equal("0", w.C("textBox修正点数").Text);
            }
        }

        /// <summary>
        /// Duplicate points, a negative point and a non-numeric point are each refused with a
        /// message box, and no coefficient packet is ever sent.
        /// </summary>
        [Fact]
        public void 折线修正_相同负数非数字流量点_不写入()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.Expect("读出系数成功", () => 选页(w, 1));
                string[][] cases =
                {
                    new[] { "5", "1.0", "5", "1.1", "10", "1.2" },
                    new[] { "-5", "1.0", "5", "1.1", "10", "1.2" },
                    new[] { "5", "1.0", "x", "1.1" },
                };
                string[] messages = { "请不要填入相同的流量点", "请不要在流量点内填入负数", "数字格式错误或超出允许范围" };
                for (int i = 0; i < cases.Length; i++)
                {
                    流量点(w, cases[i]);
                    // Counting ESN lines first lets the wait see that this attempt has queried the
                    // meter and finished before the next case is typed in.
                    int esn = meter.Lines.Count(l => l.StartsWith("ESN"));
                    Assert.Equal(new[] { messages[i] }, 窗口.Answering(DialogResult.OK, () =>
                    {
                        w.Click("button写入");
                        w.WaitFor(() => meter.Lines.Count(l => l.StartsWith("ESN")) > esn && w.C("button写入").Enabled);
                    }));
                }
                Assert.Null(meter.Last("COEFFS"));
            }
        }

        /// <summary>
        /// Velocity points 1 and 2 are both 2, so the write is refused as a duplicate; once the
        /// second is cleared, an empty 口径 stops the write with #012.
        /// </summary>
        [Fact]
        public void 流速折线修正_相同流速点或口径为空_不写入()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                // The factory edition's fourth tab sets this; the user edition has disposed it.
                w.Set("界面", Enum.Parse(typeof(主窗口).GetNestedType("操作界面", BindingFlags.NonPublic), "流速折线修正"));
                for (int i = 1; i <= 15; i++)
                {
                    w.C("textBox流速" + i).Text = i < 3 ? "2" : "0";
                    w.C("textBox流速系数" + i).Text = "1";
                }
                Assert.Equal(new[] { "请不要填入相同的流量点" }, 窗口.Answering(DialogResult.OK, () =>
                {
                    w.Click("button写入");
                    w.WaitFor(() => w.C("button写入").Enabled);
                }));
                w.C("textBox流速2").Text = "0";
                w.C("textBox口径").Text = "";
                w.Expect("#012-请输入或读取管径", () => w.Click("button写入"));
                w.WaitFor(() => w.C("button写入").Enabled);
                // Pumping lets any late send happen before asserting that no velocity packet
                // arrived.
                窗口.Pump(500);
                Assert.Null(meter.Last("VELOCITY"));
            }
        }

        static void 设定(ComboBox box, int index)
        {
            box.SelectedIndex = index;
        }

        [Fact]
        public void 定量控制器_读出_写入_启动_停止()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                选页(w, 2);
                // Before any read, the quantity box shows 1.
                Assert.Equal("1", w.C("textBox定量控制器定量设定").Text);
                w.Expect("定量控制器读出成功", () => w.Click("button上传"));
                Assert.Equal(1, w.F<ComboBox>("comboBox定量控制器使能").SelectedIndex);
                Assert.Equal(0, w.F<ComboBox>("comboBox定量控制器启停").SelectedIndex);
                for (int i = 1; i <= 5; i++) Assert.True(w.F<CheckBox>("checkBox禁用" + i).Checked);

                w.F<CheckBox>("checkBox禁用1").Checked = false;
                设定(w.F<ComboBox>("comboBox日期星期1"), 0);
                设定(w.F<ComboBox>("comboBox天1"), 15);
                设定(w.F<ComboBox>("comboBox时1"), 9);
                设定(w.F<ComboBox>("comboBox分1"), 30);
                w.F<CheckBox>("checkBox禁用2").Checked = false;
                设定(w.F<ComboBox>("comboBox日期星期2"), 1);
                foreach (string day in new[] { "一", "三", "日" }) w.F<CheckBox>("checkBox星期" + day + "2").Checked = true;
                设定(w.F<ComboBox>("comboBox时2"), 7);
                设定(w.F<ComboBox>("comboBox分2"), 5);
                // Row 8 has month, day and hour selectors; row 6 is disabled.
                设定(w.F<ComboBox>("comboBox月8"), 3);
                设定(w.F<ComboBox>("comboBox天8"), 1);
                设定(w.F<ComboBox>("comboBox时8"), 12);
                w.F<CheckBox>("checkBox禁用6").Checked = true;
                w.C("textBox定量控制器定量设定").Text = "25.5";
                w.Expect("定量控制器写入成功", () => w.Click("button写入"));
                byte[] block = SerialTests.Hex(meter.Last("BATCH"));
                Assert.Equal(new byte[] { 0x00, 0x12, 0x01, 0x03, 0x00, 0x00, 0x99, 0x00 }, block.Take(8));
                Assert.Equal(0x08, block[12]);
                // The first three bytes, 0x30, 0x09 and 0x15, are minute 30, hour 9 and day 15 of
                // row 1 as two decimal digits per byte; minute 5 and hour 7 of row 2 follow.
                Assert.Equal(new byte[] { 0x30, 0x09, 0x15, 0x05, 0x07, 0xD1, 0, 0, 0x80 }, block.Skip(13).Take(9));
                // The quantity 25.5 is a float at offset 28.
                Assert.Equal(25.5f, BitConverter.ToSingle(block, 28));

                // Unchecking a weekday and clearing the quantity before reading shows that the
                // read overwrites them from the meter.
                w.F<CheckBox>("checkBox星期一2").Checked = false;
                w.C("textBox定量控制器定量设定").Text = "";
                w.Expect("定量控制器读出成功", () => w.Click("button上传"));
                Assert.Equal(15, w.F<ComboBox>("comboBox天1").SelectedIndex);
                Assert.Equal("9", w.C("comboBox时1").Text);
                Assert.Equal("30", w.C("comboBox分1").Text);
                Assert.Equal(1, w.F<ComboBox>("comboBox日期星期2").SelectedIndex);
                Assert.True(w.F<CheckBox>("checkBox星期一2").Checked);
                Assert.False(w.F<CheckBox>("checkBox星期二2").Checked);
                Assert.Equal(3, w.F<ComboBox>("comboBox月8").SelectedIndex);
                Assert.Equal("12", w.C("comboBox时8").Text);
                Assert.True(w.F<CheckBox>("checkBox禁用6").Checked);
                Assert.Equal("25.5", w.C("textBox定量控制器定量设定").Text);

                // Start and stop each rewrite the batch block: byte 12 changes from 0x08 to 0x0C
                // and back, and the start/stop selector follows.
                w.Expect("定量控制器已启动", () => w.Click("button启动"));
                Assert.Equal(0x0C, SerialTests.Hex(meter.Last("BATCH"))[12]);
                Assert.Equal(1, w.F<ComboBox>("comboBox定量控制器启停").SelectedIndex);
                w.Expect("定量控制器已停止", () => w.Click("button停止"));
                Assert.Equal(0x08, SerialTests.Hex(meter.Last("BATCH"))[12]);
                Assert.Equal(0, w.F<ComboBox>("comboBox定量控制器启停").SelectedIndex);
            }
        }

        /// <summary>
        /// No meter is needed: a schedule row's controls are enabled and disabled by its trigger
        /// selector and disable box alone.
        /// </summary>
        [Fact]
        public void 定量控制器_触发方案和禁用框()
        {
            using (窗口 w = new 窗口())
            {
                选页(w, 2);
                // Index 0 selects a day of the month, index 1 weekdays; each enables only its own
                // controls.
                设定(w.F<ComboBox>("comboBox日期星期3"), 0);
                Assert.True(w.C("comboBox天3").Enabled);
                Assert.False(w.C("checkBox星期五3").Enabled);
                设定(w.F<ComboBox>("comboBox日期星期3"), 1);
                Assert.False(w.C("comboBox天3").Enabled);
                Assert.True(w.C("checkBox星期五3").Enabled);

                // Disabling the row disables all its selectors; enabling it again restores those
                // of the chosen trigger.
                w.F<CheckBox>("checkBox禁用3").Checked = true;
                Assert.False(w.C("comboBox日期星期3").Enabled);
                Assert.False(w.C("comboBox时3").Enabled);
                Assert.False(w.C("checkBox星期五3").Enabled);
                w.F<CheckBox>("checkBox禁用3").Checked = false;
                Assert.True(w.C("comboBox日期星期3").Enabled);
                Assert.True(w.C("checkBox星期五3").Enabled);

                设定(w.F<ComboBox>("comboBox月7"), 5);
                w.F<CheckBox>("checkBox禁用7").Checked = true;
                // Disabling row 7 also resets its month selector to index 0.
                Assert.Equal(0, w.F<ComboBox>("comboBox月7").SelectedIndex);
                Assert.False(w.C("comboBox月7").Enabled);
                Assert.False(w.C("comboBox分7").Enabled);
                w.F<CheckBox>("checkBox禁用7").Checked = false;
                Assert.True(w.C("comboBox天7").Enabled);
            }
        }
    }
}
