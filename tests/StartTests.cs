/*
 * xUnit tests that start the main window and check three behaviours. First, stored settings come
 * back at startup and a license file is written. Second, the language toggle relabels controls and
 * records its choice in the settings. Third, a 128-byte parameter packet survives being opened,
 * edited, saved, listed and reloaded, and a corrupted copy is rejected. Each test builds its own
 * window inside a using block. File-based tests create their inputs first and delete them in
 * finally blocks.
 */
using System;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace V51_SETUP.Tests
{
    public class StartTests
    {
        [Fact]
        public void 启动_设置恢复_授权检查失败()
        {
            string license = Path.Combine(Application.StartupPath, "Licenses", "Licenses.txt");
            // The license file is removed first, so the check at the end proves startup wrote it
            // afresh.
            File.Delete(license);
            // These values are saved before the window is built, so the assertions below check
            // what the constructor restores from settings rather than its defaults.
            ApplicationSettingsBase saved = 窗口.ResetSettings();
            saved["串口号"] = "/tmp/ttyV51";
            saved["波特率"] = "2400";
            saved["上次校验位"] = "Even";
            saved["快速连接"] = true;
            saved.Save();
            using (窗口 w = new 窗口(false))
            {
                Assert.Contains("用户版  v1.02a  (.Net Ver ", w.Form.Text);
                Assert.Equal("/tmp/ttyV51", w.C("comboBox串口号").Text);
                Assert.Equal("2400", w.C("comboBox波特率").Text);
                Assert.True(w.F<RadioButton>("radioButton快速连接").Checked);
                Assert.Equal(Parity.Even, w.F<Parity>("上次校验位"));
                Assert.Equal("English", w.C("button语言").Text);

                Assert.Equal(3, w.F<TabControl>("页签1").TabPages.Count);
                Assert.False(w.C("groupBox内部设定").Visible);
                Assert.False(w.C("groupBox更改累积").Visible);
                Assert.Equal(137, w.C("groupBox加载参数").Top);
                // The expected license text is the disk serial followed by the CPU serial. The
                // non-empty check keeps the equality from passing trivially on a machine where
                // both come back empty.
                string code = 主窗口.获取硬盘序列号() + 主窗口.获取CPU序列号();
                Assert.NotEqual("", code);
                Assert.Equal(code, File.ReadAllText(license));
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, "Licenses", "Licenses.key")));
                // Startup must leave no form open other than the window under test.
                Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f != w.Form));
            }
        }

        [Fact]
        public void 语言切换_保存在设置中()
        {
            using (窗口 w = new 窗口())
            {
                // The first click switches to English and the second switches back, so the test
                // ends in the same language it started in.
                w.Click("button语言");
                Assert.Equal("中文", w.C("button语言").Text);
                Assert.Equal("Port", w.C("label串口号").Text);
                Assert.Equal("Open Port", w.C("button串口开关").Text);
                Assert.Equal("Parameter Settings", w.F<TabControl>("页签1").TabPages[0].Text);
                Assert.Equal("User's Settings", w.C("groupBox用户设定").Text);
                Assert.Equal("Trigging Plan", w.C("label触发方式").Text);
                Assert.Equal("Restore Backup", w.C("button恢复出厂参数").Text);
                Assert.Equal("m³  (Cubic meter)", w.F<ComboBox>("comboBox累积单位").Items[0]);
                // The language choice is kept in settings as 1 for English and 0 for Chinese, as
                // the checks after each click show.
                Assert.Equal(1, 窗口.Settings()["当前语言"]);

                w.Click("button语言");
                Assert.Equal("English", w.C("button语言").Text);
                Assert.Equal("串口号", w.C("label串口号").Text);
                Assert.Equal("参数设置", w.F<TabControl>("页签1").TabPages[0].Text);
                Assert.Equal(0, 窗口.Settings()["当前语言"]);
            }
        }

        /// <summary>A parameter packet as a module holds it, with its checksum in byte 0.</summary>
        internal static byte[] 参数包()
        {
            // The layout fills all 128 bytes exactly. It holds the checksum at 0, 23 bytes at
            // 1–23, six ushorts at 24–35, 22 floats at 36–123, a ushort at 124–125 and 0xFF at
            // 126–127.
            byte[] p = new byte[128];
            new byte[] { 0x02, 8, 10, 0, 1, 3, 0x02, 0x12, 6, 5, 10, 3, 3, 4, 0x40, 1, 1, 3, 0, 2, 0, 0, 0 }.CopyTo(p, 1);
            ushort[] words = { 100, 30, 5, 10, 384, 384 };
            for (int i = 0; i < words.Length; i++) BitConverter.GetBytes(words[i]).CopyTo(p, 24 + 2 * i);
            float[] floats = { 0f, 10f, 0f, 10f, 100f, 100f, 0f, 0.5f, 0.01f, (float)(20 * 1.3157894736842106),
                               45f, 60f, 2.5f, 0f, 1f, 1f, 0f, 6.3f, 0.05f, 6.3f, 0f, 1480f };
            for (int i = 0; i < floats.Length; i++) BitConverter.GetBytes(floats[i]).CopyTo(p, 36 + 4 * i);
            BitConverter.GetBytes((ushort)32768).CopyTo(p, 124);
            p[126] = p[127] = 0xFF;
            // Byte 0 becomes the sum of bytes 1–127, wrapping modulo 256 because the compound
            // assignment on a byte is unchecked.
            for (int i = 1; i < 128; i++) p[0] += p[i];
            return p;
        }

        [Fact]
        public void 参数文件_保存_打开_加载列表()
        {
            string dir = Path.Combine(Application.StartupPath, "Parameter");
            string a = Path.Combine(dir, "测试A.INI"), b = Path.Combine(dir, "测试B.INI");
            byte[] packet = 参数包();
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(a, packet);
            try
            {
                using (窗口 w = new 窗口())
                {
                    w.F<OpenFileDialog>("打开文件1").FileName = a;
                    w.Expect("参数文件加载成功", () => w.Call("打开文件1_FileOk", null, null));
                    // Float index 17 sits at offset 36 + 4·17 = 104 and holds 6.3f, which appears
                    // here as Qmax.
                    Assert.Equal("6.3", w.C("textBoxQmax").Text);
                    Assert.Equal(1, w.F<ComboBox>("comboBox通道选择").SelectedIndex);
                    Assert.Equal("9600", w.C("comboBox485波特率").Text);
                    Assert.Equal(1, w.F<ComboBox>("comboBox红外校验位").SelectedIndex);

                    w.C("textBoxQmax").Text = "12.5";
                    w.C("textBox鉴相时间").Text = "60";
                    w.F<SaveFileDialog>("保存文件1").FileName = b;
                    w.Call("保存文件1_FileOk", null, null);
                    // After saving, the edited 鉴相时间 field is shown in red while the untouched 采样次数
                    // stays black.
                    Assert.Equal(System.Drawing.Color.Red, w.C("textBox鉴相时间").ForeColor);
                    Assert.Equal(System.Drawing.Color.Black, w.C("textBox采样次数").ForeColor);
                    byte[] saved = File.ReadAllBytes(b);
                    Assert.Equal(128, saved.Length);
                    Assert.Equal(12.5f, BitConverter.ToSingle(saved, 104));
                    // The expected packet is patched the way the edits should change it: byte 2
                    // from 8 to 60, and the float at 104 to 12.5f.
                    packet[2] = 60;
                    BitConverter.GetBytes(12.5f).CopyTo(packet, 104);
                    // Byte 0 is skipped because the patched expected packet still carries the old
                    // checksum; the next line checks the saved checksum on its own.
                    Assert.Equal(packet.Skip(1), saved.Skip(1));
                    Assert.Equal((byte)saved.Skip(1).Sum(x => x), saved[0]);

                    // Qmax is cleared so that seeing 12.5 again proves the selection from the list
                    // reloaded the file.
                    w.C("textBoxQmax").Text = "";
                    w.Call("comboBox加载参数_Click", null, null);
                    ComboBox list = w.F<ComboBox>("comboBox加载参数");
                    Assert.Contains("测试B.INI", list.Items.Cast<string>());
                    w.Expect("参数文件加载成功", () => list.SelectedIndex = list.Items.IndexOf("测试B.INI"));
                    Assert.Equal("12.5", w.C("textBoxQmax").Text);

                    // Flipping one bit without updating byte 0 breaks the checksum, so opening the
                    // file must report it as damaged.
                    saved[5] ^= 1;
                    File.WriteAllBytes(b, saved);
                    w.F<OpenFileDialog>("打开文件1").FileName = b;
                    w.Expect("#011-参数文件已损坏", () => w.Call("打开文件1_FileOk", null, null));
                }
            }
            finally
            {
                // Both files are removed even when an assertion fails; File.Delete does not throw
                // for a missing file.
                File.Delete(a);
                File.Delete(b);
            }
        }
    }
}
