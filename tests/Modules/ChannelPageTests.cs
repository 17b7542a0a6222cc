/*
 * Checks the channel page: each list row shows the name, the receive and transmit frequencies in
 * MHz and the channel type. Double-clicking a row opens the editor for that channel's type and
 * hides the other, and OK writes the edited name into both the data and the list. DoubleClick and
 * Rename stand in for the mouse and the keyboard.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Ucs;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class ChannelPageTests
    {
        [Fact]
        public void OpensTheEditorOfTheChannelsTypeAndShowsItsEditInTheList()
        {
            var file = Pages.NewFile();
            var chs = file.Data.Channel.ChannelList;
            // Type 1 is shown as "ANA" and edited in the analog editor, type 3 in the digital one;
            // frequencies are stored in Hz, so 438500000 reads as "438.500000".
            chs.Add(new ChannelData { Index = 0, Name = "A1", Type = 1, Available = true, RxFreq = 438500000, TxFreq = 439000000, AnalogBandWidth = 1 });
            chs.Add(new ChannelData { Index = 1, Name = "D1", Type = 3, Available = true, RxFreq = 440000000, TxFreq = 440000000, Slot = 1 });
            Form host;
            var page = Pages.Show<frm_ChannelModule>(Pages.Module<ChannelModule>(file, 7, "ChannelModule"), out host);
            using (host)
            {
                var list = page.Find<ListView>("lv_Channels");
                Assert.Equal(new[] { "A1", "438.500000", "439.000000", "ANA" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                var analog = page.Find<UcChannelAn>("uc_An");
                var digital = page.Find<UcChannelDi>("uc_Di");
                DoubleClick(list, 1);
                Assert.True(digital.Visible);
                Assert.False(analog.Visible);
                Rename(digital, "D2");
                // After the digital editor's OK, the list row is renamed at once.
                Assert.Equal("D2", list.Items[1].Text);

                DoubleClick(list, 0);
                Assert.True(analog.Visible);
                Assert.False(digital.Visible);
                Rename(analog, "A2");
                Assert.Equal("A2", chs[0].Name);
                Assert.Equal("A2", list.Items[0].Text);
            }
        }

        /// <summary>
        /// Selects the row, then calls the protected OnMouseDoubleClick by reflection, since a
        /// ListView has no public way to raise it. The point lies 2 pixels inside the row's
        /// top-left corner so that it falls on that row.
        /// </summary>
        private static void DoubleClick(ListView list, int row)
        {
            list.Items[row].Selected = true;
            var at = list.Items[row].Bounds.Location;
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, at.X + 2, at.Y + 2, 0) });
        }

        /// <summary>
        /// Sets the editor's name field and commits it with the OK button.
        /// </summary>
        private static void Rename(Control editor, string name)
        {
            editor.Find<ucTextPresentation>("txt_Name").Value = name;
            editor.Find<Button>("btn_OK").PerformClick();
        }
    }
}
