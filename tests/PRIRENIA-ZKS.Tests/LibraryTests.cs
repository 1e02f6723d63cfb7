using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DRADAVAN;
using Xunit;

namespace PRIRENIA_ZKS.Tests
{
  public class GeoTests
  {
    [Fact]
    public void Gridsquare_FromCoordinatesAndBack()
    {
      Assert.Equal("FN31pr", Geo.CalculateGridsquareFromCoordinates(41.714775, -72.727260));
      Assert.Equal("FN31pr21", Geo.CalculateGridsquareFromCoordinates(41.714775, -72.727260, 8));
      Assert.Equal(41.7125, Geo.CalculateLatitudeFromGridsquare("FN31pr21"), 6);
      Assert.Equal(-72.733333, Geo.CalculateLongitudeFromGridsquare("FN31pr21"), 6);
      // A 6-character square is read at its centre
      Assert.Equal(41.729167, Geo.CalculateLatitudeFromGridsquare("fn31PR"), 6);
      Assert.Equal(-72.708333, Geo.CalculateLongitudeFromGridsquare("fn31PR"), 6);
    }

    [Fact]
    public void NormalizeGridSquare_CasesEachLength()
    {
      Assert.Equal("", Geo.NormalizeGridSquare(""));
      Assert.Equal("FN", Geo.NormalizeGridSquare("fn"));
      Assert.Equal("FN31", Geo.NormalizeGridSquare("fn31"));
      Assert.Equal("FN31pr", Geo.NormalizeGridSquare("fn31PR"));
      Assert.Equal("FN31pr21", Geo.NormalizeGridSquare("fn31PR21"));
      Assert.Equal("fn3", Geo.NormalizeGridSquare("fn3"));
    }

    [Fact]
    public void HeadingDistanceAndUnits()
    {
      Assert.Equal(90, Geo.CalculateHeadingFromCoordinates(0, 0, 0, 90), 6);
      Assert.Equal(270, Geo.CalculateHeadingFromCoordinates(0, 0, 0, -90), 6);
      // A quarter of the equator: pi / 2 * 3958.738 miles
      Assert.Equal(6218.371, Geo.CalculateDistanceFromCoordinates(0, 0, 0, 90), 3);
      Assert.Equal(6218.371, Geo.CalculateDistanceFromCoordinatesHaversine(0, 0, 0, 90), 3);
      // The same point, and its antipode: rounding must not push the arc cosine past +-1 (NaN)
      Assert.Equal(0, Geo.CalculateDistanceFromCoordinates(2.5, 0, 2.5, 0), 3);
      Assert.Equal(12436.742, Geo.CalculateDistanceFromCoordinates(2.5, 0, -2.5, 180), 3);
      Assert.Equal(1, Geo.MilesToKilometers(0.621371), 9);
      Assert.Equal(62.1371, Geo.KilometersToMiles(100), 9);
    }
  }

  public class ConvTests
  {
    [Fact]
    public void Conversions()
    {
      Assert.Equal("a\r\nb\r\nc", Conv.LF_to_CRLF("a\nb\r\nc"));
      Assert.Equal("a\r\nb\r\nc\r\nd", Conv.LF_to_CRLF("a\rb\nc\rd"));
      Assert.Equal("415A", Conv.ConvertToHex("AZ"));
      Assert.Equal("F0", Conv.ConvertToHex((byte)0xF0));
      Assert.Equal("Hello World Foo", Conv.CamelCase("hello WORLD foo"));
    }

    [Fact]
    public void HexAndDecimal_SayErrorOnBadInput()
    {
      Assert.Equal("255", Conv.HexToDecimal("FF"));
      Assert.Equal("Error", Conv.HexToDecimal("ZZ"));
      Assert.Equal("0x000000FF", Conv.DecimalToHex("255"));
      Assert.Equal("Error", Conv.DecimalToHex("abc"));
    }
  }

  public class StringVectorTests
  {
    [Fact]
    public void VectorsAndTheirTextForm()
    {
      Assert.Equal(new string[3], new StringVector(3).Vector);
      Assert.Equal("{[0]=a,[1]=b}", new StringVector("a", "b").ToString());
    }
  }

