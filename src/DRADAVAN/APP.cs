using System.Windows.Forms;

namespace DRADAVAN
{
  // Application identification
  public class APP
  {
    public static string GetApplicationConfigInfo()
    {
      // Program name and version, e.g. "PRIRENIA-ZKS 1.0.0"
      return Application.ProductName + " " + Application.ProductVersion;
    }
  }
}
