using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PRIRENIA_ZKS.Tests
{
  // FLDIGI's stand-in (stubs/fldigi_standin.py) serving a receive pane that the test writes
  public class FLDigiStandIn : IDisposable
  {
    public const string RX = "QST DE AFA9NC INT ZKE K\nAFA9NC DE AFA9XX ZKE CT /D QRU K\n";
    private readonly Process m_Process;
    private readonly List<string> m_Calls = new List<string>();

    public FLDigiStandIn()
    {
      File.WriteAllText("rx.txt", RX);
      m_Process = Process.Start(new ProcessStartInfo("python3", "fldigi_standin.py rx.txt")
        { UseShellExecute = false, RedirectStandardOutput = true });
      m_Process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (m_Calls) m_Calls.Add(e.Data); };
      m_Process.BeginOutputReadLine();
      WaitForCalls(1);
    }

    // The calls printed since the last Take
    public List<string> Take()
    {
      lock (m_Calls)
      {
        List<string> calls = m_Calls.ToList();
        m_Calls.Clear();
        return calls;
      }
    }

    public void WaitForCalls(int theCount)
    {
      for (int i = 0; i < 100 && m_Calls.Count < theCount; i++) Thread.Sleep(50);
    }

    public void Dispose()
    {
      m_Process.Kill();
      m_Process.WaitForExit();
    }
  }

  public class FLDigiTests : WindowTest, IClassFixture<FLDigiStandIn>
  {
    private readonly FLDigiStandIn m_FLDIGI;

    public FLDigiTests(FLDigiStandIn theFLDIGI)
    {
      m_FLDIGI = theFLDIGI;
      UseShippedSettings();
      m_FLDIGI.Take();
    }

    [Fact]
    public void ZKS_CopiesReceivePaneIntoDisplayAndParsesIt()
    {
      Get<Button>("B_ZKS").PerformClick();

      Assert.Equal(FLDigiStandIn.RX, Get<TextBox>("T_Display").Text);
      Assert.Equal("AFA9XX  CT  /D  QRU\r\n", Get<TextBox>("T_ZKS").Text);
    }

    [Fact]
    public void ToFLDIGI_RunsNumberedMacrosAroundTheListOrItsSelection()
    {
      TextBox zks = Get<TextBox>("T_ZKS");
      zks.Text = "AFA9XX  CT\r\nAGA9YY  NY\r\n";
      Get<TextBox>("T_Macro_ID_Before_TO_FLDIGI").Text = "3";
      Get<TextBox>("T_Macro_ID_After_TO_FLDIGI").Text = "x";

      Get<Button>("B_ToFLDIGI").PerformClick();
      m_FLDIGI.WaitForCalls(2);
      Assert.Equal(new[] { "main.run_macro 3", "text.add_tx 'AFA9XX  CT\\nAGA9YY  NY\\n'" }, m_FLDIGI.Take());

      zks.Select(12, 6);
      Get<TextBox>("T_Macro_ID_Before_TO_FLDIGI").Text = "";
      Get<TextBox>("T_Macro_ID_After_TO_FLDIGI").Text = "5";
      Get<Button>("B_ToFLDIGI").PerformClick();
      m_FLDIGI.WaitForCalls(2);
      Assert.Equal(new[] { "text.add_tx 'AGA9YY'", "main.run_macro 5" }, m_FLDIGI.Take());
    }
  }
}
