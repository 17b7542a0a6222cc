/*
 * Defines PTT strategy options twice, both valued 0 to 2, one list keyed by AnChannel tokens and
 * one by DiChannel tokens; ChangeLanguages relabels both lists in place from one I18n.
 */
using System.Collections.Generic;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public class PttStrategyInfo : LangchangeAbleText<byte>
    {
        public static readonly List<PttStrategyInfo> AnaAllItem = new List<PttStrategyInfo> {
            new PttStrategyInfo{ Value = 0 , TextToken = "AnChannel.PttStrategy.0", Text = "始终"} ,
            new PttStrategyInfo{ Value = 1 , TextToken = "AnChannel.PttStrategy.1", Text = "亚音匹配"} ,
            new PttStrategyInfo{ Value = 2 , TextToken = "AnChannel.PttStrategy.2", Text = "信道空闲"}
        };
        /// <summary>
        /// Values match AnaAllItem, but option 1 has its own token and text, so a byte must be
        /// looked up in the list for its channel kind.
        /// </summary>
        public static readonly List<PttStrategyInfo> DiAllItem = new List<PttStrategyInfo> {
            new PttStrategyInfo{ Value = 0 , TextToken = "DiChannel.PttStrategy.0", Text = "始终"} ,
            new PttStrategyInfo{ Value = 1 , TextToken = "DiChannel.PttStrategy.1", Text = "色码不匹配"} ,
            new PttStrategyInfo{ Value = 2 , TextToken = "DiChannel.PttStrategy.2",Text = "信道空闲"}
        };
        public static void ChangeLanguages(I18n lang)
        {
            AnaAllItem.ForEach(a => a.ChangeLanguage(lang));
            DiAllItem.ForEach(a => a.ChangeLanguage(lang));
        }
    }
}
