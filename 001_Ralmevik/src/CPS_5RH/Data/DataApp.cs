/*
 * DataApp holds the program's whole in-memory settings: one object per settings block, plus
 * fixed-size arrays of zones, channels, emergency entries, VFO channels, MDC records and GPS book
 * entries. The constructor allocates every one of them, so once it returns no field or array slot
 * is null. It also resets the static counters DatZoneInfo.ZoneTotal and DatChannelInfo.ChnTotal,
 * which all instances share. Two static helpers measure and cut text by a display width in which a
 * character above 0x7F counts as two and any other as one.
 */
using System.Text;
/**
* 程序数据类，操作数据
*/
namespace CPS_5RH.Data
{
	/// <summary>
	/// Zone_Size, Zone_Max_Num and Zone_Max_Chn_Num below are mutable statics, not constants, so
	/// any code can change them for every instance; the MAX_ constants are what size the arrays in
	/// the constructor.
	/// </summary>
	public class DataApp
	{
		/// <summary>
        /// 区域大小
        /// </summary>
		public static int		Zone_Size = 152;

        //最大域个数

        public static int Zone_Max_Num = 10;

        /// <summary>
        /// 每个域的最大通道数
        /// </summary>
        public static int Zone_Max_Chn_Num = 640;
 
        #region

        /// <summary>
        /// 域数目最大为250
        /// </summary>
        public const int MAX_ZONE = 250;

        /// <summary>
        /// 通道数目最大为2048
        /// </summary>
        public const int MAX_CHANNEL = 2048;

        /// <summary>
        /// 应急信道的数目
        /// </summary>
        public const int MAX_EMERG = 32;

        /// <summary>
        /// 设备信息的大小
        /// </summary>
        public const int DATA_DEV_INFO_SIZE = 128;

        /// <summary>
        /// 通用设置大小
        /// </summary>
        public const int DATA_GEN_SET_SIZE = 128;

        /// <summary>
        /// APRS设置的大小
        /// </summary>
        public const int DATA_APRS_SIZE = 0x1C8;

        /// <summary>
        /// 通道信息
        /// </summary>
        public DatChannelInfo[] dataChnInfor = null;

        /// <summary>
        /// 域信息
        /// </summary>
        public DatZoneInfo[] dataZoneInfor = null;

        /// <summary>
        /// VFO信道信息
        /// </summary>
        public DatChannelInfo[] dataVFOInfor = null;

        /// <summary>
        /// 扫描信息
        /// </summary>
        public DatScanInfo dataScanInfor = null;

        /// <summary>
        /// 应急信道信息
        /// </summary>
        public DatEmergInfo[] dataEmergInfor = null;

        /// <summary>
        /// 通用设置信息
        /// </summary>
        public DatGenSetInfo dataGenSetInfor = null;

        /// <summary>
        /// DTMF编码
        /// </summary>
        public DatDtmfEncTab dataDtmfEncInfor = null;

        /// <summary>
        /// DTMF系统设置信息
        /// </summary>
        public DatDtmfSysInfo dataDtmfSysInfor = null;

        /// <summary>
        /// 二音多频
        /// </summary>
        public DatTwoToneInfo dataTwoTone = null;

        /// <summary>
        /// 五音解码
        /// </summary>
        public DatFiveToneDecInfo dataFiveToneDec = null;

        /// <summary>
        /// 五音编码
        /// </summary>
        public DatFiveToneEncInfo dataFiveToneEnc = null;

        /// <summary>
        /// 五音信息编码
        /// </summary>
        public DatFiveToneInfoCode dataFiveToneInfoCd = null;

        /// <summary>
        /// MDC模式数值
        /// </summary>
        public DatMdcPara[] dataMdcPara = null;

        /// <summary>
        /// MDC发射ID
        /// </summary>
        public DatMdcPttID[] dataMdcPttID = null;

        /// <summary>
        /// MDC信息解码
        /// </summary>
        public DatMdcDecInfo dataMdcDecInfo = null;

        /// <summary>
        /// Bis
        /// </summary>
        public DatMdcBiis dataMdcBiis = null;

        /// <summary>
        /// Aprs设置信息
        /// </summary>
        public DatAprsSet dataAprsSet = null;


        /// <summary> 
        /// gps通讯录
        /// </summary>
        public DatGpsBook[] dataGpsBook = null;
        
        /// <summary>
        /// 设备信息
        /// </summary>
        public DatDeviceInfo dataDevice = null;

        #endregion

