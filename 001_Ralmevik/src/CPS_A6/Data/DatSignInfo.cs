namespace CPS_A6.Data
{
    /// <summary>
    /// DataApp names it as a field type only; nothing builds one or reads a member of it.
    /// </summary>
    public class DatSignInfo
    {
    }
}
