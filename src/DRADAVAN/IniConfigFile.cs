/*
 * Reads and writes a Windows INI configuration file through the kernel32 private-profile
 * functions, plus direct text edits for dividers and section comments. The constructor creates a
 * missing file seeded with a ConfigControl section, and most later calls stamp ConfigControl with
 * an Updated or Accessed time plus APP.GetApplicationConfigInfo. Section and key names come back
 * in fixed 1000-slot arrays whose used entries are followed by null, and callers stop at the first
 * null. GetFirstParameter and GetNextParameter share m_SectionList, m_KeyList, iSection and iKey
 * as a cursor that the GetCurrent methods read, so GetFirstParameter must run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DRADAVAN
{
	// Kernel32 Dll Support for Configuration File Processing
	public class IniConfigFile
	{
		// Configuration File
		public const string c_DefaultFilename = "Config.ini";
		public const string c_DefaultEditor = "Notepad.exe";
		/// <summary>
		/// Slot count of the section and key arrays; a list ends at its first null slot.
		/// </summary>
		const int c_ArraySize = 1000;
		const string c_Editor_Notepad = "notepad.exe";
		const string c_Editor_Wordpad = "wordpad.exe";
		const string c_Editor_Default = "notepad.exe";

		private string m_ConfigDirectory;
		private string m_ConfigFilename;

		private string[] m_SectionList;	// Array of Configuration File Sections
		private int iSection;			// Index to Current Section in Section List
		private string[] m_KeyList;		// Array of Configuration File Keys
		private int iKey;				// Index to Current Key in Key List

		// External References to Kernel32 Dll
		[DllImport( "kernel32" )]
		private static extern bool WritePrivateProfileString( string theSection, string theKey, string theValue, string theConfigFilename );

		/// <summary>
		/// Copies the value into the StringBuilder up to the given size, or the default when the
		/// key is absent.
		/// </summary>
		[DllImport( "kernel32" )]
		private static extern int GetPrivateProfileString( string theSection, string theKey,
			 string theDefaultValue, StringBuilder theValue, int theValueSize, string theConfigFilename );

		/// <summary>
		/// Fills the byte buffer with section names, each ended by a NUL, with a second NUL after
		/// the last.
		/// </summary>
		[DllImport( "kernel32" )]
		private static extern int GetPrivateProfileSectionNames( Byte[] theValue, int theValueSize,
			string theConfigFilename);

		/// <summary>
		/// Fills the buffer with the section's key=value lines in the same NUL-separated layout.
		/// </summary>
		[DllImport( "kernel32" )]
		private static extern int GetPrivateProfileSection( string theSection, Byte[] theValue,
			int theValueSize, string theConfigFilename );

		#region Constructors / Destructors / Accessors
		public string ConfigDirectory
		{
			get { return m_ConfigDirectory; }
			set { m_ConfigDirectory = value; }
		}
		public string ConfigFilename
		{
			get { return m_ConfigFilename; }
			set { m_ConfigFilename = value; }
		}

		// Configuration File Constructor
		public IniConfigFile( string theFilename )
		{
			m_ConfigFilename = theFilename;
			// The directory is derived from the filename once, so setting ConfigFilename later
			// does not update it.
			m_ConfigDirectory = Path.GetDirectoryName( m_ConfigFilename );
			// Create needs m_ConfigFilename already set, and it can run before the cursor arrays
			// exist because it only writes to the file.
			Create();
			Initialize();
		}

		// Configuration File Initialization
		public void Initialize()
		{
			// Resets the cursor to empty 1000-slot arrays at section 0, key 0; GetFirstParameter
			// calls this before reloading.
			m_KeyList = new string[c_ArraySize];
			m_SectionList = new string[c_ArraySize];
			iSection = Constant.ZERO;
			iKey = Constant.ZERO;
		}
		#endregion // Constructors / Destructors / Accessors

		#region Configuration File Utilities
		// Open Configuration File with Default Editor
		public int Edit( string theEditor = "" )
		{
			int RetCode = Constant.ZERO;

			// Get Default Editor from Configuration File
			string Editor, Filename;
			string Pattern = @"\.exe";
			// With no editor given, the name comes from Options/Editor, read without an access
			// stamp; an empty entry falls to the default case and becomes Notepad.exe.
			if ( theEditor.Length <= 0 )
				Editor = Globals.ConfigFile.GetParameter( "Options", "Editor", false );
			else
				Editor = theEditor;
			// A name containing .exe in any case is used unchanged; otherwise NOTEPAD and WORDPAD
			// in any case map to their executables, and anything else maps to c_DefaultEditor.
			if ( Regex.IsMatch( Editor, Pattern, RegexOptions.IgnoreCase ) )
			{
				// Use the Executable Editor Named in the Configuration File
			}
			else
			{
				// Otherwise, use Default Editor
				Editor = Editor.ToUpper();
				switch ( Editor )
				{
					case "NOTEPAD":
						Editor = c_Editor_Notepad;
						break;
					case "WORDPAD":
						Editor = c_Editor_Wordpad;
						break;
					default:
						Editor = c_DefaultEditor;
						break;
				}
			}

			// Open Configuration File Using Default Editor
			if ( System.IO.File.Exists( Filename = Globals.ConfigFile.ConfigFilename ) )
			{
				Filename = "\"" + Filename + "\"";
				try
				{
					Process.Start( Editor, Filename );
					RetCode = Constant.ZERO;
				}
				catch
				{
					// If starting the chosen editor throws, the default editor is tried and 1
					// reports the fallback.
					Process.Start( c_DefaultEditor, Filename );
					RetCode = Constant.ONE;
				}
			}
			return RetCode;
		}

		// Create Empty Configuration File
		public void Create()
		{
			if ( File.Exists( m_ConfigFilename ) ) return;
			string NewFile;
			NewFile = "";
			// The empty file has to exist first because SetParameter calls SectionExists, which
			// reads the whole file.
			File.AppendAllText( m_ConfigFilename, NewFile );
			// These writes pass false so they add no stamps of their own; the first finds no
			// ConfigControl section and so writes a divider line before it.
			SetParameter( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), false );
			SetParameter( "ConfigControl", "Created", System.DateTime.Now.ToString(), false );
			SetParameter( "ConfigControl", "Updated", DateTime.Now.ToString(), false );
			SetParameter( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), false );
			NewFile = "";
			// Appended after the profile writes, so the comment lands at the end of the file below
			// ConfigControl.
			NewFile += "; Accesses to Determine Help File Browser or Config File Editor Are Not Marked" + "\r\n";
			NewFile += "\r\n";
			File.AppendAllText( m_ConfigFilename, NewFile );
		}

		// Delete Configuration File
		public void Delete()
		{
			if ( m_ConfigFilename.Length > Constant.ZERO )
			{
				if ( File.Exists( m_ConfigFilename ) )
				{
					File.Delete( m_ConfigFilename );
				}
			}
		}

		#region Configuration File Update
		// Set Section Parameter (Key, Value)
		public void SetParameter( string theSection, string theKey, string theValue, bool theUpdateMarked = true )
		{
			// An empty key removes the whole section, an empty value removes just that key, and
			// otherwise the value is written.
			if ( theKey.Length <= Constant.ZERO )
			{
				// Entire Section is to be Removed (Including Comment Lines Above the Section)
				CleanSectionComments( theSection, this.m_ConfigFilename );
				// A null key makes WritePrivateProfileString delete the section with all its keys.
				WritePrivateProfileString( theSection, null, null, m_ConfigFilename );
			}
			else if ( theValue.Length <= Constant.ZERO )
			{
				// Key is to be Deleted for Section
				WritePrivateProfileString( theSection, theKey, null, m_ConfigFilename );
			}
			else
			{
				// New Section is to be Added
				if ( false == SectionExists( theSection ) )
					WriteDivider( "-", 80 );
				WritePrivateProfileString( theSection, theKey, theValue, m_ConfigFilename );
			}

			if ( theUpdateMarked )
			{
				// Stamping writes to ConfigControl directly, so it never recurses into
				// SetParameter.
				WritePrivateProfileString( "ConfigControl", "Updated", System.DateTime.Now.ToString(), m_ConfigFilename );
				WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			}
		}

		// Clean Up Comments if whole Section is Deleted
		void CleanSectionComments(string theSection, string theConfigFilename)
		{
			string text = System.IO.File.ReadAllText(theConfigFilename);
			string searchString = "[" + theSection + "]";
			// Uses the first occurrence of the bracketed name, matched case-sensitively as plain
			// text.
			int index = text.IndexOf(searchString);
			if ( index >= Constant.ZERO )
			{
				int start = -1, i = index;
				// Scans backward for the nearest semicolon before the header, which may belong to
				// any earlier line.
				for ( ; --i >= Constant.ZERO; )
				{
					if ( text.Substring( i, Constant.ONE ) == ";" )
					{
						start = i;
						break;
					}
				}
				// Only a comment line directly above the section (blank lines aside) goes with it
				if ( start > Constant.ONE && Regex.IsMatch( text.Substring( start - Constant.TWO, index - start + Constant.TWO ), @"^\r\n;[^\n]*\n\s*$" ) )
				{
					// Cuts from the CRLF before the semicolon up to the header, so
					// "x=1\r\n;---\r\n\r\n[Old]" becomes "x=1[Old]", and the caller then removes
					// the section itself.
					text = text.Substring( Constant.ZERO, ( start - Constant.TWO ) ) + text.Substring( index );
					System.IO.File.WriteAllText( theConfigFilename, text );
				}
			}
		}
		#endregion //Configuration File Update

		#region Configuration File Access
		// Get Specific Section Parameter (Key, Value)
		public string GetParameter( string theSection, string theKey, bool theUpdateMarked = true )
		{
			StringBuilder Parameter = new StringBuilder( 255 );
			string[] Items = new string[c_ArraySize];
			int i;
			// An empty section lists every section name and an empty key lists that section's
			// keys, one per CRLF-terminated line; otherwise the single value is read into the
			// 255-character buffer, giving an empty string when it is absent.
			if ( theSection.Length <= Constant.ZERO )
			{
				Items = GetSections();
				for ( i=Constant.ZERO; true; i++ )
				{
					if ( null == Items[i] )
						break;
					Parameter.Append( Items[i] );
					Parameter.Append( "\r\n" );
				}
			}
			else if ( theKey.Length <= Constant.ZERO )
			{
				 Items = GetKeys( theSection );
				 for ( i = Constant.ZERO; true; i++ )
				{
					if ( null == Items[i] )
						break;
					Parameter.Append( Items[i] );
					Parameter.Append( "\r\n" );
				}
			}
			else
			{
				GetPrivateProfileString( theSection, theKey, "", Parameter, 255, m_ConfigFilename );
			}

			// Stamps the access unless the caller passed false, as Edit does; listing calls are
			// also stamped inside GetSections or GetKeys.
			if ( theUpdateMarked )
			{
				WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
				WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			}
			return Parameter.ToString();
		}

		#region Array Accessors
		// Get All Section Names to Array
		public string[] GetSections()
		{
			// The buffer holds up to 64000 bytes of NUL-separated names, read as one character per
			// byte.
			Byte[] SectionByteArray = new Byte[64000];
			string[] Sections = new string[c_ArraySize];
			StringBuilder NewValue = new StringBuilder();
			Byte B;
			GetPrivateProfileSectionNames( SectionByteArray, 64000, m_ConfigFilename );
			int i = Constant.ZERO;
			NewValue.Clear();
			for ( int k = Constant.ZERO; true; k++ )
			{
				// On a NUL after the start, the collected name is stored and k skips past it, and
				// a second NUL right after ends the list. For the bytes "A\0BC\0\0" the result is
				// A, BC, then null; an empty file starts with a NUL and gives no names.
				if ( SectionByteArray[k] == Constant.ZERO && k > Constant.ZERO )
				{
					Sections[i] = NewValue.ToString();
					i++;
					k++;
					NewValue.Clear();
				}
				if ( SectionByteArray[k] == Constant.ZERO ) break;
				B = SectionByteArray[k];
				NewValue.Append( (char)B );
			}
			// Listing always stamps access, whatever flag the caller used.
			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return Sections;
		}

		// Get All Key Names to Array
		public string[] GetKeys( string theSection )
		{
			Byte[] OptionByteArray = new Byte[64000];
			string[] Keys = new string[c_ArraySize];
			StringBuilder NewValue = new StringBuilder();
			Byte B;
			GetPrivateProfileSection( theSection, OptionByteArray, 64000, m_ConfigFilename );
			bool Ignore;
			int i = Constant.ZERO;
			NewValue.Clear();
			Ignore = false;
			for ( int k = Constant.ZERO; true; k++ )
			{
				if ( OptionByteArray[k] == Constant.ZERO && k > Constant.ZERO )
				{
					Keys[i] = NewValue.ToString();
					i++;
					k++;
					NewValue.Clear();
					Ignore = false;
				}
				if ( OptionByteArray[k] == Constant.ZERO ) break;
				B = OptionByteArray[k];
				// Everything from '=' to the next NUL is dropped, so "Editor=notepad" yields just
				// Editor; Ignore resets at each entry boundary.
				if ( B == '=' ) Ignore = true;
				if ( !Ignore) NewValue.Append( (char)B );
			}
			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return Keys;
		}
		#endregion // Array Accessors

		#region Section Accessors
		// Initialize to First Configuration File Option
		public bool GetFirstParameter()
		{
			// Reloads from the file each time, and the cursor starts at the first key of the first
			// section.
			Initialize();
			m_SectionList = GetSections();
			bool RetCode;
			// Returns false for a file with no sections, or one whose first section has no keys.
			if ( null == m_SectionList[0] )
			{
				RetCode = false;
			}
			else
			{
				string Section = m_SectionList[0];
				m_KeyList = GetKeys( Section );
				if ( null == m_KeyList[0] )
					RetCode = false;
				else
					RetCode = true;
			}
			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return RetCode;
		}

		// Get Next Configuration File Option, Return False if Past End.
		public bool GetNextParameter()
		{
			// Moves to the next key, and past the last key moves to the next section's first key.
			// An empty next section ends the walk with false, as does running out of sections.
			iKey++;
			bool RetCode;
			string Key = m_KeyList[iKey];
			if ( null == Key )
			{
				iSection++;
				iKey = Constant.ZERO;
				string Section = m_SectionList[iSection];
				if ( null == Section )
				{
					RetCode = false;
				}
				else
				{
					m_KeyList = GetKeys( Section );
					iKey = Constant.ZERO;
					Key = m_KeyList[iKey];
					if ( null == Key )
						RetCode = false;
					else
						RetCode = true;
				}
			}
			else
			{
				RetCode = true;
			}

			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return RetCode;
		}
		#endregion // Sections Accessors

		#region Configuration File Test Accessors
		// Get Current Section Name
		public string GetCurrentSection()
		{
			string RetVal;
			if ( null == m_SectionList[iSection] )
				RetVal = "";
			else
				RetVal = m_SectionList[iSection];
			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return RetVal;
		}

		// Get Current Key Name
		public string GetCurrentKey()
		{
			string RetVal;
			// A present key is returned at once, so the stamp below is written only when no key is
			// current.
			if ( null == m_KeyList[iKey] )
				RetVal = "";
			else
				return m_KeyList[iKey];
			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return RetVal;
		}

		// Get Current Value
		public string GetCurrentValue()
		{
			string RetVal;
			if ( null == m_SectionList[iSection] )
				RetVal = "";
			else if ( null == m_KeyList[iKey] )
				RetVal = "";
			else
				RetVal = GetParameter( m_SectionList[iSection], m_KeyList[iKey] );
			WritePrivateProfileString( "ConfigControl", "Accessed", System.DateTime.Now.ToString(), m_ConfigFilename );
			WritePrivateProfileString( "ConfigControl", "Application", APP.GetApplicationConfigInfo(), m_ConfigFilename );
			return RetVal;
		}
		#endregion // Configuration File Test Accessors
		#endregion // Configuration File Accessors
		#endregion // Configuration File Utilities

		#region Configuration File Internal Utilities
		// Check Whether Section is Present in Configuration File
		public bool SectionExists( string theSection )
		{
			bool RetVal = false;
			string ConfigFileContents;
			string SectionTag = "[" + theSection + "]";
			// Reads the whole file and does a case-sensitive text search, so a bracketed name
			// inside a comment or value also counts.
			ConfigFileContents = System.IO.File.ReadAllText( m_ConfigFilename );
			if ( ConfigFileContents.Contains( SectionTag ) )
				RetVal = true;
			else
				RetVal = false;
			return RetVal;
		}

		// Write Divider To Configuration File
		public void WriteDivider( string theString = "-", int theCount = 80 )
		{
			// Builds a CRLF, a semicolon, theCount minus one copies of theString and a final CRLF;
			// the defaults give an 80-character comment line of ';' and 79 dashes.
			string Line = "";
			Line += "\r\n";
			Line += ";";
			for ( int i = Constant.ZERO; i < ( theCount - Constant.ONE ); i++ )
				Line += theString;
			Line += "\r\n";
			File.AppendAllText( m_ConfigFilename, Line );
		}
		#endregion // Configuration File Internal Utilities
	}
}
