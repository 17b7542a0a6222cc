/*
 * Holds two fixed options, values 0 and 1, each with a translation token and default text;
 * ChangeLanguages relabels both in place through the given I18n.
 */
using Ralmevik.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.Cps.Ucs
{
    public class NScamblerInfo : LangchangeAbleText<byte>
    {
        public static readonly List<NScamblerInfo> NScamblerInfoItem = new List<NScamblerInfo>
        {
                new NScamblerInfo{ Value = 0 , TextToken = "AnChannel.NScambler.0" , Text = "关" } ,
                new NScamblerInfo{ Value = 1 , TextToken = "AnChannel.NScambler.1" , Text = "开" }
        };
        public static void ChangeLanguages(I18n lang)
        {
            NScamblerInfoItem.ForEach(a => a.ChangeLanguage(lang));
        }
    }
}
