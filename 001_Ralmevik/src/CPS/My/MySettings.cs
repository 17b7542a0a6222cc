namespace CPS.My
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class MySettings : System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static MySettings defaultInstance = ((MySettings)(System.Configuration.SettingsBase.Synchronized(new MySettings())));

        private static object addedHandlerLockObject = new object();

        [System.Diagnostics.DebuggerNonUserCode()]
        public MySettings()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCode()]
        private static void AutoSaveSettings(object sender, System.EventArgs e)
        {
            if (My.MyProject.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    object obj = addedHandlerLockObject;
                    Microsoft.VisualBasic.CompilerServices.ObjectFlowControl.CheckForSyncLockOnValueType(obj);
                    System.Threading.Monitor.Enter(obj);
                    try
                    {
                        if (!addedHandler)
                        {
                            My.MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(obj);
                    }
                }
                return defaultInstance;
            }
        }
    }
}
