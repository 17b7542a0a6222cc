namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One contact.
    /// </summary>
    public class PCallInfo
    {
        public ushort Idx { get; set; }

        public string Name { get; set; }

        public PCallInfoType Type { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The kind of a contact; the names are language keys too.
    /// </summary>
    public enum PCallInfoType
    {
        IndividualCall = 1,
        GroupCall = 2,
        AllCall = 3
    }
}
