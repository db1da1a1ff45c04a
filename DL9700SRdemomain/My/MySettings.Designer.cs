namespace DL9700SRdemomain.My {
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
  internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
    private static bool addedHandler;
    private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
    private static object addedHandlerLockObject = new object();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MySettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    private static void AutoSaveSettings(object sender, global::System.EventArgs e) {
      if (global::DL9700SRdemomain.My.MyProject.Application.SaveMySettingsOnExit) {
        global::DL9700SRdemomain.My.MySettingsProperty.Settings.Save();
      }
    }

    public static MySettings Default {
      get {
        if ((addedHandler == false)) {
          lock (addedHandlerLockObject) {
            if ((addedHandler == false)) {
              global::DL9700SRdemomain.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
              addedHandler = true;
            }
          }
        }
        return defaultInstance;
      }
    }
  }
}
