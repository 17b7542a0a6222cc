/*
 * Checks that the base settings page loads the key lock bit field and the tail tone from the
 * codeplug, and that CollectValues writes edits made on the page back into the same block.
 */
using System.Windows.Forms;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Ucs;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class BaseConfigsPageTests
    {
        [Fact]
        public void WritesTheKeyLockBitsAndTheTailTone()
        {
            var file = Pages.NewFile();
            var bc = file.Data.Bc.BC;
            // 0x01 has only bit 0 set, which the page shows as cb_1 ticked.
            bc.KeyLock = 0x01;
            bc.TailFreq = 550;
            var module = Pages.Module<BaseConfigsModule>(file, 2, "BaseConfigsModule");
            Form host;
            var page = Pages.Show<FrmBaseConfigsModule>(module, out host);
            using (host)
            {
                var tone = page.Find<ucComboBoxPresentation>("uc_TailTone");
                Assert.True(page.Find<CheckBox>("cb_1").Checked);
                Assert.Equal(550, ((uc_TailToneInfo)tone.Value).Lv);

                page.Find<CheckBox>("cb_3").Checked = true;
                // Picks the list entry whose tone value is 1344.
                tone.SetDDLValue(a => ((uc_TailToneInfo)a).Lv == 1344);
                module.CollectValues();

                // Ticking cb_3 adds bit 2 (0x04) to the bit already set, so 0x01 | 0x04 = 0x05.
                Assert.Equal(0x05, bc.KeyLock);
                Assert.Equal(1344, bc.TailFreq);
            }
        }
    }
}
