using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TORDAVEL;

namespace PRIRENIA_ZKS.Tests
{
  // Opens the program's window as Main does, in the test's working folder, from fresh settings
  public abstract class WindowTest : IDisposable
  {
    // Under Mono, Application.ProductName in the program's code is the program's name
    protected readonly string SettingsFile = Path.GetFullPath("PRIRENIA-ZKS.ini");
    protected readonly string HelpFile = Path.GetFullPath("PRIRENIA-ZKS.htm");
    private ZKS_Form m_Form;

    protected WindowTest()
    {
      File.Delete(SettingsFile);
      File.Delete(HelpFile);
    }

    // The settings the program ships with, as the settings file of the test
    protected void UseShippedSettings()
    {
      File.Copy(SettingsFile + ".ini", SettingsFile, true);
    }

    protected ZKS_Form Form
    {
      get
      {
        if (m_Form == null)
        {
          m_Form = new ZKS_Form();
          m_Form.Show();
        }
        return m_Form;
      }
    }

    // Closes the window; the next use of Form opens a new one
    protected void Reopen()
    {
      m_Form.Dispose();
      m_Form = null;
    }

    // A control or menu item of the window, by its name in the designer code
    protected T Get<T>(string theName)
    {
      for (Type type = typeof(ZKS_Form); type != null; type = type.BaseType)
      {
        FieldInfo field = type.GetField(theName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        if (field != null) return (T)field.GetValue(Form);
      }
      throw new ArgumentException(theName);
    }

    // Raises an event of a control the way Windows Forms does, through its protected On... method
    protected static void Raise(object theControl, string theMethod, EventArgs theArgs)
    {
      theControl.GetType().GetMethod(theMethod, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(theControl, new object[] { theArgs });
    }

    protected string Status
    {
      get { return Get<ToolStripStatusLabel>("L_Function").Text + Get<ToolStripStatusLabel>("L_Status").Text + Get<ToolStripStatusLabel>("L_Error").Text; }
    }

    protected string Settings { get { return File.ReadAllText(SettingsFile); } }

    public virtual void Dispose()
    {
      if (m_Form != null) m_Form.Dispose();
    }
  }
}
