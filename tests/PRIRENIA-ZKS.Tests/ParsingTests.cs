using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PRIRENIA_ZKS.Tests
{
  public class ParsingTests : WindowTest
  {
    [Fact]
    public void Parse_ListsCheckInsWithTheShippedSettings()
    {
      UseShippedSettings();
      Get<TextBox>("T_Display").Text =
        "QST QST DE AFA9NC NET CONTROL INT ZKE K\r\n" +
        "AFA9NC DE AFA9XX ZKE CT /D /E QRU K\r\n" +
        "AFA9NC DE AGA9YY ZKE UNIT2 NY /E /F /D ZBO 1R NYC EEI K\r\n" +
        "AFA9NC DE AAR2ZZ ZKE NJ K\r\n" +
        "AFA9NC DE AAR3QQ QSL K\r\n";

      Get<Button>("B_Parse").PerformClick();

      Assert.Equal(
        "AFA9XX  CT  /D /E  QRU\r\n" +
        "AGA9YY UNIT2  NY  /D /E /F  ZBO 1R NYC EEI\r\n" +
        "AAR2ZZ  NJ  QRU \r\n", Get<TextBox>("T_ZKS").Text);
    }

    [Fact]
    public void ResetConfigFile_CopiesTheMasterOverTheSettings()
    {
      Get<ToolStripMenuItem>("MSI_Configure_ResetConfigFile").PerformClick();

      Assert.Equal(File.ReadAllText(SettingsFile + ".ini"), Settings);
    }

    [Fact]
    public void ResetConfigFile_WithoutMaster_SaysSoAndKeepsTheSettings()
    {
      File.Move(SettingsFile + ".ini", "master.ini");
      try
      {
        ToolStripMenuItem reset = Get<ToolStripMenuItem>("MI_MainMenu_Tools_ResetConfigFile");
        string settings = Settings;
        reset.PerformClick();

        Assert.Contains("PRIRENIA-ZKS.ini.ini Does Not Exist", Status);
        Assert.Equal(settings, Settings);
      }
      finally
      {
        File.Move("master.ini", SettingsFile + ".ini");
      }
    }
  }
}
