namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// Which number of a tone-table entry is stored: its position in the table, or its own value
    /// (see CtcssCdcssCode).
    /// </summary>
    public enum ValueType
    {
        Index,
        OValue
    }
}
