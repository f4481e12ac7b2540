using System;
using System.Text;
using System.Windows.Forms;

namespace V51_SETUP
{
    public partial class 主窗口
    {
        /// <summary>
        /// Reads 口径, 15 flow points and 15 coefficients from the text boxes, converts each point by
        /// the cross-section, sorts the pairs ascending by point and counts the positive points
        /// into 流速点数. A rejection clears 系数格式合格 and returns early. This method never sets the flag
        /// back to true, so the caller must set it true beforehand.
        /// </summary>
        private void 排序流速系数()
        {
            float temp;
            float 截面积;

            //下面如果口径为空将提示出错，不生成数据包
            //===============================
            if (textBox口径.Text == "")
            {
                // An empty 口径 is the only input reported through 出错信息. The point and coefficient
                // arrays keep whatever they held before.
                出错信息(12);
                系数格式合格 = false;
                return;
            }
            else
            {
                截面积 = Convert.ToSingle(textBox口径.Text);//口径
                // Example: 口径 100 gives 100*100*3.1415927/4/1000000 = 0.0078540. A flow text of
                // 28.27 then becomes 28.27 / 0.0078540 / 3600 ≈ 1.0.
                截面积 = 截面积 * 截面积 * 3.1415927f / 4f / 1000000f;//计算截面积
            }
            //===============================

            流速点数组[0] = Convert.ToSingle(textBox流速1.Text) / 截面积 / 3600f;
            // Every flow and coefficient box must hold a number, because Convert.ToSingle throws
            // on text it cannot parse.
            流速点数组[1] = Convert.ToSingle(textBox流速2.Text) / 截面积 / 3600f;
            流速点数组[2] = Convert.ToSingle(textBox流速3.Text) / 截面积 / 3600f;
            流速点数组[3] = Convert.ToSingle(textBox流速4.Text) / 截面积 / 3600f;
            流速点数组[4] = Convert.ToSingle(textBox流速5.Text) / 截面积 / 3600f;
            流速点数组[5] = Convert.ToSingle(textBox流速6.Text) / 截面积 / 3600f;
            流速点数组[6] = Convert.ToSingle(textBox流速7.Text) / 截面积 / 3600f;
            流速点数组[7] = Convert.ToSingle(textBox流速8.Text) / 截面积 / 3600f;
            流速点数组[8] = Convert.ToSingle(textBox流速9.Text) / 截面积 / 3600f;
            流速点数组[9] = Convert.ToSingle(textBox流速10.Text) / 截面积 / 3600f;
            流速点数组[10] = Convert.ToSingle(textBox流速11.Text) / 截面积 / 3600f;
            流速点数组[11] = Convert.ToSingle(textBox流速12.Text) / 截面积 / 3600f;
            流速点数组[12] = Convert.ToSingle(textBox流速13.Text) / 截面积 / 3600f;
            流速点数组[13] = Convert.ToSingle(textBox流速14.Text) / 截面积 / 3600f;
            流速点数组[14] = Convert.ToSingle(textBox流速15.Text) / 截面积 / 3600f;
            //===============================
            流速系数数组[0] = Convert.ToSingle(textBox流速系数1.Text);
            // Coefficient i belongs to point i. The sort below swaps both arrays together so the
            // pairs stay matched.
            流速系数数组[1] = Convert.ToSingle(textBox流速系数2.Text);
            流速系数数组[2] = Convert.ToSingle(textBox流速系数3.Text);
            流速系数数组[3] = Convert.ToSingle(textBox流速系数4.Text);
            流速系数数组[4] = Convert.ToSingle(textBox流速系数5.Text);
            流速系数数组[5] = Convert.ToSingle(textBox流速系数6.Text);
            流速系数数组[6] = Convert.ToSingle(textBox流速系数7.Text);
            流速系数数组[7] = Convert.ToSingle(textBox流速系数8.Text);
            流速系数数组[8] = Convert.ToSingle(textBox流速系数9.Text);
            流速系数数组[9] = Convert.ToSingle(textBox流速系数10.Text);
            流速系数数组[10] = Convert.ToSingle(textBox流速系数11.Text);
            流速系数数组[11] = Convert.ToSingle(textBox流速系数12.Text);
            流速系数数组[12] = Convert.ToSingle(textBox流速系数13.Text);
            流速系数数组[13] = Convert.ToSingle(textBox流速系数14.Text);
            流速系数数组[14] = Convert.ToSingle(textBox流速系数15.Text);
            //===============================
            int i;

            #region 排序
            // Bubble sort. Fifteen entries need at most 14 passes that swap, and the first pass
            // with no swap stops the loop.
            for (i = 0; i < 15; i++)
            {	//15次循环
                //===============================
                bool order = false;
                int j;
                for (j = 0; j < 14; j++)
                {//一次循环14次，冒泡法有规律，15次循环必定完全正确
                    if (流速点数组[j] > 流速点数组[j + 1])
                    {
                        temp = 流速点数组[j];			//交换数据
                        流速点数组[j] = 流速点数组[j + 1];
                        流速点数组[j + 1] = temp;

                        temp = 流速系数数组[j];			//交换系数
                        流速系数数组[j] = 流速系数数组[j + 1];
                        流速系数数组[j + 1] = temp;
                        order = true;
                    }
                    else if ((流速点数组[j] == 流速点数组[j + 1]) && (流速点数组[j] != 0))
                    {
                        // After sorting, equal points are neighbours, and the final pass with no
                        // swap compares every neighbouring pair, so any repeated non-zero point is
                        // caught. Repeated zeros are allowed because zeros are not counted as
                        // points.
                        MessageBox.Show(语言包[143, 语言]);
                        系数格式合格 = false;
                        return;//出错退出，不保存数据	
                    }
                }
                if (!order) break;//如果这一次没有发生交换，那么已排序好了
            }
            #endregion
            //===============================
            流速点数 = 0;
            // Negative points sort to the front, so they are found here. Zeros are skipped and
            // positives are counted.
            for (i = 0; i < 15; i++)
            {
                if (流速点数组[i] > 0)
                {
                    流速点数++;
                }
                else if (流速点数组[i] < 0)
                {
                    MessageBox.Show(语言包[144, 语言]);
                    系数格式合格 = false;
                    return;//出错退出，不保存数据	
                }
            }
            textBox流速修正点数.Text = Convert.ToString(流速点数);
        }
        /// <summary>
        /// Packet layout: byte 0 is the checksum, byte 1 the type, byte 2 the point count and byte
        /// 3 is reserved. Slot i holds its coefficient at 4+8i and its point at 8+8i, so slot 14
        /// ends at byte 123.
        /// </summary>
        private void 生成流速系数数据包()
        {
            int i;
            //===============================
            排序流速系数();
            if (!系数格式合格) return;
            //===============================
            数据包[1] = 0x00;//类型
            // 流速点数 is 0 to 15, so it always fits a byte.
            数据包[2] = Convert.ToByte(流速点数);//修正点数
            数据包[3] = 0;//备用
            for (i = 0; i < 15; i++)
            {//第0号到第3号是系数，第4号到第7号是数据
                if (i < 流速点数)
                {
                    // Sorting placed the zeros first, so the positive points sit at the end of the
                    // arrays. The index 15 - 流速点数 + i moves them to the front of the packet.
                    // Example: with 流速点数 = 3, slots 0 to 2 take entries 12 to 14.
                    BitConverter.GetBytes(流速点数组[15 - 流速点数 + i]).CopyTo(数据包, 8 + i * 8);
                    BitConverter.GetBytes(流速系数数组[15 - 流速点数 + i]).CopyTo(数据包, 4 + i * 8);
                }
                else
                {
                    // Unused slots get point 0 and coefficient 1.
                    BitConverter.GetBytes(0f).CopyTo(数据包, 8 + i * 8);
                    BitConverter.GetBytes(1f).CopyTo(数据包, 4 + i * 8);
                }
            }
            // The checksum is the byte sum of bytes 1 to 127, wrapping modulo 256. It must be
            // computed after every other write. Bytes 124 to 127 are not written here but still
            // count toward the sum.
            数据包[0] = 0x00;
            for (i = 1; i < 128; i++)
            {
                数据包[0] += 数据包[i];
            }
        }
        /// <summary>
        /// Reverses the conversion in 排序流速系数 by multiplying each point by the cross-section and
        /// 3600. All 15 slots are shown whatever count byte 2 holds. 口径 must already hold a number.
        /// </summary>
        private void 解析流速修正系数()
        {
            float 截面积;

            截面积 = Convert.ToSingle(textBox口径.Text);//口径
            截面积 = 截面积 * 截面积 * 3.1415927f / 4f / 1000000f;//计算截面积

            textBox流速修正点数.Text = Convert.ToString(数据包[2]);

            textBox流速系数1.Text = Convert.ToString(BitConverter.ToSingle(数据包, 4));
            textBox流速1.Text = Convert.ToString(BitConverter.ToSingle(数据包, 8) * 截面积 * 3600f);

            textBox流速系数2.Text = Convert.ToString(BitConverter.ToSingle(数据包, 12));
            textBox流速2.Text = Convert.ToString(BitConverter.ToSingle(数据包, 16) * 截面积 * 3600f);

            textBox流速系数3.Text = Convert.ToString(BitConverter.ToSingle(数据包, 20));
            textBox流速3.Text = Convert.ToString(BitConverter.ToSingle(数据包, 24) * 截面积 * 3600f);

            textBox流速系数4.Text = Convert.ToString(BitConverter.ToSingle(数据包, 28));
            textBox流速4.Text = Convert.ToString(BitConverter.ToSingle(数据包, 32) * 截面积 * 3600f);

            textBox流速系数5.Text = Convert.ToString(BitConverter.ToSingle(数据包, 36));
            textBox流速5.Text = Convert.ToString(BitConverter.ToSingle(数据包, 40) * 截面积 * 3600f);

            textBox流速系数6.Text = Convert.ToString(BitConverter.ToSingle(数据包, 44));
            textBox流速6.Text = Convert.ToString(BitConverter.ToSingle(数据包, 48) * 截面积 * 3600f);

            textBox流速系数7.Text = Convert.ToString(BitConverter.ToSingle(数据包, 52));
            textBox流速7.Text = Convert.ToString(BitConverter.ToSingle(数据包, 56) * 截面积 * 3600f);

            textBox流速系数8.Text = Convert.ToString(BitConverter.ToSingle(数据包, 60));
            textBox流速8.Text = Convert.ToString(BitConverter.ToSingle(数据包, 64) * 截面积 * 3600f);

            textBox流速系数9.Text = Convert.ToString(BitConverter.ToSingle(数据包, 68));
            textBox流速9.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72) * 截面积 * 3600f);

