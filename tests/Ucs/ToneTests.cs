/*
 * Tests the transmit and receive tone boxes of the analog editor. Each test adds one analog
 * channel to an empty channel list, opens the editor on it, picks or types tone choices and clicks
 * OK. It then checks the type, invert flag and code stored on the channel. The host must be built
 * first, because Open reaches the codeplug through App.Instance, which the host's constructor
 * sets.
 */
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Ucs;
using Xunit;
using static Ralmevik.Tests.Ucs.UcsHost;
using static Ralmevik.Tests.MessageBoxes;

namespace Ralmevik.Tests.Ucs
{
    /// <summary>
    /// The tone boxes of the analog editor: CTCSS is stored by its place in the 50-tone table,
    /// DCS by its code read as octal, inverted DCS as type 2 with the invert flag.
    /// </summary>
    public class ToneTests
    {
        /// <summary>
        /// Needs a live UcsHost, because the list comes from App.Instance.CurrentFile. The added
        /// channel lands at index 0 of the empty list that Host set up.
        /// </summary>
        private static UcChannelAn Open(UcsHost host, ChannelData ch)
        {
            var list = App.Instance.CurrentFile.Data.Channel.ChannelList;
            list.Add(ch);
            var ed = host.Show(new UcChannelAn());
            ed.BindChannels(list, 0, list);
            return ed;
        }

        private static UcsHost Host()
        {
            var data = Codeplug();
            data.Channel = new Ralmevik.Cps.Data.ModuleDataChannel();
            return new UcsHost(data);
        }

        [Fact]
        public void ToneBoxes_TurnCtcssAndDcsChoicesIntoTheStoredValuesAndBack()
        {
            // Transmit is type 1 with code 8: CTCSS at place 8 of the table, shown as 88.5.
            // Receive is type 2 with invert 1 and code 19: inverted DCS, where 19 is octal 23,
            // shown as D023.
            var ch = new ChannelData { Name = "信道1", Type = 1, TxFreq = 440000000, RxFreq = 440000000,
                AnalogTxCtdcsType = 1, AnalogTxCtdcs = 8, AnalogRxCtdcsType = 2, AnalogRxDcsInvert = 1, AnalogRxCtdcs = 19 };
            using (var host = Host())
            {
                var ed = Open(host, ch);
                var txType = Find<ComboBox>(ed, "uc_TxCtcssCdcss", "cb_Type");
                var txCode = Find<ComboBox>(ed, "uc_TxCtcssCdcss", "cb_Sub");
                var rxType = Find<ComboBox>(ed, "uc_RxCtcssCdcss", "cb_Type");
                var rxCode = Find<ComboBox>(ed, "uc_RxCtcssCdcss", "cb_Sub");
                Assert.Equal(new[] { "CTCSS", "88.5", "CDCSS I", "D023" }, new[] { txType.Text, txCode.Text, rxType.Text, rxCode.Text });

                txType.SelectedIndex = 2;
                // The last DCS entry is D754; read as octal, 7×64+5×8+4 = 492. It is stored with
                // invert 0 and shown as CDCSS N.
                txCode.SelectedIndex = txCode.Items.Count - 1;
                rxType.SelectedIndex = 1;
                // Typed rather than picked: 254.1 is found in the table at place 49, the last of
                // 50.
                rxCode.Text = "254.1";
                Find<Button>(ed, "btn_OK").PerformClick();
                Assert.Equal(new int[] { 2, 0, 492 }, new int[] { ch.AnalogTxCtdcsType, ch.AnalogTxDcsInvert, ch.AnalogTxCtdcs });
                Assert.Equal(new int[] { 1, 0, 49 }, new int[] { ch.AnalogRxCtdcsType, ch.AnalogRxDcsInvert, ch.AnalogRxCtdcs });
                Assert.Equal(new[] { "CDCSS N", "D754" }, new[] { txType.Text, txCode.Text });

                // "<-" copies the receive choice to the transmit one; OFF clears the code.
                Find<Button>(ed, "btn_Left_CtcssCdcss").PerformClick();
                // After the copy the transmit box holds CTCSS 254.1, stored as type 1, code 49.
                // Turning receive OFF stores 0 for its type, invert flag and code.
                rxType.SelectedIndex = 0;
                Find<Button>(ed, "btn_OK").PerformClick();
            }

            Assert.Equal(new int[] { 1, 0, 49 }, new int[] { ch.AnalogTxCtdcsType, ch.AnalogTxDcsInvert, ch.AnalogTxCtdcs });
            Assert.Equal(new int[] { 0, 0, 0 }, new int[] { ch.AnalogRxCtdcsType, ch.AnalogRxDcsInvert, ch.AnalogRxCtdcs });
        }

        [Fact]
        public void ToneBoxes_RefuseATypedCodeOfNoTableWithAnError()
        {
            var ch = new ChannelData { Name = "信道1", Type = 1, TxFreq = 440000000, RxFreq = 440000000, AnalogTxCtdcsType = 1, AnalogTxCtdcs = 8 };
            using (var host = Host())
            {
                var ed = Open(host, ch);
                // 88.0 is in no table, so OK raises one error box. The name edit is still saved,
                // while the transmit tone keeps type 1 and code 8.
                Find<ComboBox>(ed, "uc_TxCtcssCdcss", "cb_Sub").Text = "88.0";
                Find<TextBox>(ed, "txt_Name", "textBox1").Text = "信道2";

                Assert.Equal(new[] { "错误" }, Answering(Find<Button>(ed, "btn_OK").PerformClick));
            }

            Assert.Equal("信道2", ch.Name);
            Assert.Equal(new int[] { 1, 8 }, new int[] { ch.AnalogTxCtdcsType, ch.AnalogTxCtdcs });
        }
    }
}
