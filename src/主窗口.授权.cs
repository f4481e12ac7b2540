/*
 * Reads, checks and rewrites the license file Licenses\Licenses.key, which holds six 16-byte MD5
 * digests followed by eight text fields and a trailer of eight length bytes. 检查授权 splits the file,
 * recomputes the digests with 获得MD5 and compares them. It then checks the key, the machine code
 * from 获取硬盘序列号 plus 获取CPU序列号, the use count and dates, using 获取网络时间 on first use. When it accepts,
 * it calls 更新授权 to write the file again with a new use count. When it rejects, it may drop the
 * machine code into Licenses.txt.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace V51_SETUP
{
    public partial class 主窗口 : Form
    {
        /// <summary>
        /// Returns true only when the key file exists, all six digests match, the key matches and
        /// the count and date rules pass. Any exception, such as a short file or a non-numeric
        /// count, is shown in a message box and yields false.
        /// </summary>
        private Boolean 检查授权()
        {
            try
            {
                // The folder must exist so that Licenses.txt can be created below even on a first
                // run.
                if (Directory.Exists(Application.StartupPath + "\\Licenses") == false)
                    Directory.CreateDirectory(Application.StartupPath + "\\Licenses");

                if (File.Exists(Application.StartupPath + "\\Licenses\\Licenses.key"))
                {
                    // The whole file is loaded into memory; every offset below is computed from
                    // rbytes.Length.
                    FileStream fsread = new FileStream(Application.StartupPath + "\\Licenses\\Licenses.key", FileMode.Open);
                    byte[] rbytes =new byte[fsread.Length]; 
                    fsread.Read(rbytes, 0, (Int32)fsread.Length);
                    fsread.Close();
                    
                    // The first 96 bytes are six digests of 16 bytes each, in the same order 更新授权
                    // writes them.
                    byte[] 已经加密的字符串1 = new byte[16];
                    byte[] 已经加密的字符串2 = new byte[16];
                    byte[] 已经加密的字符串3 = new byte[16];
                    byte[] 已经加密的字符串4 = new byte[16];
                    byte[] 已经加密的字符串5 = new byte[16];
                    byte[] 已经加密的字符串6 = new byte[16];

                    for (int i = 0; i < 16; i++)
                    {
                        已经加密的字符串1[i] = rbytes[0 + i];
                        已经加密的字符串2[i] = rbytes[16 + i];
                        已经加密的字符串3[i] = rbytes[32 + i];
                        已经加密的字符串4[i] = rbytes[48 + i];
                        已经加密的字符串5[i] = rbytes[64 + i];
                        已经加密的字符串6[i] = rbytes[80 + i];
                    }
                    
                    // Each of the last eight bytes is the byte length of one field. The last byte
                    // is the validity field's length; that field's bytes sit just before the
                    // trailer, read backwards from index Length-9.
                    byte[] temp有效期 = new byte[rbytes[rbytes.Length - 1]];
                    for (int i = 0; i < rbytes[rbytes.Length - 1]; i++)
                        temp有效期[i] = rbytes[rbytes.Length - 9 - i];
                    string temp有效期_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp有效期);

                    // Each following field starts where the previous ones end, so its start
                    // subtracts all earlier lengths. With validity length 2 and key length 3, the
                    // key bytes are read from Length-11 down to Length-13.
                    byte[] temp密匙 = new byte[rbytes[rbytes.Length - 2]];
                    for (int i = 0; i < rbytes[rbytes.Length - 2]; i++)
                        temp密匙[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - i];
                    string temp密匙_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp密匙);
                    
                    byte[] temp授权次数 = new byte[rbytes[rbytes.Length - 3]];
                    for (int i = 0; i < rbytes[rbytes.Length - 3]; i++)
                        temp授权次数[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - rbytes[rbytes.Length - 2] - i];
                    string temp授权次数_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp授权次数);
                    
                    byte[] temp授权到期日期 = new byte[rbytes[rbytes.Length - 4]];
                    for (int i = 0; i < rbytes[rbytes.Length - 4]; i++)
                        temp授权到期日期[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - rbytes[rbytes.Length - 2] - rbytes[rbytes.Length - 3] - i];
                    string temp授权到期日期_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp授权到期日期);
                    
                    byte[] temp授权文本 = new byte[rbytes[rbytes.Length - 5]];
                    for (int i = 0; i < rbytes[rbytes.Length - 5]; i++)
                        temp授权文本[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - rbytes[rbytes.Length - 2] - rbytes[rbytes.Length - 3] - rbytes[rbytes.Length - 4] - i];
                    // This field is stored in the class field 授权文本, not a local, so it stays
                    // available after the check.
                    授权文本 = System.Text.Encoding.GetEncoding("GB2312").GetString(temp授权文本);
                    
                    byte[] temp硬件编码 = new byte[rbytes[rbytes.Length - 6]];
                    for (int i = 0; i < rbytes[rbytes.Length - 6]; i++)
                        temp硬件编码[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - rbytes[rbytes.Length - 2] - rbytes[rbytes.Length - 3] - rbytes[rbytes.Length - 4] - rbytes[rbytes.Length - 5] - i];
                    string temp硬件编码_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp硬件编码);
                    
                    byte[] temp使用次数 = new byte[rbytes[rbytes.Length - 7]];
                    for (int i = 0; i < rbytes[rbytes.Length - 7]; i++)
                        temp使用次数[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - rbytes[rbytes.Length - 2] - rbytes[rbytes.Length - 3] - rbytes[rbytes.Length - 4] - rbytes[rbytes.Length - 5] - rbytes[rbytes.Length - 6] - i];
                    string temp使用次数_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp使用次数);

                    byte[] temp授权日期 = new byte[rbytes[rbytes.Length - 8]];
                    for (int i = 0; i < rbytes[rbytes.Length - 8]; i++)
                        temp授权日期[i] = rbytes[rbytes.Length - 9 - rbytes[rbytes.Length - 1] - rbytes[rbytes.Length - 2] - rbytes[rbytes.Length - 3] - rbytes[rbytes.Length - 4] - rbytes[rbytes.Length - 5] - rbytes[rbytes.Length - 6] - rbytes[rbytes.Length - 7] - i];
                    string temp授权日期_str = System.Text.Encoding.GetEncoding("GB2312").GetString(temp授权日期);

                    // The same string pieces as 更新授权 uses, so a file written by it reproduces each
                    // digest exactly. The issue-date field is appended to every piece, so changing
                    // it alters all six digests.
                    byte[] 未加密1 = 获得MD5("示例作者00000000000" + temp有效期_str + temp授权日期_str + "QQ:000000000" + temp密匙_str + temp授权日期_str);
                    byte[] 未加密2 = 获得MD5("授权次数!" + temp授权次数_str + temp授权日期_str + "授权日期<" + temp授权到期日期_str + temp授权日期_str);

                    byte[] 未加密3 = 获得MD5("授权文本:" + 授权文本 + temp授权日期_str);

                    byte[] 未加密4 = 获得MD5("硬件编码:" + temp硬件编码_str + temp授权日期_str);
                    byte[] 未加密5 = 获得MD5("当前使用次数?" + temp使用次数_str + temp授权日期_str);

                    // The sixth digest covers every field at once, in the same concatenation order
                    // as the writer's final hash.
                    byte[] 全部未加密 = 获得MD5("全部" + "示例作者00000000000" + temp有效期_str + temp授权日期_str + "QQ:000000000" + temp密匙_str + temp授权日期_str + 
                        "授权次数!" + temp授权次数_str + temp授权日期_str + "授权日期<" + temp授权到期日期_str + temp授权日期_str + 
                        "授权文本:" + 授权文本 + temp授权日期_str + "硬件编码:" + temp硬件编码_str + temp授权日期_str + "当前使用次数?" + temp使用次数_str + temp授权日期_str + temp授权日期_str);

                    // The machine code is the first disk's model text followed by the first
                    // processor's id, the same value that 更新授权 stores.
                    string 计算机硬件编码 = 获取硬盘序列号()+获取CPU序列号();

                    // Any mismatched byte in any digest rejects the file at once.
                    for (int i = 0; i < 16; i++)
                    {
                        if (未加密1[i] != 已经加密的字符串1[i] || 未加密2[i] != 已经加密的字符串2[i] || 
                            未加密3[i] != 已经加密的字符串3[i] || 未加密4[i] != 已经加密的字符串4[i] ||
                            未加密5[i] != 已经加密的字符串5[i] || 全部未加密[i] != 已经加密的字符串6[i])//密文与已经被加密了的字符串对比
                        {
                            // On rejection the current machine code is written out as GB2312
                            // bytes, replacing any earlier Licenses.txt.
                            string filename = Application.StartupPath + "\\Licenses\\Licenses.txt";
                            FileStream ftxt = new FileStream(filename, FileMode.Create);
                            ftxt.Write(System.Text.Encoding.GetEncoding("GB2312").GetBytes(计算机硬件编码), 0, 计算机硬件编码.Length);
                            ftxt.Close();
                            return false;
                        }
                    }
                    // The stored key must equal 软件密匙 when 用户 is set, or 软件密匙厂家 otherwise.
                    if (用户)
                    {
                        if (temp密匙_str != 软件密匙)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (temp密匙_str != 软件密匙厂家)
                        {
                            return false;
                        }
                    }

                    // Both counts must be integer text; otherwise Convert throws and the catch
                    // returns false.
                    int 已经使用次数 = Convert.ToInt32(temp使用次数_str);
                    int 已经授权次数 = Convert.ToInt32(temp授权次数_str);
             
                    // A use count of zero marks first use. That path checks the validity period
                    // against network time instead of the hardware and expiry-date rules.
                    if (Convert.ToInt32(temp使用次数_str) == 0)
                    {
                        DateTime 相对时间 = 获取网络时间().Date;
                        // This date is the value 获取网络时间 returns when no server answers. In that
                        // case the license is accepted only if the stored machine code already
                        // matches.
                        if (相对时间 == Convert.ToDateTime("2000/01/01 0:0:0"))
                        {
                            if (计算机硬件编码 == temp硬件编码_str)
                            {
                                更新授权(temp有效期_str, temp密匙_str, temp授权次数_str, temp授权到期日期_str, 授权文本,
                                                         计算机硬件编码, "1", temp授权日期_str);
                                return true;
                            }
                            return false;
                        }
                        // The period is the issue date plus the validity field in days. With
                        // validity 30 it passes while the network date is at most 30 days after
                        // issue. On success the current machine code and a count of 1 are written.
                        if (Convert.ToDateTime(temp授权日期_str).AddDays(Convert.ToInt32(temp有效期_str)) >= 相对时间)
                        {
                            更新授权(temp有效期_str, temp密匙_str, temp授权次数_str, temp授权到期日期_str, 授权文本,
                                                         计算机硬件编码, "1", temp授权日期_str);
                            return true;
                        }
                        return false;
                    }
                    else
                    {  
                        // After first use, the license is bound to the machine code that was
                        // recorded then.
                        if (计算机硬件编码 != temp硬件编码_str)
                        {
                            return false;
                        }
                        // The check uses a strict greater-than, so a use count equal to the
                        // authorized count still passes.
                        if(已经使用次数>已经授权次数)
                        {
                            return false;
                        }
                        // This compares the local system date, not network time, against the
                        // expiry date field.
                        if (System.DateTime.Now.Date > Convert.ToDateTime(temp授权到期日期_str).Date)
                        {
                            return false;
                        }
                        // Each accepted start raises the stored count by one and rewrites the
                        // whole file with fresh digests.
                        已经使用次数 = 已经使用次数 + 1;
                        更新授权(temp有效期_str, temp密匙_str, temp授权次数_str, temp授权到期日期_str, 授权文本,
                                                         计算机硬件编码, Convert.ToString(已经使用次数), temp授权日期_str);
                        return true;
                        
                    }
                    
                }
                else
                {
                    // With no key file, the machine code is still exported to Licenses.txt and the
                    // check fails.
                    string 计算机硬件编码 = 获取硬盘序列号() + 获取CPU序列号();
                    string filename = Application.StartupPath + "\\Licenses\\Licenses.txt";
                    FileStream ftxt = new FileStream(filename, FileMode.Create);
                    ftxt.Write(System.Text.Encoding.GetEncoding("GB2312").GetBytes(计算机硬件编码), 0, 计算机硬件编码.Length);
                    ftxt.Close();
                    return false;
                }
            }
            catch(Exception 错误代码)
            {
                MessageBox.Show(错误代码.ToString());
                return false;
            }
        }

         /// <summary>
         /// Builds the key file layout that 检查授权 parses and replaces Licenses.key. All strings are
         /// encoded as GB2312, and the digests are computed on the string pieces built below.
         /// </summary>
         private void 更新授权(string 传递KEY有效期, string 传递密匙, string 传递授权使用次数,
                              string 传递授权到期日期, string 传递授权文本, string 传递硬件编码,
                              string 传递使用次数, string 传递授权日期)
        {
            byte[] bytes_传递KEY有效期 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递KEY有效期);
            byte[] bytes_传递密匙 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递密匙);
            byte[] bytes_传递授权使用次数 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递授权使用次数);
            byte[] bytes_传递授权到期日期 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递授权到期日期);
            byte[] bytes_传递授权文本 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递授权文本);
            byte[] bytes_传递硬件编码 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递硬件编码);
            byte[] bytes_传递使用次数 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递使用次数);
            byte[] bytes_传递授权日期 = System.Text.Encoding.GetEncoding("GB2312").GetBytes(传递授权日期);
            // L is the total byte count of all eight fields. The file length is 96 for the
            // digests, plus L, plus 8 trailer bytes.
            int bytes_传递授权长度 = bytes_传递KEY有效期.Length + bytes_传递密匙.Length + bytes_传递授权使用次数.Length +
                                     bytes_传递授权到期日期.Length + bytes_传递授权文本.Length + bytes_传递硬件编码.Length +
                                     bytes_传递使用次数.Length + bytes_传递授权日期.Length;

            string str1 = "示例作者00000000000"+传递KEY有效期+ 传递授权日期;
            string str2 = "QQ:000000000"+传递密匙 + 传递授权日期;

            string str3 = "授权次数!"+传递授权使用次数 + 传递授权日期;
            string str4 = "授权日期<"+传递授权到期日期 + 传递授权日期;

            string str5 = "授权文本:"+传递授权文本 + 传递授权日期;

            string str6 = "硬件编码:"+传递硬件编码 + 传递授权日期;
            string str7 = "当前使用次数?"+传递使用次数 + 传递授权日期;

            // Field bytes fill the range from index 96 up to 95+L. The last eight bytes hold their
            // lengths.
            byte[] bytes = new byte[96 + bytes_传递授权长度 + 8];

            // str1+str2 and str3+str4 are each hashed as one string. This matches the reader's
            // first two digests, which join the same pieces.
            获得MD5(str1 + str2).CopyTo(bytes, 0);
            获得MD5(str3 + str4).CopyTo(bytes, 16);
            获得MD5(str5).CopyTo(bytes, 32);
            获得MD5(str6).CopyTo(bytes, 48);
            获得MD5(str7).CopyTo(bytes, 64);
            // The prefix, all seven pieces and one more copy of the issue date make the overall
            // digest.
            获得MD5("全部" +str1 + str2 + str3 + str4 + str5 + str6 + str7 + 传递授权日期).CopyTo(bytes, 80);

            // Each length is stored in one byte, so a field round-trips only while its encoded
            // length stays within 0–255.
            bytes[96 + bytes_传递授权长度 + 7] = (byte)(bytes_传递KEY有效期.Length);
            for (int i = 0; i < bytes_传递KEY有效期.Length; i++)
            {
                // Fields are written backwards from index 95+L. Byte 0 of the validity field lands
                // at 95+L, which is Length-9, where the reader starts.
                bytes[95 + bytes_传递授权长度 - i] = bytes_传递KEY有效期[i];
            }
            bytes[96 + bytes_传递授权长度 + 6] = (byte)(bytes_传递密匙.Length);
            for (int i = 0; i < bytes_传递密匙.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - i] = bytes_传递密匙[i];
            }
            bytes[96 + bytes_传递授权长度 + 5] = (byte)(bytes_传递授权使用次数.Length);
            for (int i = 0; i < bytes_传递授权使用次数.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - bytes_传递密匙.Length - i] = bytes_传递授权使用次数[i];
            }
            bytes[96 + bytes_传递授权长度 + 4] = (byte)(bytes_传递授权到期日期.Length);
            for (int i = 0; i < bytes_传递授权到期日期.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - bytes_传递密匙.Length - bytes_传递授权使用次数.Length - i] = bytes_传递授权到期日期[i];
            }
            bytes[96 + bytes_传递授权长度 + 3] = (byte)(bytes_传递授权文本.Length);
            for (int i = 0; i < bytes_传递授权文本.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - bytes_传递密匙.Length - bytes_传递授权使用次数.Length - bytes_传递授权到期日期.Length - i] = bytes_传递授权文本[i];
            }
            bytes[96 + bytes_传递授权长度 + 2] = (byte)(bytes_传递硬件编码.Length);
            for (int i = 0; i < bytes_传递硬件编码.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - bytes_传递密匙.Length - bytes_传递授权使用次数.Length - bytes_传递授权到期日期.Length - bytes_传递授权文本.Length - i] = bytes_传递硬件编码[i];
            }
            bytes[96 + bytes_传递授权长度 + 1] = (byte)(bytes_传递使用次数.Length);
            for (int i = 0; i < bytes_传递使用次数.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - bytes_传递密匙.Length - bytes_传递授权使用次数.Length - bytes_传递授权到期日期.Length - bytes_传递授权文本.Length - bytes_传递硬件编码.Length - i] = bytes_传递使用次数[i];
            }
            // The issue date is the last field written, so it occupies the lowest field offsets,
            // starting at index 96.
            bytes[96 + bytes_传递授权长度] = (byte)(bytes_传递授权日期.Length);
            for (int i = 0; i < bytes_传递授权日期.Length; i++)
            {
                bytes[95 + bytes_传递授权长度 - bytes_传递KEY有效期.Length - bytes_传递密匙.Length - bytes_传递授权使用次数.Length - bytes_传递授权到期日期.Length - bytes_传递授权文本.Length - bytes_传递硬件编码.Length - bytes_传递使用次数.Length - i] = bytes_传递授权日期[i];
            }
            // FileMode.Create truncates any existing key file before the new bytes are written.
            string filename = Application.StartupPath + "\\Licenses\\Licenses.key";
            FileStream fs = new FileStream(filename, FileMode.Create);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
          
        }

        /// <summary>
        /// Encodes the text as GB2312 and returns its 16-byte MD5 digest. Any character GB2312
        /// cannot represent changes the hashed bytes.
        /// </summary>
        public byte[] 获得MD5(string 要加密的字符串)
        {
            byte[] str = System.Text.Encoding.GetEncoding("GB2312").GetBytes(要加密的字符串);
            byte[] b = new byte[16];
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            b = md5.ComputeHash(str);
            return b;
        }
        /// <summary>
        /// Despite the name, this returns the Model property of the first disk drive instance. If
        /// there are no instances it returns an empty string.
        /// </summary>
        public static string 获取硬盘序列号()
        {
            string diskSN = "";
            ManagementClass mc = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                diskSN = (string)mo.Properties["Model"].Value;
                moc = null;
                mc = null;
                return diskSN;
            }
            return diskSN;
        }

        /// <summary>
        /// Returns ProcessorId of the first processor instance, or an empty string if none is
        /// listed.
        /// </summary>
        public static string 获取CPU序列号()
        {

            string Id = string.Empty;
            ManagementClass cimobject = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // ToString throws if ProcessorId is null; 检查授权's catch would then turn that into a
                // failed check.
                Id = mo["ProcessorId"].ToString();
                break;
            }
            cimobject.Dispose();
            moc.Dispose();
            return Id;
        }
        /// <summary>
        /// Returns the MacAddress of the last IP-enabled adapter in enumeration order, or a single
        /// space if none is enabled.
        /// </summary>
        public static string 获取网卡地址()
        {
            string text = " ";
            using (ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            {
                ManagementObjectCollection instances = managementClass.GetInstances();
                foreach (ManagementObject managementObject in instances)
                {
                    if ((bool)managementObject["IPEnabled"])
                    {
                        text = managementObject["MacAddress"].ToString();

                    }
                    managementObject.Dispose();
                }
            }
            return text.ToString();
        }
        /// <summary>
        /// Asks a list of time servers over TCP port 13 (the Daytime protocol) and parses the text
        /// reply. On failure it returns the fixed 2000/01/01 date that 检查授权 tests for.
        /// </summary>
        public static DateTime 获取网络时间()
        {
            string[,] timeArr = new string[14, 2];
            timeArr[0, 0] = "time-a.nist.gov";
            timeArr[0, 1] = "129.6.15.28";
            timeArr[1, 0] = "time-b.nist.gov";
            timeArr[1, 1] = "129.6.15.29";
            timeArr[2, 0] = "time-a.timefreq.bldrdoc.gov";
            timeArr[2, 1] = "132.163.4.101";
            timeArr[3, 0] = "time-b.timefreq.bldrdoc.gov";
            timeArr[3, 1] = "132.163.4.102";
            timeArr[4, 0] = "time-c.timefreq.bldrdoc.gov";
            timeArr[4, 1] = "132.163.4.103";
            timeArr[5, 0] = "utcnist.colorado.edu";
            timeArr[5, 1] = "128.138.140.44";
            timeArr[6, 0] = "time.nist.gov";
            timeArr[6, 1] = "192.43.244.18";
            timeArr[7, 0] = "time-nw.nist.gov";
            timeArr[7, 1] = "131.107.1.10";
            timeArr[8, 0] = "nist1.symmetricom.com";
            timeArr[8, 1] = "69.25.96.13";
            timeArr[9, 0] = "nist1-dc.glassey.com";
            timeArr[9, 1] = "216.200.93.8";
            timeArr[10, 0] = "nist1-ny.glassey.com";
            timeArr[10, 1] = "208.184.49.9";
            timeArr[11, 0] = "nist1-sj.glassey.com";
            timeArr[11, 1] = "207.126.98.204";
            timeArr[12, 0] = "nist1.aol-ca.truetime.com";
            timeArr[12, 1] = "207.200.81.113";
            timeArr[13, 0] = "nist1.aol-va.truetime.com";
            timeArr[13, 1] = "64.236.96.53";

            int port = 13;


            // Sets the order in which table rows are tried. It has 13 entries and the loop reads
            // all of them.
            int[] order = new int[] {3, 2, 4, 8, 9, 6, 11, 5, 10, 0, 1,  7, 12 };
            string timeServer;
            byte[] datetime = new byte[1024];
            int ReceiveBytes = 0;
            TcpClient client = new TcpClient();
            // The first server whose connect and read succeed ends the loop. Failures are
            // swallowed and the next address is tried.
            for (int i = 0; i < 13; i++) 
            {
                timeServer = timeArr[order[i], 1];
                try
                {
                    client.Connect(timeServer, port);
                    NetworkStream ns = client.GetStream();
                    // A single Read is taken as the whole reply; only ReceiveBytes bytes of the
                    // buffer are decoded below.
                    ReceiveBytes = ns.Read(datetime, 0, datetime.Length);
                    client.Close();
                    break;
                }
                catch (Exception){
                     
                }  
            }
            char[] w = new char[] { ' ' };
            DateTime dt = new DateTime();
            // If every server failed, ReceiveBytes is still 0, so this is empty. Indexing
            // Message[1] then throws, and the catch returns the fixed date.
            string Date_ASCII = System.Text.Encoding.ASCII.GetString(datetime, 0, ReceiveBytes);
            try
            {
                string[] Message = Date_ASCII.Split(w);
                // The reply is split on single spaces; tokens 1 and 2 are joined as date and time
                // text for DateTime.Parse.
                dt = DateTime.Parse(Message[1] + " " + Message[2]);
                // The parsed time is moved forward by eight hours before it is returned.
                dt = dt.AddHours(8);
                return dt;
            }
            catch
            {
                MessageBox.Show("请检查网络连接");
                // The caller compares against this exact value, so it must stay identical to the
                // literal in 检查授权.
                DateTime dt2 = Convert.ToDateTime("2000/01/01 0:0:0");
                return dt2;
            }

        }
    }
}
