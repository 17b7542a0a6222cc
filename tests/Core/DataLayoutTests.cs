/*
 * Tests that DataLayout hands out its eighteen blocks both by numeric id and by type, and that its
 * list modules assign indices. The first test fills each block property in id order and checks
 * that both Get overloads, reached by reflection, return that very instance. It then repeats the
 * check through the enum ids the program uses. The second test checks that a missing block, a
 * mismatched type or an id outside 1 to 18 yields null. The third checks Create on a group list
 * counting from 1 and a roaming list counting from 0.
 */
using System;
using System.Reflection;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Xunit;

namespace Ralmevik.Tests.Core
{
    public class DataLayoutTests
    {
        /// <summary>The block properties in block id order, 1 to 18.</summary>
        private static readonly string[] Blocks =
        {
            "BasicInfo", "Bc", "Zone", "Msg", "Ct", "ScanList", "Channel", "KeyFunc", "Rg", "Enpt", "Dtmf",
            "EmergencySystem", "Dmr", "PushToCall", "GPS", "Menu", "Roaming", "PTTId"
        };

        private static object Get(DataLayout data, Type type, params object[] id)
        {
            // Picks the first public Get whose parameter count equals the number of ids passed, so
            // one id reaches an id overload and no id reaches the by-type one.
            MethodInfo get = Array.Find(typeof(DataLayout).GetMethods(), m => m.Name == "Get" && m.GetParameters().Length == id.Length);
            // Closes the generic Get over the block type, so one helper serves every block.
            return get.MakeGenericMethod(type).Invoke(data, id);
        }

        [Fact]
        public void Get_HandsOutTheBlockOfThePropertyByIdAndByType()
        {
            var data = new DataLayout();
            for (int id = 1; id <= Blocks.Length; id++)
            {
                PropertyInfo property = typeof(DataLayout).GetProperty(Blocks[id - 1]);
                object block = Activator.CreateInstance(property.PropertyType);
                property.SetValue(data, block);

                Assert.Same(block, Get(data, property.PropertyType, id));
                Assert.Same(block, Get(data, property.PropertyType));
            }
            // The id holders the modules and editors use.
            Assert.Same(data.Channel, data.Get<ModuleDataChannel>((byte)ModuleType.CHANNEL));
            Assert.Same(data.Channel, data.Get<ModuleDataChannel>(DataType.Channel));
            Assert.Same(data.KeyFunc, data.Get<ModuleDataKF>((byte)ModuleType.KEYFUNC));
            Assert.Same(data.GPS, data.Get<ModuleDataGPS>(DataType.ModuleGPS));
            Assert.Same(data.BasicInfo, data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo));
            Assert.Same(data.ScanList, data.Get<ModuleDataScanList>(ModuleDataType.ScanList));
            Assert.Same(data.EmergencySystem, data.Get<ModuleDataDigitEmergencySystem>(ModuleDataType.DigitEmergencySystem));
            Assert.Same(data.Roaming, data.Get<ModuleDataRoaming>(ModuleDataType.Roaming));
        }

        [Fact]
        public void Get_GivesNullForAMissingBlockAnotherTypeOrAnUnknownId()
        {
            var data = new DataLayout { Channel = new ModuleDataChannel() };

            Assert.Null(data.Get<ModuleDataZone>(3));
            Assert.Null(data.Get<ModuleDataZone>());
            // Id 7 is the Channel block, which is set, yet asking for it as a contact list gives
            // null.
            Assert.Null(data.Get<ModuleDataContact>(7));
            Assert.Null(data.Get<ModuleDataChannel>(0));
            // Ids just below and just above the range 1 to 18.
            Assert.Null(data.Get<ModuleDataChannel>(19));
        }

        [Fact]
        public void Create_TakesTheLowestFreeIndexInOrderAndGivesNullWhenFull()
        {
            // A list of at most three whose index 2 is already taken.
            var rg = new ModuleDataRg { MAX_RX_GRP_LIST_CNT = 3 };
            rg.List.Add(new RgInfo { Index = 2 });
            Assert.Equal(1, rg.Create().Index);
            Assert.Equal(3, rg.Create().Index);
            Assert.Null(rg.Create());
            // The index taken from the gap lands before index 2, so Create keeps the list sorted
            // by index.
            Assert.Equal(new ushort[] { 1, 2, 3 }, rg.List.ConvertAll(a => a.Index));

            var roaming = new ModuleDataRoaming();
            for (int i = 0; i < 8; i++)
                Assert.Equal(i, roaming.Create().Index);
            Assert.Null(roaming.Create());
            roaming.Remove(roaming.List[4]);
            // Removing the fifth entry frees index 4, which the next Create takes back and places
            // at position 4.
            Assert.Equal(4, roaming.Create().Index);
            Assert.Equal(4, roaming.List[4].Index);
        }
    }
}
