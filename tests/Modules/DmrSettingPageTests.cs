/*
 * Checks the DMR settings page. Stored values that lie outside the controls' ranges are shown
 * clamped, shown values are scaled back when CollectValues writes them, and fields left untouched
 * keep their stored values. The second test shows that a stored message format outside the page's
 * choices survives both opening and saving.
 */
using System.Windows.Forms;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Ucs;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class DmrSettingPageTests
    {
        [Fact]
        public void ShowsTheClampedValuesAndWritesEditsBack()
        {
            var file = Pages.NewFile();
            var d = file.Data.Dmr;
            // Each value here lies outside what its control accepts.
            d.HoldTime = 0; d.ActiveWait = 200; d.PreSendCount = 2; d.RemoteDuration = 5; d.RadioKillEnc = 7; d.MsgTransfFormat = 2;
            var module = Pages.Module<DmrSettingModule>(file, 13, "DmrSettingModule");
            Form host;
            var page = Pages.Show<frm_DMRSetting>(module, out host);
            using (host)
            {
                // A stored hold time of 0 is shown as 1.
                Assert.Equal(1, page.Find<ucNumberPresentationInc>("uc_HoldTime").Value);
                // At the scale of 5 seen below, 200 would be 1000, so 600 is the clamped value.
                Assert.Equal(600, page.Find<ucNumberPresentationInc>("uc_ActiveWait").Value);
                Assert.Equal(4, page.Find<ucNumberPresentationInc>("uc_PreSendCount").Value);
                Assert.Equal(10, page.Find<ucNumberPresentationInc>("uc_RemoteLisen").Value);
                // A stored 7 for kill encryption is shown unticked.
                Assert.False(page.Find<ucCheck>("cb_KillEnc").ValueOn);

                page.Find<ucNumberPresentationInc>("uc_ActiveWait").Value = 150;
                page.Find<ucCheck>("cb_CallAlertDec").ValueOn = true;
                module.CollectValues();

                // The shown 150 is stored divided by 5, giving 30.
                Assert.Equal(30, d.ActiveWait);
                Assert.True(d.EncDec.CallAlertDec);
                // The unticked box writes 0, replacing the stored 7.
                Assert.Equal(0, d.RadioKillEnc);
                Assert.Equal(2, d.MsgTransfFormat);
            }
        }

        [Fact]
        public void OpensAndSavesAStoredFormatThatIsNoChoice()
        {
            var file = Pages.NewFile();
            file.Data.Dmr.MsgTransfFormat = 9;
            var module = Pages.Module<DmrSettingModule>(file, 13, "DmrSettingModule");
            Form host;
            Pages.Show<frm_DMRSetting>(module, out host);
            using (host)
                module.CollectValues();
            Assert.Equal(9, file.Data.Dmr.MsgTransfFormat);
        }
    }
}
