/*
 * Drives the analog and digital channel editors through their named child boxes. Each test builds
 * a codeplug, binds its channel list to an editor and checks what the boxes show. It then edits
 * them, clicks OK or Next, and checks the ChannelData the editor wrote into. The asserts after a
 * using block still see the edits, because OK writes into the same ChannelData object the list
 * holds, before the host is disposed. The theories run each name rule once per editor type through
 * Editor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Ucs;
using Xunit;
using static Ralmevik.Tests.Ucs.UcsHost;
using static Ralmevik.Tests.MessageBoxes;

namespace Ralmevik.Tests.Ucs
{
    public class ChannelEditorTests
    {
        /// <summary>
        /// Adds two things to the base codeplug from UcsHost, whose band is 400 to 480 MHz with
        /// every block enabled. The first is the given channels, in order. The second is two scan
        /// lists numbered 1 and 2, whose names the scan-list box shows for a channel's
        /// ScanSelectList.
        /// </summary>
        private static DataLayout Codeplug(params ChannelData[] channels)
        {
            var data = UcsHost.Codeplug();
            data.Channel = new ModuleDataChannel { ChannelList = new List<ChannelData>(channels) };
            data.ScanList = new ModuleDataScanList { List = { new ScanListInfo { Index = 1, Name = "扫描1" }, new ScanListInfo { Index = 2, Name = "扫描2" } } };
            return data;
        }

        [Fact]
        public void AnalogEditor_ShowsTheChannelAndWritesTheEditsBackOnOk()
        {
            // Stored above the band's top, the transmit frequency is shown and saved at 480 MHz.
            var ch = new ChannelData { Name = "信道1", Type = 1, TxFreq = 500000000, RxFreq = 430000000, Power = 1, ScanEnable = 1, ScanSelectList = 2, AnalogBandWidth = 1 };
            var data = Codeplug(ch);
            using (var host = new UcsHost(data))
            {
                var ed = host.Show(new UcChannelAn());
                ed.BindChannels(data.Channel.ChannelList, 0, data.Channel.ChannelList);

                Assert.Equal("信道1", Find<TextBox>(ed, "txt_Name", "textBox1").Text);
                Assert.Equal(480m, Find<NumericUpDown>(ed, "uc_Tx", "numericUpDown1").Value);
                Assert.Equal("400Mhz-480Mhz", Find<ucNumberPresentation>(ed, "uc_Tx").ValueText);
                Assert.Equal("扫描2", Find<ComboBox>(ed, "uc_ScanList", "comboBox1").Text);
                // AnalogBandWidth 1 shows as 12.5K. Picking index 1 below stores 2, so the stored
                // value is the list index plus one.
                Assert.Equal("12.5K", Find<ComboBox>(ed, "uc_BandWidth", "comboBox1").Text);

                Find<TextBox>(ed, "txt_Name", "textBox1").Text = "上行";
                Find<NumericUpDown>(ed, "uc_Rx", "numericUpDown1").Value = 445.125m;
                Find<CheckBox>(ed, "uc_Power", "checkBox1").Checked = false;
                Find<ComboBox>(ed, "uc_BandWidth", "comboBox1").SelectedIndex = 1;
                Find<ComboBox>(ed, "ucCoPttId", "comboBox1").SelectedIndex = 5;
                Find<Button>(ed, "btn_OK").PerformClick();
            }

            Assert.Equal("上行", ch.Name);
            Assert.Equal(480000000u, ch.TxFreq);
            // Frequencies are stored in hertz: 445.125 MHz typed into the box comes back as
            // 445125000, and the clamped 480 MHz as 480000000.
            Assert.Equal(445125000u, ch.RxFreq);
            // Unchecking the power box stores 0 where the channel had 1.
            Assert.Equal(0, ch.Power);
            Assert.Equal(2, ch.AnalogBandWidth);
            Assert.Equal(5, ch.PttIdIdx);
            // ScanSelectList is never edited, so it keeps 2, the entry shown as 扫描2 before the
            // edits.
            Assert.Equal(2, ch.ScanSelectList);
        }

        [Fact]
        public void DigitalEditor_ShowsTheChannelAndWritesTheEditsBackOnOk()
        {
            var ch = new ChannelData { Index = 1, Name = "DMR 2", Type = 3, TxFreq = 440000000, RxFreq = 445000000, CC = 5, Slot = 2, Polite = 0, TxContactsIndex = 1, RxGroupListIndex = 1 };
            // The digital channel is second in the list, at index 1, so the counter label reads "2
            // / 2".
            var data = Codeplug(new ChannelData { Index = 0, Name = "信道1", Type = 1 }, ch);
            data.Ct = new ModuleDataContact { L = { new PCallInfo { Idx = 1, Name = "组1", Type = PCallInfoType.GroupCall }, new PCallInfo { Idx = 2, Name = "个1", Type = PCallInfoType.IndividualCall } } };
            data.Rg = new ModuleDataRg { List = { new RgInfo { Index = 1, Name = "接收组1" } } };
            data.Enpt = new ModuleDataEncrypt();
            data.Bc = new ModuleDataBaseConfigs();
            data.Bc.BC.VoiceEncrpySwitch = 1;
            data.Roaming = new ModuleDataRoaming { List = { new RoamingListInfo { Index = 0, Name = "漫游A" } } };
            // No emergency-system block: the fields saved after it must be saved all the same.
            using (var host = new UcsHost(data))
            {
                var ed = host.Show(new UcChannelDi());
                ed.BindChannels(data.Channel.ChannelList, 1, data.Channel.ChannelList);

                Assert.Equal("DMR 2", Find<TextBox>(ed, "txt_Name", "textBox1").Text);
                Assert.Equal("2 / 2", Find<Label>(ed, "lbl_Cnt").Text);
                // The frequency box shows MHz with six decimals: 440000000 Hz reads as 440.000000.
                Assert.Equal("440.000000", Find<NumericUpDown>(ed, "uc_Tx", "numericUpDown1").Text);
                Assert.Equal(5, Find<ucTrackBarPresentation>(ed, "uc_CC").Value);
                Assert.Equal("组1", Find<ComboBox>(ed, "uc_DefCall", "comboBox1").Text);
                Assert.Equal("接收组1", Find<ComboBox>(ed, "uc_RcvGroupIndex", "comboBox1").Text);
                // Polite 0 shows as a checked box, and unchecking it stores 1, so the box shows
                // the stored flag inverted.
                Assert.True(Find<CheckBox>(ed, "uc_Polite", "checkBox1").Checked);

                Find<TextBox>(ed, "txt_Name", "textBox1").Text = "DMR 二";
                Find<TrackBar>(ed, "uc_CC", "trackBar1").Value = 7;
                Find<CheckBox>(ed, "uc_Polite", "checkBox1").Checked = false;
                // Combo index 2 stores TxContactsIndex 2, the Idx of the second contact; before
                // the edit, TxContactsIndex 1 showed as 组1.
                Find<ComboBox>(ed, "uc_DefCall", "comboBox1").SelectedIndex = 2;
                Find<ComboBox>(ed, "ucRoaming", "comboBox1").SelectedIndex = 1;
                Find<ComboBox>(ed, "uc_EncrptyType", "comboBox1").SelectedIndex = 1;
                Find<Button>(ed, "btn_OK").PerformClick();
            }

            Assert.Equal("DMR 二", ch.Name);
            Assert.Equal(7, ch.CC);
            // No box for the slot is touched, so it stays 2.
            Assert.Equal(2, ch.Slot);
            Assert.Equal(1, ch.Polite);
            Assert.Equal(2, ch.TxContactsIndex);
            Assert.Equal(1, ch.Roaming);
            // Choosing the second entry of the encryption-type box sets the EnhancedEncrypt bit in
            // BitValues2.
            Assert.True(ch.BitValues2.EnhancedEncrypt);
        }

        /// <summary>
        /// Opens the analog or the digital editor on the same data and binds it at the first
        /// channel, so each name test runs unchanged against either editor.
        /// </summary>
        private static Control Editor(UcsHost host, DataLayout data, bool digital)
        {
            var list = data.Channel.ChannelList;
            if (digital)
            {
                var di = host.Show(new UcChannelDi());
                di.BindChannels(list, 0, list);
                return di;
            }
            var an = host.Show(new UcChannelAn());
            an.BindChannels(list, 0, list);
            return an;
        }

        /// <summary>
        /// 32 GBK bytes pass however many characters they are; 33 are refused with a warning, and
        /// the channel keeps its name while the form keeps the edits, on OK as on Next.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Editors_RefuseANameLongerThan32GbkBytes(bool digital)
        {
            var ch = new ChannelData { Name = "信道1", Type = 3, TxFreq = 440000000, RxFreq = 440000000 };
            var data = Codeplug(ch, new ChannelData { Index = 1, Name = "信道2", Type = 3 });
            using (var host = new UcsHost(data))
            {
                var ed = Editor(host, data, digital);
                var name = Find<TextBox>(ed, "txt_Name", "textBox1");
                var ok = Find<Button>(ed, "btn_OK");

                // GBK takes two bytes for each Chinese character and one for each ASCII letter:
                // 15×2+2 = 32 bytes, the limit, which passes with no message box.
                name.Text = new string('信', 15) + "AB";
                Assert.Empty(Answering(ok.PerformClick));
                Assert.Equal(new string('信', 15) + "AB", ch.Name);

                // 16×2+1 = 33 bytes: the warning is raised and ch.Name keeps the last accepted
                // name.
                name.Text = new string('信', 16) + "A";
                Assert.Equal(new[] { "警告" }, Answering(ok.PerformClick));
                Assert.Equal(new string('信', 15) + "AB", ch.Name);
                Assert.Equal(new string('信', 16) + "A", name.Text);

                // The power box edit shows that the rest of the form survives a refusal too; Next
                // is refused with the same warning and the counter stays on the first channel.
                Find<CheckBox>(ed, "uc_Power", "checkBox1").Checked = false;
                Assert.Equal(new[] { "警告" }, Answering(Find<Button>(ed, "btn_Next").PerformClick));
                Assert.Equal("1 / 2", Find<Label>(ed, "lbl_Cnt").Text);
                Assert.False(Find<CheckBox>(ed, "uc_Power", "checkBox1").Checked);
            }
        }

        /// <summary>
        /// A name another channel holds is replaced by "Channel " and the channel's number when
        /// the user leaves the box for OK; a longer name that begins with it is kept.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Editors_ReplaceANameAnotherChannelHolds(bool digital)
        {
            var ch = new ChannelData { Name = "信道1", Type = 3, TxFreq = 440000000, RxFreq = 440000000 };
            var data = Codeplug(ch, new ChannelData { Index = 1, Name = "信道2", Type = 3 });
            using (var host = new UcsHost(data))
            {
                var ed = Editor(host, data, digital);
                var name = Find<TextBox>(ed, "txt_Name", "textBox1");
                var ok = Find<Button>(ed, "btn_OK");

                // Focus goes into the name box before the edit and onto OK after it, the way a
                // user leaves the box before clicking.
                name.Select();
                name.Text = "信道2";
                ok.Select();
                ok.PerformClick();
                // 信道2 belongs to the second channel, so the edited first channel is renamed
                // Channel 1.
                Assert.Equal("Channel 1", ch.Name);

                name.Select();
                name.Text = "信道2";
                // Only the text at the moment focus leaves the box counts: the duplicate is
                // overwritten before OK is selected. 信道22 is kept because only a whole-name match
                // is replaced.
                name.Text = "信道22";
                ok.Select();
                ok.PerformClick();
                Assert.Equal("信道22", ch.Name);
            }
        }
    }
}
