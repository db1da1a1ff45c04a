/*
 * Checks that ending the application's main loop saves settings through the shutdown handler.
 */
using DL9700SRdemomain.My;
using Xunit;

public class MySettingsTests
{
    [Fact]
    public void ClosingTheMainWindowSavesTheSettings()
    {
        bool saved = false;
        // Reading Default registers that handler before Run starts.
        MySettings.Default.SettingsSaving += (sender, e) => saved = true;
        System.Windows.Forms.Application.Idle += (sender, e) => System.Windows.Forms.Application.OpenForms[0].Close();
        MyProject.Application.Run(new string[0]);
        Assert.True(saved);
    }
}