  public class JournalTests
  {
    [Fact]
    public void WritesHeaderEntriesAndTrailer_AndClearDeletesTheFile()
    {
      string file = Path.GetFullPath("journal.txt");
      File.Delete(file);
      Journal journal = new Journal(file);
      journal.WriteHeader("HEAD");
      journal.Write("entry");
      journal.WriteTrailer("TAIL");

      string[] lines = File.ReadAllLines(file);
      Assert.Equal(new[] { "HEAD", "- PRIRENIA-ZKS 1.0.0" }, new[] { lines[0], lines[1] });
      Assert.StartsWith("- Begin Processing: ", lines[2]);
      Assert.Equal(new[] { "", "entry" }, new[] { lines[3], lines[4] });
      Assert.StartsWith("- End Processing: ", lines[5]);
      Assert.Equal("TAIL", lines[6]);

      journal.Clear();
      Assert.False(File.Exists(file));
    }

    [Fact]
    public void WithoutFilename_WritesNothing()
    {
      Journal journal = new Journal();
      journal.WriteHeader("HEAD");
      journal.Clear();
    }
  }

  public class GlobalsTests
  {
    private readonly string m_Root = Path.Combine(Path.GetTempPath(), "findfile-" + Guid.NewGuid().ToString("N"));

    [Fact]
    public void FindFile_BelowAboveAndPastItsLimit()
    {
      string deep = Path.Combine(m_Root, "a", "b");
      Directory.CreateDirectory(deep);
      File.WriteAllText(Path.Combine(deep, "below.txt"), "");
      File.WriteAllText(Path.Combine(m_Root, "above.txt"), "");
      try
      {
        Assert.Equal(Path.Combine(deep, "below.txt"), Globals.FindFile("below.txt", m_Root));
        Assert.Equal(Path.Combine(m_Root, "above.txt"), Globals.FindFile("above.txt", deep));
        Assert.Equal("", Globals.FindFile("below.txt", m_Root, "", "", 2));
      }
      finally
      {
        Directory.Delete(m_Root, true);
      }
    }

    [Fact]
    public void CreateConfigAndHelpFiles_InTheWorkingFolder()
    {
      string folder = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
      Globals.ParentDirectoryLevel = 0;
      Globals.CreateConfigFile();
      Globals.CreateHelpFile();

      Assert.True(File.Exists(folder + "Config.ini"));
      Assert.StartsWith("<html>", File.ReadAllText(folder + "Help.htm"));
      Assert.Equal(folder, Globals.ConfigFileDirectory);
      File.Delete(folder + "Config.ini");
      File.Delete(folder + "Help.htm");
    }

    [Fact]
    public void GetParentDirectory_ClimbsLevels()
    {
      Assert.Equal("/a/b", Globals.GetParentDirectory("/a/b/c"));
      Assert.Equal("/a", Globals.GetParentDirectory("/a/b/c", 2));
      Assert.Equal("/a/b/c", Globals.GetParentDirectory("/a/b/c", -1));
      Assert.Equal("", Globals.GetParentDirectory("c", 1));
    }
  }

  public class IniConfigFileTests
  {
    [Fact]
    public void RemovingASection_KeepsTheSectionsAboveIt()
    {
      string file = Path.Combine(Path.GetTempPath(), "remove-" + Guid.NewGuid().ToString("N") + ".ini");
      try
      {
        IniConfigFile config = new IniConfigFile(file);
        config.SetParameter("Kept", "Key", "1", false);
        File.AppendAllText(file, "[Undivided]\r\nKey=2\r\n");
        config.SetParameter("Divided", "Key", "3", false);

        config.SetParameter("Undivided", "", "", false);
        Assert.Equal("1", config.GetParameter("Kept", "Key", false));
        config.SetParameter("Divided", "", "", false);

        // The divider above [Divided] goes with it: those above [ConfigControl] and [Kept] stay
        string text = File.ReadAllText(file);
        Assert.DoesNotContain("[Undivided]", text);
        Assert.DoesNotContain("[Divided]", text);
        Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(text, ";-{79}").Count);
      }
      finally
      {
        File.Delete(file);
      }
    }

