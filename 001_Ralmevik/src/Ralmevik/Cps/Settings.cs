/*
 * Holds the program's switches as public static fields and fills them from an XML list of
 * key/value pairs. Load matches each entry's Key to a field by exact name through reflection and
 * converts the text to that field's type. A new public static field is therefore picked up with no
 * other change. A field whose key is absent keeps its default: "zh" for Lang and false for every
 * bool.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Ralmevik.Cps
{
    /// <summary>
    /// The program's switches. Load() reads them from settings.xml beside the program:
    /// &lt;Settings&gt;&lt;Item Key="IsRCA" Value="false" /&gt;...&lt;/Settings&gt;
    /// </summary>
    public static class Settings
    {
        public const string FileName = "settings.xml";

        /// <summary>The starting language, zh or en.</summary>
        public static string Lang = "zh";
        /// <summary>
        /// Each switch stays false until Load meets an entry whose Key is its exact name, case
        /// included.
        /// </summary>
        public static bool IsRCA;
        public static bool IsHL;
        public static bool ChannelModule_LimitFreq;
        public static bool ChannelModule_AnOnlyDTMFSignaling;
        public static bool ChannelModule_AnaEmergencySysVisable;
        public static bool ChannelModule_AnSignalingVisable;
        public static bool ChannelModule_DiScanEnableVisable;
        public static bool ChannelModule_DiEmergencySysVisable;
        public static bool ChannelModule_DiPttStrategyVisable;
        public static bool ChannelModule_DiEncGrpVisable;
        public static bool ChannelModule_DiRoamingVisable;
        public static bool ChannelModule_DiPrivateConfirmVisable;
        public static bool ChannelModule_DiDirectTDMAVisable;
        public static bool ChannelModule_DiSlotVisable;
        public static bool ChannelModule_DiRcvGroupIndexVisable;
        public static bool ChannelModule_DiPowerVisable;
        public static bool ChannelModule_DiPoliteVisable;
        public static bool ChannelModule_DiDefCallVisable;
        public static bool ChannelModule_DiAutoRomaningVisable;
        public static bool ChannelModule_DiAESModeVisable;
        public static bool ChannelModule_DiMicConfirmedVisable;
        public static bool ChannelModule_DiAESAuthVisable;
        public static bool ChannelModule_DiMultiKeyDecryptionVisable;
        public static bool ChannelModule_DiRandomEncryptionVisable;
        public static bool GPSModule_GPSReportVisable;
        public static bool BasicSettingModule_KeyLockVisable;
        public static bool BasicSettingModule_PttKeyLockVisable;
        public static bool BasicSettingModule_ChennelKeyLockVisable;
        public static bool BasicSettingModule_TopKeyLockVisable;

        /// <summary>
        /// One entry of the file; XmlSerializer reads each entry as an Item element under the
        /// Settings root.
        /// </summary>
        public class Item
        {
            [XmlAttribute] public string Key { get; set; }
            [XmlAttribute] public string Value { get; set; }
        }

        /// <summary>Reads the settings file; path defaults to settings.xml beside the program.</summary>
        public static void Load(string path = null)
        {
            path = path ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            var serializer = new XmlSerializer(typeof(Item[]), new XmlRootAttribute("Settings"));
            // A missing file makes File.OpenRead throw, and no switch is set.
            using (var stream = File.OpenRead(path))
            {
                foreach (var item in (Item[])serializer.Deserialize(stream))
                {
                    // An unknown key finds no field, and the null-conditional call then skips both
                    // the conversion and SetValue. A later entry with the same key overwrites an
                    // earlier one.
                    FieldInfo field = typeof(Settings).GetField(item.Key, BindingFlags.Public | BindingFlags.Static);
                    // For bools, Convert.ChangeType parses the way Boolean.Parse does: "true" and
                    // "False" work, but "1" throws a FormatException that stops the load and
                    // leaves earlier entries applied.
                    field?.SetValue(null, Convert.ChangeType(item.Value, field.FieldType));
                }
            }
        }
    }
}
