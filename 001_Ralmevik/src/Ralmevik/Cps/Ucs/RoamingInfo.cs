/*
 * Offers one static, shared list of roaming choices whose entries begin with built-in Chinese text
 * and take translated text through ChangeLanguages, so every control bound to the list shows the
 * same wording.
 */
using System.Collections.Generic;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public class RoamingInfo : LangchangeAbleText<byte>
    {
        /// <summary>
        /// Value 0 is no roaming; values 1 to 8 are the roaming lists whose Index is Value - 1.
        /// </summary>
        public static readonly List<RoamingInfo> DiAllItem = new List<RoamingInfo> {
            new RoamingInfo{ Value = 0 , TextToken = "DiChannel.None", Text = "无"} ,
            new RoamingInfo{ Value = 1 , TextToken = "DiChannel.Roaming.1", Text = "漫游列表1"} ,
            new RoamingInfo{ Value = 2 , TextToken = "DiChannel.Roaming.2", Text = "漫游列表2"} ,
            new RoamingInfo{ Value = 3 , TextToken = "DiChannel.Roaming.3", Text = "漫游列表3"} ,
            new RoamingInfo{ Value = 4 , TextToken = "DiChannel.Roaming.4", Text = "漫游列表4"} ,
            new RoamingInfo{ Value = 5 , TextToken = "DiChannel.Roaming.5", Text = "漫游列表5"} ,
            new RoamingInfo{ Value = 6 , TextToken = "DiChannel.Roaming.6", Text = "漫游列表6"} ,
            new RoamingInfo{ Value = 7 , TextToken = "DiChannel.Roaming.7", Text = "漫游列表7"} ,
            new RoamingInfo{ Value = 8 , TextToken = "DiChannel.Roaming.8", Text = "漫游列表8"}
        };

        /// <summary>
        /// Because DiAllItem is static, one call reaches every holder of the list; a combo box
        /// rebound with SetItems after this call keeps its selection, as the entries are the same
        /// objects.
        /// </summary>
        public static void ChangeLanguages(I18n lang)
        {
            DiAllItem.ForEach(a => a.ChangeLanguage(lang));
        }
    }
}
