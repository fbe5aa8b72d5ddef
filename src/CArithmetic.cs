/*
 * Static byte-level helpers for framing and serial data: a CRC16 and an LRC checksum over the
 * first len bytes of a buffer, conversion of a float or short into bytes through the TPCONValue
 * fields, marshalling a struct to and from a byte array through a temporary unmanaged buffer, and
 * a check that a string is a plain decimal number. The methods share no state and can be called in
 * any order.
 */
using System;
using System.Text;

using System.Runtime.InteropServices;

namespace K2_BD
{
    /// <summary>
    /// 算法函数类
    /// </summary>
    public class CArithmetic
    {
        /// <summary>
        /// 计算CRC16校验值
        /// </summary>
        /// <param name="buf">传入的字节数组</param>
        /// <param name="len">参与计算的长度</param>
        /// <returns>CRC16校验值</returns>
        public static ushort CalCrc16(byte[] buf, int len)
        {
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            ushort CRC16;
            ushort LB;
            ushort TEMP;
            int i, j;

            // This is a bit-wise reflected CRC with polynomial 0xA001 and start value 0xFFFF, the
            // CRC-16/Modbus form. A len of 0 returns 0xFFFF, and a len beyond buf.Length throws
            // IndexOutOfRangeException.
            for (i = 0; i < len; i++)
            {
                CRC16 = (ushort)(CRCH * 256 + CRCL);
                LB = buf[i];
                for (j = 0; j < 8; j++)
                {
                    // TEMP is 1 exactly when the low bits of CRC16 and the data byte differ, so it
                    // acts as their XOR. Both values are then shifted right, and the polynomial is
                    // applied on a difference.
                    TEMP = (ushort)(CRC16 % 2 + LB % 2);
                    CRC16 = (ushort)(CRC16 / 2);
                    LB = (ushort)(LB / 2);
                    if (TEMP == 1) CRC16 = (ushort)(CRC16 ^ 0xA001);
                }
                CRCH = (byte)(CRC16 / 256);
                CRCL = (byte)(CRC16 % 256);
            }
            return (ushort)(CRCH * 256 + CRCL);
        }

        /// <summary>
        /// LRC校验
        /// </summary>
        /// <param name="buf">参与校验的字节数组</param>
        /// <param name="len">参与校验的长度</param>
        /// <returns>LRC校验值</returns>
        public static byte LRC_check(byte[] buf, byte len)
        {
            byte i;  //>> 循环计数
            byte LRC_Value = 0;  //>> 申明内部LRC校验累加和

            //>> 数值累加
            LRC_Value = 0;  //>> 累加值清零

            for (i = 0; i < len; i++)
            {
                LRC_Value += buf[i];  //>> 累加
            }

            // The ~ works on an int, so a sum of 3 gives -4 + 1 = -3, cast to 0xFD. The sum plus
            // this byte is then 0 modulo 256. Because len is a byte, at most 255 bytes are summed.
            return ((byte)(~LRC_Value + 1));
        }

        /// <summary>
        /// 浮点型转换为四个字节
        /// </summary>
        /// <param name="dat">传入的浮点数</param>
        /// <returns>转换后的字节数组</returns>
        public static byte[] float2Byte(float dat)
        {
            byte[] buf = new byte[4];
            TPCONValue tpconvalue = new TPCONValue();

            // Setting f and then reading b0 to b3 takes the float's bytes in the order TPCONValue
            // lays them out. Value2Byte does the same with i16 and two bytes.
            tpconvalue.f = dat;
            buf[0] = tpconvalue.b0;
            buf[1] = tpconvalue.b1;
            buf[2] = tpconvalue.b2;
            buf[3] = tpconvalue.b3;


            return buf;
        }

        /// <summary>
        /// short转换为两个字节
        /// </summary>
        /// <param name="dat">传入的short</param>
        /// <returns>转换后的字节数组</returns>
        public static byte[] Value2Byte(short dat)
        {
            byte[] buf = new byte[2];
            TPCONValue tpconvalue = new TPCONValue();

            tpconvalue.i16 = dat;
            buf[0] = tpconvalue.b0;
            buf[1] = tpconvalue.b1;


            return buf;
        }

        /// <summary>
        /// 结构体转字符数组
        /// </summary>
        /// <param name="obj">结构体</param>
        /// <returns>转换后的字节数组</returns>
        public static byte[] StructToArray(object obj)
        {
            // Marshal.SizeOf gives the unmanaged size, which follows the struct's marshalling
            // layout and can differ from the managed size.
            int structsize = Marshal.SizeOf(obj);
            byte[] arr = new byte[structsize];      //声明字节数组，长度设定为对象大小
            IntPtr structptr = Marshal.AllocHGlobal(structsize);    //申请指针空间

            Marshal.StructureToPtr(obj, structptr, true);   //将结构体赋值到指针
            Marshal.Copy(structptr, arr, 0, structsize);    //复制字节数据到字节数组 
            Marshal.FreeHGlobal(structptr); //释放指针刚申请的指针空间

            return arr;
        }

        /// <summary>
        /// 字符数组转结构体
        /// </summary>
        /// <param name="array">转换的字节数组</param>
        /// <param name="obj">返回的结构体</param>
        /// <param name="startoffset">复制字符数组的起始点</param>
        public static void ArrayToStruct(byte[] array, ref object obj, int startoffset)
        {
            int structsize = Marshal.SizeOf(obj);
            IntPtr structptr = Marshal.AllocHGlobal(structsize);
            obj = Marshal.PtrToStructure(structptr, obj.GetType());

            try
            {
                // This copies structsize bytes starting at startoffset, so array needs at least
                // startoffset + structsize bytes, for example 12 bytes for an 8-byte struct at
                // offset 4.
                Marshal.Copy(array, startoffset, structptr, structsize);
            }
            catch (Exception ex)
            {
                // Too few bytes: the caller gets the error, not a struct of uninitialised memory.
                System.Console.WriteLine(ex.ToString());
                Marshal.FreeHGlobal(structptr);
                throw;
            }

            // obj is replaced by a new boxed value read from the copied bytes, and the caller sees
            // it through the ref parameter.
            obj = Marshal.PtrToStructure(structptr, obj.GetType());
            Marshal.FreeHGlobal(structptr);
        }

        /// <summary>
        /// 判断字符串是否为数字
        /// </summary>
        /// <param name="message">须验证的字符串</param>
        /// <returns>是否是数字类型</returns>
        public static bool isNumberic(string message)
        {
            bool isNum = true;
            // Encoding.ASCII turns any non-ASCII character into '?', which the loop rejects. A
            // null message throws here.
            byte[] bytestr = System.Text.Encoding.ASCII.GetBytes(message);
            for (int i = 0; i < bytestr.Length; i++)
            {
                // Only '-', '.' and the digits 0 to 9 are accepted: '-' only first, and one '.'.
                if ((bytestr[i] == 45 && i == 0) || (bytestr[i] == 46 && message.IndexOf('.') == i) || (bytestr[i] >= 48 && bytestr[i] <= 57))
                {
                    isNum = true;
                }
                else
                {
                    isNum = false;
                    break;
                }
            }
            if (bytestr.Length == 0)
            {
                isNum = false;
            }
            else
            {
                if (bytestr.Length == 1 && bytestr[0] == 45)
                {
                    isNum = false;
                }
                // A trailing '.' is refused, so "12." gives false while ".5" and "-.5" pass.
                if (bytestr[bytestr.Length - 1] == 46)
                {
                    isNum = false;
                }
            }
            return isNum;
        }
    }
}
