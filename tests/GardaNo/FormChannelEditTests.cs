/*
 * Drives the channel edit dialog the way a user would: type into a box, leave it, and press the
 * save button. Each test gets a fresh channel set whose channel 3 holds 435.12500 and a DCS code,
 * shown in a channel list that the dialog writes back to. Typing goes through Type, which runs the
 * control's leave handler and counts the message boxes it raises. A refused value therefore shows
 * up as one box and the old text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GardaNo._0;
using GardaNo._0.Data;
using Xunit;

namespace Ralmevik.Tests.GardaNo
{
    /// <summary>FormChannelEdit on channel 3 of 16, opened from its channel list.</summary>
    public class FormChannelEditTests : IDisposable
    {
        /// <summary>
        /// A fresh set of channels for each test, since xUnit builds a new instance for each test.
        /// </summary>
        readonly DataChannelInfo[] channels = new DataApplication().dataChannelInfor;
        readonly FormChannelInfo parent = new FormChannelInfo();
        readonly FormChannelEdit form;
        int messageBoxes;

        public FormChannelEditTests()
        {
            // A code that is not in the tone lists, so the decoder starts with no item selected;
            // putting it back into the box then reaches the data binding under Mono too.
            channels[2].RxFreq = channels[2].TxFreq = "435.12500";
            channels[2].RxCtsDcs = channels[2].TxCtsDcs = "D017N";
            parent.LoadData(channels);
            parent.Show();
            form = new FormChannelEdit(channels, 2, parent);
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            parent.Close();
        }

        T Find<T>(string name) where T : Control
        {
            // Only top-level controls of the dialog are found; a box inside a container would give
            // null.
            return (T)form.Controls[name];
        }

        /// <summary>Types text into a box and leaves it; a message box it raises is counted and closed.</summary>
        void Type(Control box, string text)
        {
            messageBoxes += MessageBoxes.Answering(() =>
            {
                box.Text = text;
                // OnLeave is protected, so reflection calls it to run the checks that leaving the
                // box would.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { EventArgs.Empty });
            }).Count;
        }

        [Theory]
        [InlineData("399.99375")]
        [InlineData("480.00625")]
        [InlineData(".")]
        public void RxFreq_OutsideTheBand_IsRefused(string typed)
        {
            TextBox rx = Find<TextBox>("tB_RxFreq");

            Type(rx, typed);

            Assert.Equal(1, messageBoxes);
            // A refused value puts the last good text back.
            Assert.Equal("435.12500", rx.Text);
        }

        [Fact]
        public void Save_PutsTheEditInTheChannelsAndTheParentsGrid()
        {
            Type(Find<TextBox>("tB_RxFreq"), "438.5");
            Find<ComboBox>("cbB_Power").SelectedIndex = 1;
            // The edit reaches the channels only on save.
            Assert.Equal("435.12500", channels[2].RxFreq);

            Find<Button>("btn_AddModify").PerformClick();

            Assert.Equal(0, messageBoxes);
            Assert.Equal("438.50000", channels[2].RxFreq);
            // The TX frequency follows the typed RX one.
            Assert.Equal("438.50000", channels[2].TxFreq);
            Assert.Equal(1, channels[2].PowerMode);
            Assert.Equal("438.50000", parent.dGV.Rows[2].Cells["RxFreq"].Value);
        }

        [Fact]
        public void Save_UnderACommaCulture_TakesAFrequencyAndAToneWithAPoint()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // 438.50001 must still parse under de-DE, where the comma is the decimal mark, and
                // is saved as 438.50000.
                Type(Find<TextBox>("tB_RxFreq"), "438.50001");
                // 88.54 is saved as the list tone 88.5.
                Type(Find<ComboBox>("cbB_SubAudioDecoder"), "88.54");
                Find<Button>("btn_AddModify").PerformClick();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }

            Assert.Equal(0, messageBoxes);
            Assert.Equal("438.50000", channels[2].RxFreq);
            Assert.Equal("88.5", channels[2].RxCtsDcs);
        }

        /// <summary>
        /// A six-character code is refused, and the channel keeps D017N both in the box and in the
        /// data.
        /// </summary>
        [Theory]
        [InlineData("D027N", "D027N")]
        [InlineData("D027NX", "D017N")]
        public void Decoder_TakesADcsCodeOfFiveCharactersOnly(string typed, string saved)
        {
            ComboBox decoder = Find<ComboBox>("cbB_SubAudioDecoder");

            Type(decoder, typed);
            Find<Button>("btn_AddModify").PerformClick();

            Assert.Equal(saved, decoder.Text);
            Assert.Equal(saved, channels[2].RxCtsDcs);
        }
    }
}
