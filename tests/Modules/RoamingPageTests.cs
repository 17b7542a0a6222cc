/*
 * Drives the roaming page in the same way as the group page: creating lists adds rows, a selected
 * list shows only the digital channels, ticking one stores its index, an in-place rename is kept
 * when the selection moves, and deleting removes the selected list. The second test checks that a
 * module with no roaming block still builds its page, and that rebinding to the same data keeps
 * row 0 selected. IsRCA is changed, so the finally block reloads the settings.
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
    public class RoamingPageTests
    {
        [Fact]
        public void CreatesRenamesAndDeletesListsAndAddsChannels()
        {
            var file = Pages.NewFile();
            // Names are typed in only in RCA builds; the others name the lists by language.
            Settings.IsRCA = true;
            // D1 is type 3 and A1 is type 1; only D1 is offered for a roaming list.
            file.Data.Channel.ChannelList.Add(new ChannelData { Index = 4, Name = "D1", Type = 3, Available = true });
            file.Data.Channel.ChannelList.Add(new ChannelData { Index = 5, Name = "A1", Type = 1, Available = true });
            var module = Pages.Module<RoamingModule>(file, 17, "RoamingModule");
            Form host;
            var page = Pages.Show<frm_RoamingModule>(module, out host);
            try
            {
                page.ClickTool("toolStrip1", "btn_Create");
                page.ClickTool("toolStrip1", "btn_Create");
                var lists = page.Find<ListView>("lv_Scanlists");
                Assert.Equal(2, lists.Items.Count);

                lists.Items[0].Selected = true;
                var channels = page.Find<ListView>("lv_Channels");
                Assert.Equal("D1", channels.Items.Cast<ListViewItem>().Single().Text);
                channels.Items[0].Checked = true;
                // Ticking stores the channel's Index, 4.
                Assert.Equal(new short[] { 4 }, module.MData.List[0].Channels);
                // A checked event for a channel already in the list keeps it there.
                channels.RaiseItemChecked(0);
                Assert.Equal(new short[] { 4 }, module.MData.List[0].Channels);
                Assert.True(channels.Items[0].Checked);

                // SubItems[1] is the name column, so the click point lands on the name.
                Rectangle name = lists.Items[0].SubItems[1].Bounds;
                page.ItemPoint(new Point(name.X + 2, name.Y + 2));
                lists.Controls.OfType<TextBox>().Single().Text = "North";
                lists.Items[1].Selected = true;
                // Moving the selection to row 1 commits the typed name to list 0.
                Assert.Equal("North", module.MData.List[0].Name);

                // The delete asks for confirmation, answered Yes; row 1 is selected, so "North"
                // remains.
                MessageBoxes.Answering(() => page.ClickTool("toolStrip1", "mm_Del"), DialogResult.Yes);
                Assert.Equal("North", module.MData.List.Single().Name);
                Assert.Single(lists.Items);
            }
            finally
            {
                host.Dispose();
                // Reloading undoes the IsRCA change made above.
                Settings.Load();
            }
        }

        [Fact]
        public void OpensWithoutARoamingBlockAndKeepsTheFirstRowOnARebind()
        {
            var file = Pages.NewFile();
            // With the block removed, building the module must still give it a page; using
            // disposes that module.
            file.Data.Roaming = null;
            using (var empty = Pages.Module<RoamingModule>(file, 17, "RoamingModule"))
                Assert.NotNull(empty.ModulePanel);

            file = Pages.NewFile();
            // Create gives the block at least one list, which the rebind check selects.
            file.Data.Roaming.Create();
            var module = Pages.Module<RoamingModule>(file, 17, "RoamingModule");
            Form host;
            var page = Pages.Show<frm_RoamingModule>(module, out host);
            using (host)
            {
                var lists = page.Find<ListView>("lv_Scanlists");
                lists.Items[0].Selected = true;
                // Rebinding to the same data must keep the selection on the first row.
                module.BindData(file.Data);
                Assert.True(lists.Items[0].Selected);
            }
        }
    }
}
