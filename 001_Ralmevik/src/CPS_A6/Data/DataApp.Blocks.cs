using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;

namespace CPS_A6.Data
{
    public partial class DataApp
    {
        public ModuleDataZone[] dataZoneInfor = null;
        public DatPbookInfo[] dataPbookInfor = null;
        public DatRxGrpInfo[] dataRxGrpInfor = null;
        public DatMsgInfo[] dataMsgInfo = null;
        public DatEncryptInfo dataEncInfo = null;
        public DatScanInfo[] dataScanInfor = null;
        public DatEmergInfo[] dataEmergInfor = null;
        public DatChannelInfo[] dataChnInfor = null;
        public DatMenuCfgInfo dataMenuCfgInfor = null;
        public DatGenSetInfo dataGenSetInfor = null;
        public DatKeySetInfo[] dataKeySetInfor = null;
        public DatDtmfEncInfo dataDtmfEncInfor = null;
        public DatDtmfSysInfo[] dataDtmfSysInfor = null;
        public DatDtmfDecInfo[] dataDtmfDecInfor = null;
        public DatSignInfo dataSignInfor = null;
        public ModuleDataDmrSetting dataDmrSet = null;
        public OneTouchAccesInfo[] dataPushTalk = null;
        public RoamingListInfo[] dataRoaming = null;

        /// <summary>
        /// Every array slot gets its own object, so no slot starts null. The static totals of each
        /// block are reset to 0 here, which affects every DataApp, not only this one.
        /// </summary>
        public DataApp()
        {
            dataGenSetInfor = new DatGenSetInfo();
            // Eight key-setting entries, a fixed count rather than a MAX_ constant.
            dataKeySetInfor = new DatKeySetInfo[]
            {
                new DatKeySetInfo(), new DatKeySetInfo(), new DatKeySetInfo(),
                new DatKeySetInfo(), new DatKeySetInfo(), new DatKeySetInfo(),
                new DatKeySetInfo(), new DatKeySetInfo()

            };
            dataDmrSet = new ModuleDataDmrSetting();
            // ZoneTotal is static, so building a new DataApp resets the zone count shared by all
            // instances.
            ModuleDataZone.ZoneTotal = 0;
            ModuleDataZone[] zones = new ModuleDataZone[MAX_ZONE];
            for (int i = 0; i < zones.Length; i++)
            {
                zones[i] = new ModuleDataZone();
            }
            dataZoneInfor = zones;
            DatPbookInfo.PbTotal = 0;
            // Sized by MAX_POOK, so the contact count cannot grow past it without changing that
            // constant.
            DatPbookInfo[] contacts = new DatPbookInfo[MAX_POOK];
            for (int i = 0; i < contacts.Length; i++)
            {
                contacts[i] = new DatPbookInfo();
            }
            dataPbookInfor = contacts;
            DatRxGrpInfo.RxGrpTotal = 0;
            DatRxGrpInfo[] rxGroups = new DatRxGrpInfo[MAX_RX_LIST];
            for (int i = 0; i < rxGroups.Length; i++)
            {
                rxGroups[i] = new DatRxGrpInfo();
            }
            dataRxGrpInfor = rxGroups;
            DatMsgInfo.MsgTotal = 0;
            // Fifty message entries. Adding or removing an entry here changes how many messages
            // exist.
            dataMsgInfo = new DatMsgInfo[]
            {
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo(), new DatMsgInfo(),
                new DatMsgInfo(), new DatMsgInfo()
            };
            dataEncInfo = new DatEncryptInfo();
            DatScanInfo.ScanTotal = 0;
            DatScanInfo[] scans = new DatScanInfo[MAX_SCAN];
            for (int i = 0; i < scans.Length; i++)
            {
                scans[i] = new DatScanInfo();
            }
            dataScanInfor = scans;
            DatEmergInfo.EmergTotal = 0;
            // Thirty-two emergency entries, a fixed count set by this list.
            dataEmergInfor = new DatEmergInfo[]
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
            // The channel count is reset before the MAX_CHANNEL empty channels are made.
            DatChannelInfo.ChnTotal = 0;
            DatChannelInfo[] channels = new DatChannelInfo[MAX_CHANNEL];
            for (int i = 0; i < channels.Length; i++)
            {
                channels[i] = new DatChannelInfo();
            }
            dataChnInfor = channels;
            // Six one-touch entries.
            dataPushTalk = new OneTouchAccesInfo[]
            {
                new OneTouchAccesInfo(), new OneTouchAccesInfo(), new OneTouchAccesInfo(),
                new OneTouchAccesInfo(), new OneTouchAccesInfo(), new OneTouchAccesInfo()
            };
            // Eight roaming-list entries.
            dataRoaming = new RoamingListInfo[]
            {
                new RoamingListInfo(), new RoamingListInfo(), new RoamingListInfo(),
                new RoamingListInfo(), new RoamingListInfo(), new RoamingListInfo(),
                new RoamingListInfo(), new RoamingListInfo()
            };
        }
    }

}
