/*
 * Holds the radio-wide general settings as private fields behind plain get/set properties, with no
 * validation, so values are stored exactly as assigned. Most fields are bytes, limited to 0 to
 * 255, while radioID is a uint and tot, chnhold and tailFreq are ushorts. Many fields start at
 * non-zero defaults, such as radioID 1234, several switches at 1 and the audio levels at 4, so a
 * new instance already carries a full set of values before anything is loaded into it.
 */
namespace CPS_A6.Data
{
    /*
    * 功能：机器设置
    */
    public class DatGenSetInfo
    {
        //////机器设置////
        private uint radioID = 1234;          // 机器ID
        /// <summary>
        /// tot and chnhold are ushorts that start at 2 and 1, so they can hold values above a
        /// byte's 255.
        /// </summary>
        private ushort tot = 2;                 // 发射超时
        private ushort chnhold = 1;               // 信道锁定
        /// <summary>
        /// Exposed as the Save property.
        /// </summary>
        private byte powersave = 1;             // 省电开关
        private byte voice = 1;                   // 信道加强语音
        private byte vox = 0;                     // VOX开关
        private byte voxlv = 0;                   // VOX等级
        private byte emergchn = 0;                // 紧急预案
        /// <summary>
        /// Starts at 5, the same as autoLockTime below.
        /// </summary>
        private byte voxdettime = 5;
        private byte callencrypt = 0;           // 加密允许呼叫
        private byte autoLockTime = 5;          // 自动键盘锁定倒计时
        /// <summary>
        /// lockptt, locks1, locks2 and lockchn are four separate byte flags, each starting at 0,
        /// with no combined mask.
        /// </summary>
        private byte lockptt = 0;               // 锁定PTT使能位
        private byte locks1 = 0;                // 锁定S1使能位
        private byte locks2 = 0;                // 锁定S2使能位
        private byte lockchn = 0;               // 锁定信道使能位

        private byte lange = 0;                 // 语言
        private byte sqlv = 0;                  // 静噪等级
        private byte recSwStas = 0;             // 录音开关状态
        private byte keyTone = 1;               // 按键音
        private byte vibrator = 0;              // 振动提示
        private byte bclo = 1;                  // 开机音提示使能
        private byte remoteTone = 0;            // 远程提示
        private byte keyLock = 0;               // 键盘锁
        /// <summary>
        /// Fixed at 16 bytes, all 0 on a new instance; it holds raw bytes and is kept separate from
        /// the radioname string.
        /// </summary>
        private byte[] radioAlias = new byte[16];   // 机器别名
        /// <summary>
        /// The tone bytes from ttone to tmsg all start at 0.
        /// </summary>
        private byte ttone = 0;                   // 选通群组回应音
        private byte tdigout = 0;                 // 数字信道通话结束提示音
        private byte tanaout = 0;                 // 模拟信道通话结束提示音  
        private byte tdigvoi = 0;
        private byte tanavoi = 0;
        private byte tdigend = 0;
        private byte tmsg = 0;                    // 信息接收提示音
        private ushort reserve3 = 0;              // 保留
        /// <summary>
        /// A ushort starting at 1, so unlike the tone bytes above it can hold more than 255.
        /// </summary>
        private ushort tailFreq = 1;              // 尾音频率
        /// <summary>
        /// lcdBrightness and lcdBkLightCtrl both start at 2.
        /// </summary>
        private byte lcdBrightness = 2;    // 白光屏亮度
        private byte lcdBkLightCtrl = 2;   // 背光灯
        /// <summary>
        /// nVoxSwitch is separate from the vox byte above; the VoxSwitch and Vox properties read
        /// different fields, and nothing keeps the two in agreement.
        /// </summary>
        private byte nVoxSwitch = 0;      // 声控开关
        /// <summary>
        /// Exposed as the Campander property.
        /// </summary>
        private byte nCampanderEnable = 1;    // 压缩拓展 default 1
        private byte micoptmize = 0;      // 话筒优化参数
        private byte spkoptmize = 0;      // 扬声器优化参数
        /// <summary>
        /// The four level bytes from earphoneVALevel to toneLevel start at 4, while the two mic
        /// gains below start at 0.
        /// </summary>
        private byte earphoneVALevel = 4;  // 耳机VA等级
        private byte earphoneToneLevel = 4;// 耳机Tone等级
        private byte vaLevel = 4;                 // VA等级
        private byte toneLevel = 4;               // Tone等级
        private byte micDigitalGain = 0;          // 话筒数字增益
        private byte micAnalogGain = 0;           // 话筒模拟增益
        /// <summary>
        /// passwordEnable, passWordLen and password are stored independently: setting Password does
        /// not update PassWordLen, so callers must set the length themselves, and the enable flag
        /// is not tied to whether the password is empty.
        /// </summary>
        private byte passwordEnable = 0;                  // 密码使能位
        private byte passWordLen = 0;                     // 密码的长度
        private string password = "";  // 密码内容
        private string radioname = "";  // 机器名称

        /// <summary>
        /// This mutable static starts at 0 and is shared by every instance.
        /// </summary>
        public static int Data_Get_Offset = 0;       
       