    [Fact]
    public void FirstParameter_IsMissingWithNoSectionsOrNoKeys()
    {
      string file = Path.Combine(Path.GetTempPath(), "empty-" + Guid.NewGuid().ToString("N") + ".ini");
      try
      {
        File.WriteAllText(file, "");
        Assert.False(new IniConfigFile(file).GetFirstParameter());
        File.WriteAllText(file, "[Empty]\r\n");
        Assert.False(new IniConfigFile(file).GetFirstParameter());
      }
      finally
      {
        File.Delete(file);
      }
    }
  }

  public class HTML_HelpFileTests
  {
    private class Pad : Panel { }

    [Fact]
    public void SetupContextHelp_TagsAControlOfAnIncludedTypeOutsideWindowsForms()
    {
      Form form = new Form();
      Pad pad = new Pad();
      form.Controls.Add(pad);
      HTML_HelpFile.SetupContextHelp(form, delegate { }, delegate { }, new[] { "Pad" }, null, null, "T_Pad");

      Assert.Equal("T_Pad", pad.Tag);
    }
  }

  public class GUITests
  {
    [Fact]
    public void ComboBox_PopulateAndSelect()
    {
      ComboBox box = new ComboBox();
      ArrayList stations = new ArrayList { "AFA9XX", "AGA9YY" };
      GUI.PopulateComboBox(ref box, ref stations);
      Assert.Equal(new object[] { "", "AFA9XX", "AGA9YY" }, new ArrayList(box.Items).ToArray());

      GUI.SelectComboBoxItem(ref box, "AGA9YY");
      Assert.Equal("AGA9YY", box.SelectedItem);
      GUI.SelectComboBoxItem(ref box, "AAR2ZZ");
      Assert.Equal("", box.SelectedItem);
    }
  }

  public class BasicFormTests
  {
    private readonly BasicForm m_Form = new BasicForm();
    private readonly Button m_Button = new Button { Name = "B1", Text = "Go", Size = new Size(100, 50) };

    private static MouseEventArgs Click(int theX, int theY)
    {
      return new MouseEventArgs(MouseButtons.Left, 1, theX, theY, 0);
    }

    [Fact]
    public void ButtonPartitions()
    {
      Assert.Equal(101, m_Form.GetButtonPartition(m_Button, Click(60, 30)));
      Assert.Equal(202, m_Form.GetButtonPartition(m_Button, Click(60, 30), 4));
      Assert.Equal(1, m_Form.GetButtonHorizontalPartition(m_Button, Click(60, 10)));
      Assert.Equal(0, m_Form.GetButtonVerticalPartition(m_Button, Click(60, 10)));
    }

    [Fact]
    public void ClickIsValid_OnlyInsideTheControl()
    {
      Assert.True(m_Form.ClickIsValid(m_Button, Click(60, 30)));
      Assert.False(m_Form.ClickIsValid(m_Button, Click(-1, 30)));
      Assert.False(m_Form.ClickIsValid(m_Button, Click(60, -1)));
      Assert.False(m_Form.ClickIsValid(m_Button, Click(101, 30)));
      Assert.False(m_Form.ClickIsValid(m_Button, Click(60, 51)));
    }

    [Fact]
    public void GetMouseClickProperties_NamesButtonAndClick()
    {
      string properties = m_Form.GetMouseClickProperties(m_Button, Click(60, 30));
      Assert.Contains("Name=B1\r\nText=Go\r\nSize={Width=100, Height=50}\r\n", properties);
      Assert.Contains("Button=Left\r\nClicks=1\r\nDelta=0\r\nLocation={X=60,Y=30}\r\nX=60\r\nY=30\r\n", properties);
    }

    [Fact]
    public void ResetControls_DisposesTheControlsAndComponentsItReplaces()
    {
      foreach (BasicForm form in new[] { new BasicForm(), new BasicApp() })
      {
        Control[] controls = new Control[form.Controls.Count];
        form.Controls.CopyTo(controls, 0);
        BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        var components = (System.ComponentModel.IContainer)form.GetType().GetField("components", own).GetValue(form);
        form.GetType().GetMethod("ResetControls", own).Invoke(form, null);

        Assert.All(controls, control => Assert.True(control.IsDisposed));
        Assert.Empty(components.Components);
        Assert.Equal(controls.Length, form.Controls.Count);
      }
    }
  }
}
