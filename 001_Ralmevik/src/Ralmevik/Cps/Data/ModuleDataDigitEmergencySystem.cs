/*
 * Reached through DataLayout.EmergencySystem or Get<T>(12); deserializing the codeplug's JSON
 * fills the list.
 */
using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 12: the emergency systems.
    /// </summary>
    public class ModuleDataDigitEmergencySystem
    {
        public List<DigitEmergencySystemInfo> SystemInfoList { get; set; } = new List<DigitEmergencySystemInfo>();
    }
}
