using System.Collections.Generic;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public class EncrptyTypeInfo : LangchangeAbleText<byte>
    {
        /// <summary>
        /// Value 0 is basic and 1 advanced encryption. UcChannelDi rebuilds or trims this shared
        /// list by the codeplug's voice-encryption switch.
        /// </summary>
        public static readonly List<EncrptyTypeInfo> EncrptyTypeList = new List<EncrptyTypeInfo> {
            new EncrptyTypeInfo{ Value = 0 , TextToken = "DiChannel.EncrptyType.0", Text = "基本"} ,
            new EncrptyTypeInfo{ Value = 1 , TextToken = "DiChannel.EncrptyType.1", Text = "高级"}
        };
    }
}
