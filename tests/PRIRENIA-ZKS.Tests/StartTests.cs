using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PRIRENIA_ZKS.Tests
{
  public class StartTests : WindowTest
  {
    [Fact]
    public void WindowCreatesSettingsAndHelpAndAppliesControlSettings()
    {
      Assert.Equal("ZKS Form - PRIRENIA-ZKS 1.0.0", Form.Text);

      Assert.Contains("[ConfigControl]", Settings);
      Assert.Contains("Application=PRIRENIA-ZKS 1.0.0", Settings);
      Assert.Contains("DEFAULT HELP FILE", File.ReadAllText(HelpFile));
      foreach (string section in new[] { "[DefaultControl]", "[T_Display]", "[T_ZKS]" })
        Assert.Contains(section, Settings);

      foreach (string name in new[] { "T_Display", "T_ZKS" })
      {
        TextBox window = Get<TextBox>(name);
        Assert.Equal(11, window.Font.Size);
        Assert.Equal(Color.FromName("WindowText"), window.ForeColor);
        Assert.Equal(Color.FromName("Window"), window.BackColor);
      }
    }
  }
}
