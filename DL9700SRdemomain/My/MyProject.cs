namespace DL9700SRdemomain.My {
  internal static class MyProject {
    private static readonly MyApplication application = new MyApplication();

    public static MyApplication Application {
      get {
        return application;
      }
    }
  }

  internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
    public MyApplication() {
      this.SaveMySettingsOnExit = true;
      this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
    }

    // The program's own main form is not in these sources: a blank window stands in for it,
    // and loads the settings as that form would, so that closing it saves them.
    protected override void OnCreateMainForm() {
      MySettingsProperty.Settings.Reload();
      this.MainForm = new global::System.Windows.Forms.Form();
    }

    [global::System.STAThread]
    internal static void Main(string[] args) {
      MyProject.Application.Run(args);
    }
  }

  internal static class MySettingsProperty {
    internal static MySettings Settings {
      get {
        return MySettings.Default;
      }
    }
  }
}
