using System;
using System.Text.RegularExpressions;

namespace DRADAVAN
{
  // Represents a conversion library for string functions
  public class Conv
  {
    public static string LF_to_CRLF(string theString)
    {
      string newString;
      int length;
      int indexLF;
      int indexCR;
      int position;

      length = theString.Length;
      newString = "";
      position = 0;
      while (true)
      {
        indexCR = theString.IndexOf('\r', position);
        indexLF = theString.IndexOf('\n', position);
        if (indexCR < 0)
        {
          if (indexLF < 0)
          {
            // Found Neither CR nor LF
            newString += theString.Substring(position);
            break;
          }
          else
          {
            // Found LF with no CR
            newString += (theString.Substring(position, (indexLF - position)) + "\r\n");
            position = indexLF + 1;
          }
        }
        else
        {
          if (indexLF < 0)
          {
            // Found CR with no LF 
            newString += theString.Substring(position, indexCR - position) + "\r\n";
            position = indexCR + 1;
          }
          else
          {
            if (indexLF < indexCR)
            {
              // LF is first, so convert LF to CRLF
              newString += (theString.Substring(position, indexLF - position) + "\r\n");
              position = indexLF + 1;
            }
            else
            {
              // CR is first - so add to result string, as CRLF when no LF follows it
              newString += theString.Substring(position, indexCR - position) + (indexLF == indexCR + 1 ? "" : "\r\n");
              position = indexCR + 1;
            }
          }
        }

        // Indicate completion of processing
        if (position >= length) break;
      }
      return newString;
    }
    public static string ConvertToHex(string theString)
    {
      string hexString = "";
      char[] chars;
      byte intValue;


      for (int count = 0; count < theString.Length; count++)
      {
        chars = theString.ToCharArray(count, 1);
        intValue = (byte)chars[0];
        hexString += ConvertToHex(intValue);
      }
      return hexString;
    }
    public static string ConvertToHex(byte theByte)
    {
      int hi, lo;
      string hexString = ""; 

      hi = (theByte & 0xF0) >> 4;
      lo = (theByte & 0x0F);

      hexString += "0123456789ABCDEF".Substring(hi, 1);
      hexString += "0123456789ABCDEF".Substring(lo, 1);

      return hexString;
    }
    public static string HexToDecimal(string theHex)
    {
      string decValue;

      // Convert a textual hexadecimal value (0x0A) to a decimal text value (010)
      try
      {
        // If no conversion error, return decimal string
        Int64 hexValue;
        hexValue = System.Convert.ToInt64(theHex, 16);
        decValue = String.Format("{0:d}", hexValue);
      }
      catch
      {
        // Indicate error if conversion failed
        decValue = "Error";
      }
      return decValue;
    }
    public static string DecimalToHex(string theDec)
    {
      // Convert a textual decimal value (010) to a textual hex value (0x0A)
      string hexValue;
      try
      {
        // If no conversion error, return hex string formatted as "0x12345678"
        Int64 decValue = System.Convert.ToInt64(theDec);
        hexValue = String.Format("0x{0:X8}", decValue);
      }
      catch
      {
        // Return "Error" if conversion failed
        hexValue = "Error";
      }

      return hexValue;
    }
    public static string CamelCase(string theString)
    {
      string resultString;
      string upper;
      string lower;
      string camelText;
      MatchCollection matches;
      Match match;

      // Convert raw text string to CamelCase words
      resultString = theString;
      matches = Regex.Matches(theString, @"\w+");
      for(int count=0; count<matches.Count; count++)
      {
        match = matches[count];
        camelText = match.Value;
        upper = camelText.Substring(0, 1).ToUpper();
        lower = camelText.Substring(1).ToLower();
        camelText = upper + lower;
        int start = match.Index;
        int length = match.Length;
        if (start > 0)
        {
          resultString = resultString.Substring(0, start) + camelText + resultString.Substring(start + length);
        }
        else
        {
          resultString = camelText + resultString.Substring(start + length);
        }
      }
      return resultString;
    }
  }
}
