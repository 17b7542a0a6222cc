namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 3: the zones (CPS_A6's DataApp holds one per zone). No code reads a member of it.
    /// </summary>
    public class ModuleDataZone
    {
        /// <summary>The zone count, as the totals of the CPS_A6 data classes; DataApp resets it.</summary>
        public static int ZoneTotal = 0;
    }
}
