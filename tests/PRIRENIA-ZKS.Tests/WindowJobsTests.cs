using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PRIRENIA_ZKS.Tests
{
  public class WindowJobsTests : WindowTest
  {
    [Fact]
    public void MacroBoxes_AreSavedOnLeaveAndEnter_AndLoadedByTheNextWindow()
    {
      TextBox before = Get<TextBox>("T_Macro_ID_Before_TO_FLDIGI");
      before.Text = "4";
      Raise(before, "OnLeave", EventArgs.Empty);
      TextBox after = Get<TextBox>("T_Macro_ID_After_TO_FLDIGI");
      after.Text = "7";
      Raise(after, "OnKeyUp", new KeyEventArgs(Keys.Return));
      Assert.Contains("FLDIGI_Macro.Before=4", Settings);
      Assert.Contains("FLDIGI_Macro.After=7", Settings);

      Reopen();
      Assert.Equal("4", Get<TextBox>("T_Macro_ID_Before_TO_FLDIGI").Text);
      Assert.Equal("7", Get<TextBox>("T_Macro_ID_After_TO_FLDIGI").Text);
    }

    [Fact]
    public void WindowColours_AreSavedAndReloaded_AndResetDefaultsRestoresThem()
    {
      foreach (string[] window in new[] { new[] { "T_ZKS", "MSI_Configure_ZKS_Window_ResetDefaults" },
                                          new[] { "T_Display", "MSI_Configure_DisplayWindow_ResetDefaults" } })
      {
        TextBox text = Get<TextBox>(window[0]);
        text.ForeColor = Color.Red;
        text.BackColor = Color.FromArgb(255, 1, 2, 3);
        DRADAVAN.GUI.SaveControlParameters(text);
        Assert.Contains("ForeColor=Red", Settings);
        Assert.Contains("BackColor=FF010203", Settings);

        text.ForeColor = text.BackColor = Color.White;
        DRADAVAN.GUI.LoadControlParameters(text);
        Assert.Equal(Color.Red, text.ForeColor);
        Assert.Equal(Color.FromArgb(255, 1, 2, 3), text.BackColor);

        Get<ToolStripMenuItem>(window[1]).PerformClick();
        Assert.Equal(Color.FromName("WindowText"), text.ForeColor);
        Assert.Equal(Color.FromName("Window"), text.BackColor);
        Assert.DoesNotContain("ForeColor=Red", Settings);
      }
    }

    [Fact]
    public void CtrlC_CtrlX_CtrlV_GoThroughTheClipboard()
    {
      TextBox zks = Get<TextBox>("T_ZKS");
      zks.Text = "AFA9XX CT";
      zks.Select(7, 2);
      Raise(zks, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.C));
      Assert.Equal("CT", Clipboard.GetText());
      Assert.Contains("Copy from ZKS Window", Status);

      TextBox display = Get<TextBox>("T_Display");
      display.Text = "NJ";
      display.Select(0, 0);
      Raise(display, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.X));
      Assert.Equal("NJ", Clipboard.GetText());
      Assert.Equal("", display.Text);
      Assert.Contains("Cut from Display Window", Status);

      zks.Select(0, 6);
      Raise(zks, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.V));
      Assert.Equal("NJ CT", zks.Text);
      Assert.Contains("Paste to ZKS Window", Status);
    }

    [Fact]
    public void FileEditToolsItems_AreNotImplemented()
    {
      foreach (string item in new[] { "File_New", "File_Open", "File_Save", "File_SaveAs", "File_Print", "File_PrintPreview",
                                       "Edit_Undo", "Edit_Redo", "Edit_Cut", "Edit_Copy", "Edit_Paste", "Edit_SelectAll",
                                       "Tools_Customize", "Tools_Options" })
      {
        Form.DisplayFunction("None");
        Get<ToolStripMenuItem>("MI_MainMenu_" + item).PerformClick();
        Assert.Contains("NOT Implemented", Status);
      }
    }

    [Fact]
    public void FileExit_ClosesTheWindow()
    {
      Get<ToolStripMenuItem>("MI_MainMenu_File_Exit").PerformClick();

      Assert.False(Form.Visible);
    }

    [Fact]
    public void DoubleClickOnHelp_TogglesContextHelpMode()
    {
      ToolStripMenuItem help = Get<ToolStripMenuItem>("MI_MainMenu_Help");
      Raise(help, "OnDoubleClick", EventArgs.Empty);
      Assert.True(Form.HelpButton);
      Assert.False(Form.MaximizeBox || Form.MinimizeBox);
      Assert.True(help.Checked);
      Assert.Equal(Color.Red, help.ForeColor);

      Raise(help, "OnDoubleClick", EventArgs.Empty);
      Assert.False(Form.HelpButton);
      Assert.True(Form.MaximizeBox && Form.MinimizeBox);
      Assert.False(help.Checked);
      Assert.Equal(Color.Black, help.ForeColor);
    }
  }
}
