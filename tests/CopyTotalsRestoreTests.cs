using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace V51_SETUP.Tests
{
    /// <summary>Module copy and clone, amend totals and restore backup against the meter stand-in.</summary>
    public class CopyTotalsRestoreTests
    {
        [Fact]
        public void 模块复制_克隆到另一个模块()
        {
            using (Meter meter = new Meter("--serial", "511607000123", "--serial", "511606000456"))
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                w.C("textBoxQmax").Text = "8.5";
                w.Expect("参数写入成功", () => w.Click("button写入"));
                w.Expect("清除累积量完成", () => w.Click("button清除累积量"));
                // Switching to the coefficient tab is what starts the coefficient read, so Expect
                // wraps the index change itself.
                w.Expect("读出系数成功", () => w.F<TabControl>("页签1").SelectedIndex = 1);
                w.C("textBox流量点1").Text = "10";
                w.Expect("系数写入成功", () => w.Click("button写入"));

                w.Expect("模块已被复制", () => w.Click("button复制"));
                // While a copy is held, the tab control is disabled and paste is offered, but
                // upload is not.
                Assert.False(w.C("页签1").Enabled);
                Assert.StartsWith("V51", w.C("textBoxTAG").Text);
                Assert.True(w.C("button粘贴").Enabled);
                Assert.False(w.C("button上传").Enabled);

                meter.Signal("USR1");
                w.WaitFor(() => meter.Last("MODULE") == "511606000456");
                // Lines printed so far are skipped, so only frames sent by the paste are checked.
                int from = meter.Lines.Length;
                w.Expect("模块克隆已完成", () => w.Click("button粘贴"));
                Assert.True(w.C("button上传").Enabled);
                // The first word of each new line, with ESN queries dropped, gives the order in
                // which blocks reach the module.
                string[] told = meter.Lines.Skip(from).Select(l => l.Split(' ')[0]).Where(l => l != "ESN").ToArray();
                Assert.Equal(new[] { "ADDR", "PARAMS", "COEFFS", "VELOCITY", "BATCH", "MODBUS", "MODBUS", "MODBUS" }, told);
                // The address frame carries station 1, the new module's serial without its first
                // two digits, and the user number 0000ABCD copied from the source module.
                Assert.Equal("1 1606000456 0000ABCD", meter.Last("ADDR"));
                // Offset 104 of the parameter packet holds Qmax, so the 8.5 typed before copying
                // is carried over.
                Assert.Equal(8.5f, BitConverter.ToSingle(SerialTests.Hex(meter.Last("PARAMS")), 104));
                string[] writes = meter.Lines.Skip(from).Where(l => l.StartsWith("MODBUS")).ToArray();
                Assert.Equal("MODBUS 6 57 1 8758", writes[0]);
                // Twenty-four zero registers from address 9: the totals cleared before the copy
                // are cloned as zeros.
                Assert.Equal("MODBUS 16 9 24 " + new string('0', 96), writes[1]);
                Assert.Equal("MODBUS 16 174 4 0000000300000002", writes[2]);
            }
        }

        /// <summary>
        /// The totals group is hidden in this edition, so its handlers are invoked directly rather
        /// than clicked.
        /// </summary>
        [Fact]
        public void 修改累积量_授权之后()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                Assert.False(w.C("groupBox更改累积").Visible);
                w.C("textBox正积").Text = "1000";
                w.Expect("累积量更改成功", () => w.Call("button修改正积_Click", null, EventArgs.Empty));
                // Each totals change is preceded by the same single-register write. The value 1000
                // is 0x000003E8, sent as two registers from address 9 with the low word first.
                Assert.Equal(new[] { "MODBUS 6 57 1 8758", "MODBUS 16 9 2 03E80000" }, meter.Lines.Where(l => l.StartsWith("MODBUS")));
                w.C("textBox负积").Text = "-500";
                w.Expect("累积量更改成功", () => w.Call("button修改负积_Click", null, EventArgs.Empty));
                // The negative total goes to register 13: -500 is 0xFFFFFE0C, which reads FE0C
                // FFFF with the low word first.
                Assert.Equal("16 13 2 FE0CFFFF", meter.Last("MODBUS"));
            }
        }

        [Fact]
        public void 修改累积量_符号或格式不对_不发送()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                // Each case gives the totals box, the text typed into it and the second message
                // expected: a negative value for the positive total, a positive one for the
                // negative total, and exponent notation.
                string[][] cases = { new[] { "正", "-5", "请确认正累积量" }, new[] { "负", "5", "请确认负累积量" }, new[] { "正", "1e3", "请确认正累积量" } };
                foreach (string[] c in cases)
                {
                    w.C("textBox" + c[0] + "积").Text = c[1];
                    // Only log lines added by this attempt are compared, with everything up to the
                    // first space cut off.
                    int mark = w.Log.Length;
                    w.Call("button修改" + c[0] + "积_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "#013-修改累积量失败", "#0" + (c[0] == "正" ? "14-" : "15-") + c[2] },
                        w.Log.Skip(mark).Select(l => l.Substring(l.IndexOf(' ') + 1)));
                }
                // Pumping for a second lets any late send happen before asserting that no Modbus
                // frame reached the meter.
                窗口.Pump(1000);
                Assert.Null(meter.Last("MODBUS"));
            }
        }

        /// <summary>
        /// Restoring the automatic parameter backup undoes a Qmax change, and restoring the
        /// coefficient backup undoes a flow-point change; duplicate flow points are refused both on
        /// write and on leaving the box.
        /// </summary>
        [Fact]
        public void 恢复备份参数和系数()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                string dir = Path.Combine(Application.StartupPath, "Backup", "5116070001");
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                w.Connect(meter);
                string parameters = Directory.GetFiles(dir).Single();
                w.C("textBoxQmax").Text = "8.5";
                w.Expect("参数写入成功", () => w.Click("button写入"));
                Assert.Equal(8.5f, BitConverter.ToSingle(SerialTests.Hex(meter.Last("PARAMS")), 104));

                OpenFileDialog file = w.F<OpenFileDialog>("BackupFile");
                file.FileName = parameters;
                // The file-dialog handler is called directly with FileName already set, as if the
                // user had picked that file.
                w.Expect("参数写入成功", () => w.Call("BackupFile_FileOk", null, null));
                Assert.Contains(w.Log, l => l.EndsWith("出厂参数读取成功，等待写入……"));
                // Qmax returns to 6.3, the value the meter held when the backup was written.
                Assert.Equal(6.3f, BitConverter.ToSingle(SerialTests.Hex(meter.Last("PARAMS")), 104));

                w.Expect("读出系数成功", () => w.F<TabControl>("页签1").SelectedIndex = 1);
                string coefficients = Directory.GetFiles(dir).Single(f => f.Contains("系数备份"));
                w.C("textBox流量点1").Text = "10";
                w.Expect("系数写入成功", () => w.Click("button写入"));
                // Byte 2 of the coefficient packet is the number of correction points, here 1.
                Assert.Equal(1, SerialTests.Hex(meter.Last("COEFFS"))[2]);
                w.C("textBox流量点2").Text = "10";
                Assert.Equal(new[] { "请不要填入相同的流量点" }, 窗口.Answering(DialogResult.OK, () =>
                {
                    w.Click("button写入");
                    w.WaitFor(() => w.C("button写入").Enabled);
                }));
                // Moving focus off the duplicated box raises the same warning, so validation also
                // runs when the field is left.
                Assert.Equal(new[] { "请不要填入相同的流量点" }, 窗口.Answering(DialogResult.OK, () => { w.C("textBox流量点2").Focus(); w.C("button写入").Focus(); }));
                file.FileName = coefficients;
                w.Expect("系数写入成功", () => w.Call("BackupFile_FileOk", null, null));
                Assert.Contains(w.Log, l => l.EndsWith("出厂系数读取成功，等待写入……"));
                // The coefficient backup predates the edit, so the point count goes back to 0 and
                // the first flow-point box is refreshed to match.
                Assert.Equal(0, SerialTests.Hex(meter.Last("COEFFS"))[2]);
                Assert.Equal("0", w.C("textBox流量点1").Text);
            }
        }

        /// <summary>
        /// Builds backup files by hand: one for another serial, one with a broken checksum and a
        /// coefficient file with duplicate points. A missing file name is also tried, and no packet
        /// may reach the meter.
        /// </summary>
        [Fact]
        public void 恢复备份_别的表_校验错误_没有文件()
        {
            using (Meter meter = new Meter())
            using (窗口 w = new 窗口())
            {
                w.Connect(meter);
                string password = w.F<string>("password");
                byte[] packet = StartTests.参数包();
                string dir = Path.Combine(Application.StartupPath, "Backup");
                Func<string, byte[], string> write = (serial, p) =>
                {
                    // Parameter backups are encrypted with the window's own password behind a
                    // header of serial, five-digit data length and two semicolons.
                    byte[] data = StringCipher.Encrypt(p, password);
                    string name = Path.Combine(dir, serial + "参数备份-测试.INI");
                    File.WriteAllBytes(name, Encoding.ASCII.GetBytes(serial + ";" + data.Length.ToString("00000") + ";").Concat(data).ToArray());
                    return name;
                };
                string other = write("5116060004", packet);
                // Flipping bits of byte 0 makes the checksum disagree with the rest of the packet
                // before encryption.
                packet[0] ^= 0x55;
                string damaged = write("5116070001", packet);
                byte[] coefficients = new byte[128];
                // Coefficient records alternate coefficient and flow point from offset 4; every
                // coefficient is 1, and the points at offsets 8 and 16 are both 5, a duplicate.
                for (int j = 0; j < 13; j++) BitConverter.GetBytes(1f).CopyTo(coefficients, 4 + 8 * j);
                BitConverter.GetBytes(5f).CopyTo(coefficients, 8);
                BitConverter.GetBytes(5f).CopyTo(coefficients, 16);
                // Byte 0 is the low byte of the sum of every other byte, so this file fails only
                // on its duplicate points.
                coefficients[0] = (byte)coefficients.Skip(1).Sum(x => x);
                string same = Path.Combine(dir, "5116070001系数备份-测试.INI");
                // A coefficient backup is the ten-digit serial followed by the raw 128-byte
                // packet, unencrypted.
                File.WriteAllBytes(same, Encoding.ASCII.GetBytes("5116070001").Concat(coefficients).ToArray());
                OpenFileDialog file = w.F<OpenFileDialog>("BackupFile");
                try
                {
                    file.FileName = same;
                    Assert.Equal(new[] { "请不要填入相同的流量点" }, 窗口.Answering(DialogResult.OK, () =>
                    {
                        w.Call("BackupFile_FileOk", null, null);
                        w.WaitFor(() => w.C("button上传").Enabled);
                    }));
                    // A backup for another serial and a damaged one are both reported as a damaged
                    // parameter file.
                    foreach (string name in new[] { other, damaged })
                    {
                        file.FileName = name;
                        w.Expect("#011-参数文件已损坏", () => w.Call("BackupFile_FileOk", null, null));
                    }
                    file.FileName = Path.Combine(dir, "5116070001参数备份-没有.INI");
                    w.Expect("#016-未能找到此表的参数备份文件", () => w.Call("BackupFile_FileOk", null, null));
                    // After a short pump, neither a parameter nor a coefficient packet has been
                    // sent.
                    窗口.Pump(500);
                    Assert.Null(meter.Last("PARAMS"));
                    Assert.Null(meter.Last("COEFFS"));
                }
                finally
                {
                    File.Delete(other);
                    File.Delete(damaged);
                    File.Delete(same);
                }
            }
        }
    }
}
