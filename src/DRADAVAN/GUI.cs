using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DRADAVAN
{
  public class GUI 
  {
    // Graphical User Interface Support
    private const string c_Default_FontName   = "Consolas";
    private const string c_Default_FontSize   = "11";
    private const string c_Default_Bold       = "false";
    private const string c_Default_Italic     = "false";
    private const string c_Default_Underline  = "false";
    private const string c_Default_Strikeout  = "false";
    private const string c_Default_ForeColor  = "WindowText";
    private const string c_Default_BackColor  = "Window";

    public static void PopulateComboBox(ref ComboBox theComboBox, ref ArrayList theArrayList)
    {
      theComboBox.Items.Clear();
      theComboBox.Items.Add("");
      foreach (string station in theArrayList)
      {
        theComboBox.Items.Add(station);
      }

    }
    public static void SelectComboBoxItem(ref ComboBox theComboBox, string theValue)
    {
      int count;

      if (theComboBox.Items.Count > 0)
      {
        theComboBox.SelectedItem = theComboBox.Items[0];
        for (count = 0; count < theComboBox.Items.Count; count++)
        {
          if (theValue == theComboBox.Items[count].ToString())
          {
            theComboBox.SelectedItem = theComboBox.Items[count];
            break;
          }
        }
      }
    }

    // Font configuration support
    public enum FontSelectionStatus { FontNotSelected, FontSelected, FontSelectionError };

    public static FontSelectionStatus ConfigureFont(Control theControl)
    {
      FontSelectionStatus status;
      FontDialog dialog = new FontDialog();

      // Parameters for FontDialog
      dialog.AllowScriptChange = true; // Show script drop down box
      dialog.AllowSimulations  = true; // Allow simulations of size, weight
      dialog.AllowVectorFonts  = true; // Allow screen and printer vector fonts to be selected
      dialog.AllowVerticalFonts = true; // Vertical fonts are selectable
      dialog.FixedPitchOnly    = false; // Allow only fixed pitch fonts to be selected
      dialog.FontMustExist     = true;  // Show error if user enters font that does not exist
      dialog.ShowApply         = true;  // Display apply button
      dialog.ShowColor         = true;  // Display color selection box
      dialog.ShowEffects       = true;  // Display underline, strikethrough, color option
      dialog.ShowHelp          = true;  // Display help button

      // Set parameters based on user selected font and color choices
      dialog.Font = theControl.Font;
      dialog.Color = theControl.ForeColor;

      // Show the dialog box and check for errors
      try
      {
        DialogResult result = dialog.ShowDialog();

        // If OK pressed, set the new parameters in the control
        if (result == DialogResult.OK)
        {
          theControl.Font = dialog.Font;
          theControl.ForeColor = dialog.Color;

          // Save and reload the control parameters
          SaveControlParameters(theControl);
          LoadControlParameters(theControl);

          // Indicate that font was selected
          status = FontSelectionStatus.FontSelected;
         }
        else // Cancel Pressed
        {
          // Indicate that font was not selected
          status = FontSelectionStatus.FontNotSelected;
        }
      }
      catch
      {
        status = FontSelectionStatus.FontSelectionError;
      }
      dialog.Dispose();
      return status;
    }
    // Color configuration support
    public enum ColorSelectionStatus { ColorNotSelected, ColorSelected, ColorSelectionError };

    public static ColorSelectionStatus ConfigureColorForeground(Control theControl)
    {
      ColorSelectionStatus status;
      ColorDialog dialog = new ColorDialog();

      dialog.ShowHelp       = true;
      dialog.AllowFullOpen  = true;
      dialog.AnyColor       = true;
      dialog.SolidColorOnly = false;
      dialog.Color          = theControl.ForeColor;


      DialogResult result = dialog.ShowDialog();

      // If OK pressed, set the new parameters in the control
      if (result == DialogResult.OK)
      {
        theControl.ForeColor = dialog.Color;

        // Save and reload the control parameters
        SaveControlParameters(theControl);
        LoadControlParameters(theControl);

        // Indicate that color was selected
        status = ColorSelectionStatus.ColorSelected;
      }
      else // Cancel Pressed
      {
        // Indicate that color was not selected
        status = ColorSelectionStatus.ColorNotSelected;
      }

      dialog.Dispose();
      return status;
    }
    public static ColorSelectionStatus ConfigureColorBackground(Control theControl)
    {
      ColorSelectionStatus status;
      ColorDialog dialog = new ColorDialog();

      dialog.ShowHelp       = true;
      dialog.AllowFullOpen  = true;
      dialog.AnyColor       = true;
      dialog.SolidColorOnly = false;
      dialog.Color          = theControl.BackColor;


      DialogResult result = dialog.ShowDialog();

      // If OK pressed, set the new parameters in the control
      if (result == DialogResult.OK)
      {
        theControl.BackColor = dialog.Color;

        // Save and reload the control parameters
        SaveControlParameters(theControl);
        LoadControlParameters(theControl);

        // Indicate that color was selected
        status = ColorSelectionStatus.ColorSelected;
      }
      else // Cancel Pressed
      {
        // Indicate that color was not selected
        status = ColorSelectionStatus.ColorNotSelected;
      }

      dialog.Dispose();
      return status;
    }
    public static string DisplayControlParameters(Control theControl)
    {
      string fontName   = "";
      double fontSize   = 0;
      bool fontBold     = false;
      bool fontItalic   = false;
      bool fontUnderline = false;
      bool fontStrikeout = false;

      Color foreColor = Color.Empty;
      Color backColor = Color.Empty;
      string text = "";

      // Read control font parameters
      fontName      = theControl.Font.Name;
      fontSize      = theControl.Font.Size;
      fontBold      = theControl.Font.Bold;
      fontItalic    = theControl.Font.Italic;
      fontUnderline = theControl.Font.Underline;
      fontStrikeout = theControl.Font.Strikeout;

      // Read control color parameters
      foreColor = theControl.ForeColor;
      backColor = theControl.BackColor;

      text = "";
      text += string.Format("Control={0}\r\n", theControl.Name);
      text += string.Format("FontName={0} Size={1}", fontName, fontSize); 
      if (fontBold == true)      text += ", Bold";
      if (fontItalic == true)    text += ", Italic";
      if (fontUnderline == true) text += ", Underline";
      if (fontStrikeout == true) text += ", Strikeout";
      text += "\r\n";
      text += string.Format("ForeColor={0}, BackColor={1}\r\n", foreColor, backColor);
      return text;
    }
    public static void SetDefaultControlParameters(Control theControl)
    {
      string controlName = "DefaultControl";

      // Read Default Control Font Parameters
      string fontName   = Globals.ConfigFile.GetParameter(controlName, "FontName", true);
      string fontSize   = Globals.ConfigFile.GetParameter(controlName, "FontSize", true);
      string fontBold   = Globals.ConfigFile.GetParameter(controlName, "Bold", true);
      string fontItalic = Globals.ConfigFile.GetParameter(controlName, "Italic", true);
      string fontUnderline = Globals.ConfigFile.GetParameter(controlName, "Underline", true);
      string fontStrikeout = Globals.ConfigFile.GetParameter(controlName, "Strikeout", true);

      // Read Default Control Color Parameters
      string foreColor = Globals.ConfigFile.GetParameter(controlName, "ForeColor", true);
      string backColor = Globals.ConfigFile.GetParameter(controlName, "BackColor", true);

      // If default control parameters do not exist, create them
      if (fontName.Length <= 0)
      {
        fontName      = c_Default_FontName;
        fontSize      = c_Default_FontSize;
        fontBold      = c_Default_Bold;
        fontItalic    = c_Default_Italic;
        fontUnderline = c_Default_Underline;
        fontStrikeout = c_Default_Strikeout;

        foreColor = c_Default_ForeColor;
        backColor = c_Default_BackColor;

        Globals.ConfigFile.SetParameter(controlName, "FontName",  fontName, true);
        Globals.ConfigFile.SetParameter(controlName, "FontSize",  fontSize, true);
        Globals.ConfigFile.SetParameter(controlName, "Bold",      fontBold, true);
        Globals.ConfigFile.SetParameter(controlName, "Italic",    fontItalic, true);
        Globals.ConfigFile.SetParameter(controlName, "Underline", fontUnderline, true);
        Globals.ConfigFile.SetParameter(controlName, "Strikeout", fontStrikeout, true);
        Globals.ConfigFile.SetParameter(controlName, "ForeColor", foreColor, true);
        Globals.ConfigFile.SetParameter(controlName, "BackColor", backColor, true);
      }
      // Indicate that control name belongs to a specific control
      controlName = theControl.Name;

      // Create the specific control parameters using default control parameters
      Globals.ConfigFile.SetParameter(controlName, "FontName",  fontName, true);
      Globals.ConfigFile.SetParameter(controlName, "FontSize",  fontSize, true);
      Globals.ConfigFile.SetParameter(controlName, "Bold",      fontBold, true);
      Globals.ConfigFile.SetParameter(controlName, "Italic",    fontItalic, true);
      Globals.ConfigFile.SetParameter(controlName, "Underline", fontUnderline, true);
      Globals.ConfigFile.SetParameter(controlName, "Strikeout", fontStrikeout, true);
      Globals.ConfigFile.SetParameter(controlName, "ForeColor", foreColor, true);
      Globals.ConfigFile.SetParameter(controlName, "BackColor", backColor, true);
    }
    public static void LoadControlParameters(Control theControl)
    {
      string controlName = theControl.Name;

      string fontName       = Globals.ConfigFile.GetParameter(controlName, "FontName", true);
      string fontSize       = Globals.ConfigFile.GetParameter(controlName, "FontSize", true);
      string fontBold       = Globals.ConfigFile.GetParameter(controlName, "Bold", true);
      string fontItalic     = Globals.ConfigFile.GetParameter(controlName, "Italic", true);
      string fontUnderline  = Globals.ConfigFile.GetParameter(controlName, "Underline", true);
      string fontStrikeout  = Globals.ConfigFile.GetParameter(controlName, "Strikeout", true);

      string foreColor = Globals.ConfigFile.GetParameter(controlName, "ForeColor", true);
      string backColor = Globals.ConfigFile.GetParameter(controlName, "BackColor", true);

      if (fontName.Length > 0)
      {
	
		float f;
		try { f = Convert.ToSingle(fontSize); } // If conversion fails, use default
		catch { f = 8; }
		
		if (f < 6) f = 6;
		if (f > 24) f = 24;
	
        Font font         = new Font(fontName, f);
        FontStyle fs      = FontStyle.Regular; //fs is FontStyle

        if (fontBold == "True") fs = fs | FontStyle.Bold;
        if (fontItalic == "True") fs = fs | FontStyle.Italic;
        if (fontUnderline == "True") fs = fs | FontStyle.Underline;
        if (fontStrikeout == "True") fs = fs | FontStyle.Strikeout;

        // Set the font
        theControl.Font = new Font(font, fs);
        font.Dispose();

        // Set Fore and Back Colors
        theControl.ForeColor = EncodeColor(foreColor);
        theControl.BackColor = EncodeColor(backColor);
      }
      else // If the control does not exist, create it and load it
      {
        SetDefaultControlParameters(theControl);
        LoadControlParameters(theControl);
      }
    }
    public static void SaveControlParameters(Control theControl)
    {
      string controlName = theControl.Name;
      string fontName       = theControl.Font.Name;
      string fontSize       = theControl.Font.Size.ToString();
      string fontBold       = theControl.Font.Bold.ToString();
      string fontItalic     = theControl.Font.Italic.ToString();
      string fontUnderline  = theControl.Font.Underline.ToString();
      string fontStrikeout  = theControl.Font.Strikeout.ToString();

      string foreColor = DecodeColor(theControl.ForeColor);
      string backColor = DecodeColor(theControl.BackColor);

      Globals.ConfigFile.SetParameter(controlName, "FontName",  fontName, true);
      Globals.ConfigFile.SetParameter(controlName, "FontSize",  fontSize, true);
      Globals.ConfigFile.SetParameter(controlName, "Bold",      fontBold, true);
      Globals.ConfigFile.SetParameter(controlName, "Italic",    fontItalic, true);
      Globals.ConfigFile.SetParameter(controlName, "Underline", fontUnderline, true);
      Globals.ConfigFile.SetParameter(controlName, "Strikeout", fontStrikeout, true);
      Globals.ConfigFile.SetParameter(controlName, "ForeColor", foreColor, true);
      Globals.ConfigFile.SetParameter(controlName, "BackColor", backColor, true);
   }
    public static Color GetOpaqueColor(Color theColor)
    {
      Color tempColor;
      
      // Convert color to opaque color if not opaque
      if (theColor.A < 255)
      {
        tempColor = Color.FromArgb(theColor.R, theColor.G, theColor.B);
      }
      else
      {
        tempColor = theColor;
      }
      
      return tempColor;
    }
    public static Color EncodeColor(string theColorName)
    {
      Color color;
      string colorPatternGroup;
      string colorRValue, colorGValue, colorBValue, colorAValue;
      int colorR, colorG, colorB, colorA;

      // Initialize from the color name
      color = Color.FromName(theColorName);

      if (color.ToKnownColor().ToString() != theColorName)
      {
        // Convert from ARGB code to Color if text
        // is in 8 digit hexadecimal form.
        colorPatternGroup = @"[0-9A-F]{8}";
        if (System.Text.RegularExpressions.Regex.IsMatch(theColorName, colorPatternGroup))
        {
          colorAValue = theColorName.Substring(0, 2);
          colorRValue = theColorName.Substring(2, 2);
          colorGValue = theColorName.Substring(4, 2);
          colorBValue = theColorName.Substring(6, 2);

          colorA = Convert.ToInt32(Conv.HexToDecimal(colorAValue));
          colorR = Convert.ToInt32(Conv.HexToDecimal(colorRValue));
          colorG = Convert.ToInt32(Conv.HexToDecimal(colorGValue));
          colorB = Convert.ToInt32(Conv.HexToDecimal(colorBValue));

          // Reconstitute Color from Recovered Bytes
          color = Color.FromArgb(colorA, colorR, colorG, colorB);
        }
        else
        {
          color = Color.Black;
        }
      }
      return color;
    }
    public static string DecodeColor(Color theColor)
    {
      string colorText;
      if (theColor.IsNamedColor == true)
      {
        colorText = theColor.Name;
      }
      else
      {
        colorText = theColor.ToArgb().ToString("X");
      }

      return colorText;
    }
  }
}
