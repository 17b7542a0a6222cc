namespace GardaNo._0
{
    partial class FormChannelEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelEdit));
            this.label_RxFreq = new System.Windows.Forms.Label();
            this.label_TxFreq = new System.Windows.Forms.Label();
            this.label_SubAudioDecoder = new System.Windows.Forms.Label();
            this.label_SubAudioEncoder = new System.Windows.Forms.Label();
            this.label_Power = new System.Windows.Forms.Label();
            this.label_Band = new System.Windows.Forms.Label();
            this.label_ScanAdd = new System.Windows.Forms.Label();
            this.label_AutoScan = new System.Windows.Forms.Label();
            this.label_Signaling = new System.Windows.Forms.Label();
            this.label_PTTID = new System.Windows.Forms.Label();
            this.label_Cepstrum = new System.Windows.Forms.Label();
            this.label_EscapeNet = new System.Windows.Forms.Label();
            this.label_BusyLock = new System.Windows.Forms.Label();
            this.label_SQLMode = new System.Windows.Forms.Label();
            this.label_Compand = new System.Windows.Forms.Label();
            this.label_Scram = new System.Windows.Forms.Label();
            this.label_AutoCall = new System.Windows.Forms.Label();
            this.tB_RxFreq = new System.Windows.Forms.TextBox();
            this.tB_TxFreq = new System.Windows.Forms.TextBox();
            this.cbB_SubAudioDecoder = new System.Windows.Forms.ComboBox();
            this.cbB_SubAudioEncoder = new System.Windows.Forms.ComboBox();
            this.cbB_Power = new System.Windows.Forms.ComboBox();
            this.cbB_Band = new System.Windows.Forms.ComboBox();
            this.cbB_ScanAdd = new System.Windows.Forms.ComboBox();
            this.cbB_AutoScan = new System.Windows.Forms.ComboBox();
            this.cbB_Scram = new System.Windows.Forms.ComboBox();
            this.cbB_Signaling = new System.Windows.Forms.ComboBox();
            this.cbB_PTTID = new System.Windows.Forms.ComboBox();
            this.cbB_Cepstrum = new System.Windows.Forms.ComboBox();
            this.cbB_EscapeNet = new System.Windows.Forms.ComboBox();
            this.cbB_BusyLock = new System.Windows.Forms.ComboBox();
            this.cbB_SQLMode = new System.Windows.Forms.ComboBox();
            this.cbB_Compand = new System.Windows.Forms.ComboBox();
            this.label_CH = new System.Windows.Forms.Label();
            this.cbB_CH = new System.Windows.Forms.ComboBox();
            this.btn_AddModify = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.cbB_AutoCall = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_RxFreq
            // 
            resources.ApplyResources(this.label_RxFreq, "label_RxFreq");
            this.label_RxFreq.Name = "label_RxFreq";
            // 
            // label_TxFreq
            // 
            resources.ApplyResources(this.label_TxFreq, "label_TxFreq");
            this.label_TxFreq.Name = "label_TxFreq";
            // 
            // label_SubAudioDecoder
            // 
            resources.ApplyResources(this.label_SubAudioDecoder, "label_SubAudioDecoder");
            this.label_SubAudioDecoder.Name = "label_SubAudioDecoder";
            // 
            // label_SubAudioEncoder
            // 
            resources.ApplyResources(this.label_SubAudioEncoder, "label_SubAudioEncoder");
            this.label_SubAudioEncoder.Name = "label_SubAudioEncoder";
            // 
            // label_Power
            // 
            resources.ApplyResources(this.label_Power, "label_Power");
            this.label_Power.Name = "label_Power";
            // 
            // label_Band
            // 
            resources.ApplyResources(this.label_Band, "label_Band");
            this.label_Band.Name = "label_Band";
            // 
            // label_ScanAdd
            // 
            resources.ApplyResources(this.label_ScanAdd, "label_ScanAdd");
            this.label_ScanAdd.Name = "label_ScanAdd";
            // 
            // label_AutoScan
            // 
            resources.ApplyResources(this.label_AutoScan, "label_AutoScan");
            this.label_AutoScan.Name = "label_AutoScan";
            // 
            // label_Signaling
            // 
            resources.ApplyResources(this.label_Signaling, "label_Signaling");
            this.label_Signaling.Name = "label_Signaling";
            // 
            // label_PTTID
            // 
            resources.ApplyResources(this.label_PTTID, "label_PTTID");
            this.label_PTTID.Name = "label_PTTID";
            // 
            // label_Cepstrum
            // 
            resources.ApplyResources(this.label_Cepstrum, "label_Cepstrum");
            this.label_Cepstrum.Name = "label_Cepstrum";
            // 
            // label_EscapeNet
            // 
            resources.ApplyResources(this.label_EscapeNet, "label_EscapeNet");
            this.label_EscapeNet.Name = "label_EscapeNet";
            // 
            // label_BusyLock
            // 
            resources.ApplyResources(this.label_BusyLock, "label_BusyLock");
            this.label_BusyLock.Name = "label_BusyLock";
            // 
            // label_SQLMode
            // 
            resources.ApplyResources(this.label_SQLMode, "label_SQLMode");
            this.label_SQLMode.Name = "label_SQLMode";
            // 
            // label_Compand
            // 
            resources.ApplyResources(this.label_Compand, "label_Compand");
            this.label_Compand.Name = "label_Compand";
            // 
            // label_Scram
            // 
            resources.ApplyResources(this.label_Scram, "label_Scram");
            this.label_Scram.Name = "label_Scram";
            // 
            // label_AutoCall
            // 
            resources.ApplyResources(this.label_AutoCall, "label_AutoCall");
            this.label_AutoCall.Name = "label_AutoCall";
            // 
            // tB_RxFreq
            // 
            resources.ApplyResources(this.tB_RxFreq, "tB_RxFreq");
            this.tB_RxFreq.Name = "tB_RxFreq";
            this.tB_RxFreq.Tag = "1";
            this.tB_RxFreq.Leave += new System.EventHandler(this.tB_RxFreq_Leave);
            this.tB_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_TxRxFreq_KeyPress);
            // 
            // tB_TxFreq
            // 
            resources.ApplyResources(this.tB_TxFreq, "tB_TxFreq");
            this.tB_TxFreq.Name = "tB_TxFreq";
            this.tB_TxFreq.Tag = "2";
            this.tB_TxFreq.Leave += new System.EventHandler(this.tB_RxFreq_Leave);
            this.tB_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_TxRxFreq_KeyPress);
            // 
            // cbB_SubAudioDecoder
            // 
            this.cbB_SubAudioDecoder.DropDownHeight = 120;
            this.cbB_SubAudioDecoder.DropDownWidth = 108;
            this.cbB_SubAudioDecoder.FormattingEnabled = true;
            resources.ApplyResources(this.cbB_SubAudioDecoder, "cbB_SubAudioDecoder");
            this.cbB_SubAudioDecoder.Items.AddRange(new object[] {
            resources.GetString("cbB_SubAudioDecoder.Items"),
            resources.GetString("cbB_SubAudioDecoder.Items1"),
            resources.GetString("cbB_SubAudioDecoder.Items2"),
            resources.GetString("cbB_SubAudioDecoder.Items3"),
            resources.GetString("cbB_SubAudioDecoder.Items4"),
            resources.GetString("cbB_SubAudioDecoder.Items5"),
            resources.GetString("cbB_SubAudioDecoder.Items6"),
            resources.GetString("cbB_SubAudioDecoder.Items7"),
            resources.GetString("cbB_SubAudioDecoder.Items8"),
            resources.GetString("cbB_SubAudioDecoder.Items9"),
            resources.GetString("cbB_SubAudioDecoder.Items10"),
            resources.GetString("cbB_SubAudioDecoder.Items11"),
            resources.GetString("cbB_SubAudioDecoder.Items12"),
            resources.GetString("cbB_SubAudioDecoder.Items13"),
            resources.GetString("cbB_SubAudioDecoder.Items14"),
            resources.GetString("cbB_SubAudioDecoder.Items15"),
            resources.GetString("cbB_SubAudioDecoder.Items16"),
            resources.GetString("cbB_SubAudioDecoder.Items17"),
            resources.GetString("cbB_SubAudioDecoder.Items18"),
            resources.GetString("cbB_SubAudioDecoder.Items19"),
            resources.GetString("cbB_SubAudioDecoder.Items20"),
            resources.GetString("cbB_SubAudioDecoder.Items21"),
            resources.GetString("cbB_SubAudioDecoder.Items22"),
            resources.GetString("cbB_SubAudioDecoder.Items23"),
            resources.GetString("cbB_SubAudioDecoder.Items24"),
            resources.GetString("cbB_SubAudioDecoder.Items25"),
            resources.GetString("cbB_SubAudioDecoder.Items26"),
            resources.GetString("cbB_SubAudioDecoder.Items27"),
            resources.GetString("cbB_SubAudioDecoder.Items28"),
            resources.GetString("cbB_SubAudioDecoder.Items29"),
            resources.GetString("cbB_SubAudioDecoder.Items30"),
            resources.GetString("cbB_SubAudioDecoder.Items31"),
            resources.GetString("cbB_SubAudioDecoder.Items32"),
            resources.GetString("cbB_SubAudioDecoder.Items33"),
            resources.GetString("cbB_SubAudioDecoder.Items34"),
            resources.GetString("cbB_SubAudioDecoder.Items35"),
            resources.GetString("cbB_SubAudioDecoder.Items36"),
            resources.GetString("cbB_SubAudioDecoder.Items37"),
            resources.GetString("cbB_SubAudioDecoder.Items38"),
            resources.GetString("cbB_SubAudioDecoder.Items39"),
            resources.GetString("cbB_SubAudioDecoder.Items40"),
            resources.GetString("cbB_SubAudioDecoder.Items41"),
            resources.GetString("cbB_SubAudioDecoder.Items42"),
            resources.GetString("cbB_SubAudioDecoder.Items43"),
            resources.GetString("cbB_SubAudioDecoder.Items44"),
            resources.GetString("cbB_SubAudioDecoder.Items45"),
            resources.GetString("cbB_SubAudioDecoder.Items46"),
            resources.GetString("cbB_SubAudioDecoder.Items47"),
            resources.GetString("cbB_SubAudioDecoder.Items48"),
            resources.GetString("cbB_SubAudioDecoder.Items49"),
            resources.GetString("cbB_SubAudioDecoder.Items50"),
            resources.GetString("cbB_SubAudioDecoder.Items51"),
            resources.GetString("cbB_SubAudioDecoder.Items52"),
            resources.GetString("cbB_SubAudioDecoder.Items53"),
            resources.GetString("cbB_SubAudioDecoder.Items54"),
            resources.GetString("cbB_SubAudioDecoder.Items55"),
            resources.GetString("cbB_SubAudioDecoder.Items56"),
            resources.GetString("cbB_SubAudioDecoder.Items57"),
            resources.GetString("cbB_SubAudioDecoder.Items58"),
            resources.GetString("cbB_SubAudioDecoder.Items59"),
            resources.GetString("cbB_SubAudioDecoder.Items60"),
            resources.GetString("cbB_SubAudioDecoder.Items61"),
            resources.GetString("cbB_SubAudioDecoder.Items62"),
            resources.GetString("cbB_SubAudioDecoder.Items63"),
            resources.GetString("cbB_SubAudioDecoder.Items64"),
            resources.GetString("cbB_SubAudioDecoder.Items65"),
            resources.GetString("cbB_SubAudioDecoder.Items66"),
            resources.GetString("cbB_SubAudioDecoder.Items67"),
            resources.GetString("cbB_SubAudioDecoder.Items68"),
            resources.GetString("cbB_SubAudioDecoder.Items69"),
            resources.GetString("cbB_SubAudioDecoder.Items70"),
            resources.GetString("cbB_SubAudioDecoder.Items71"),
            resources.GetString("cbB_SubAudioDecoder.Items72"),
            resources.GetString("cbB_SubAudioDecoder.Items73"),
            resources.GetString("cbB_SubAudioDecoder.Items74"),
            resources.GetString("cbB_SubAudioDecoder.Items75"),
            resources.GetString("cbB_SubAudioDecoder.Items76"),
            resources.GetString("cbB_SubAudioDecoder.Items77"),
            resources.GetString("cbB_SubAudioDecoder.Items78"),
            resources.GetString("cbB_SubAudioDecoder.Items79"),
            resources.GetString("cbB_SubAudioDecoder.Items80"),
            resources.GetString("cbB_SubAudioDecoder.Items81"),
            resources.GetString("cbB_SubAudioDecoder.Items82"),
            resources.GetString("cbB_SubAudioDecoder.Items83"),
            resources.GetString("cbB_SubAudioDecoder.Items84"),
            resources.GetString("cbB_SubAudioDecoder.Items85"),
            resources.GetString("cbB_SubAudioDecoder.Items86"),
            resources.GetString("cbB_SubAudioDecoder.Items87"),
            resources.GetString("cbB_SubAudioDecoder.Items88"),
            resources.GetString("cbB_SubAudioDecoder.Items89"),
            resources.GetString("cbB_SubAudioDecoder.Items90"),
            resources.GetString("cbB_SubAudioDecoder.Items91"),
            resources.GetString("cbB_SubAudioDecoder.Items92"),
            resources.GetString("cbB_SubAudioDecoder.Items93"),
            resources.GetString("cbB_SubAudioDecoder.Items94"),
            resources.GetString("cbB_SubAudioDecoder.Items95"),
            resources.GetString("cbB_SubAudioDecoder.Items96"),
            resources.GetString("cbB_SubAudioDecoder.Items97"),
            resources.GetString("cbB_SubAudioDecoder.Items98"),
            resources.GetString("cbB_SubAudioDecoder.Items99"),
            resources.GetString("cbB_SubAudioDecoder.Items100"),
            resources.GetString("cbB_SubAudioDecoder.Items101"),
            resources.GetString("cbB_SubAudioDecoder.Items102"),
            resources.GetString("cbB_SubAudioDecoder.Items103"),
            resources.GetString("cbB_SubAudioDecoder.Items104"),
            resources.GetString("cbB_SubAudioDecoder.Items105"),
            resources.GetString("cbB_SubAudioDecoder.Items106"),
            resources.GetString("cbB_SubAudioDecoder.Items107"),
            resources.GetString("cbB_SubAudioDecoder.Items108"),
            resources.GetString("cbB_SubAudioDecoder.Items109"),
            resources.GetString("cbB_SubAudioDecoder.Items110"),
            resources.GetString("cbB_SubAudioDecoder.Items111"),
            resources.GetString("cbB_SubAudioDecoder.Items112"),
            resources.GetString("cbB_SubAudioDecoder.Items113"),
            resources.GetString("cbB_SubAudioDecoder.Items114"),
            resources.GetString("cbB_SubAudioDecoder.Items115"),
            resources.GetString("cbB_SubAudioDecoder.Items116"),
            resources.GetString("cbB_SubAudioDecoder.Items117"),
            resources.GetString("cbB_SubAudioDecoder.Items118"),
            resources.GetString("cbB_SubAudioDecoder.Items119"),
            resources.GetString("cbB_SubAudioDecoder.Items120"),
            resources.GetString("cbB_SubAudioDecoder.Items121"),
            resources.GetString("cbB_SubAudioDecoder.Items122"),
            resources.GetString("cbB_SubAudioDecoder.Items123"),
            resources.GetString("cbB_SubAudioDecoder.Items124"),
            resources.GetString("cbB_SubAudioDecoder.Items125"),
            resources.GetString("cbB_SubAudioDecoder.Items126"),
            resources.GetString("cbB_SubAudioDecoder.Items127"),
            resources.GetString("cbB_SubAudioDecoder.Items128"),
            resources.GetString("cbB_SubAudioDecoder.Items129"),
            resources.GetString("cbB_SubAudioDecoder.Items130"),
            resources.GetString("cbB_SubAudioDecoder.Items131"),
            resources.GetString("cbB_SubAudioDecoder.Items132"),
            resources.GetString("cbB_SubAudioDecoder.Items133"),
            resources.GetString("cbB_SubAudioDecoder.Items134"),
            resources.GetString("cbB_SubAudioDecoder.Items135"),
            resources.GetString("cbB_SubAudioDecoder.Items136"),
            resources.GetString("cbB_SubAudioDecoder.Items137"),
            resources.GetString("cbB_SubAudioDecoder.Items138"),
            resources.GetString("cbB_SubAudioDecoder.Items139"),
            resources.GetString("cbB_SubAudioDecoder.Items140"),
            resources.GetString("cbB_SubAudioDecoder.Items141"),
            resources.GetString("cbB_SubAudioDecoder.Items142"),
            resources.GetString("cbB_SubAudioDecoder.Items143"),
            resources.GetString("cbB_SubAudioDecoder.Items144"),
            resources.GetString("cbB_SubAudioDecoder.Items145"),
            resources.GetString("cbB_SubAudioDecoder.Items146"),
            resources.GetString("cbB_SubAudioDecoder.Items147"),
            resources.GetString("cbB_SubAudioDecoder.Items148"),
            resources.GetString("cbB_SubAudioDecoder.Items149"),
            resources.GetString("cbB_SubAudioDecoder.Items150"),
            resources.GetString("cbB_SubAudioDecoder.Items151"),
            resources.GetString("cbB_SubAudioDecoder.Items152"),
            resources.GetString("cbB_SubAudioDecoder.Items153"),
            resources.GetString("cbB_SubAudioDecoder.Items154"),
            resources.GetString("cbB_SubAudioDecoder.Items155"),
            resources.GetString("cbB_SubAudioDecoder.Items156"),
            resources.GetString("cbB_SubAudioDecoder.Items157"),
            resources.GetString("cbB_SubAudioDecoder.Items158"),
            resources.GetString("cbB_SubAudioDecoder.Items159"),
            resources.GetString("cbB_SubAudioDecoder.Items160"),
            resources.GetString("cbB_SubAudioDecoder.Items161"),
            resources.GetString("cbB_SubAudioDecoder.Items162"),
            resources.GetString("cbB_SubAudioDecoder.Items163"),
            resources.GetString("cbB_SubAudioDecoder.Items164"),
            resources.GetString("cbB_SubAudioDecoder.Items165"),
            resources.GetString("cbB_SubAudioDecoder.Items166"),
            resources.GetString("cbB_SubAudioDecoder.Items167"),
            resources.GetString("cbB_SubAudioDecoder.Items168"),
            resources.GetString("cbB_SubAudioDecoder.Items169"),
            resources.GetString("cbB_SubAudioDecoder.Items170"),
            resources.GetString("cbB_SubAudioDecoder.Items171"),
            resources.GetString("cbB_SubAudioDecoder.Items172"),
            resources.GetString("cbB_SubAudioDecoder.Items173"),
            resources.GetString("cbB_SubAudioDecoder.Items174"),
            resources.GetString("cbB_SubAudioDecoder.Items175"),
            resources.GetString("cbB_SubAudioDecoder.Items176"),
            resources.GetString("cbB_SubAudioDecoder.Items177"),
            resources.GetString("cbB_SubAudioDecoder.Items178"),
            resources.GetString("cbB_SubAudioDecoder.Items179"),
            resources.GetString("cbB_SubAudioDecoder.Items180"),
            resources.GetString("cbB_SubAudioDecoder.Items181"),
            resources.GetString("cbB_SubAudioDecoder.Items182"),
            resources.GetString("cbB_SubAudioDecoder.Items183"),
            resources.GetString("cbB_SubAudioDecoder.Items184"),
            resources.GetString("cbB_SubAudioDecoder.Items185"),
            resources.GetString("cbB_SubAudioDecoder.Items186"),
            resources.GetString("cbB_SubAudioDecoder.Items187"),
            resources.GetString("cbB_SubAudioDecoder.Items188"),
            resources.GetString("cbB_SubAudioDecoder.Items189"),
            resources.GetString("cbB_SubAudioDecoder.Items190"),
            resources.GetString("cbB_SubAudioDecoder.Items191"),
            resources.GetString("cbB_SubAudioDecoder.Items192"),
            resources.GetString("cbB_SubAudioDecoder.Items193"),
            resources.GetString("cbB_SubAudioDecoder.Items194"),
            resources.GetString("cbB_SubAudioDecoder.Items195"),
            resources.GetString("cbB_SubAudioDecoder.Items196"),
            resources.GetString("cbB_SubAudioDecoder.Items197"),
            resources.GetString("cbB_SubAudioDecoder.Items198"),
            resources.GetString("cbB_SubAudioDecoder.Items199"),
            resources.GetString("cbB_SubAudioDecoder.Items200"),
            resources.GetString("cbB_SubAudioDecoder.Items201"),
            resources.GetString("cbB_SubAudioDecoder.Items202"),
            resources.GetString("cbB_SubAudioDecoder.Items203"),
            resources.GetString("cbB_SubAudioDecoder.Items204"),
            resources.GetString("cbB_SubAudioDecoder.Items205"),
            resources.GetString("cbB_SubAudioDecoder.Items206"),
            resources.GetString("cbB_SubAudioDecoder.Items207"),
            resources.GetString("cbB_SubAudioDecoder.Items208"),
            resources.GetString("cbB_SubAudioDecoder.Items209"),
            resources.GetString("cbB_SubAudioDecoder.Items210"),
            resources.GetString("cbB_SubAudioDecoder.Items211"),
            resources.GetString("cbB_SubAudioDecoder.Items212"),
            resources.GetString("cbB_SubAudioDecoder.Items213"),
            resources.GetString("cbB_SubAudioDecoder.Items214"),
            resources.GetString("cbB_SubAudioDecoder.Items215"),
            resources.GetString("cbB_SubAudioDecoder.Items216"),
            resources.GetString("cbB_SubAudioDecoder.Items217"),
            resources.GetString("cbB_SubAudioDecoder.Items218"),
            resources.GetString("cbB_SubAudioDecoder.Items219"),
            resources.GetString("cbB_SubAudioDecoder.Items220"),
            resources.GetString("cbB_SubAudioDecoder.Items221"),
            resources.GetString("cbB_SubAudioDecoder.Items222"),
            resources.GetString("cbB_SubAudioDecoder.Items223"),
            resources.GetString("cbB_SubAudioDecoder.Items224"),
            resources.GetString("cbB_SubAudioDecoder.Items225"),
            resources.GetString("cbB_SubAudioDecoder.Items226"),
            resources.GetString("cbB_SubAudioDecoder.Items227"),
            resources.GetString("cbB_SubAudioDecoder.Items228"),
            resources.GetString("cbB_SubAudioDecoder.Items229"),
            resources.GetString("cbB_SubAudioDecoder.Items230"),
            resources.GetString("cbB_SubAudioDecoder.Items231"),
            resources.GetString("cbB_SubAudioDecoder.Items232"),
            resources.GetString("cbB_SubAudioDecoder.Items233"),
            resources.GetString("cbB_SubAudioDecoder.Items234"),
            resources.GetString("cbB_SubAudioDecoder.Items235"),
            resources.GetString("cbB_SubAudioDecoder.Items236"),
            resources.GetString("cbB_SubAudioDecoder.Items237"),
            resources.GetString("cbB_SubAudioDecoder.Items238"),
            resources.GetString("cbB_SubAudioDecoder.Items239"),
            resources.GetString("cbB_SubAudioDecoder.Items240"),
            resources.GetString("cbB_SubAudioDecoder.Items241"),
            resources.GetString("cbB_SubAudioDecoder.Items242"),
            resources.GetString("cbB_SubAudioDecoder.Items243"),
            resources.GetString("cbB_SubAudioDecoder.Items244"),
            resources.GetString("cbB_SubAudioDecoder.Items245"),
            resources.GetString("cbB_SubAudioDecoder.Items246"),
            resources.GetString("cbB_SubAudioDecoder.Items247"),
            resources.GetString("cbB_SubAudioDecoder.Items248"),
            resources.GetString("cbB_SubAudioDecoder.Items249"),
            resources.GetString("cbB_SubAudioDecoder.Items250")});
            this.cbB_SubAudioDecoder.Name = "cbB_SubAudioDecoder";
            this.cbB_SubAudioDecoder.Tag = "1";
            this.cbB_SubAudioDecoder.Leave += new System.EventHandler(this.cbB_SubAudioDecoder_Leave);
            // 
            // cbB_SubAudioEncoder
            // 
            this.cbB_SubAudioEncoder.DropDownHeight = 120;
            this.cbB_SubAudioEncoder.DropDownWidth = 108;
            this.cbB_SubAudioEncoder.FormattingEnabled = true;
            resources.ApplyResources(this.cbB_SubAudioEncoder, "cbB_SubAudioEncoder");
            this.cbB_SubAudioEncoder.Items.AddRange(new object[] {
            resources.GetString("cbB_SubAudioEncoder.Items"),
            resources.GetString("cbB_SubAudioEncoder.Items1"),
            resources.GetString("cbB_SubAudioEncoder.Items2"),
            resources.GetString("cbB_SubAudioEncoder.Items3"),
            resources.GetString("cbB_SubAudioEncoder.Items4"),
            resources.GetString("cbB_SubAudioEncoder.Items5"),
            resources.GetString("cbB_SubAudioEncoder.Items6"),
            resources.GetString("cbB_SubAudioEncoder.Items7"),
            resources.GetString("cbB_SubAudioEncoder.Items8"),
            resources.GetString("cbB_SubAudioEncoder.Items9"),
            resources.GetString("cbB_SubAudioEncoder.Items10"),
            resources.GetString("cbB_SubAudioEncoder.Items11"),
            resources.GetString("cbB_SubAudioEncoder.Items12"),
            resources.GetString("cbB_SubAudioEncoder.Items13"),
            resources.GetString("cbB_SubAudioEncoder.Items14"),
            resources.GetString("cbB_SubAudioEncoder.Items15"),
            resources.GetString("cbB_SubAudioEncoder.Items16"),
            resources.GetString("cbB_SubAudioEncoder.Items17"),
            resources.GetString("cbB_SubAudioEncoder.Items18"),
            resources.GetString("cbB_SubAudioEncoder.Items19"),
            resources.GetString("cbB_SubAudioEncoder.Items20"),
            resources.GetString("cbB_SubAudioEncoder.Items21"),
            resources.GetString("cbB_SubAudioEncoder.Items22"),
            resources.GetString("cbB_SubAudioEncoder.Items23"),
            resources.GetString("cbB_SubAudioEncoder.Items24"),
            resources.GetString("cbB_SubAudioEncoder.Items25"),
            resources.GetString("cbB_SubAudioEncoder.Items26"),
            resources.GetString("cbB_SubAudioEncoder.Items27"),
            resources.GetString("cbB_SubAudioEncoder.Items28"),
            resources.GetString("cbB_SubAudioEncoder.Items29"),
            resources.GetString("cbB_SubAudioEncoder.Items30"),
            resources.GetString("cbB_SubAudioEncoder.Items31"),
            resources.GetString("cbB_SubAudioEncoder.Items32"),
            resources.GetString("cbB_SubAudioEncoder.Items33"),
            resources.GetString("cbB_SubAudioEncoder.Items34"),
            resources.GetString("cbB_SubAudioEncoder.Items35"),
            resources.GetString("cbB_SubAudioEncoder.Items36"),
            resources.GetString("cbB_SubAudioEncoder.Items37"),
            resources.GetString("cbB_SubAudioEncoder.Items38"),
            resources.GetString("cbB_SubAudioEncoder.Items39"),
            resources.GetString("cbB_SubAudioEncoder.Items40"),
            resources.GetString("cbB_SubAudioEncoder.Items41"),
            resources.GetString("cbB_SubAudioEncoder.Items42"),
            resources.GetString("cbB_SubAudioEncoder.Items43"),
            resources.GetString("cbB_SubAudioEncoder.Items44"),
            resources.GetString("cbB_SubAudioEncoder.Items45"),
            resources.GetString("cbB_SubAudioEncoder.Items46"),
            resources.GetString("cbB_SubAudioEncoder.Items47"),
            resources.GetString("cbB_SubAudioEncoder.Items48"),
            resources.GetString("cbB_SubAudioEncoder.Items49"),
            resources.GetString("cbB_SubAudioEncoder.Items50"),
            resources.GetString("cbB_SubAudioEncoder.Items51"),
            resources.GetString("cbB_SubAudioEncoder.Items52"),
            resources.GetString("cbB_SubAudioEncoder.Items53"),
            resources.GetString("cbB_SubAudioEncoder.Items54"),
            resources.GetString("cbB_SubAudioEncoder.Items55"),
            resources.GetString("cbB_SubAudioEncoder.Items56"),
            resources.GetString("cbB_SubAudioEncoder.Items57"),
            resources.GetString("cbB_SubAudioEncoder.Items58"),
            resources.GetString("cbB_SubAudioEncoder.Items59"),
            resources.GetString("cbB_SubAudioEncoder.Items60"),
            resources.GetString("cbB_SubAudioEncoder.Items61"),
            resources.GetString("cbB_SubAudioEncoder.Items62"),
            resources.GetString("cbB_SubAudioEncoder.Items63"),
            resources.GetString("cbB_SubAudioEncoder.Items64"),
            resources.GetString("cbB_SubAudioEncoder.Items65"),
            resources.GetString("cbB_SubAudioEncoder.Items66"),
            resources.GetString("cbB_SubAudioEncoder.Items67"),
            resources.GetString("cbB_SubAudioEncoder.Items68"),
            resources.GetString("cbB_SubAudioEncoder.Items69"),
            resources.GetString("cbB_SubAudioEncoder.Items70"),
            resources.GetString("cbB_SubAudioEncoder.Items71"),
            resources.GetString("cbB_SubAudioEncoder.Items72"),
            resources.GetString("cbB_SubAudioEncoder.Items73"),
            resources.GetString("cbB_SubAudioEncoder.Items74"),
            resources.GetString("cbB_SubAudioEncoder.Items75"),
            resources.GetString("cbB_SubAudioEncoder.Items76"),
            resources.GetString("cbB_SubAudioEncoder.Items77"),
            resources.GetString("cbB_SubAudioEncoder.Items78"),
            resources.GetString("cbB_SubAudioEncoder.Items79"),
            resources.GetString("cbB_SubAudioEncoder.Items80"),
            resources.GetString("cbB_SubAudioEncoder.Items81"),
            resources.GetString("cbB_SubAudioEncoder.Items82"),
            resources.GetString("cbB_SubAudioEncoder.Items83"),
            resources.GetString("cbB_SubAudioEncoder.Items84"),
            resources.GetString("cbB_SubAudioEncoder.Items85"),
            resources.GetString("cbB_SubAudioEncoder.Items86"),
            resources.GetString("cbB_SubAudioEncoder.Items87"),
            resources.GetString("cbB_SubAudioEncoder.Items88"),
            resources.GetString("cbB_SubAudioEncoder.Items89"),
            resources.GetString("cbB_SubAudioEncoder.Items90"),
            resources.GetString("cbB_SubAudioEncoder.Items91"),
            resources.GetString("cbB_SubAudioEncoder.Items92"),
            resources.GetString("cbB_SubAudioEncoder.Items93"),
            resources.GetString("cbB_SubAudioEncoder.Items94"),
            resources.GetString("cbB_SubAudioEncoder.Items95"),
            resources.GetString("cbB_SubAudioEncoder.Items96"),
            resources.GetString("cbB_SubAudioEncoder.Items97"),
            resources.GetString("cbB_SubAudioEncoder.Items98"),
            resources.GetString("cbB_SubAudioEncoder.Items99"),
            resources.GetString("cbB_SubAudioEncoder.Items100"),
            resources.GetString("cbB_SubAudioEncoder.Items101"),
            resources.GetString("cbB_SubAudioEncoder.Items102"),
            resources.GetString("cbB_SubAudioEncoder.Items103"),
            resources.GetString("cbB_SubAudioEncoder.Items104"),
            resources.GetString("cbB_SubAudioEncoder.Items105"),
            resources.GetString("cbB_SubAudioEncoder.Items106"),
            resources.GetString("cbB_SubAudioEncoder.Items107"),
            resources.GetString("cbB_SubAudioEncoder.Items108"),
            resources.GetString("cbB_SubAudioEncoder.Items109"),
            resources.GetString("cbB_SubAudioEncoder.Items110"),
            resources.GetString("cbB_SubAudioEncoder.Items111"),
            resources.GetString("cbB_SubAudioEncoder.Items112"),
            resources.GetString("cbB_SubAudioEncoder.Items113"),
            resources.GetString("cbB_SubAudioEncoder.Items114"),
            resources.GetString("cbB_SubAudioEncoder.Items115"),
            resources.GetString("cbB_SubAudioEncoder.Items116"),
            resources.GetString("cbB_SubAudioEncoder.Items117"),
            resources.GetString("cbB_SubAudioEncoder.Items118"),
            resources.GetString("cbB_SubAudioEncoder.Items119"),
            resources.GetString("cbB_SubAudioEncoder.Items120"),
            resources.GetString("cbB_SubAudioEncoder.Items121"),
            resources.GetString("cbB_SubAudioEncoder.Items122"),
            resources.GetString("cbB_SubAudioEncoder.Items123"),
            resources.GetString("cbB_SubAudioEncoder.Items124"),
            resources.GetString("cbB_SubAudioEncoder.Items125"),
            resources.GetString("cbB_SubAudioEncoder.Items126"),
            resources.GetString("cbB_SubAudioEncoder.Items127"),
            resources.GetString("cbB_SubAudioEncoder.Items128"),
            resources.GetString("cbB_SubAudioEncoder.Items129"),
            resources.GetString("cbB_SubAudioEncoder.Items130"),
            resources.GetString("cbB_SubAudioEncoder.Items131"),
            resources.GetString("cbB_SubAudioEncoder.Items132"),
            resources.GetString("cbB_SubAudioEncoder.Items133"),
            resources.GetString("cbB_SubAudioEncoder.Items134"),
            resources.GetString("cbB_SubAudioEncoder.Items135"),
            resources.GetString("cbB_SubAudioEncoder.Items136"),
            resources.GetString("cbB_SubAudioEncoder.Items137"),
            resources.GetString("cbB_SubAudioEncoder.Items138"),
            resources.GetString("cbB_SubAudioEncoder.Items139"),
            resources.GetString("cbB_SubAudioEncoder.Items140"),
            resources.GetString("cbB_SubAudioEncoder.Items141"),
            resources.GetString("cbB_SubAudioEncoder.Items142"),
            resources.GetString("cbB_SubAudioEncoder.Items143"),
            resources.GetString("cbB_SubAudioEncoder.Items144"),
            resources.GetString("cbB_SubAudioEncoder.Items145"),
            resources.GetString("cbB_SubAudioEncoder.Items146"),
            resources.GetString("cbB_SubAudioEncoder.Items147"),
            resources.GetString("cbB_SubAudioEncoder.Items148"),
            resources.GetString("cbB_SubAudioEncoder.Items149"),
            resources.GetString("cbB_SubAudioEncoder.Items150"),
            resources.GetString("cbB_SubAudioEncoder.Items151"),
            resources.GetString("cbB_SubAudioEncoder.Items152"),
            resources.GetString("cbB_SubAudioEncoder.Items153"),
            resources.GetString("cbB_SubAudioEncoder.Items154"),
            resources.GetString("cbB_SubAudioEncoder.Items155"),
            resources.GetString("cbB_SubAudioEncoder.Items156"),
            resources.GetString("cbB_SubAudioEncoder.Items157"),
            resources.GetString("cbB_SubAudioEncoder.Items158"),
            resources.GetString("cbB_SubAudioEncoder.Items159"),
            resources.GetString("cbB_SubAudioEncoder.Items160"),
            resources.GetString("cbB_SubAudioEncoder.Items161"),
            resources.GetString("cbB_SubAudioEncoder.Items162"),
            resources.GetString("cbB_SubAudioEncoder.Items163"),
            resources.GetString("cbB_SubAudioEncoder.Items164"),
            resources.GetString("cbB_SubAudioEncoder.Items165"),
            resources.GetString("cbB_SubAudioEncoder.Items166"),
            resources.GetString("cbB_SubAudioEncoder.Items167"),
            resources.GetString("cbB_SubAudioEncoder.Items168"),
            resources.GetString("cbB_SubAudioEncoder.Items169"),
            resources.GetString("cbB_SubAudioEncoder.Items170"),
            resources.GetString("cbB_SubAudioEncoder.Items171"),
            resources.GetString("cbB_SubAudioEncoder.Items172"),
            resources.GetString("cbB_SubAudioEncoder.Items173"),
            resources.GetString("cbB_SubAudioEncoder.Items174"),
            resources.GetString("cbB_SubAudioEncoder.Items175"),
            resources.GetString("cbB_SubAudioEncoder.Items176"),
            resources.GetString("cbB_SubAudioEncoder.Items177"),
            resources.GetString("cbB_SubAudioEncoder.Items178"),
            resources.GetString("cbB_SubAudioEncoder.Items179"),
            resources.GetString("cbB_SubAudioEncoder.Items180"),
            resources.GetString("cbB_SubAudioEncoder.Items181"),
            resources.GetString("cbB_SubAudioEncoder.Items182"),
            resources.GetString("cbB_SubAudioEncoder.Items183"),
            resources.GetString("cbB_SubAudioEncoder.Items184"),
            resources.GetString("cbB_SubAudioEncoder.Items185"),
            resources.GetString("cbB_SubAudioEncoder.Items186"),
            resources.GetString("cbB_SubAudioEncoder.Items187"),
            resources.GetString("cbB_SubAudioEncoder.Items188"),
            resources.GetString("cbB_SubAudioEncoder.Items189"),
            resources.GetString("cbB_SubAudioEncoder.Items190"),
            resources.GetString("cbB_SubAudioEncoder.Items191"),
            resources.GetString("cbB_SubAudioEncoder.Items192"),
            resources.GetString("cbB_SubAudioEncoder.Items193"),
            resources.GetString("cbB_SubAudioEncoder.Items194"),
            resources.GetString("cbB_SubAudioEncoder.Items195"),
            resources.GetString("cbB_SubAudioEncoder.Items196"),
            resources.GetString("cbB_SubAudioEncoder.Items197"),
            resources.GetString("cbB_SubAudioEncoder.Items198"),
            resources.GetString("cbB_SubAudioEncoder.Items199"),
            resources.GetString("cbB_SubAudioEncoder.Items200"),
            resources.GetString("cbB_SubAudioEncoder.Items201"),
            resources.GetString("cbB_SubAudioEncoder.Items202"),
            resources.GetString("cbB_SubAudioEncoder.Items203"),
            resources.GetString("cbB_SubAudioEncoder.Items204"),
            resources.GetString("cbB_SubAudioEncoder.Items205"),
            resources.GetString("cbB_SubAudioEncoder.Items206"),
            resources.GetString("cbB_SubAudioEncoder.Items207"),
            resources.GetString("cbB_SubAudioEncoder.Items208"),
            resources.GetString("cbB_SubAudioEncoder.Items209"),
            resources.GetString("cbB_SubAudioEncoder.Items210"),
            resources.GetString("cbB_SubAudioEncoder.Items211"),
            resources.GetString("cbB_SubAudioEncoder.Items212"),
            resources.GetString("cbB_SubAudioEncoder.Items213"),
            resources.GetString("cbB_SubAudioEncoder.Items214"),
            resources.GetString("cbB_SubAudioEncoder.Items215"),
            resources.GetString("cbB_SubAudioEncoder.Items216"),
            resources.GetString("cbB_SubAudioEncoder.Items217"),
            resources.GetString("cbB_SubAudioEncoder.Items218"),
            resources.GetString("cbB_SubAudioEncoder.Items219"),
            resources.GetString("cbB_SubAudioEncoder.Items220"),
            resources.GetString("cbB_SubAudioEncoder.Items221"),
            resources.GetString("cbB_SubAudioEncoder.Items222"),
            resources.GetString("cbB_SubAudioEncoder.Items223"),
            resources.GetString("cbB_SubAudioEncoder.Items224"),
            resources.GetString("cbB_SubAudioEncoder.Items225"),
            resources.GetString("cbB_SubAudioEncoder.Items226"),
            resources.GetString("cbB_SubAudioEncoder.Items227"),
            resources.GetString("cbB_SubAudioEncoder.Items228"),
            resources.GetString("cbB_SubAudioEncoder.Items229"),
            resources.GetString("cbB_SubAudioEncoder.Items230"),
            resources.GetString("cbB_SubAudioEncoder.Items231"),
            resources.GetString("cbB_SubAudioEncoder.Items232"),
            resources.GetString("cbB_SubAudioEncoder.Items233"),
            resources.GetString("cbB_SubAudioEncoder.Items234"),
            resources.GetString("cbB_SubAudioEncoder.Items235"),
            resources.GetString("cbB_SubAudioEncoder.Items236"),
            resources.GetString("cbB_SubAudioEncoder.Items237"),
            resources.GetString("cbB_SubAudioEncoder.Items238"),
            resources.GetString("cbB_SubAudioEncoder.Items239"),
            resources.GetString("cbB_SubAudioEncoder.Items240"),
            resources.GetString("cbB_SubAudioEncoder.Items241"),
            resources.GetString("cbB_SubAudioEncoder.Items242"),
            resources.GetString("cbB_SubAudioEncoder.Items243"),
            resources.GetString("cbB_SubAudioEncoder.Items244"),
            resources.GetString("cbB_SubAudioEncoder.Items245"),
            resources.GetString("cbB_SubAudioEncoder.Items246"),
            resources.GetString("cbB_SubAudioEncoder.Items247"),
            resources.GetString("cbB_SubAudioEncoder.Items248"),
            resources.GetString("cbB_SubAudioEncoder.Items249"),
            resources.GetString("cbB_SubAudioEncoder.Items250")});
            this.cbB_SubAudioEncoder.Name = "cbB_SubAudioEncoder";
            this.cbB_SubAudioEncoder.Tag = "2";
            this.cbB_SubAudioEncoder.Leave += new System.EventHandler(this.cbB_SubAudioDecoder_Leave);
            // 
            // cbB_Power
            // 
            this.cbB_Power.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Power.FormattingEnabled = true;
            this.cbB_Power.Items.AddRange(new object[] {
            resources.GetString("cbB_Power.Items"),
            resources.GetString("cbB_Power.Items1")});
            resources.ApplyResources(this.cbB_Power, "cbB_Power");
            this.cbB_Power.Name = "cbB_Power";
            // 
            // cbB_Band
            // 
            this.cbB_Band.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Band.FormattingEnabled = true;
            this.cbB_Band.Items.AddRange(new object[] {
            resources.GetString("cbB_Band.Items"),
            resources.GetString("cbB_Band.Items1")});
            resources.ApplyResources(this.cbB_Band, "cbB_Band");
            this.cbB_Band.Name = "cbB_Band";
            // 
            // cbB_ScanAdd
            // 
            this.cbB_ScanAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ScanAdd.FormattingEnabled = true;
            this.cbB_ScanAdd.Items.AddRange(new object[] {
            resources.GetString("cbB_ScanAdd.Items"),
            resources.GetString("cbB_ScanAdd.Items1")});
            resources.ApplyResources(this.cbB_ScanAdd, "cbB_ScanAdd");
            this.cbB_ScanAdd.Name = "cbB_ScanAdd";
            // 
            // cbB_AutoScan
            // 
            this.cbB_AutoScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_AutoScan.FormattingEnabled = true;
            this.cbB_AutoScan.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoScan.Items"),
            resources.GetString("cbB_AutoScan.Items1")});
            resources.ApplyResources(this.cbB_AutoScan, "cbB_AutoScan");
            this.cbB_AutoScan.Name = "cbB_AutoScan";
            // 
            // cbB_Scram
            // 
            this.cbB_Scram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Scram.FormattingEnabled = true;
            this.cbB_Scram.Items.AddRange(new object[] {
            resources.GetString("cbB_Scram.Items"),
            resources.GetString("cbB_Scram.Items1")});
            resources.ApplyResources(this.cbB_Scram, "cbB_Scram");
            this.cbB_Scram.Name = "cbB_Scram";
            // 
            // cbB_Signaling
            // 
            this.cbB_Signaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Signaling.FormattingEnabled = true;
            this.cbB_Signaling.Items.AddRange(new object[] {
            resources.GetString("cbB_Signaling.Items"),
            resources.GetString("cbB_Signaling.Items1")});
            resources.ApplyResources(this.cbB_Signaling, "cbB_Signaling");
            this.cbB_Signaling.Name = "cbB_Signaling";
            this.cbB_Signaling.SelectedIndexChanged += new System.EventHandler(this.cbB_Signaling_SelectedIndexChanged);
            // 
            // cbB_PTTID
            // 
            this.cbB_PTTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PTTID.FormattingEnabled = true;
            this.cbB_PTTID.Items.AddRange(new object[] {
            resources.GetString("cbB_PTTID.Items"),
            resources.GetString("cbB_PTTID.Items1"),
            resources.GetString("cbB_PTTID.Items2"),
            resources.GetString("cbB_PTTID.Items3")});
            resources.ApplyResources(this.cbB_PTTID, "cbB_PTTID");
            this.cbB_PTTID.Name = "cbB_PTTID";
            // 
            // cbB_Cepstrum
            // 
            this.cbB_Cepstrum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Cepstrum.FormattingEnabled = true;
            this.cbB_Cepstrum.Items.AddRange(new object[] {
            resources.GetString("cbB_Cepstrum.Items"),
            resources.GetString("cbB_Cepstrum.Items1")});
            resources.ApplyResources(this.cbB_Cepstrum, "cbB_Cepstrum");
            this.cbB_Cepstrum.Name = "cbB_Cepstrum";
            // 
            // cbB_EscapeNet
            // 
            this.cbB_EscapeNet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_EscapeNet.FormattingEnabled = true;
            this.cbB_EscapeNet.Items.AddRange(new object[] {
            resources.GetString("cbB_EscapeNet.Items"),
            resources.GetString("cbB_EscapeNet.Items1")});
            resources.ApplyResources(this.cbB_EscapeNet, "cbB_EscapeNet");
            this.cbB_EscapeNet.Name = "cbB_EscapeNet";
            // 
            // cbB_BusyLock
            // 
            this.cbB_BusyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_BusyLock.FormattingEnabled = true;
            this.cbB_BusyLock.Items.AddRange(new object[] {
            resources.GetString("cbB_BusyLock.Items"),
            resources.GetString("cbB_BusyLock.Items1"),
            resources.GetString("cbB_BusyLock.Items2")});
            resources.ApplyResources(this.cbB_BusyLock, "cbB_BusyLock");
            this.cbB_BusyLock.Name = "cbB_BusyLock";
            this.cbB_BusyLock.SelectedIndexChanged += new System.EventHandler(this.cbB_BusyLock_SelectedIndexChanged);
            // 
            // cbB_SQLMode
            // 
            this.cbB_SQLMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_SQLMode.FormattingEnabled = true;
            this.cbB_SQLMode.Items.AddRange(new object[] {
            resources.GetString("cbB_SQLMode.Items"),
            resources.GetString("cbB_SQLMode.Items1")});
            resources.ApplyResources(this.cbB_SQLMode, "cbB_SQLMode");
            this.cbB_SQLMode.Name = "cbB_SQLMode";
            this.cbB_SQLMode.SelectedIndexChanged += new System.EventHandler(this.cbB_SQLMode_SelectedIndexChanged);
            // 
            // cbB_Compand
            // 
            this.cbB_Compand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Compand.FormattingEnabled = true;
            this.cbB_Compand.Items.AddRange(new object[] {
            resources.GetString("cbB_Compand.Items"),
            resources.GetString("cbB_Compand.Items1")});
            resources.ApplyResources(this.cbB_Compand, "cbB_Compand");
            this.cbB_Compand.Name = "cbB_Compand";
            // 
            // label_CH
            // 
            resources.ApplyResources(this.label_CH, "label_CH");
            this.label_CH.Name = "label_CH";
            // 
            // cbB_CH
            // 
            this.cbB_CH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_CH.FormattingEnabled = true;
            this.cbB_CH.Items.AddRange(new object[] {
            resources.GetString("cbB_CH.Items"),
            resources.GetString("cbB_CH.Items1"),
            resources.GetString("cbB_CH.Items2"),
            resources.GetString("cbB_CH.Items3"),
            resources.GetString("cbB_CH.Items4"),
            resources.GetString("cbB_CH.Items5"),
            resources.GetString("cbB_CH.Items6"),
            resources.GetString("cbB_CH.Items7"),
            resources.GetString("cbB_CH.Items8"),
            resources.GetString("cbB_CH.Items9"),
            resources.GetString("cbB_CH.Items10"),
            resources.GetString("cbB_CH.Items11"),
            resources.GetString("cbB_CH.Items12"),
            resources.GetString("cbB_CH.Items13"),
            resources.GetString("cbB_CH.Items14"),
            resources.GetString("cbB_CH.Items15")});
            resources.ApplyResources(this.cbB_CH, "cbB_CH");
            this.cbB_CH.Name = "cbB_CH";
            this.cbB_CH.SelectedIndexChanged += new System.EventHandler(this.cbB_CH_SelectedIndexChanged);
            // 
            // btn_AddModify
            // 
            resources.ApplyResources(this.btn_AddModify, "btn_AddModify");
            this.btn_AddModify.Name = "btn_AddModify";
            this.btn_AddModify.UseVisualStyleBackColor = true;
            this.btn_AddModify.Click += new System.EventHandler(this.btn_AddModify_Click);
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // cbB_AutoCall
            // 
            this.cbB_AutoCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_AutoCall.FormattingEnabled = true;
            this.cbB_AutoCall.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoCall.Items"),
            resources.GetString("cbB_AutoCall.Items1"),
            resources.GetString("cbB_AutoCall.Items2"),
            resources.GetString("cbB_AutoCall.Items3"),
            resources.GetString("cbB_AutoCall.Items4"),
            resources.GetString("cbB_AutoCall.Items5"),
            resources.GetString("cbB_AutoCall.Items6"),
            resources.GetString("cbB_AutoCall.Items7")});
            resources.ApplyResources(this.cbB_AutoCall, "cbB_AutoCall");
            this.cbB_AutoCall.Name = "cbB_AutoCall";
            // 
            // FormChannelEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbB_AutoCall);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_AddModify);
            this.Controls.Add(this.cbB_CH);
            this.Controls.Add(this.label_CH);
            this.Controls.Add(this.cbB_Compand);
            this.Controls.Add(this.cbB_SQLMode);
            this.Controls.Add(this.cbB_BusyLock);
            this.Controls.Add(this.cbB_EscapeNet);
            this.Controls.Add(this.cbB_Cepstrum);
            this.Controls.Add(this.cbB_PTTID);
            this.Controls.Add(this.cbB_Signaling);
            this.Controls.Add(this.cbB_Scram);
            this.Controls.Add(this.cbB_AutoScan);
            this.Controls.Add(this.cbB_ScanAdd);
            this.Controls.Add(this.cbB_Band);
            this.Controls.Add(this.cbB_Power);
            this.Controls.Add(this.cbB_SubAudioEncoder);
            this.Controls.Add(this.cbB_SubAudioDecoder);
            this.Controls.Add(this.tB_TxFreq);
            this.Controls.Add(this.tB_RxFreq);
            this.Controls.Add(this.label_AutoCall);
            this.Controls.Add(this.label_Scram);
            this.Controls.Add(this.label_Compand);
            this.Controls.Add(this.label_SQLMode);
            this.Controls.Add(this.label_BusyLock);
            this.Controls.Add(this.label_EscapeNet);
            this.Controls.Add(this.label_Cepstrum);
            this.Controls.Add(this.label_PTTID);
            this.Controls.Add(this.label_Signaling);
            this.Controls.Add(this.label_AutoScan);
            this.Controls.Add(this.label_ScanAdd);
            this.Controls.Add(this.label_Band);
            this.Controls.Add(this.label_Power);
            this.Controls.Add(this.label_SubAudioEncoder);
            this.Controls.Add(this.label_SubAudioDecoder);
            this.Controls.Add(this.label_TxFreq);
            this.Controls.Add(this.label_RxFreq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChannelEdit";
            this.Load += new System.EventHandler(this.FormChannelEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_RxFreq;
        private System.Windows.Forms.Label label_TxFreq;
        private System.Windows.Forms.Label label_SubAudioDecoder;
        private System.Windows.Forms.Label label_SubAudioEncoder;
        private System.Windows.Forms.Label label_Power;
        private System.Windows.Forms.Label label_Band;
        private System.Windows.Forms.Label label_ScanAdd;
        private System.Windows.Forms.Label label_AutoScan;
        private System.Windows.Forms.Label label_Signaling;
        private System.Windows.Forms.Label label_PTTID;
        private System.Windows.Forms.Label label_Cepstrum;
        private System.Windows.Forms.Label label_EscapeNet;
        private System.Windows.Forms.Label label_BusyLock;
        private System.Windows.Forms.Label label_SQLMode;
        private System.Windows.Forms.Label label_Compand;
        private System.Windows.Forms.Label label_Scram;
        private System.Windows.Forms.Label label_AutoCall;

        private System.Windows.Forms.TextBox tB_RxFreq;
        private System.Windows.Forms.TextBox tB_TxFreq;
        private System.Windows.Forms.ComboBox cbB_SubAudioDecoder;
        private System.Windows.Forms.ComboBox cbB_SubAudioEncoder;
        private System.Windows.Forms.ComboBox cbB_Power;
        private System.Windows.Forms.ComboBox cbB_Band;
        private System.Windows.Forms.ComboBox cbB_ScanAdd;
        private System.Windows.Forms.ComboBox cbB_AutoScan;
        private System.Windows.Forms.ComboBox cbB_Scram;
        private System.Windows.Forms.ComboBox cbB_Signaling;
        private System.Windows.Forms.ComboBox cbB_PTTID;
        private System.Windows.Forms.ComboBox cbB_Cepstrum;
        private System.Windows.Forms.ComboBox cbB_EscapeNet;
        private System.Windows.Forms.ComboBox cbB_BusyLock;
        private System.Windows.Forms.ComboBox cbB_SQLMode;
        private System.Windows.Forms.ComboBox cbB_Compand;
        private System.Windows.Forms.Label label_CH;
        private System.Windows.Forms.ComboBox cbB_CH;
        private System.Windows.Forms.Button btn_AddModify;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.ComboBox cbB_AutoCall;
    }
}
