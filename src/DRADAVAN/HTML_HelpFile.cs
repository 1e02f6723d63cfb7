/*
 * Manages an HTML help file for a WinForms application and opens help pages in a browser. The
 * constructor stores the help path and immediately calls Create, which writes a small placeholder
 * page only when no file exists yet. DisplayHelp works out which browser to start and which help
 * file to show. It can use a per-tag file next to the main one and a bookmark, and it reports the
 * outcome as 0, 1 or 2. The static SetupContextHelp is independent of any instance: it stamps a
 * help tag onto selected form controls and subscribes the given handler to their F1 HelpRequested
 * event.
 */
#region Using

using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

#endregion

namespace DRADAVAN
	{
		public class HTML_HelpFile
			{
				#region Constants

				public const string c_DefaultFilename	 = "Help.htm";
				/// <summary>
				/// The head and tail wrap the body of the placeholder page that Create writes.
				/// </summary>
				public const string c_EmptyHead			 = "<html>\r\n"
																				 + "<head>\r\n"
																				 + "</head>\r\n"
																				 + "<body>\r\n";
				public const string c_EmptyTail			 = "</body>\r\n"
																				 + "</html>";

				/// <summary>
				/// These are the launch names handed to Process.Start; DisplayHelp maps the short
				/// names MSIE, FIREFOX, SAFARI and CHROME onto them.
				/// </summary>
				private const string c_Browser_MSIE					 = "IExplore.exe";
				private const string c_Browser_MozillaFireFox = "firefox.exe";
				private const string c_Browser_Safari					 = "safari";
				private const string c_Browser_GoogleChrome		 = "chrome";
				/// <summary>
				/// This is the fallback both for unknown short names and for a failed first launch.
				/// </summary>
				private const string c_Browser_Default				 = c_Browser_MSIE;

				#endregion Constants
				#region Fields

				/// <summary>
				/// Holds the directory part of the help path, derived once in the constructor.
				/// </summary>
				private string	m_HelpDirectory;
				private string	m_HelpFilename;
				private string	m_Browser					= "";

				#endregion Fields

				#region Properties

				public string Browser
					{
						get	{return m_Browser;}
						set	{m_Browser = value;}
					}

				#endregion Properties

				#region Con-Destructors

				/// <summary>
				/// The constructor must call Create before any DisplayHelp, so that the main help
				/// file is present.
				/// </summary>
				public HTML_HelpFile(string theFilename)
					{
						m_HelpFilename	 = theFilename;
						m_HelpDirectory	 = Path.GetDirectoryName(m_HelpFilename);

						this.Create();
						this.Initialize();
					}

				#endregion Con-Destructors
				#region Methods

				/// <summary>
				/// This only writes when the file is absent, so an existing help file is never
				/// overwritten. The placeholder records the application config info and the
				/// creation time.
				/// </summary>
				public void Create()
					{
						if (!File.Exists(m_HelpFilename))
							{
								string aHelpContent = c_EmptyHead
																			+ "DEFAULT HELP FILE<br>\r\n"
																			+ String.Format("Application={0}<br>\r\n", APP.GetApplicationConfigInfo())
																			+ String.Format("Created={0}<br>\r\n", DateTime.Now)
																			+ c_EmptyTail;

								// Because the file does not exist, AppendAllText creates it and
								// the content becomes the whole file.
								File.AppendAllText(m_HelpFilename, aHelpContent);
							}
					}

				private void Initialize()
					{
					}

				/// <summary>
				/// The method returns 0 when the chosen browser started, 1 when it threw and the
				/// default browser was used instead, and 2 when the resolved help file does not
				/// exist.
				/// </summary>
				public int DisplayHelp(string theBookmark="", string theTag="", string theBrowser="")
					{
						int		aRetVal;
						string aURL;
						string aTagHelpFilename;
						string aMasterHelpRoot;
						string aBrowser		 = string.Empty;
						string aBrowserPattern = @"\.exe";
						//+++
						if (theBrowser.Length <= 0)	aBrowser = Globals.ConfigFile.GetParameter("Options", "Browser", false);
						else												aBrowser = theBrowser;
																			
						// The regex matches ".exe" anywhere in the value, ignoring case, so a full
						// executable path is used as given. Any other value is treated as a short
						// name.
						if (Regex.IsMatch(aBrowser, aBrowserPattern, RegexOptions.IgnoreCase))
							{
								//+++ No change aBrowser is actual .exe file.
							}
						else
							{
								// Upper-casing makes the short names case-insensitive. For
								// example, "Chrome" becomes "CHROME", which maps to "chrome", and
								// an unrecognised name falls to MSIE.
								aBrowser = aBrowser.ToUpper();

								switch (aBrowser)
									{
										case "MSIE":
											
											aBrowser = c_Browser_MSIE;
											break;

										case "FIREFOX":

											aBrowser = c_Browser_MozillaFireFox;
											break;

										case "SAFARI":

											aBrowser = c_Browser_Safari;
											break;

										case "CHROME":

											aBrowser = c_Browser_GoogleChrome;
											break;

										default:

											aBrowser = c_Browser_MSIE;
											break;
									}
							}

						// Example: for C:\App\Help.htm and tag "Log" the first candidate is
						// C:\App\Help_Log.htm. If that file is missing and MasterHelpRoot is
						// "Main", the candidate becomes C:\App\Main_Log.htm.
						if (theTag.Length > 0)
							{
								aTagHelpFilename = Path.GetDirectoryName(m_HelpFilename)+Path.DirectorySeparatorChar+ Path.GetFileNameWithoutExtension(m_HelpFilename) + "_"+ theTag + Path.GetExtension(m_HelpFilename);
								
								if (!File.Exists(aTagHelpFilename))
									{
										aMasterHelpRoot   = Globals.ConfigFile.GetParameter("Options", "MasterHelpRoot", true);
										aTagHelpFilename  = Path.GetDirectoryName(m_HelpFilename)+Path.DirectorySeparatorChar+ aMasterHelpRoot + "_"+ theTag + Path.GetExtension(m_HelpFilename);
									}
							}
						else
							{
								aTagHelpFilename = m_HelpFilename;
							}

						//+++ *** WARNING: To do this you have to manually enter the BookMark references BEFORE En-Capsulating the Help.htm source!
						if (File.Exists(aTagHelpFilename))
							{
								aURL						 = "file:///" + aTagHelpFilename;

								if (theBookmark.Length > 0)
									aURL					 = aURL + "#" + theBookmark;

								// Quoting keeps a path containing spaces as a single argument to
								// the browser.
								aURL						 = "\"" + aURL + "\"";

								try
									{
										System.Diagnostics.Process.Start(aBrowser, aURL);

										aRetVal			 = 0;
									}
								catch
									{
										// The fallback launch sits outside any try, so an
										// exception here reaches the caller.
										System.Diagnostics.Process.Start(c_Browser_Default, aURL);

										aRetVal			 = 1;
									}
							}
						else
							{
								aRetVal				 = 2;
							}

						return aRetVal;
					}
				
				//+++ This is the standard application on-demand help via context-sensitive F1 key Help  
				public static void SetupContextHelp(Form theForm, HelpEventHandler theHelpDelegate, HelpEventHandler theNoHelpDelegate, string[] theIncludedControlTypeNames = null, 
																																																	string[] theIncludedControlNames = null, 
																																																	string[] theExcludeControlNames  = null,
																																																	string   theMainTag = "", string theTabTagPattern = "")
					{
						// Only the form's top-level controls are visited, plus the controls placed
						// directly on each TabPage of a top-level TabControl. Controls nested
						// deeper, for example inside a GroupBox or Panel, are not reached. A
						// control qualifies when its type name or its name is included and its
						// name is not excluded.
						ArrayList		aIncludedControlTypes		= new ArrayList();
						ArrayList		aIncludedControlNames		= new ArrayList();
						ArrayList		aExcludedControlNames		= new ArrayList();

						string			aTag;
						string			aParentName;
						Type				aParentType;
						string			aParentTypeName;

						string			aControlName;
						Type				aControlType;
						string			aControlTypeName;
						
						//+++ Combine list of control type names to include in context help with the 
						//+++ array of control type names passed in to this method.
						if (theIncludedControlTypeNames != null)	aIncludedControlTypes.AddRange(theIncludedControlTypeNames);

						//+++ Combine list of either add-on control names to include in context help with the 
						//+++ array of control names passed in to this method.
						if (theIncludedControlNames != null)			aIncludedControlNames.AddRange(theIncludedControlNames);
	 
						//+++ Combine list of either control names to EXCLUDE in context help with the 
						//+++ array of control names passed in to this method.
						if (theExcludeControlNames != null)				aExcludedControlNames.AddRange(theExcludeControlNames);
	 
						//+++ Prepare variables concatenate Parent-Child Help Tags.
						aTag							= string.Empty;
						aParentName				= string.Empty;
						aParentType				= null;
						aParentTypeName		= string.Empty;
						
						aControlName			= string.Empty;
						aControlType			= null;
						aControlTypeName	= string.Empty;

						// Matching uses Type.Name without the namespace, so a derived control
						// class only matches under its own class name.
						foreach (Control aParentControl in theForm.Controls)
							{
								aParentName				= aParentControl.Name;
								aParentType				= aParentControl.GetType();
								aParentTypeName		= aParentType.Name;

								// A top-level TabControl is never tagged itself, and neither are
								// its TabPages; only the controls directly on each page are.
								if (aParentTypeName == "TabControl")
									{
		 								foreach (Control aChildControl in aParentControl.Controls)
											{
												aControlName			= aChildControl.Name;
												aControlType			= aChildControl.GetType();
												aControlTypeName	= aControlType.Name;
												
												if (aControlTypeName == "TabPage")
													{
														// With pattern "_" a page named "tabPage_Log" yields
														// the tag "Log", the text after the pattern's first
														// occurrence.
														if (theTabTagPattern.Length <= 0)
															{
																//+++ Entire TabControl has same actual Help Tag.
																aTag = theMainTag;
															}
														else
															{
																//+++ Each TabPage has different actual Help Tag, so use actual Help Tag within TabPage.Name control 
																aTag = aControlName.Substring(aControlName.IndexOf(theTabTagPattern) + theTabTagPattern.Length);
															}

														foreach (Control aPageControl in aChildControl.Controls)
															{
																aControlName		= aPageControl.Name;
																aControlType		= aPageControl.GetType();
																aControlTypeName  = aControlType.Name;
																
																//+++ Add only the controls for which we want context help.
																if ((aIncludedControlTypes.Contains(aControlTypeName) || aIncludedControlNames.Contains(aControlName)) && 
																   !aExcludedControlNames.Contains(aControlName))
																	{
																		//+++ Only let first (or only) Help Tag apply!
																		if (aPageControl.Tag == null || aPageControl.Tag.ToString() == string.Empty)
																			{
																				aPageControl.Tag = aTag;
																				aPageControl.HelpRequested += theHelpDelegate;
																			}
																	}
																else
																	{
																	}
															}
													}
											}
									}
								else 
									{
										// Controls outside a TabControl always receive theMainTag.
										if ((aIncludedControlTypes.Contains(aParentTypeName) || aIncludedControlNames.Contains(aParentName)) && 
									   !aExcludedControlNames.Contains(aParentName))
											{
												//+++ Only let first (or only) Help Tag apply!
												if (aParentControl.Tag == null || aParentControl.Tag.ToString() == string.Empty)
													{
														aParentControl.Tag = theMainTag;
														aParentControl.HelpRequested += theHelpDelegate;
													}
											}
										else
											{
											}
									}			
							}
					}

				/// <summary>
				/// Holds a ready-made list of short type names in the form matched against
				/// Type.Name, suitable for theIncludedControlTypeNames.
				/// </summary>
				public static string[] c_CommonControlTypeNamesForContextHelp = {		
																																					 "TextBox",
																																					 "RichTextBox",
																																					 "Button",
																																					 "CheckBox",
																																					 "ComboBox",
																																					 "RadioButton",
																																					 "ListBox",
																																					 "CheckedListBox",
																																					 "DateTimePicker",
																																					 "MaskedTextBox",
																																					 "MonthCalendar",
																																					 "NumericUpDown",
																																					 "ProgressBar",
																																					 "TreeView",
																																					 "WebBrowser",
																																					 "GroupBox",
																																					 "TabPage",
																																					 "MenuStrip",
																																					 "StatusStrip",
																																					 "ToolStrip",
																																					 "ToolStripContainer",
																																					 "TabControl",
																																					 "FlowLayoutPanel",
																																					 "Panel",
																																					 "SplitContainer",
																																					 "TableLayoutPanel",
																																					 "ContextMenuStrip"
																																					};
				

					#endregion Methods
    }
}