        /// <summary>
        /// 构造函数，初始化为空的数据内容
        /// </summary>
        public DataApp()
        {
            // Every record is created up front, so callers can index and use any field without
            // null checks; loading data fills these objects rather than replacing the arrays.
            dataDevice = new DatDeviceInfo();
            dataGenSetInfor = new DatGenSetInfo();

            // ZoneTotal is static, so building a new DataApp sets the zone count back to zero for
            // all code that reads it, including code still holding an older instance; the zone
            // array length stays MAX_ZONE regardless of that count.
            DatZoneInfo.ZoneTotal = 0;
            dataZoneInfor = new DatZoneInfo[MAX_ZONE];
            for (int i = 0; i < MAX_ZONE; i++)
            {
                dataZoneInfor[i] = new DatZoneInfo();
            }


            dataScanInfor = new DatScanInfo();

            // An array creation with both a size and an initializer must list exactly that many
            // elements, so the 32 entries here have to change together with MAX_EMERG or the code
            // will not compile.
            dataEmergInfor = new DatEmergInfo[MAX_EMERG]
                                              {
                                                new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
												new DatEmergInfo(), new DatEmergInfo(), new DatEmergInfo(),
                                                new DatEmergInfo(), new DatEmergInfo()
                                              };

            // Like ZoneTotal, ChnTotal is a shared static, so it is reset to zero here while all
            // MAX_CHANNEL slots are still allocated.
            DatChannelInfo.ChnTotal = 0;       //程序中设置的通道总数为0
            dataChnInfor = new DatChannelInfo[MAX_CHANNEL];
            for (int i = 0; i < MAX_CHANNEL; i++)
            {
                dataChnInfor[i] = new DatChannelInfo();
            }


            // The VFO array has a fixed length of two that is not tied to any constant.
            dataVFOInfor = new DatChannelInfo[]
                          {
                              new DatChannelInfo(), new DatChannelInfo()
                          };

            dataDtmfSysInfor = new DatDtmfSysInfo();
            dataDtmfEncInfor = new DatDtmfEncTab();
            dataTwoTone = new DatTwoToneInfo();
            dataFiveToneDec = new DatFiveToneDecInfo();
            dataFiveToneEnc = new DatFiveToneEncInfo();
            dataFiveToneInfoCd = new DatFiveToneInfoCode();
            // The MDC parameter and PTT ID arrays each hold five entries, set only by these
            // initializers.
            dataMdcPara = new DatMdcPara[]{ new DatMdcPara(), new DatMdcPara(), new DatMdcPara(),new DatMdcPara(), new DatMdcPara() };
            dataMdcPttID = new DatMdcPttID[] {new DatMdcPttID(), new DatMdcPttID(),new DatMdcPttID(), new DatMdcPttID(), new DatMdcPttID()};
            dataMdcDecInfo = new DatMdcDecInfo();
            dataMdcBiis = new DatMdcBiis();
            dataAprsSet = new DatAprsSet();

            //gps通讯录
            dataGpsBook = new DatGpsBook[]
                          {
                              new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook(),
                                        new DatGpsBook(), new DatGpsBook()
                          };
        }

        /// <summary>
        /// 截取指定长度的字符串
        /// </summary>
        /// <param name="str">原名字</param>
        /// <param name="len">截几个字符</param>
        /// <returns></returns>
        public static string StrFormat(string str, int len)
        {
            // StrFormat adds up a width, one per character up to 0x7F and two for any higher
            // character, and keeps the longest prefix whose width does not exceed len. For
            // example, "ab中c" with len 3 gives a=1 and b=2; 中 would make 4, so the loop stops at
            // i=2 and returns "ab". The c that would still fit is dropped because the scan stops
            // at the first character that does not fit. A len of zero or less, or an empty string,
            // returns "".
            string buffin = "";         //缓存区
            char[] temp = str.ToCharArray();
            int i = 0;
            int ilen = 0;

            for (i = 0; i < str.Length; i++)
            {
                // The test is on the UTF-16 value, so accented Latin letters also count as width
                // two, not only CJK characters.
                if (temp[i] > 0x7F) //判断为汉字
                {
                    // On break, i is the index of the first character that was not kept, which is
                    // exactly the prefix length passed to Substring.
                    if ((ilen + 2) > len)
                        break;
                    ilen += 2;
                }
                else                //英文
                {
                    if ((ilen + 1) > len)
                        break;
                    ilen++;
                }
            }
            // If the loop runs to the end without breaking, i equals str.Length and the whole
            // string is returned.
            buffin = str.Substring(0, i);

            return buffin;
        }

        /// <summary>
        /// 获取字符串的长度
        /// </summary>
        /// <param name="str">需要获取长度或是字符串</param>
        /// <returns></returns>
        public static int GetLength(string str)
        {
            // Empty input returns early; a null string throws here when Length is read.
            if (str.Length == 0) return 0;

            // Width is found by encoding to ASCII: a character the encoder cannot represent comes
            // out as a '?' byte, and that byte marks a wide character.
            System.Text.ASCIIEncoding encoding = new ASCIIEncoding();
            int count = 0;
            byte[] arrayData = encoding.GetBytes(str); //按照ASCII编码获取目标字符串的字节数组，非ASCII字符变为'?'

            // The loop uses the byte index to also index str, so it relies on each character
            // giving exactly one byte.
            for (int index = 0; index < arrayData.Length; index++)
            {
                // A '?' in the encoded bytes stands for a wide char and is counted as 2; a '?' that
                // was typed into the string itself counts as 1.
                if (arrayData[index] == '?' && str[index] != '?')
                {
                    // Example: "a中?" encodes to 'a','?','?'. At index 1 the byte is '?' but str[1]
                    // is 中, so 2 is added.
                    count += 2;
                }
                else
                {
                    // At index 2 of that example the byte and the character are both '?', so 1 is
                    // added here, as for 'a' at index 0.
                    count++;
                }
            }
            // The example total is 1+2+1 = 4, which is the same width StrFormat assigns to that
            // string, so the two helpers agree on strings like it.
            return count;
        }
    }
}
