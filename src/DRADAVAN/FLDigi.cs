using System;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace DRADAVAN
{
  // Client for FLDIGI's XML-RPC interface (FLDIGI's default server: 127.0.0.1 port 7362, path /RPC2)
  public class FLDigi
  {
    private const string c_ServerURL = "http://127.0.0.1:7362/RPC2";

    public Int32 Text_Get_RX_Length()
    {
      return Convert.ToInt32(Execute("text.get_rx_length"));
    }
    public string Text_Get_RX(int theStart, int theLength)
    {
      // FLDIGI answers with base64 bytes: the caller decodes them with DecodeBase64
      return Execute("text.get_rx", theStart, theLength);
    }
    public void Main_Run_Macro(int theMacroID)
    {
      Execute("main.run_macro", theMacroID);
    }
    public void Text_Add_TX(string theText)
    {
      Execute("text.add_tx", theText);
    }
    public static string DecodeBase64(string theBase64)
    {
      return Encoding.UTF8.GetString(Convert.FromBase64String(theBase64));
    }

    // POST a methodCall and return the text of the one value in the methodResponse
    private static string Execute(string theMethod, params object[] theParameters)
    {
      StringBuilder request = new StringBuilder();
      request.AppendFormat("<?xml version=\"1.0\"?><methodCall><methodName>{0}</methodName><params>", theMethod);
      foreach (object parameter in theParameters)
      {
        string type = (parameter is int) ? "int" : "string";
        request.AppendFormat("<param><value><{0}>{1}</{0}></value></param>", type, SecurityElement.Escape(parameter.ToString()));
      }
      request.Append("</params></methodCall>");

      string response;
      using (WebClient client = new WebClient())
      {
        client.Encoding = Encoding.UTF8;
        client.Headers[HttpRequestHeader.ContentType] = "text/xml";
        response = client.UploadString(c_ServerURL, request.ToString());
      }
      XmlDocument document = new XmlDocument();
      document.LoadXml(response);
      XmlNode fault = document.SelectSingleNode("/methodResponse/fault");
      if (fault != null) throw new InvalidOperationException(theMethod + ": " + fault.InnerText);
      XmlNode value = document.SelectSingleNode("/methodResponse/params/param/value");
      return (value == null) ? "" : value.InnerText;
    }
  }
}
