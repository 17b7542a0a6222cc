/*
 * Tests the one-touch-call box and the key-lock box against a codeplug opened through UcsHost.
 * Each box is bound to its data and driven through its child controls, and the test reads back the
 * values the box wrote. The one-touch box writes into its OneTouchAccesInfo as each choice
 * changes, with no OK step. The key lock yields its value only through GetValue.
 */
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Ucs;
using Xunit;
using static Ralmevik.Tests.Ucs.UcsHost;

namespace Ralmevik.Tests.Ucs
{
    public class OneTouchAndKeyLockTests
    {
        [Fact]
        public void OneTouchBox_WritesItsChoicesIntoItsEntry()
        {
            var data = Codeplug();
            data.Ct = new ModuleDataContact { L = {
                new PCallInfo { Idx = 1, Name = "组1", Type = PCallInfoType.GroupCall },
                new PCallInfo { Idx = 2, Name = "个1", Type = PCallInfoType.IndividualCall },
                new PCallInfo { Idx = 3, Name = "全呼", Type = PCallInfoType.AllCall } } };
            data.Msg = new ModuleDataShortMessage { MsgList = { new FastMsg { Index = 0, Content = "短信A" }, new FastMsg { Index = 1, Content = "短信B" } } };
            // Index 2 is appended to the group box title, and ContactId 1 selects the contact
            // whose Idx is 1.
            var ota = new OneTouchAccesInfo { Index = 2, ContactId = 1 };
            using (var host = new UcsHost(data))
            {
                var box = host.Show(new UcPta());
                box.Bind(ota);
                var contact = Find<ComboBox>(box, "ddl_Contact");
                var type = Find<ComboBox>(box, "ddl_Type");
                var msg = Find<ComboBox>(box, "ddl_Msg");
                Assert.Equal("一键呼叫2", Find<GroupBox>(box, "groupBox1").Text);
                Assert.Equal("组1", contact.Text);

                // Combo positions map to stored values: contact position 1 stores Idx 2, and type
                // and message position 1 each store 1.
                contact.SelectedIndex = 1;
                type.SelectedIndex = 1;
                msg.SelectedIndex = 1;
                Assert.Equal(new int[] { 2, 1, 1 }, new int[] { ota.ContactId, ota.FuncIndex, ota.ShortMsgId });
                Assert.True(msg.Enabled);

                // An all-call contact can only be called.
                contact.SelectedIndex = 2;
                // Switching to the all-call contact also resets FuncIndex and ShortMsgId to 0 and
                // disables the type box.
                Assert.Equal(new int[] { 3, 0, 0 }, new int[] { ota.ContactId, ota.FuncIndex, ota.ShortMsgId });
                Assert.False(type.Enabled);
            }
        }

        /// <summary>
        /// Without an open codeplug the type box holds its designer texts, which are no choice
        /// items: picking one resets the function, not the contact.
        /// </summary>
        [Fact]
        public void OneTouchBox_WithoutACodeplug_KeepsTheContactWhenTheTypeIsPicked()
        {
            var ota = new OneTouchAccesInfo { Index = 1, ContactId = 5, FuncIndex = 1 };
            // A null codeplug leaves App.Instance.CurrentFile null, the no-file case the summary
            // describes.
            using (var host = new UcsHost(null))
            {
                var box = host.Show(new UcPta());
                box.Bind(ota);
                Find<ComboBox>(box, "ddl_Type").SelectedIndex = 1;
            }

            Assert.Equal(5, ota.ContactId);
            Assert.Equal(0, ota.FuncIndex);
        }

        [Fact]
        public void KeyLock_TurnsItsBoxesIntoTheKeyLockBitsAndBack()
        {
            var data = Codeplug();
            data.Bc = new ModuleDataBaseConfigs();
            // 0x13 is binary 10011, so bits 0, 1 and 4 are set; the test expects these in cb_1,
            // cb_2 and cb_5, so cb_n stands for bit n-1.
            data.Bc.BC.KeyLock = 0x13;
            using (var host = new UcsHost(data))
            {
                var keyLock = host.Show(new uc_KeyLock());
                keyLock.BindValue(data.Bc.BC.KeyLock);
                var boxes = new[] { "cb_1", "cb_2", "cb_3", "cb_4", "cb_5" };
                Assert.Equal(new[] { true, true, false, false, true }, System.Array.ConvertAll(boxes, b => Find<CheckBox>(keyLock, b).Checked));

                Find<CheckBox>(keyLock, "cb_1").Checked = false;
                Find<CheckBox>(keyLock, "cb_4").Checked = true;
                // Clearing cb_1 removes bit 0 and checking cb_4 adds bit 3: 0x13 - 0x01 + 0x08 =
                // 0x1A. GetValue is read while the form is still open.
                data.Bc.BC.KeyLock = keyLock.GetValue();
            }

            Assert.Equal(0x1A, data.Bc.BC.KeyLock);
        }
    }
}
