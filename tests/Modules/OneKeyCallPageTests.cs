/*
 * Checks the one-touch call page: it shows one box per entry, fills each box's contact and type
 * lists from the codeplug, and writes a box's choices straight into its entry with no
 * CollectValues call.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Ucs;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class OneKeyCallPageTests
    {
        [Fact]
        public void WritesABoxsChoiceIntoItsEntry()
        {
            var file = Pages.NewFile();
            file.Data.Ct.L.Add(new PCallInfo { Idx = 1, Name = "G1", Type = PCallInfoType.GroupCall });
            file.Data.Ct.L.Add(new PCallInfo { Idx = 2, Name = "G2", Type = PCallInfoType.GroupCall });
            file.Data.Msg.MsgList.Add(new FastMsg { Index = 3, Content = "Hi" });
            var entries = file.Data.PushToCall.List;
            // Both entries start on contact 1.
            entries.Add(new OneTouchAccesInfo { Index = 1, ContactId = 1 });
            entries.Add(new OneTouchAccesInfo { Index = 2, ContactId = 1 });
            // English is loaded so that the type list reads "Call" and "Message".
            App.Instance.ModuleService.I18N.Load("en");
            Form host;
            var page = Pages.Show<frm_OneKeyCall>(Pages.Module<OneKeyCallModule>(file, 14, "OneKeyCallModule"), out host);
            using (host)
            {
                var boxes = page.Find<FlowLayoutPanel>("pnl_Boxes").Controls.OfType<UcPta>().ToList();
                Assert.Equal(2, boxes.Count);
                // ContactId 1 is shown as the contact with Idx 1, "G1".
                Assert.Equal("G1", boxes[1].Find<ComboBox>("ddl_Contact").Text);
                var types = boxes[1].Find<ComboBox>("ddl_Type");
                Assert.Equal(new[] { "Call", "Message" }, types.Items.Cast<object>().Select(types.GetItemText));

                // Picks G2 and the "Message" type.
                boxes[1].Find<ComboBox>("ddl_Contact").SelectedIndex = 1;
                boxes[1].Find<ComboBox>("ddl_Type").SelectedIndex = 1;

                // G2's Idx is 2, and ShortMsgId takes 3, the index of the codeplug's only message;
                // the first entry keeps its values.
                Assert.Equal(2, entries[1].ContactId);
                Assert.Equal(1, entries[1].FuncIndex);
                Assert.Equal(3, entries[1].ShortMsgId);
                Assert.Equal(1, entries[0].ContactId);
                Assert.Equal(0, entries[0].FuncIndex);
            }
        }
    }
}
