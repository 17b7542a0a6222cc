/*
 * Checks that ModuleFactory.Create gives an empty result when the header entry for the module's
 * index is disabled, and null when the header has no entry for that index.
 */
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Parser;
using Xunit;

namespace Ralmevik.Tests.Modules
{
    public class ModuleFactoryTests
    {
        [Fact]
        public void SkipsADisabledModuleAndGivesNullForAnIndexTheHeaderLacks()
        {
            var file = Pages.NewFile();
            // Pages.NewFile adds entries with indexes 1 to 18 in order, so position 12 holds index
            // 13.
            file.Data.Header.ModulesInfo[12].Enable = false;
            Assert.Empty(ModuleFactory.Create(new CpsModuleInfo { Idx = 13, ModuleName = "DmrSettingModule" }, file));
            // Index 19 is past the last header entry, 18.
            Assert.Null(ModuleFactory.Create(new CpsModuleInfo { Idx = 19, ModuleName = "ZoneModule" }, file));
        }
    }
}
