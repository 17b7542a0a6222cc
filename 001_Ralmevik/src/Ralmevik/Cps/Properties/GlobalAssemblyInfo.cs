namespace Ralmevik.Cps.Properties
{
    public class GlobalAssemblyInfo
    {
        public const string AssemblyVersion = "2.0.0.1";
    }
}