            textBox流速系数10.Text = Convert.ToString(BitConverter.ToSingle(数据包, 76));
            textBox流速10.Text = Convert.ToString(BitConverter.ToSingle(数据包, 80) * 截面积 * 3600f);

            textBox流速系数11.Text = Convert.ToString(BitConverter.ToSingle(数据包, 84));
            textBox流速11.Text = Convert.ToString(BitConverter.ToSingle(数据包, 88) * 截面积 * 3600f);

            textBox流速系数12.Text = Convert.ToString(BitConverter.ToSingle(数据包, 92));
            textBox流速12.Text = Convert.ToString(BitConverter.ToSingle(数据包, 96) * 截面积 * 3600f);

            textBox流速系数13.Text = Convert.ToString(BitConverter.ToSingle(数据包, 100));
            textBox流速13.Text = Convert.ToString(BitConverter.ToSingle(数据包, 104) * 截面积 * 3600f);

            textBox流速系数14.Text = Convert.ToString(BitConverter.ToSingle(数据包, 108));
            textBox流速14.Text = Convert.ToString(BitConverter.ToSingle(数据包, 112) * 截面积 * 3600f);

            textBox流速系数15.Text = Convert.ToString(BitConverter.ToSingle(数据包, 116));
            textBox流速15.Text = Convert.ToString(BitConverter.ToSingle(数据包, 120) * 截面积 * 3600f);

