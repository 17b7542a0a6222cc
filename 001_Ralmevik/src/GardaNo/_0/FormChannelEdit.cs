/*
 * Edits one channel of a shared channel array in a dialog whose controls are bound to a single
 * buffer object, not to the array. The constructor copies the chosen channel into the buffer and
 * binds every field. Picking another channel reloads the buffer and re-reads the bindings, which
 * drops unsaved edits. Leave handlers normalise frequencies and tone codes, and selection handlers
 * keep the squelch mode in line with the decoder tone and the signalling choice. Only the
 * Add/Modify button writes the buffer back into the array and asks the owning channel form to
 * redisplay it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace GardaNo._0
{
    public partial class FormChannelEdit : Form
    {
        /// <summary>
        /// Any value other than "Chinese" makes the message boxes show their English text.
        /// </summary>
        string lang = "Chinese";                              //当前语言环境
        /// <summary>
        /// This is the caller's array itself, not a copy. saveData writes into its elements, and
        /// invalid input is reset to the values stored here.
        /// </summary>
        Data.DataChannelInfo[] applicationData = null;        //全局变量数据指针
        /// <summary>
        /// Every control binding points at this one object, so it must never be replaced. loadData
        /// and saveData copy it field by field for that reason.
        /// </summary>
        Data.DataChannelInfo bufForData = new Data.DataChannelInfo();//缓存问题数据指针
        /// <summary>
        /// Used as an index into both applicationData and the items of cbB_CH.
        /// </summary>
        int ID_Channel = 0;                                   //当前所选的信道
        FormChannelInfo formData = null;                      //频道设置的SRC指针
        #region 构造及初始事件
        /// <summary>
        /// CH must be a valid index into dat and into the 16 channel items of cbB_CH, or the
        /// lookups below throw.
        /// </summary>
        public FormChannelEdit(Data.DataChannelInfo[] dat,int CH,FormChannelInfo form)
        {
            InitializeComponent();
            applicationData = dat;
            ID_Channel = CH;
            lang = Properties.Settings.Default.lang;
            // The buffer is filled before binding so the controls open showing this channel's
            // values.
            loadData();
            bindingTheContrls();
            // Setting the text of this drop-down list selects the matching item. When the
            // selection changes this raises SelectedIndexChanged, which reruns loadData and the
            // binding refresh. formData is assigned afterwards, which works because that handler
            // does not use it.
            cbB_CH.Text = (string)cbB_CH.Items[ID_Channel];
            formData = form;
        }
        //使控件可用或不可用
        private void enableOrDisableControl()
        {
            // An empty receive frequency disables every other editable field; the channel
            // selector, the receive box and the buttons stay usable. Any non-empty text enables
            // them again.
            bool who = true;
            if (tB_RxFreq.Text == "")
            {
                who = false;
            }
            else
            {
                who = true;
            }

            tB_TxFreq.Enabled = who;
            cbB_SubAudioDecoder.Enabled = who;
            cbB_SubAudioEncoder.Enabled = who;
            cbB_Power.Enabled = who;
            cbB_Band.Enabled = who;
            cbB_ScanAdd.Enabled = who;
            cbB_AutoScan.Enabled = who;
            cbB_Signaling.Enabled = who;
            cbB_PTTID.Enabled = who;
            cbB_Cepstrum.Enabled = who;
            cbB_EscapeNet.Enabled = who;
            cbB_BusyLock.Enabled = who;
            cbB_SQLMode.Enabled = who;
            cbB_Compand.Enabled = who;
            cbB_Scram.Enabled = who;
            cbB_AutoCall.Enabled = who;
        }

        /// <summary>
        /// Runs once the form is shown, so the enabled state matches the channel loaded in the
        /// constructor.
        /// </summary>
        private void FormChannelEdit_Load(object sender, EventArgs e)
        {
            enableOrDisableControl();
        }
        #endregion

        #region 界面操作->自定义函数区

        /// <summary>
        /// 把applicationData[ID_Channel]的数据复制到缓冲数据bufForData中，
        /// 这样加载，就能确保缓冲数据跟applicationData[ID_Channel]的数据一模一样了
        /// </summary>
        private void loadData()
        {
            // The copy goes field by field into the existing buffer, so the bindings stay attached
            // to it. The controls do not show the new values until updataBingdingData reads them.
            bufForData.RxFreq = applicationData[ID_Channel].RxFreq;
            bufForData.TxFreq = applicationData[ID_Channel].TxFreq;
            bufForData.RxCtsDcs = applicationData[ID_Channel].RxCtsDcs;
            bufForData.TxCtsDcs = applicationData[ID_Channel].TxCtsDcs;
            bufForData.PowerMode = applicationData[ID_Channel].PowerMode;
            bufForData.BandWide = applicationData[ID_Channel].BandWide;
            bufForData.ScanAdd = applicationData[ID_Channel].ScanAdd;
            bufForData.AutoScan = applicationData[ID_Channel].AutoScan;
            bufForData.OptSignal = applicationData[ID_Channel].OptSignal;
            bufForData.PttID = applicationData[ID_Channel].PttID;
            bufForData.Cepstrum = applicationData[ID_Channel].Cepstrum;
            bufForData.EscapeNet = applicationData[ID_Channel].EscapeNet;
            bufForData.BusyLock = applicationData[ID_Channel].BusyLock;
            bufForData.SqueryMode = applicationData[ID_Channel].SqueryMode;
            bufForData.Compand = applicationData[ID_Channel].Compand;
            bufForData.Scram = applicationData[ID_Channel].Scram;
            bufForData.AutoCall = applicationData[ID_Channel].AutoCall;
        }
        /// <summary>
        /// 把缓冲数据存到全局数组里面去
        /// </summary>
        private void saveData()
        {
            // Writes back only the currently selected channel. Because the array is shared with
            // the caller, anything else holding it sees the change at once.
            applicationData[ID_Channel].RxFreq = bufForData.RxFreq;
            applicationData[ID_Channel].TxFreq = bufForData.TxFreq;
            applicationData[ID_Channel].RxCtsDcs = bufForData.RxCtsDcs;
            applicationData[ID_Channel].TxCtsDcs = bufForData.TxCtsDcs;
            applicationData[ID_Channel].PowerMode = bufForData.PowerMode;
            applicationData[ID_Channel].BandWide = bufForData.BandWide;
            applicationData[ID_Channel].ScanAdd = bufForData.ScanAdd;
            applicationData[ID_Channel].AutoScan = bufForData.AutoScan;
            applicationData[ID_Channel].OptSignal = bufForData.OptSignal;
            applicationData[ID_Channel].PttID = bufForData.PttID;
            applicationData[ID_Channel].Cepstrum = bufForData.Cepstrum;
            applicationData[ID_Channel].EscapeNet = bufForData.EscapeNet;
            applicationData[ID_Channel].BusyLock = bufForData.BusyLock;
            applicationData[ID_Channel].SqueryMode = bufForData.SqueryMode;
            applicationData[ID_Channel].Compand = bufForData.Compand;
            applicationData[ID_Channel].Scram = bufForData.Scram;
            applicationData[ID_Channel].AutoCall = bufForData.AutoCall;
            
        }
        /// <summary>
        /// 注册全部控件
        /// </summary>
        private void bindingTheContrls()
        {
            // OnPropertyChanged pushes each control edit into the buffer as it happens, so the
            // buffer holds what is on screen. Text boxes and tone boxes bind Text; the fixed lists
            // bind SelectedIndex, so those buffer fields hold item positions.
            this.tB_RxFreq.DataBindings.Add("Text", bufForData, "RxFreq", false, DataSourceUpdateMode.OnPropertyChanged);
            this.tB_TxFreq.DataBindings.Add("Text", bufForData, "TxFreq", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_SubAudioDecoder.DataBindings.Add("Text", bufForData, "RxCtsDcs", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_SubAudioEncoder.DataBindings.Add("Text", bufForData, "TxCtsDcs", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_Power.DataBindings.Add("SelectedIndex", bufForData, "PowerMode", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_Band.DataBindings.Add("SelectedIndex", bufForData, "BandWide", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_ScanAdd.DataBindings.Add("SelectedIndex", bufForData, "ScanAdd", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_AutoScan.DataBindings.Add("SelectedIndex", bufForData, "AutoScan", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_Signaling.DataBindings.Add("SelectedIndex", bufForData, "OptSignal", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_PTTID.DataBindings.Add("SelectedIndex", bufForData, "PttID", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_Cepstrum.DataBindings.Add("SelectedIndex", bufForData, "Cepstrum", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_EscapeNet.DataBindings.Add("SelectedIndex", bufForData, "EscapeNet", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_BusyLock.DataBindings.Add("SelectedIndex", bufForData, "BusyLock", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_SQLMode.DataBindings.Add("SelectedIndex", bufForData, "SqueryMode", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_Compand.DataBindings.Add("SelectedIndex", bufForData, "Compand", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_Scram.DataBindings.Add("SelectedIndex", bufForData, "Scram", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cbB_AutoCall.DataBindings.Add("SelectedIndex", bufForData, "AutoCall", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        private void updataBingdingData()
        {
            // ReadValue copies each buffer field into its control. Index 0 assumes each control
            // has exactly the one binding added in bindingTheContrls, so that method must have run
            // first.
            this.tB_RxFreq.DataBindings[0].ReadValue();
            this.tB_TxFreq.DataBindings[0].ReadValue();
            this.cbB_SubAudioDecoder.DataBindings[0].ReadValue();
            this.cbB_SubAudioEncoder.DataBindings[0].ReadValue();
            this.cbB_Power.DataBindings[0].ReadValue();
            this.cbB_Band.DataBindings[0].ReadValue();
            this.cbB_ScanAdd.DataBindings[0].ReadValue();
            this.cbB_AutoScan.DataBindings[0].ReadValue();
            this.cbB_Signaling.DataBindings[0].ReadValue();
            this.cbB_PTTID.DataBindings[0].ReadValue();
            this.cbB_Cepstrum.DataBindings[0].ReadValue();
            this.cbB_EscapeNet.DataBindings[0].ReadValue();
            this.cbB_BusyLock.DataBindings[0].ReadValue();
            this.cbB_SQLMode.DataBindings[0].ReadValue();
            this.cbB_Compand.DataBindings[0].ReadValue();
            this.cbB_Scram.DataBindings[0].ReadValue();
            this.cbB_AutoCall.DataBindings[0].ReadValue();
        }
        #endregion

        #region 界面操作->自定义事件对象
        /// <summary>
        /// 频率的复合化处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tB_RxFreq_Leave(object sender, EventArgs e)
        {
            // Both frequency boxes share this handler. Tag "1" marks receive and "2" transmit; the
            // tag picks the stored field restored on error and decides whether the transmit box is
            // also filled.
            int MaxFreq = 480; //最大频率
            int MinFreq = 400; //最小频率
            // The cast needs the sender to be a TextBox; only the two frequency boxes are wired to
            // this handler.
            TextBox temp = (TextBox)sender;
            string str = temp.Text;
            //是否为输入了小数点
            bool hadInputPointSign = false;
            bool isRightLengthForFrequence = false;
            //如果不是非法输入，
            if (str != "" && str != null)
            {
                //先检查字符串中的小数点，不能超过一个
                for (int i = 0; i < str.Length; i++)
                {
                    // A second decimal point shows a message and resets the box to the stored
                    // array value. It then returns before the enabled state is recomputed.
                    if (str[i] == '.')
                    {
                        if (!hadInputPointSign)
                        {
                            hadInputPointSign = true;
                        }
                        else //如果存在两个点。
                        {
                            if (lang == "Chinese")
                            {
                                MessageBox.Show("请输入正确的频率!");
                            }
                            else
                            {
                                MessageBox.Show("The Frequence's format is error！");
                            }
                            isRightLengthForFrequence = false;
                            if ((string)temp.Tag == "1")
                            {
                                temp.Text = applicationData[this.ID_Channel].RxFreq;
                            }
                            else
                            {
                                temp.Text = applicationData[this.ID_Channel].TxFreq;
                            }
                            return;
                        }
                    }
                }
                // Any non-empty text with at most one point reaches the range check. Empty text
                // skips straight to enableOrDisableControl.
                isRightLengthForFrequence = true;
            }
            //如果长度符合正确的频率输入
            if (isRightLengthForFrequence)
            {
                //判断频率是否在范围内
                double orgFreq;
                // The allowed range is 400 to 480 MHz, both ends included; a text that is no number,
                // such as ".", is refused the same way. On failure the field goes back to the value
                // stored in applicationData, not to the unsaved buffer.
                if (!double.TryParse(temp.Text, NumberStyles.Float | NumberStyles.AllowThousands,
                        CultureInfo.InvariantCulture, out orgFreq) || orgFreq > MaxFreq || orgFreq < MinFreq)
                {
                    if (lang == "Chinese")
                    {
                        MessageBox.Show("超出频率范围!\n" + MinFreq + " -- " + MaxFreq + "MHz");
                    }
                    else
                    {
                        MessageBox.Show("Out of the range!\n" + MinFreq + " -- " + MaxFreq + "MHz");
                    }
                    if ((string)temp.Tag == "1")
                    {
                        temp.Text = applicationData[this.ID_Channel].RxFreq;
                    }
                    else
                    {
                        temp.Text = applicationData[this.ID_Channel].TxFreq;
                    }
                    return;
                }
                /*把数据处理成保留小数点后面5位的数据*/
                //1.保证长度是9位数
                if (str.Length < 9)
                {
                    // Padding example: "435" becomes "435." at index 3 and then "435.00000", while
                    // "435.1" only gains zeros to "435.10000". Text already nine characters or
                    // longer is left as typed.
                    int length = str.Length;
                    for (int i = length; i < 9; i++)
                    {
                        if (i == 3) //补点加进去
                        {
                            str = str.Insert(i, ".");
                        }
                        else //否则补0
                        {
                            str = str.Insert(i, "0");
                        }
                    }
                }
                //2.判断频率是非625/500的倍数
                double freqInt = double.Parse(str, CultureInfo.InvariantCulture) * 100000;
                // freqInt counts 10 Hz units (MHz × 100000), so 625 and 500 are 6.25 kHz and 5 kHz
                // steps. A value already on either grid is kept unchanged.
                if (freqInt % 625 != 0 && freqInt % 500 != 0)
                {
                    // Both remainders are below 625, so they fit in a short.
                    short radix1 = (short)(freqInt % 625);
                    short radix2 = (short)(freqInt % 500);
                    short radix = 0;
                    // The step with the smaller remainder wins, and equal remainders pick 500. The
                    // value is then truncated down to a multiple of that step. For 435.007 this
                    // gives 43500700, with remainder 75 for 625 and 200 for 500, so 625 is used:
                    // 69601 × 625 = 43500625, shown as "435.00625".
                    if (radix1 >= radix2)
                        radix = 500;
                    else
                        radix = 625;
                    int beishu = (int)(freqInt / radix);
                    freqInt = beishu * radix;
                    freqInt /= 100000;
                    // Invariant culture keeps '.' as the decimal point. A whole result such as 435
                    // prints without a point, so the same padding below rebuilds "435.00000".
                    str = freqInt.ToString(CultureInfo.InvariantCulture);
                    int length = str.Length;
                    for (int i = length; i < 9; i++)
                    {
                        if (i == 3) //补点加进去
                        {
                            str = str.Insert(i, ".");
                        }
                        else //否则补0
                        {
                            str = str.Insert(i, "0");
                        }
                    }
                }
                //数据处理完成，检查他是发射频率还是接收频率
                if ((string)temp.Tag == "1")
                {
                    temp.Text = str;
                    // A valid receive frequency is also copied into the transmit box. Editing the
                    // transmit box never changes the receive one.
                    tB_TxFreq.Text = str;
                }
                else
                {
                    temp.Text = str;
                }
            }
            // Reached after a valid edit or after empty text, so clearing the receive box disables
            // the other fields.
            enableOrDisableControl();
        }
        private void UpdateCTSCDS(int rowIndex, string who, string value)
        {

            // Tag "1" (decoder) sets both directions to the same code and derives the squelch
            // mode. OFF without signalling gives 0, OFF with signalling 2, a code with signalling
            // 4, and a code without signalling 1. The encoder changes only the transmit code.
            if (who == "1")
            {
                bufForData.RxCtsDcs = value;
                bufForData.TxCtsDcs = value;
                if (value == "OFF" && bufForData.OptSignal == 0)
                {
                    bufForData.SqueryMode = 0;
                }
                else if (value == "OFF")
                {
                    bufForData.SqueryMode = 2;
                }
                else
                {
                    if (bufForData.OptSignal != 0)
                    {
                        bufForData.SqueryMode = 4;
                    }
                    else
                    {
                        bufForData.SqueryMode = 1;
                    }
                }
                // The decoder text must be set before the squelch mode. Setting cbB_SQLMode fires
                // its handler, which checks the decoder box text; in the reverse order, modes 1
                // and 4 would be checked against the old text and could be reverted.
                cbB_SubAudioDecoder.Text = value;
                cbB_SubAudioEncoder.Text = value;
                cbB_SQLMode.Text = cbB_SQLMode.Items[bufForData.SqueryMode].ToString();
            }
            else
            {
                bufForData.TxCtsDcs = value;
                cbB_SubAudioEncoder.Text = value;
            }
        }
        /// <summary>
        /// 处理comboBox接收与发射的亚音频值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbB_SubAudioDecoder_Leave(object sender, EventArgs e)
        {
            // The text is upper-cased first, so list lookup and DCS letters ignore case: "d023n"
            // is handled as "D023N".
            ComboBox temp = (ComboBox)sender;
            string str = temp.Text;
            //把数据都转换成大写
            str = str.ToUpper();
            //在表中查找数据，如果有则返回，表更新。
            int iSearch = temp.Items.IndexOf(str);
            // Text not found in the list is tried as a DCS code or as a tone number. Anything
            // rejected is reset to the stored array value, not the buffer value.
            if (iSearch == -1)
            {                
                //如果查找失败，则查看他是否是DCS的数据
                //把字符串变成浮点数值
                double DcsOrCts = 0;
                int iLength = str.Length;
                // A code that is not in the list is accepted as a DCS code when it has the form
                // "D", three digits 0–7, then "I" or "N", for example "D023N", and nothing after.
                if (iLength > 0 && str[0] == 'D' && iLength == 5)
                {
                    // A failure at any digit or at the last letter falls through to the reset
                    // below. For example, "D028N" fails on the 8 and "D023X" on the X.
                    if (str[1] >= '0' && str[1] <= '7')
                    {
                        if (str[2] >= '0' && str[2] <= '7')
                        {
                            if (str[3] >= '0' && str[3] <= '7')
                            {
                                if (str[4] == 'I' || str[4] == 'N')
                                {
                                    //更新comboBox数据
                                    UpdateCTSCDS(ID_Channel, (string)temp.Tag, str);
                                    return;
                                }
                            }
                        }
                    }
                    //如果不符合format的要求，那么把该栏的要求重新写回去。
                    if ((string)temp.Tag == "1")
                    {
                        temp.Text = applicationData[ID_Channel].RxCtsDcs;
                    }
                    else
                    {
                        temp.Text = applicationData[ID_Channel].TxCtsDcs;
                    }
                }
                else //判断该字符能不能变成浮点数值。
                {
                    try
                    {
                        // Parsing with invariant culture treats '.' as the decimal point whatever
                        // the system culture. Text that cannot be parsed ends in the catch below
                        // and is reset.
                        DcsOrCts = double.Parse(str, CultureInfo.InvariantCulture);
                        //查看浮点数是否在合法范围内
                        if (DcsOrCts >= 60 && DcsOrCts <= 255)
                        {
                            //在MIN与MAX之间，分出小数点来，而后处理为一位小数
                            string strp = DcsOrCts.ToString(CultureInfo.InvariantCulture);
                            // Values from 60 to 255 inclusive are kept with exactly one decimal,
                            // cut off rather than rounded. For example, "100" becomes "100.0" and
                            // "67.25" becomes "67.2".
                            int pointIndex = strp.IndexOf('.');
                            if (pointIndex == -1)
                            {
                                strp += ".0";
                            }
                            else if (pointIndex == strp.Length - 1)
                            {
                                strp += "0";
                            }
                            //如果已经只有一位小数
                            else if (pointIndex == strp.Length - 2)
                            {

                            }
                            //如果小数多于一位，截去多余部分
                            else
                            {
                                // Removes everything after the first decimal digit. For "67.25"
                                // the point is at 2, so removal starts at 4 with a count of 5 − 1
                                // − 3 = 1.
                                strp = strp.Remove(pointIndex + 2, strp.Length - 1 - (pointIndex + 1));
                            }
                            //更新comboBox数据
                            UpdateCTSCDS(ID_Channel, (string)temp.Tag, strp);
                        }
                        else
                        {
                            // Out-of-range numbers such as 59.9 or 300 are reset the same way as
                            // unparseable text.
                            if ((string)temp.Tag == "1")
                            {
                                temp.Text = applicationData[ID_Channel].RxCtsDcs;
                            }
                            else
                            {
                                temp.Text = applicationData[ID_Channel].TxCtsDcs;
                            }
                        }
                    }
                    catch
                    {
                        if ((string)temp.Tag == "1")
                        {
                            temp.Text = applicationData[ID_Channel].RxCtsDcs;
                        }
                        else
                        {
                            temp.Text = applicationData[ID_Channel].TxCtsDcs;
                        }
                    }
                }
            }
            else
            {
                //更新comboBox数据
                UpdateCTSCDS(ID_Channel, (string)temp.Tag, str);
            }
        }
        #endregion
        #region 界面操作->标准控件事件对象=。存在的属性：选择当前的信道
        private void cbB_CH_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox temp = (ComboBox)sender;
            // The selector index becomes the channel index. Unsaved edits for the previous channel
            // are lost here, because loadData overwrites the buffer without saving it.
            ID_Channel = temp.SelectedIndex;
            loadData();
            updataBingdingData();
            // This must follow the refresh, because it reads the receive box text just re-read
            // from the buffer.
            enableOrDisableControl();
        }
        /// <summary>
        /// 重写能传递enter的限许
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter is turned into Tab so focus moves on and the Leave handlers check the
                // field just typed. Returning true stops Enter from being processed any further.
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btn_AddModify_Click(object sender, EventArgs e)
        {
            // Clears the grid's current cell before the stored data changes and the grid is
            // reloaded from the array.
            formData.dGV.CurrentCell = null;
            // Writes the buffer for the channel now selected. Edits made before switching channels
            // were already dropped by cbB_CH_SelectedIndexChanged.
            saveData();
            formData.LoadData(applicationData);
        }
        /// <summary>
        /// 关闭退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 忙锁的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbB_BusyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option index 2 needs a decoder tone. If the decoder is OFF, the choice is refused
            // and both the box and the buffer go back to the stored array value, so the refused
            // choice cannot be saved.
            int index = cbB_BusyLock.SelectedIndex;
            //如果忙锁所了，那么在亚音处必须打开。
            if(index==2)
            {
                string temp = cbB_SubAudioDecoder.Text;
                if(temp=="OFF")
                {
                    if (lang == "Chinese")
                    {
                        MessageBox.Show("只有信道设置接收哑音时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Please set the CTSSS/DCS Decoder before you do it!", "Warning", MessageBoxButtons.OK);
                    }
                    this.cbB_BusyLock.Text = (string)this.cbB_BusyLock.Items[this.applicationData[this.ID_Channel].BusyLock];
                    this.bufForData.BusyLock = this.applicationData[this.ID_Channel].BusyLock;
                }
            }
        }

        /// <summary>
        /// 亚音控制模式的处不同的措施
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbB_SQLMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 has no requirement; 1 needs a decoder tone, 2 needs signalling, 3 needs
            // either and 4 needs both. A refused mode puts both the box and the buffer back to the
            // stored value. The modes derived in UpdateCTSCDS and in the signalling handler always
            // meet these checks, so they are not reverted.
            switch (this.cbB_SQLMode.SelectedIndex)
            {
                case 1: //模式1的控制方式
                    string temp1 = this.cbB_SubAudioDecoder.Text;
                    if (temp1 == "OFF")
                    {
                        if (lang == "Chinese")
                        {
                            MessageBox.Show("只有信道设置接收哑音时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Please set the CTSSS/DCS Decoder before you do it!", "Warning", MessageBoxButtons.OK);
                        }
                        this.cbB_SQLMode.Text = (string)this.cbB_SQLMode.Items[this.applicationData[this.ID_Channel].SqueryMode];
                        this.bufForData.SqueryMode = this.applicationData[this.ID_Channel].SqueryMode;
                    }
                    break;
                case 2: //模式2
                    int index1 = this.cbB_Signaling.SelectedIndex;
                    if (index1 == 0)
                    {
                        if (lang == "Chinese")
                        {
                            MessageBox.Show("只有信道设置信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Please set the Signal before you do it!", "Warning", MessageBoxButtons.OK);
                        }
                        this.cbB_SQLMode.Text = (string)this.cbB_SQLMode.Items[this.applicationData[this.ID_Channel].SqueryMode];
                        this.bufForData.SqueryMode = this.applicationData[this.ID_Channel].SqueryMode;
                    }
                    break;
                case 3: //模式3
                    index1 = this.cbB_Signaling.SelectedIndex;
                    temp1 = this.cbB_SubAudioDecoder.Text;
                    if (index1 == 0 && temp1 == "OFF")
                    {
                        if (lang == "Chinese")
                        {
                            MessageBox.Show("只有信道设置接收亚音或者信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Please set the CTSSS/DCS Decoder Or Signal before you do it!", "Warning", MessageBoxButtons.OK);
                        }
                        this.cbB_SQLMode.Text = (string)this.cbB_SQLMode.Items[this.applicationData[this.ID_Channel].SqueryMode];
                        this.bufForData.SqueryMode = this.applicationData[this.ID_Channel].SqueryMode;
                    }
                    break;
                case 4: //模式4
                    index1 = this.cbB_Signaling.SelectedIndex;
                    temp1 = this.cbB_SubAudioDecoder.Text;
                    if (index1 == 0 || temp1 == "OFF")
                    {
                        if (lang == "Chinese")
                        {
                            MessageBox.Show("只有信道设置接收亚音与信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Please set the CTSSS/DCS Decoder And Signal before you do it!", "Warning", MessageBoxButtons.OK);
                        }
                        this.cbB_SQLMode.Text = (string)this.cbB_SQLMode.Items[this.applicationData[this.ID_Channel].SqueryMode];
                        this.bufForData.SqueryMode = this.applicationData[this.ID_Channel].SqueryMode;
                    }
                    break;
            }
        }

        /// <summary>
        /// 信令的选择控制起来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbB_Signaling_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The position is found by the displayed text and stored as OptSignal, so 0 means the
            // first signalling item.
            int index = this.cbB_Signaling.Items.IndexOf(this.cbB_Signaling.Text);
            this.bufForData.OptSignal = index;
            // Uses the same mode table as UpdateCTSCDS, but reads the decoder code from the
            // buffer. It relies on the buffer and the decoder box holding the same text.
            if (index == 0 && this.bufForData.RxCtsDcs == "OFF")
            {
                this.bufForData.SqueryMode =0;
            }
            else if (index == 0)
            {
                this.bufForData.SqueryMode = 1;
            }
            else
            {
                if (this.bufForData.RxCtsDcs != "OFF")
                {
                    this.bufForData.SqueryMode = 4;
                }
                else
                {
                    this.bufForData.SqueryMode = 2;
                }
            }

            // Setting the squelch text fires its handler. The new signalling selection is already
            // in place, so the derived mode passes that handler's checks.
            this.cbB_SQLMode.Text = this.cbB_SQLMode.Items[this.bufForData.SqueryMode].ToString();

            this.cbB_Signaling.Text = this.cbB_Signaling.Items[this.bufForData.OptSignal].ToString();
        }


        #endregion
        #region 界面操作->频率输入按键过滤
        private void tB_TxRxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (character 8) and '.' get through when typed. The Leave
            // handler still checks the text, since input such as "." alone or two points can be
            // typed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar==8 || e.KeyChar=='.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled=true;
            }
        }
        #endregion


    }
}
