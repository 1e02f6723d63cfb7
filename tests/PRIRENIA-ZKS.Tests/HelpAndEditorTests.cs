using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PRIRENIA_ZKS.Tests
{
  // Edit Config File and Help start the editor or browser named in [Options]: here a recorder of its arguments
  public class HelpAndEditorTests : WindowTest
  {
    // Named as Windows' default editor, so that it can also stand in for it on PATH
    private readonly string m_Recorder = Path.GetFullPath(Path.Combine("recorder", "Notepad.exe"));
    private readonly string m_Recorded = Path.GetFullPath("recorded.txt");

    public HelpAndEditorTests()
    {
      File.Delete(m_Recorded);
      Directory.CreateDirectory(Path.GetDirectoryName(m_Recorder));
      File.WriteAllText(m_Recorder, "#!/bin/sh\necho \"$@\" > \"" + m_Recorded + "\"\n");
      Process.Start("chmod", "+x " + m_Recorder).WaitForExit();
    }

    private string Recorded()
    {
      for (int i = 0; i < 100 && !File.Exists(m_Recorded); i++) Thread.Sleep(50);
      Thread.Sleep(100);
      return File.ReadAllText(m_Recorded).Trim();
    }

    private void SetOption(string theKey, string theValue = null)
    {
      Get<TextBox>("T_Display");   // the window, and with it the settings file
      DRADAVAN.Globals.ConfigFile.SetParameter("Options", theKey, theValue ?? m_Recorder);
    }

    [Fact]
    public void EditConfigFile_OpensTheSettingsInTheEditor()
    {
      SetOption("Editor");
      Get<ToolStripMenuItem>("MI_MainMenu_Tools_EditConfigFile").PerformClick();

      Assert.Equal(SettingsFile, Recorded());
    }

    [Fact]
    public void EditConfigFile_FallsBackToNotepadWhenTheEditorCannotStart()
    {
      string path = Environment.GetEnvironmentVariable("PATH");
      Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(m_Recorder) + ":" + path);
      try
      {
        SetOption("Editor", "/nonexistent/editor.exe");
        Get<ToolStripMenuItem>("MI_MainMenu_Tools_EditConfigFile").PerformClick();

        Assert.Equal(SettingsFile, Recorded());
        Assert.Contains("Specified Editor Not Available,Using Default", Status);
      }
      finally
      {
        Environment.SetEnvironmentVariable("PATH", path);
      }
    }

    [Fact]
    public void HelpContents_OpensTheHelpFileInTheBrowserAtItsBookmark()
    {
      SetOption("Browser");
      Get<ToolStripMenuItem>("MI_MainMenu_Help_Contents").PerformClick();

      Assert.Equal("file:///" + HelpFile + "#Contents", Recorded());
    }

    [Fact]
    public void F1_OpensTheHelpAtTheControlsName()
    {
      SetOption("Browser");
      Raise(Get<TextBox>("T_Display"), "OnHelpRequested", new HelpEventArgs(Point.Empty));

      Assert.Contains("Context Help for [T_Display,]", Status);
      Assert.EndsWith("#T_Display", Recorded());
    }

    [Fact]
    public void F1_WithoutTheTagsHelpFile_SaysHelpFileNotAvailable()
    {
      SetOption("Browser");
      Raise(Get<StatusStrip>("SS_BasicStatus"), "OnHelpRequested", new HelpEventArgs(Point.Empty));

      Assert.Contains("Context Help for [SS_BasicStatus,STD]", Status);
      Assert.Contains("Help File Not Available", Status);
      Assert.False(File.Exists(m_Recorded));
    }
  }
}
