/*
 * Builds the signaling and MDC tone option lists in static constructors, so entries are created
 * once, on first use of each class. The signaling entries depend on a Settings flag read only at
 * that moment. ChangeLanguages relabels that list in place, while the MDC tone text stays fixed.
 */
using System.Collections.Generic;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public class SignalingInfo : LangchangeAbleText<byte>
    {
        public static readonly List<SignalingInfo> signnalInfos = new List<SignalingInfo>();

        static SignalingInfo()
        {
            signnalInfos.Add(new SignalingInfo { Value = 0, TextToken = "AnChannel.Signaling.0", Text = "无" });
            signnalInfos.Add(new SignalingInfo { Value = 2, TextToken = "AnChannel.Signaling.2", Text = "DTMF" });
            // With the flag set only values 0 and 2 exist; otherwise 1 and 3 are appended after 2,
            // so list order is not value order.
            if (!Settings.ChannelModule_AnOnlyDTMFSignaling)
            {
                signnalInfos.Add(new SignalingInfo { Value = 1, TextToken = "AnChannel.Signaling.1", Text = "MDC" });
                signnalInfos.Add(new SignalingInfo { Value = 3, TextToken = "AnChannel.Signaling.3", Text = "QCII" });
            }
        }
        public static void ChangeLanguages(I18n lang)
        {
            signnalInfos.ForEach(a => a.ChangeLanguage(lang));
        }
    }

    public class MdcToneInfo : LangchangeAbleText<byte>
    {
        public static readonly List<MdcToneInfo> mdcToneInfos = new List<MdcToneInfo>();
        static MdcToneInfo()
        {
            mdcToneInfos.Add(new MdcToneInfo { Value = 0, TextToken = "", Text = "none" });
            mdcToneInfos.Add(new MdcToneInfo { Value = 1, TextToken = "", Text = "MDC Tone" });
        }
    }
}