        /// <summary>
        /// Leaves every field at its initializer, including the 16 zero bytes of the alias array
        /// and a VoiceEncrpySwitch of 0.
        /// </summary>
        public DatGenSetInfo()
        {
            
        }

        public uint RadioID
        {
            get { return radioID; }
            set { radioID = value; }
        }

        public ushort Tot
        {
            get { return tot; }
            set { tot = value; }
        }

        public ushort Chnhold
        {
            get { return chnhold; }
            set { chnhold = value; }
        }

        public byte Save
        {
            get { return powersave; }
            set { powersave = value; }
        }

        public byte Voice
        {
            get { return voice; }
            set { voice = value; }
        }

        public byte Vox
        {
            get { return vox; }
            set { vox = value; }
        }

        public byte VoxLv
        {
            get { return voxlv; }
            set { voxlv = value; }
        }

        public byte Emergchn
        {
            get { return emergchn; }
            set { emergchn = value; }
        }

        public byte Voxdettime
        {
            get { return voxdettime; }
            set { voxdettime = value; }
        }

        public byte Callencrypt
        {
            get { return callencrypt; }
            set { callencrypt = value; }
        }

        public byte AutoLockTime
        {
            get { return autoLockTime; }
            set { autoLockTime = value; }
        }
        public byte Lockptt
        {
            get { return lockptt; }
            set { lockptt = value; }
        }

        public byte Locks1
        {
            get { return locks1; }
            set { locks1 = value; }
        }

        public byte Locks2
        {
            get { return locks2; }
            set { locks2 = value; }
        }

        public byte LockChn
        {
            get { return lockchn; }
            set { lockchn = value; }
        }

        public byte Lange
        {
            get { return lange; }
            set { lange = value; }
        }

        public byte Sqlv
        {
            get { return sqlv; }
            set { sqlv = value; }
        }

        public byte RecSwStas
        {
            get { return recSwStas; }
            set { recSwStas = value; }
        }

        public byte KeyTone
        {
            get { return keyTone; }
            set { keyTone = value; }
        }

        public byte Vibrator
        {
            get { return vibrator; }
            set { vibrator = value; }
        }

        public byte Bclo
        {
            get { return bclo; }
            set { bclo = value; }
        }

        public byte RemoteTone
        {
            get { return remoteTone; }
            set { remoteTone = value; }
        }

        public byte KeyLock
        {
            get { return keyLock; }
            set { keyLock = value; }
        }

        public byte Ttone
        {
            get { return ttone; }
            set { ttone = value; }
        }

        public byte TdigOut
        {
            get { return tdigout; }
            set { tdigout = value; }
        }

        public byte TanaOut
        {
            get { return tanaout; }
            set { tanaout = value; }
        }

        public byte TdigVoi
        {
            get { return tdigvoi; }
            set { tdigvoi = value; }
        }

        public byte TanaVoi
        {
            get { return tanavoi; }
            set { tanavoi = value; }
        }

        public byte TdigEnd
        {
            get { return tdigend; }
            set { tdigend = value; }
        }

        public byte Tmsg
        {
            get { return tmsg; }
            set { tmsg = value; }
        }

        public ushort TailFreq
        {
            get { return tailFreq; }
            set { tailFreq = value; }
        }

        public byte LcdBrightness
        {
            get { return lcdBrightness; }
            set { lcdBrightness = value; }
        }

        public byte LcdBkLightCtrl
        {
            get { return lcdBkLightCtrl; }
            set { lcdBkLightCtrl = value; }
        }

        public byte VoxSwitch
        {
            get { return nVoxSwitch; }
            set { nVoxSwitch = value; }
        }

        public byte Campander
        {
            get { return nCampanderEnable; }
            set { nCampanderEnable = value; }
        }

        public byte MicOptMize
        {
            get { return micoptmize; }
            set { micoptmize = value; }
        }

        public byte SpkOptMize
        {
            get { return spkoptmize; }
            set { spkoptmize = value; }
        }

        public byte EarpVALevel
        {
            get { return earphoneVALevel; }
            set { earphoneVALevel = value; }
        }

        public byte EarpToneLevel
        {
            get { return earphoneToneLevel; }
            set { earphoneToneLevel = value; }
        }

        public byte VaLevel
        {
            get { return vaLevel; }
            set { vaLevel = value; }
        }

        public byte ToneLevel
        {
            get { return toneLevel; }
            set { toneLevel = value; }
        }

        public byte MicDigitalGain
        {
            get { return micDigitalGain; }
            set { micDigitalGain = value; }
        }

        public byte MicAnalogGain
        {
            get { return micAnalogGain; }
            set { micAnalogGain = value; }
        }

        public byte PasswordEnable
        {
            get { return passwordEnable; }
            set { passwordEnable = value; }
        }

        public byte PassWordLen
        {
            get { return passWordLen; }
            set { passWordLen = value; }
        }

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Radioname
        {
            get { return radioname; }
            set { radioname = value; }
        }

        /// <summary>
        /// Voice encryption switch: 0 offers the basic encryption type only.
        /// </summary>
        public byte VoiceEncrpySwitch { get; set; }

    }
}
