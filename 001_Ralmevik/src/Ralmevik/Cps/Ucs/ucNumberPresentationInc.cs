namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// The number box that the DMR settings page steps through by Increment. Its users set the
    /// same members as on ucNumberPresentation, so it is that control under its own name.
    /// </summary>
    public class ucNumberPresentationInc : ucNumberPresentation
    {
    }
}