            textBox写入次数.Text = Convert.ToString(BitConverter.ToUInt16(数据包, 126));
        }
        /// <summary>
        /// 解析系数包
        /// </summary>
        private void 解析系数包()
        {
            // This layout has only 13 slots, because byte 108 onward holds the date and module
            // bytes.
            textBox修正点数.Text = Convert.ToString(数据包[2]);

            textBox系数1.Text = Convert.ToString(BitConverter.ToSingle(数据包, 4));
            textBox流量点1.Text = Convert.ToString(BitConverter.ToSingle(数据包, 8));

            textBox系数2.Text = Convert.ToString(BitConverter.ToSingle(数据包, 12));
            textBox流量点2.Text = Convert.ToString(BitConverter.ToSingle(数据包, 16));

            textBox系数3.Text = Convert.ToString(BitConverter.ToSingle(数据包, 20));
            textBox流量点3.Text = Convert.ToString(BitConverter.ToSingle(数据包, 24));

            textBox系数4.Text = Convert.ToString(BitConverter.ToSingle(数据包, 28));
            textBox流量点4.Text = Convert.ToString(BitConverter.ToSingle(数据包, 32));

            textBox系数5.Text = Convert.ToString(BitConverter.ToSingle(数据包, 36));
            textBox流量点5.Text = Convert.ToString(BitConverter.ToSingle(数据包, 40));

            textBox系数6.Text = Convert.ToString(BitConverter.ToSingle(数据包, 44));
            textBox流量点6.Text = Convert.ToString(BitConverter.ToSingle(数据包, 48));

            textBox系数7.Text = Convert.ToString(BitConverter.ToSingle(数据包, 52));
            textBox流量点7.Text = Convert.ToString(BitConverter.ToSingle(数据包, 56));

            textBox系数8.Text = Convert.ToString(BitConverter.ToSingle(数据包, 60));
            textBox流量点8.Text = Convert.ToString(BitConverter.ToSingle(数据包, 64));

            textBox系数9.Text = Convert.ToString(BitConverter.ToSingle(数据包, 68));
            textBox流量点9.Text = Convert.ToString(BitConverter.ToSingle(数据包, 72));

            textBox系数10.Text = Convert.ToString(BitConverter.ToSingle(数据包, 76));
            textBox流量点10.Text = Convert.ToString(BitConverter.ToSingle(数据包, 80));

            textBox系数11.Text = Convert.ToString(BitConverter.ToSingle(数据包, 84));
            textBox流量点11.Text = Convert.ToString(BitConverter.ToSingle(数据包, 88));

            textBox系数12.Text = Convert.ToString(BitConverter.ToSingle(数据包, 92));
            textBox流量点12.Text = Convert.ToString(BitConverter.ToSingle(数据包, 96));

            textBox系数13.Text = Convert.ToString(BitConverter.ToSingle(数据包, 100));
            textBox流量点13.Text = Convert.ToString(BitConverter.ToSingle(数据包, 104));


            textBox写入次数.Text = Convert.ToString(BitConverter.ToUInt16(数据包, 126));

            // Each of bytes 108 to 110 is shown as two lowercase hex digits, for example 0x12,
            // 0x0A, 0x03 gives "12-0a-03".
            textBox设参日期.Text = Convert.ToString(数据包[108], 16).PadLeft(2, '0') + "-" +
                        Convert.ToString(数据包[109], 16).PadLeft(2, '0') + "-" +
                        Convert.ToString(数据包[110], 16).PadLeft(2, '0');

            // Bytes 111 to 125 are decoded with Encoding.Default, so the text depends on the
            // machine and runtime.
            byte[] mdl = new byte[15];
            uint ux = 0;
            while (ux < 15)
            {
                mdl[ux] = 数据包[ux + 111];
                ux++;
            }

            textBox模块信息.Text = Encoding.Default.GetString(mdl);
        }
        /// <summary>
        /// 检查并转换TEXTBOX里面的参数
        /// </summary>
        /// <param name="最大值">允许的最大值</param>
        /// <param name="要检查的数据">TEXTBOX里面的文本</param>
        /// <returns>转换后的数值</returns>
        private uint 检查数据(uint 最大值, string 要检查的数据)
        {
            // Text equal to 语言包[164, 语言] gives 0, and values above 最大值 are clamped to it. Text
            // that is negative, not a number or too large for uint throws, and the method then
            // returns 最大值+1. A caller detects an error by checking for a result greater than 最大值.
            uint 值;

            try//捕获异常，表示输入的数据是错误的
            {
                if (要检查的数据 != 语言包[164, 语言])
                {
                    值 = Convert.ToUInt32(要检查的数据);

                    if (值 > 最大值) 值 = 最大值;
                }
                else 值 = 0;
            }
            catch { 值 = 最大值+1; }

            return 值;//返回数据，超过最大值则取最大值，数据错误则返回最大值加一
        }
    }
}
