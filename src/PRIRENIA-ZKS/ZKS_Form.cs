/*
 * A form that turns text received in FLDIGI into a list of check-in lines and sends that list back
 * to FLDIGI's transmit window. The ZKS button pulls the receive text into the Display box and
 * calls CreateZKS, and the Parse button runs CreateZKS on whatever is in the Display box after
 * editing. CreateZKS cuts the text into check-in entries and has DecodeZKE rebuild each one from
 * regular expressions kept in the "Parsing" section of the shared config file. The TO FLDIGI
 * button sends the ZKS box, wrapped between two optional FLDIGI macros whose IDs live in the
 * "Macros" section. The menu and key handlers set fonts and colours and replace the text boxes'
 * own clipboard shortcuts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TORDAVEL
{
    public partial class ZKS_Form : DRADAVAN.BasicApp
    {
        /// <summary>
        /// The designer call must come first, because Initialize and the load handler work on the
        /// controls it creates.
        /// </summary>
        public ZKS_Form()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Hides the base Initialize so this form can supply a Globals object before the base setup
        /// runs; it is reached only through the constructor.
        /// </summary>
        protected new void Initialize()
        {

            // An existing Globals object is kept, and one is created only if none is set yet.
            if (m_Globals == null)
                m_Globals = new DRADAVAN.Globals(0);
            base.Initialize();
            ActivateContextHelp();
            // The FLDIGI connection object is created once per form and shared by the ZKS and TO
            // FLDIGI handlers.
            m_FLDIGI = new DRADAVAN.FLDigi();
        }

        /// <summary>
        /// Link to FLDIGI used to read the receive text, add transmit text and run macros.
        /// </summary>
        DRADAVAN.FLDigi m_FLDIGI;

        private void ActivateContextHelp()
        {
            // Routes context-help requests from controls of the common types to this form's
            // ControlHelpRequested and ControlHelpNotRequested handlers.
            DRADAVAN.HTML_HelpFile.SetupContextHelp(this, new System.Windows.Forms.HelpEventHandler(ControlHelpRequested), new System.Windows.Forms.HelpEventHandler(ControlHelpNotRequested), DRADAVAN.HTML_HelpFile.c_CommonControlTypeNamesForContextHelp, null, null, "", "");
        }

        /// <summary>
        /// Restores the saved font and colours of both text boxes and the two macro IDs from the
        /// config file.
        /// </summary>
        private void ZKS_Form_Load(object sender, EventArgs e)
        {
            DRADAVAN.GUI.LoadControlParameters(T_Display);
            DRADAVAN.GUI.LoadControlParameters(T_ZKS);
            LoadMacroParameters();
            // KeyPreview off lets the text boxes get key events before the form, so
            // TextBox_PreviewKeyDown handles Ctrl+C, X and V itself.
            KeyPreview = false;
        }

        /// <summary>
        /// Fills the two macro ID boxes from the "Macros" section; SaveMacroParameters writes the
        /// same two keys back.
        /// </summary>
        private void LoadMacroParameters()
        {
            string iniMacroSection = "Macros";
            T_Macro_ID_Before_TO_FLDIGI.Text = DRADAVAN.Globals.ConfigFile.GetParameter(iniMacroSection, "FLDIGI_Macro.Before", true);
            T_Macro_ID_After_TO_FLDIGI.Text = DRADAVAN.Globals.ConfigFile.GetParameter(iniMacroSection, "FLDIGI_Macro.After", true);
        }

        /// <summary>
        /// Writes both macro IDs every time, whichever box triggered the save.
        /// </summary>
        private void SaveMacroParameters()
        {
            string iniMacroSection = "Macros";
            DRADAVAN.Globals.ConfigFile.SetParameter(iniMacroSection, "FLDIGI_Macro.Before", T_Macro_ID_Before_TO_FLDIGI.Text, true);
            DRADAVAN.Globals.ConfigFile.SetParameter(iniMacroSection, "FLDIGI_Macro.After", T_Macro_ID_After_TO_FLDIGI.Text, true);
        }

        /// <summary>
        /// Finds every check-in with the "CheckIn" pattern and replaces the ZKS box with one
        /// decoded line per check-in, in the order found in the text.
        /// </summary>
        private void CreateZKS(string theText)
        {
            string parsedZKS = "";
            string iniParsingSection = "Parsing";
            string iniCheckInToken = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "CheckIn", true);
            string iniCheckInHeaderToken = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "CheckInHead", true);

            // Matching ignores case, and each match is decoded separately, so one bad entry never
            // blocks the ones after it.
            MatchCollection mZKEs = System.Text.RegularExpressions.Regex.Matches(theText, iniCheckInToken, RegexOptions.IgnoreCase);
            Int32 index = 0;
            // The ZKS box is cleared even when nothing matches, so a parse with no hits leaves it
            // empty.
            T_ZKS.Clear();
            foreach (Match m in mZKEs)
            {
                string zke = m.Value;
                // Only the length of the "CheckInHead" setting is used: if it is 4 characters and
                // a match is 20, the first 4 characters are dropped, while a match no longer than
                // the header is decoded whole.
                if (zke.Length > iniCheckInHeaderToken.Length)
                    zke = m.Value.Substring(iniCheckInHeaderToken.Length);
                parsedZKS = DecodeZKE(zke);
                // DecodeZKE returns an empty string for entries it rejects, and those add no line.
                if (parsedZKS.Length > 0)
                {
                    T_ZKS.Text += string.Format("{1}\r\n",index, parsedZKS);
                    index++;
                }
            }
        }

        /// <summary>
        /// Builds one tidy line from a single check-in by matching each field pattern from the
        /// "Parsing" section and putting the found parts in a fixed order; it returns an empty
        /// string unless a callsign and a ZKE match are present and no INT match is.
        /// </summary>
        private string DecodeZKE(string theZKE)
        {
            string parsedZKE = "";
            string iniParsingSection = "Parsing";
            string iniStates = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "States", true);
            // State names from a comma list become an alternation with a space on each side, so a
            // state is matched only as a separate word inside the entry.
            string regExStatePattern = CreatePattern(iniStates);
            string iniModifiers = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "Modifiers", true);
            // Modifiers are matched without the surrounding spaces, so they can be found next to
            // other characters.
            string regExModifiersPattern = CreatePattern(iniModifiers, false, false);
            string iniUnits = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "Units", true);
            string iniCallsign = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "Callsign", true);
            string iniZKE = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "ZKE", true);
            string iniQRU = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "QRU", true);
            string iniZBO = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "ZBO", true);
            string iniINT = DRADAVAN.Globals.ConfigFile.GetParameter(iniParsingSection, "INT", true);

            // Every single field keeps only the first match; adding a space and then trimming
            // gives an upper-case value with no spaces around it, or an empty string when nothing
            // matched.
            Match rCallsign = System.Text.RegularExpressions.Regex.Match(theZKE, iniCallsign, RegexOptions.IgnoreCase);
            string mCallsign = (rCallsign.Length > 0 ? rCallsign.Value + " " : "").Trim().ToUpper();

            Match rUnit = System.Text.RegularExpressions.Regex.Match(theZKE, iniUnits, RegexOptions.IgnoreCase);
            string mUnit = (rUnit.Length > 0 ? rUnit.Value + " " : "").Trim().ToUpper();

            Match rState = System.Text.RegularExpressions.Regex.Match(theZKE, regExStatePattern, RegexOptions.IgnoreCase);
            string mState = (rState.Length > 0 ? rState.Value + " " : "").Trim().ToUpper();

            Match rZKE = System.Text.RegularExpressions.Regex.Match(theZKE, iniZKE, RegexOptions.IgnoreCase);
            string mZKE = (rZKE.Length > 0 ? rZKE.Value + " " : "").Trim().ToUpper();

            Match rQRU = System.Text.RegularExpressions.Regex.Match(theZKE, iniQRU, RegexOptions.IgnoreCase);
            string mQRU = (rQRU.Length > 0 ? rQRU.Value + " " : "").Trim().ToUpper();

            Match rZBO = System.Text.RegularExpressions.Regex.Match(theZKE, iniZBO, RegexOptions.IgnoreCase);
            // The ZBO match loses its last character before trimming, for example "zbo 1r "
            // becomes "ZBO 1R".
            string mZBO = (rZBO.Length > 0 ? rZBO.Value.Substring(0,rZBO.Length-1) + " " : "").Trim().ToUpper();   // substring to remove tailing space
            Match rINT = System.Text.RegularExpressions.Regex.Match(theZKE, iniINT, RegexOptions.IgnoreCase);
            string mINT = (rINT.Length > 0 ? rINT.Value + " " : "").Trim().ToUpper();

            // Unlike the single fields, every modifier match is kept, upper-cased and sorted, so
            // "/e /d" in any order comes out as "/D /E"; a repeated modifier appears twice.
            MatchCollection rAllModifiers = System.Text.RegularExpressions.Regex.Matches(theZKE, regExModifiersPattern, RegexOptions.IgnoreCase);
            ArrayList mAllModifiers = new ArrayList();
            foreach (Match m in rAllModifiers)
                mAllModifiers.Add(m.Value.ToUpper());
            mAllModifiers.Sort();

            string mModifier = "";
            foreach (string m in mAllModifiers)
                mModifier = mModifier + m + " ";
            mModifier = mModifier.Trim();

            // ZBO and QRU never both appear: ZBO wins, and when neither was found QRU is added
            // with its trailing space.
            if (mZBO.Length > 0)
                mQRU = "";
            if ((mQRU.Length <= 0) && (mZBO.Length <= 0))
                mQRU = "QRU ";

            // The ZKE match only decides whether the entry is accepted and never appears in the
            // output, and an INT match rejects the whole entry.
            if ((mINT.Length <= 0) && (mZKE.Length > 0) && (mCallsign.Length > 0))
            {
                // If the matches give callsign AFA9XX, state CT, modifiers /D and /E and nothing
                // else, the result is "AFA9XX  CT  /D /E  QRU ", with two spaces between groups
                // and a space at the end.
                parsedZKE = "";
                if (mCallsign.Length > 0)
                    parsedZKE += mCallsign;
                // The unit joins the callsign with one space, while the later groups use two, even
                // when the unit is missing.
                if (mUnit.Length > 0)
                    parsedZKE = parsedZKE + " " + mUnit;
                if (mState.Length > 0)
                    parsedZKE = parsedZKE + "  " + mState;
                if (mModifier.Length > 0)
                    parsedZKE = parsedZKE + "  " + mModifier;
                if (mZBO.Length > 0)
                    parsedZKE = parsedZKE + "  " + mZBO;
                if (mQRU.Length > 0)
                    parsedZKE = parsedZKE + "  " + mQRU;
            }
            else
            {
                parsedZKE = "";
            }

            return parsedZKE;
        }

        /// <summary>
        /// Copies the selection, or the whole box when nothing is selected; Clipboard.SetText
        /// rejects an empty string, so an empty box clears the clipboard instead.
        /// </summary>
        private void CopyControlToClipboard(Control theControl)
        {
            TextBox textBox = (TextBox)theControl;
            if (textBox.SelectedText.Length > 0)
                Clipboard.SetText(textBox.SelectedText);
            else if (textBox.Text.Length > 0)
                Clipboard.SetText(textBox.Text);
            else
                Clipboard.Clear();
        }

        /// <summary>
        /// Same choice as copy, but the copied text is removed: the selection is deleted, or the
        /// whole box is cleared when nothing is selected.
        /// </summary>
        private void CutControlToClipboard(Control theControl)
        {
            TextBox textBox = (TextBox)theControl;
            if (textBox.SelectedText.Length > 0)
            {
                Clipboard.SetText(textBox.SelectedText);
                textBox.SelectedText = "";
            }
            else if (textBox.Text.Length > 0)
            {
                Clipboard.SetText(textBox.Text);
                textBox.Clear();
            }
            else
            {
                Clipboard.Clear();
                textBox.Clear();
            }
        }

        /// <summary>
        /// Replaces the selection with the clipboard text, or inserts it at the caret when nothing
        /// is selected.
        /// </summary>
        private void PasteControlFromClipboard(Control theControl)
        {
            TextBox textBox = (TextBox)theControl;
            if (textBox.SelectedText.Length > 0)
            {
                textBox.SelectedText = Clipboard.GetText();
            }
            else
            {
                textBox.Paste(Clipboard.GetText());
            }
        }

        /// <summary>
        /// Turns a comma list such as "CT, NY" into a regular-expression group such as "( CT | NY
        /// )" by trimming each item and adding optional spaces before or after it.
        /// </summary>
        private string CreatePattern(string theItemList, bool useLeadingSpace = true, bool useTrailingSpace = true)
        {
            string pattern = "";
            string[] l;
            string s;
            // Items are put in the pattern as written, so regex special characters in the config
            // act as regex, and a trailing comma adds an item made only of the spaces.
            l = theItemList.Split(',');
            pattern = "(";
            foreach (String i in l)
            {
                s = i.Trim();
                if (useLeadingSpace)
                    s = " " + s;
                if (useTrailingSpace)
                    s += " ";
                s += "|";
                pattern += s;
            }
            // Removes only the separator left after the last item, then closes the group.
            pattern = pattern.TrimEnd('|');

            pattern += ")";
            return pattern;
        }

        /// <summary>
        /// Handler for the Test button, which the designer creates hidden.
        /// </summary>
        private void B_Test_Click(object sender, EventArgs e)
        {
            DisplayFunction("Test");
            TestWindowParameters();
            DisplayStatusError();
        }

        /// <summary>
        /// Fills the ZKS box with sample lines of digits, letters and symbols and lists both boxes'
        /// display parameters in the Display box, so font and colour settings can be checked.
        /// </summary>
        private void TestWindowParameters()
        {
            T_ZKS.Clear();
            T_ZKS.Text += "N0CALL\r\n";
            T_ZKS.Text += "0123456789\r\n";
            T_ZKS.Text += "ABCDEFGHIJKLMNOPQRSTUVWXYZ\r\n";
            T_ZKS.Text += "abcdefghijklmnopqrstuvwxyz\r\n";
            T_ZKS.Text += "~`!@#$%^&*()_-+={}[]|\\:;\"'<,>.?/\r\n";
            T_Display.Clear();
            T_Display.Text += DRADAVAN.GUI.DisplayControlParameters(T_ZKS);
            T_Display.Text += DRADAVAN.GUI.DisplayControlParameters(T_Display);
        }

        /// <summary>
        /// Turns a hex colour string into a Color and shows its name, known-colour value and ARGB
        /// hex in the Display box.
        /// </summary>
        private void TestEncodeColor()
        {
            Color myColor = DRADAVAN.GUI.EncodeColor("FFFF8000");
            String myDisplay = "Test04\r\n";
            myDisplay += string.Format("myColor.ToString() = {0}\r\n", myColor.ToString());
            myDisplay += string.Format("myColor.ToKnownColor().ToString() = {0}\r\n", myColor.ToKnownColor().ToString());
            myDisplay += string.Format("myColor.ToArgb().ToString(\"X\") = {0}\r\n", myColor.ToArgb().ToString("X"));
            T_Display.Text = myDisplay;
        }

        /// <summary>
        /// Sets the Display box to green on black by colour name and shows the colours it ends up
        /// with.
        /// </summary>
        private void TestForeAndBackColor()
        {
            Color myForegroundColor = Color.FromName("Green");
            Color myBackColor = Color.FromName("Black");
            T_Display.ForeColor = myForegroundColor;
            T_Display.BackColor = myBackColor;
            String myDisplay = "Test03\r\n";
            myDisplay += "This is a test of ForeColor and BackColor\r\n";
            myDisplay += string.Format("ForeColor is {0}\r\n", T_Display.ForeColor);
            myDisplay += string.Format("BackColor is {0}\r\n", T_Display.BackColor);
            T_Display.Text = myDisplay;
        }

        /// <summary>
        /// Lists every KnownColor name, one per line, in the Display box.
        /// </summary>
        private void TestKnownColors()
        {
            String myDisplay = "Test02\r\n";
            foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
                myDisplay += string.Format("{0}\r\n", k);
            T_Display.Text = myDisplay;
        }

        /// <summary>
        /// Applies an 8-point font with the given name to the button that raised the event, then
        /// describes the Display box's font with sample text and its style flags.
        /// </summary>
        private void TestButtonFont(object sender)
        {
            String sizeString = "8";
            String nameString = "xx";
            Font myFont = new Font(nameString, Convert.ToSingle(sizeString));
            Button b = (Button)sender;
            b.Font = myFont;
            String myDisplay;
            String testString = "Test Button Font = {0} {1} Points\r\n";
            testString += "ABCDEFGHIJKLMNOPQRSTUVWXYZ\r\n";
            testString += "abcdefghijklmnopqrstuvwxyz\r\n";
            testString += "0123456789\r\n";
            testString += "`~!@#$%^&*()_-+=[)]|\\:;\"'<,>.?/\r\n";
            myDisplay = "Test01\r\n";
            myDisplay += string.Format(testString, T_Display.Font.Name, T_Display.Font.Size);
            if (T_Display.Font.Bold)
                myDisplay += ", Bold";
            if (T_Display.Font.Italic)
                myDisplay += ", Italic";
            if (T_Display.Font.Underline)
                myDisplay += ", Underline";
            if (T_Display.Font.Strikeout)
                myDisplay += ", Strikeout";
            T_Display.Text = myDisplay;
        }

        /// <summary>
        /// Reads the full FLDIGI receive buffer from position 0 to its current length, decodes it
        /// from Base64, shows it and parses it at once.
        /// </summary>
        private void B_ZKS_Click(object sender, EventArgs e)
        {
            DisplayFunction("Copy FLDIGI RX Text into Display, and Parse into ZKS List");
            Int32 rxLength = m_FLDIGI.Text_Get_RX_Length();
            string decodedText = DRADAVAN.FLDigi.DecodeBase64(m_FLDIGI.Text_Get_RX(0, rxLength));
            T_Display.Text = decodedText;
            // Parsing reads the Display box, not the decoded string, which makes this the same as
            // pressing Parse right after capture.
            CreateZKS(T_Display.Text);
            DisplayStatusError();
        }

        /// <summary>
        /// Sends text to FLDIGI in three steps: the optional before-macro, the ZKS text added to
        /// the transmit window, then the optional after-macro.
        /// </summary>
        private void B_ToFLDIGI_Click(object sender, EventArgs e)
        {
            DisplayFunction("Copy ZKS Window to FLDIGI TX Window");

            // Get text to send to FLDIGI
            String theText;
            // A selection lets only part of the ZKS list be sent.
            if (T_ZKS.SelectedText.Length > 0)                       // Use Control selected Text (if any)
                theText = T_ZKS.SelectedText;
            else
                theText = T_ZKS.Text;

            // Run FLDIGI macro "BEFORE TO FLDIGI"
            String myText;
            // A macro ID runs only if its box holds a whole number of 0 or more; "3" runs macro 3,
            // while "-2", "abc" or a number too big for Int32 runs nothing.
            Int32 macroID;

            // An empty box skips the before-macro without trying to parse it.
            myText = T_Macro_ID_Before_TO_FLDIGI.Text;
            if (myText.Length > 0)
            {
                try
                {
                    macroID = Convert.ToInt32(myText);
                }
                catch
                {
                    // A parse failure becomes -1 so the check below skips the macro and the text
                    // is still sent.
                    macroID = -1;
                }
                if (macroID >= 0)
                    m_FLDIGI.Main_Run_Macro(macroID);
            }

            // Copy ZKS to FLDIGI TX Window
            m_FLDIGI.Text_Add_TX(theText);

            // Run FLDIGI macro "AFTER TO FLDIGI"
            myText = T_Macro_ID_After_TO_FLDIGI.Text;
            // Same rules as the before-macro, run only after the text has been added.
            if (myText.Length > 0)
            {
                try
                {
                    macroID = Convert.ToInt32(myText);
                }
                catch
                {
                    macroID = -1;
                }
                if (macroID >= 0)
                    m_FLDIGI.Main_Run_Macro(macroID);
            }
            DisplayStatusError();
        }

        /// <summary>
        /// Parses the Display box as it is now, so manual edits are kept.
        /// </summary>
        private void B_Parse_Click(object sender, EventArgs e)
        {
            DisplayFunction("Parse Display Window into ZKS List");
            CreateZKS(T_Display.Text);
            DisplayStatusError();
        }

        private void MSI_Configure_EditConfigFile_Click(object sender, EventArgs e)
        {
            DisplayFunction("Edit Configuration File");
            // Hands the config file to the editor; the parsing patterns are read again on every
            // parse, so edits apply the next time Parse or ZKS is used.
            DRADAVAN.Globals.ConfigFile.Edit("");
            DisplayStatusError();
        }

        private void MSI_Configure_ResetConfigFile_Click(object sender, EventArgs e)
        {
            DisplayFunction("Reset Configuration File");
            // Unlike the other menu handlers, this one leaves status reporting to the reset
            // routine.
            MainMenu_Tools_ResetConfigFile();
        }

        /// <summary>
        /// Lets the user pick a font for the ZKS box and turns the result into status and error
        /// text; the error text stays null unless something went wrong.
        /// </summary>
        private void MSI_Configure_ZKS_Window_Font_Click(object sender, EventArgs e)
        {
            DisplayFunction("Configure ZKS Window Font");
            string strStatus = null;
            string strError = null;
            DRADAVAN.GUI.FontSelectionStatus status = DRADAVAN.GUI.ConfigureFont(T_ZKS);
            switch (status)
            {
                // Any status not listed below is reported as an unknown error and the font is
                // treated as unchanged.
                default:
                    strStatus = "Font Not Changed";
                    strError = "Unknown Font Selection Error";
                    break;
                case DRADAVAN.GUI.FontSelectionStatus.FontNotSelected:
                    strStatus = "Font Not Selected";
                    break;
                case DRADAVAN.GUI.FontSelectionStatus.FontSelected:
                    strStatus = "Font Selected";
                    break;
                case DRADAVAN.GUI.FontSelectionStatus.FontSelectionError:
                    strStatus = "Font Not Changed";
                    strError = "NOT a Valid TRUE-TYPE Font";
                    break;
            }
            DisplayStatusError(strStatus, strError);
        }

        /// <summary>
        /// Lets the user pick a text colour for the ZKS box, mapping the outcome to status and
        /// error text the same way as the font handler.
        /// </summary>
        private void MSI_Configure_ZKS_Window_ForegroundColor_Click(object sender, EventArgs e)
        {
            DisplayFunction("Configure ZKS Window Foreground Color");
            string strStatus = null;
            string strError = null;
            DRADAVAN.GUI.ColorSelectionStatus status = DRADAVAN.GUI.ConfigureColorForeground(T_ZKS);
            switch (status)
            {
                default:
                    strStatus = "Color Not Changed";
                    strError = "Unknown Color Selection Error";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorNotSelected:
                    strStatus = "Color Not Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelected:
                    strStatus = "Color Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelectionError:
                    strStatus = "Color Not Changed";
                    strError = "Color Selected is NOT a Valid Color";
                    break;
            }
            DisplayStatusError(strStatus, strError);
        }

        /// <summary>
        /// Lets the user pick a background colour for the ZKS box, with the same status mapping as
        /// the text colour.
        /// </summary>
        private void MSI_Configure_ZKS_Window_BackgroundColor_Click(object sender, EventArgs e)
        {
            DisplayFunction("Configure ZKS Window Background Color");
            string strStatus = null;
            string strError = null;
            DRADAVAN.GUI.ColorSelectionStatus status = DRADAVAN.GUI.ConfigureColorBackground(T_ZKS);
            switch (status)
            {
                default:
                    strStatus = "Color Not Changed";
                    strError = "Unknown Color Selection Error";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorNotSelected:
                    strStatus = "Color Not Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelected:
                    strStatus = "Color Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelectionError:
                    strStatus = "Color Not Changed";
                    strError = "Color Selected is NOT a Valid Color";
                    break;
            }
            DisplayStatusError(strStatus, strError);
        }

        /// <summary>
        /// Resets the ZKS box's stored parameters and then reloads them with the same loader the
        /// form uses at startup.
        /// </summary>
        private void MSI_Configure_ZKS_Window_ResetDefaults_Click(object sender, EventArgs e)
        {
            DisplayFunction("Reset ZKS Window Default Font, Foreground / Background Color");
            DRADAVAN.GUI.SetDefaultControlParameters(T_ZKS);
            DRADAVAN.GUI.LoadControlParameters(T_ZKS);
            DisplayStatusError();
        }

        /// <summary>
        /// Lets the user pick a font for the Display box, with the same status mapping as for the
        /// ZKS box.
        /// </summary>
        private void MSI_Configure_DisplayWindow_Font_Click(object sender, EventArgs e)
        {
            DisplayFunction("Configure Display Window Font");
            string strStatus = null;
            string strError = null;
            DRADAVAN.GUI.FontSelectionStatus status = DRADAVAN.GUI.ConfigureFont(T_Display);
            switch (status)
            {
                default:
                    strStatus = "Font Not Changed";
                    strError = "Unknown Font Selection Error";
                    break;
                case DRADAVAN.GUI.FontSelectionStatus.FontNotSelected:
                    strStatus = "Font Not Selected";
                    break;
                case DRADAVAN.GUI.FontSelectionStatus.FontSelected:
                    strStatus = "Font Selected";
                    break;
                case DRADAVAN.GUI.FontSelectionStatus.FontSelectionError:
                    strStatus = "Font Not Changed";
                    strError = "NOT a Valid TRUE-TYPE Font";
                    break;
            }
            DisplayStatusError(strStatus, strError);
        }

        /// <summary>
        /// Lets the user pick a text colour for the Display box, with the same status mapping as
        /// for the ZKS box.
        /// </summary>
        private void MSI_Configure_DisplayWindow_ForegroundColor_Click(object sender, EventArgs e)
        {
            DisplayFunction("Configure Display Window Foreground Color");
            string strStatus = null;
            string strError = null;
            DRADAVAN.GUI.ColorSelectionStatus status = DRADAVAN.GUI.ConfigureColorForeground(T_Display);
            switch (status)
            {
                default:
                    strStatus = "Color Not Changed";
                    strError = "Unknown Color Selection Error";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorNotSelected:
                    strStatus = "Color Not Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelected:
                    strStatus = "Color Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelectionError:
                    strStatus = "Color Not Changed";
                    strError = "Color Selected is NOT a Valid Color";
                    break;
            }
            DisplayStatusError(strStatus, strError);
        }

        /// <summary>
        /// Lets the user pick a background colour for the Display box, with the same status mapping
        /// as for the ZKS box.
        /// </summary>
        private void MSI_Configure_DisplayWindow_BackgroundColor_Click(object sender, EventArgs e)
        {
            DisplayFunction("Configure Display Window Background Color");
            string strStatus = null;
            string strError = null;
            DRADAVAN.GUI.ColorSelectionStatus status = DRADAVAN.GUI.ConfigureColorBackground(T_Display);
            switch (status)
            {
                default:
                    strStatus = "Color Not Changed";
                    strError = "Unknown Color Selection Error";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorNotSelected:
                    strStatus = "Color Not Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelected:
                    strStatus = "Color Selected";
                    break;
                case DRADAVAN.GUI.ColorSelectionStatus.ColorSelectionError:
                    strStatus = "Color Not Changed";
                    strError = "Color Selected is NOT a Valid Color";
                    break;
            }
            DisplayStatusError(strStatus, strError);
        }

        /// <summary>
        /// Resets and reloads the Display box's parameters, as for the ZKS box.
        /// </summary>
        private void MSI_Configure_DisplayWindow_ResetDefaults_Click(object sender, EventArgs e)
        {
            DisplayFunction("Reset Display Window Default Font, Foreground / Background Color");
            DRADAVAN.GUI.SetDefaultControlParameters(T_Display);
            DRADAVAN.GUI.LoadControlParameters(T_Display);
            DisplayStatusError();
        }

        /// <summary>
        /// Shared by both text boxes, whose own shortcuts are turned off in the designer, so
        /// Ctrl+C, Ctrl+X and Ctrl+V work only through the methods here.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Control theControl = (Control)sender;
            string theWindow;
            // The control name only picks the label used in the status text; any other name gives
            // "Unknown Control".
            switch (theControl.Name)
            {
                case "T_Display":
                    theWindow = "Display Window";
                    break;
                case "T_ZKS":
                    theWindow = "ZKS Window";
                    break;
                default:
                    theWindow = "Unknown Control";
                    break;
            }
            if (e.Control == true)
            {
                switch (e.KeyCode.ToString())
                {
                    case "C":
                        // Marking the key as an input key keeps it going to the text box instead
                        // of being treated as a dialog key.
                        e.IsInputKey = true;
                        CopyControlToClipboard(theControl);
                        String strFunction = string.Format("Copy from {0}", theWindow);
                        DisplayFunction(strFunction);
                        DisplayStatusError();
                        break;
                    case "X":
                        e.IsInputKey = true;
                        CutControlToClipboard(theControl);
                        strFunction = string.Format("Cut from {0}", theWindow);
                        DisplayFunction(strFunction);
                        DisplayStatusError();
                        break;
                    case "V":
                        e.IsInputKey = true;
                        PasteControlFromClipboard(theControl);
                        strFunction = string.Format("Paste to {0}", theWindow);
                        DisplayFunction(strFunction);
                        DisplayStatusError();
                        break;
                    // Other Ctrl combinations are left to normal key handling.
                    default:
                        e.IsInputKey = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Leaving either macro box saves both IDs, so a typed value is stored without pressing
        /// Enter.
        /// </summary>
        private void T_Macro_ID_Before_TO_FLDIGI_Leave(object sender, EventArgs e)
        {
            SaveMacroParameters();
        }

        /// <summary>
        /// Enter saves both IDs at once, without moving focus out of the box.
        /// </summary>
        private void T_Macro_ID_Before_TO_FLDIGI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SaveMacroParameters();
        }

        private void T_Macro_ID_After_TO_FLDIGI_Leave(object sender, EventArgs e)
        {
            SaveMacroParameters();
        }

        private void T_Macro_ID_After_TO_FLDIGI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SaveMacroParameters();
        }
    }
}
