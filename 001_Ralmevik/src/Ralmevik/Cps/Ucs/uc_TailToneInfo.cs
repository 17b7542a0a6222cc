/*
 * Lists tail tone choices as a ushort level and display text, which ToString returns. Levels mix
 * tenths of hertz (550 is 55Hz, 1344 is 134.4Hz) with degrees (120 to 240).
 */
using System.Collections.Generic;

namespace Ralmevik.Cps.Ucs
{
    public class uc_TailToneInfo
    {
        public ushort Lv{ get; set; }
        public string Desc{ get; set; }

        public static List<uc_TailToneInfo> Values { get; } = new List<uc_TailToneInfo>{
            new uc_TailToneInfo{Lv = 0,Desc = "OFF"},
            new uc_TailToneInfo{Lv = 550,Desc = "55Hz"},
            new uc_TailToneInfo{Lv = 620,Desc = "62Hz"},
            new uc_TailToneInfo{Lv = 1344,Desc = "134.4Hz"},
            new uc_TailToneInfo{Lv = 120,Desc = "120°"},
            new uc_TailToneInfo{Lv = 180,Desc = "180°"},
            new uc_TailToneInfo{Lv = 240,Desc = "240°"},
        };
        public override string ToString()
        {
            return Desc;
        }

        static uc_TailToneInfo()
        {
            // Renaming index 1 before removing the 620 entry is safe: that entry sits at index 2,
            // so the 550 entry stays at index 1 for Change550Lang.
            if(Settings.IsHL)
            {
                Values[1].Desc = "频率尾音";
                Values.RemoveAll(t =>t.Lv == 620);
            }
        }

        public static void Change550Lang(I18n lang)
        {
            Values[1].Desc = lang.GetString("BaseConfigsModule.EndEliminate.550");
        }
    }
}
