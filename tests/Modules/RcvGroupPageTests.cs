/*
 * Drives the receive group page through its toolbar and lists. Creating groups adds rows,
 * selecting a group lists the group-call contacts, ticking a contact stores its index in the
 * group, an in-place rename is kept when the selection moves, and deleting removes the selected
 * group. Settings.IsRCA is changed for the test, so the finally block reloads the settings for
 * later tests.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Modules;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class RcvGroupPageTests
    {
        [Fact]
        public void CreatesRenamesAndDeletesGroupsAndAddsContacts()
        {
            var file = Pages.NewFile();
            // Names are shown and typed in only in RCA builds; the others show the index.
            Settings.IsRCA = true;
            file.Data.Ct.L.Add(new PCallInfo { Idx = 7, Name = "G1", Type = PCallInfoType.GroupCall });
            file.Data.Ct.L.Add(new PCallInfo { Idx = 8, Name = "P1", Type = PCallInfoType.IndividualCall });
            var module = Pages.Module<RcvGroupModule>(file, 9, "RcvGroupModule");
            Form host;
            var page = Pages.Show<FrmRcvGroupModule>(module, out host);
            try
            {
                page.ClickTool("toolStrip1", "btn_Create");
                page.ClickTool("toolStrip1", "btn_Create");
                var lists = page.Find<ListView>("lv_lists");
                // Each Create adds one group row.
                Assert.Equal(2, lists.Items.Count);

                lists.Items[0].Selected = true;
                var contacts = page.Find<ListView>("lv_Channels");
                // Only the group-call contact is listed; the individual one, P1, is left out, and
                // SubItems[1] holds the name.
                Assert.Equal("G1", contacts.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                contacts.Items[0].Checked = true;
                // Ticking stores the contact's Idx, 7, in the group.
                Assert.Equal(new ushort[] { 7 }, module.Data.List[0].IndexOfPhoneList);
                // A checked event for a contact already in the group keeps it there.
                contacts.RaiseItemChecked(0);
                Assert.Equal(new ushort[] { 7 }, module.Data.List[0].IndexOfPhoneList);
                Assert.True(contacts.Items[0].Checked);

                Rectangle name = lists.Items[0].Bounds;
                // Clicking the first row's name opens a text box over the list for editing.
                page.ItemPoint(new Point(name.X + 2, name.Y + 2));
                lists.Controls.OfType<TextBox>().Single().Text = "North";
                // Moving the selection commits the typed name.
                lists.Items[1].Selected = true;
                Assert.Equal("North", module.Data.List[0].Name);

                // The delete asks for confirmation, answered Yes; row 1 is selected, so the group
                // named "North" is the one that stays.
                MessageBoxes.Answering(() => page.ClickTool("toolStrip1", "mm_Del"), DialogResult.Yes);
                Assert.Equal("North", module.Data.List.Single().Name);
                Assert.Single(lists.Items);
            }
            finally
            {
                host.Dispose();
                // Reloading undoes the IsRCA change made above.
                Settings.Load();
            }
        }
    }
}
