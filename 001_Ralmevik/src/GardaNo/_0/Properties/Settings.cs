namespace GardaNo._0.Properties
{
    /// <summary>
    /// The settings the GardaNo screens read. lang is "Chinese" when the program's language
    /// (Ralmevik.Cps.Settings.Lang, from settings.xml) is zh, and "English" otherwise.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string lang
        {
            get { return Ralmevik.Cps.Settings.Lang == "zh" ? "Chinese" : "English"; }
        }
    }
}
