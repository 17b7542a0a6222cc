/*
 * Checks a property grid page: a value the grid commits lands in the codeplug's basic info block,
 * and after a rebind to other data the grid shows that layout's block.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Modules;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class PropertyGridPageTests
    {
        [Fact]
        public void EditsItsBlockAndFollowsARebind()
        {
            var file = Pages.NewFile();
            var module = Pages.Module<BasicInfoModule>(file, 1, "BasicInfoModule");
            Form host;
            var page = Pages.Show<FrmBasicInfoModule>(module, out host);
            using (host)
            {
                var grid = page.Find<PropertyGrid>("grid");
                GridItem root = grid.SelectedGridItem;
                // The selected item may sit below a category, so the loop climbs to the grid's
                // root.
                while (root.Parent != null)
                    root = root.Parent;
                var items = root.GridItems.Cast<GridItem>();
                // Searches the top level and one level of children; Single throws unless exactly
                // one item is labelled "MinFreq".
                GridItem minFreq = items.Concat(items.SelectMany(c => c.GridItems.Cast<GridItem>())).Single(i => i.Label == "MinFreq");
                // The grid's own commit of a typed text (Mono's GridEntry.SetValue).
                minFreq.GetType().GetMethod("SetValue").Invoke(minFreq, new object[] { "350", null });
                Assert.Equal(350, file.Data.BasicInfo.MinFreq);

                var other = new DataLayout { BasicInfo = new ModuleDataBasicInfo() };
                module.BindData(other);
                // The grid must show the new block, not the one it held before.
                Assert.Same(other.BasicInfo, grid.SelectedObject);
            }
        }
    }
}
