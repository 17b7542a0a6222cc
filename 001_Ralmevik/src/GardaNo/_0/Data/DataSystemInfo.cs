namespace GardaNo._0.Data
{
    /// <summary>
    /// The radio's system settings, as WriFreq decodes them from the blocks at 0x180..0x19F, the
    /// insert message at 0x280 and the password at 0x2F0.
    /// </summary>
    public class DataSystemInfo
    {
        public int ToT;
        public int TOTAlarm;
        public int TOTKeyAgain;
        public int ToTResume;
        public int Sql;
        public int VoxLv;
        public int VoxDelay;
        public int Save;
        public int Beep;
        public int Voice;
        public int LowBattAlarm;
        public int Emphasis;
        public int Tail;
        public int PF1Short;
        public int PF1Long;
        public int PF2Short;
        public int PF2Long;
        public int ChScanPriorType;
        public int PriorCh;
        public int FlyBcakA;
        public int FlyBcakB;
        public int RxScanReginDelayTime;
        public int TxScanReginDelayTime;
        public int ScanReturnType1;
        public string ProgramPwd = "";
        public string InsertInfo = "";
    }
}
