/*
 * Provides static helpers that fit strings to a width budget and copy structures to and from byte
 * arrays. StrFormat and GetLength both count a character above 0x7F as two and any other as one,
 * so a string cut by StrFormat to n measures at most n by GetLength. The struct helpers go through
 * a block of unmanaged memory sized by Marshal.SizeOf.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CPS_A6.Data
{
    /*
    * 功能：公共处理数据及字符串
    */
    public partial class DataApp
    {

        /*
        * 功能：按照字符的长度进行截取字符
        * 参数：
        *       [str]：源字符串
        *       [len]：需要截取的长度
        * 返回：[str]：按字符长度截取的字符串
        */
        public static string StrFormat(string str,int len)
        {
            string result = "";
           
            char[] arr = str.ToCharArray();
            int i;
            int sum = 0;
            // Walks the characters until the next one would push the width past len, leaving i at
            // the first character that does not fit, or at str.Length if all fit. Example: "ab中c"
            // with len 4 counts 1, 2, then 4, and c would make 5, so the loop stops at i = 3 and
            // the method returns "ab中".
            for (i = 0; i < str.Length; i++)
            {
                if (arr[i] > '\x7f')
                {
                    if (sum + 2 > len)
                    {
                        break;
                    }
                    else
                    {
                        sum = sum + 2;
                    }
                }
                else
                {
                    if (sum + 1 > len)
                    {
                        break;
                    }
                    else
                    {
                        sum = sum + 1;
                    }
                }
            }
            // A len of 0 or less stops the loop at i = 0 and returns an empty string; a null str
            // throws at ToCharArray before reaching here.
            result = str.Substring(0, i);
            return result;
        }
        

        /*
         * 功能：根据字符 new system.Text.ASCIIEncoding()的属性值来
         *       按asssil码计算字符串的长度
         */
        public static int GetLength(string str)
        {
            // An empty string returns 0 here; a null string throws on the Length access.
            if (str.Length == 0)
                return 0;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            int tempLen = 0;
            // Example: "ab中" encodes to 97, 98, 63, and str[2] is not '?', so the total is 1 + 1 +
            // 2 = 4.
            byte[] strByte = encoding.GetBytes(str);
            for (int i = 0; i < strByte.Length; i++)
            {
                // ASCIIEncoding turns every non-ASCII character into '?' (63), which is counted as
                // two, the same weight StrFormat gives a wide character. A '?' typed into str counts
                // as one.
                if (strByte[i] == 63 && str[i] != '?')
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
            }
            return tempLen;
        }


        /*
        * 功能：将结构体转换为字节流
        * 参数：
        *      [structObj]：结构体对象
        * 返回：转换后的字节数组
        */
        public static byte[] StructToBytes(Object structObj)
        {

            // Sizes the buffer by the marshaled layout rather than the managed object, so the
            // returned array is exactly that layout's byte length.
            int rawDataLength = Marshal.SizeOf(structObj);
            byte[] rawData = new byte[rawDataLength];

            // 完全非托管方法
            IntPtr buffer = Marshal.AllocHGlobal(rawDataLength);
            // Passes false because the freshly allocated block holds no earlier structure to
            // release.
            Marshal.StructureToPtr(structObj, buffer, false);
            Marshal.Copy(buffer, rawData, 0, rawDataLength);
            Marshal.FreeHGlobal(buffer);

            return rawData;
        }

        /*
         * 功能：字节流装换为指定结构体
         * 参数：
         *      [bytes]：字节数组
         *      [type]：需要转换的类名
         * 返回：转换后的类对象     
         */
        public static object BytesToStuct( byte[] bytes, Type type)
        {
            //得到结构体的大小
            int size = Marshal.SizeOf(type);
            //byte数组长度小于结构体的大小
            if (size > bytes.Length)
            {
                //返回空
                return null;
            }

            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将byte数组拷到分配好的内存空间
            Marshal.Copy(bytes, 0, structPtr, size);
            //将内存空间转换为目标结构体
            object obj = Marshal.PtrToStructure(structPtr, type);
            //释放内存空
            Marshal.FreeHGlobal(structPtr);
            //返回结构体
            return obj;
        }

        /// <summary>
        /// Mutable statics starting at 400 and 480, shared by all code that reads them.
        /// </summary>
        public static int MaxFreq = 480;
        public static int MinFreq = 400;

    }
}
