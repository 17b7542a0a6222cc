using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.Cps.Helpers
{
    public static class Ext
    {
        /// <summary>The tag of the first selected item, or null when nothing is selected.</summary>
        public static T GetSelectedTag<T>(this ListView lv) where T : class
        {
            return lv.SelectedItems.Count > 0 ? lv.SelectedItems[0].Tag as T : null;
        }

        /// <summary>The index of the first selected item, or -1 when nothing is selected.</summary>
        public static int GetSelecteIndex(this ListView lv)
        {
            return lv.SelectedIndices.Count > 0 ? lv.SelectedIndices[0] : -1;
        }

        /// <summary>Turns on the protected DoubleBuffered of a control.</summary>
        public static void UseDoubleBuffer(this Control c)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(c, true, null);
        }
    }
}
