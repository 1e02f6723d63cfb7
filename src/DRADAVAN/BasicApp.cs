/*
 * Provides a Windows Forms main-window base with a File, Edit, Tools and Help menu strip. Each
 * menu item's Click goes to a private handler that forwards to a public virtual method, so derived
 * forms add behaviour by overriding that virtual method. Defaults left alone report "NOT
 * Implemented" through the inherited DisplayFunction and DisplayStatusError. Tools items edit or
 * restore the file behind Globals.ConfigFile. Help items pass a topic name to
 * Globals.HelpFile.DisplayHelp and hand its result code to DisplayHelpError. The constructor only
 * builds controls, while Initialize, called separately, decorates the title and registers context
 * help.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DRADAVAN;


namespace DRADAVAN {
	/// <summary>
	/// Derived application windows inherit the menu and status plumbing from here and replace only
	/// the MainMenu_* methods they need.
	/// </summary>
	public class BasicApp : BasicForm {
		/// <summary>
		/// Owns both tooltips because InitializeComponent creates them with this container. It is
		/// disposed in Dispose and again in ResetControls before InitializeComponent assigns a
		/// fresh one.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Handed unchanged to HTML_HelpFile.SetupContextHelp by ActivateContextHelp as the list of
		/// control type names.
		/// </summary>
		private string[] myIncludedControlTypeNames = new string[] { "MenuStrip"	, "StatusStrip" , "ToolStrip" , "ToolStripContainer" , "Form" //ToolStripContainer must preceed Form
																		};

		/// <summary>
		/// Does not call Initialize, so the title suffix and context help stay absent until a
		/// caller runs it.
		/// </summary>
		public BasicApp(){
			InitializeComponent();
		}

		/// <summary>
		/// Calls base.Initialize first, then extends the title. For example, "Basic App Form"
		/// becomes "Basic App Form - " plus the config info, followed by " =DEBUG=" whenever
		/// ParentDirectoryLevel is non-zero.
		/// </summary>
		protected void Initialize(){
			base.Initialize();
			Text = Text + " - " + APP.GetApplicationConfigInfo();
			if(DRADAVAN.Globals.ParentDirectoryLevel!=0){
				Text = Text + " =DEBUG=";
			}
			ActivateContextHelp();
		}//END Initialize()

		private void ActivateContextHelp(){
			HTML_HelpFile.SetupContextHelp(this, new System.Windows.Forms .HelpEventHandler(ControlHelpRequested), new System.Windows.Forms .HelpEventHandler(ControlHelpNotRequested), myIncludedControlTypeNames, null, null, "STD", "");
		}//END ActivateContextHelp()

		/// <summary>
		/// components is set by InitializeComponent in the constructor, so it is non-null here. The
		/// old tooltips are disposed before the base reset, and InitializeComponent then rebuilds
		/// the menu and replaces the container.
		/// </summary>
		protected void ResetControls(){
			components.Dispose();
			base.ResetControls();
			InitializeComponent();
		}//END ResetControls()

		/// <summary>
		/// Undoes the designer's HelpButton = true, so the form opens with maximize and minimize
		/// boxes and context help shown as off.
		/// </summary>
		private void BasicApp_Load(object sender, System.EventArgs e) {
			this .HelpButton = false ;			
			this .MaximizeBox = true ;
			this .MinimizeBox = true ;
			MI_MainMenu_Help.Checked = false ;
		}//BasicApp_Load()

		/// <summary>
		/// Writes the caller-supplied function label to the function display and a fixed error text
		/// to the status area.
		/// </summary>
		private void NotImplemented(string theFunction) {
			DisplayFunction(theFunction, null);	
			DisplayStatusError("NOT Implemented", null);
		}

		/// <summary>
		/// Toggles context-help mode, since Windows Forms shows the title-bar help button only
		/// while both maximize and minimize boxes are hidden. Starting from the Load state, one
		/// double-click gives HelpButton true, both boxes hidden, and Help checked in red. A second
		/// double-click restores black text with the boxes visible.
		/// </summary>
		private void helpToolStripMenuItem_DoubleClick(object sender, System.EventArgs e) {
			if (HelpButton) {
				HelpButton = false ;			
				MaximizeBox = true ;
				MinimizeBox = true ;
				MI_MainMenu_Help.Checked = false ;
				MI_MainMenu_Help.ForeColor = Color.Black; 
			}
			else {
				HelpButton = true ;			
				MaximizeBox = false ;
				MinimizeBox = false ;
				MI_MainMenu_Help.Checked = true ;
				MI_MainMenu_Help.ForeColor = Color.Red; 
			}
		}

		#region Methods
		#region Region_Function_File
		/// <summary>
		/// Each Click handler below only forwards to its virtual counterpart, so overriding the
		/// virtual method is enough to change a menu action.
		/// </summary>
		private void newToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_New();
		}
		public virtual void MainMenu_File_New(){
			NotImplemented("MainMenu_File_New()");			
		}
		
		private void openToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_Open();
		}
		public virtual void MainMenu_File_Open() {
			NotImplemented("MainMenu_File_Open()");			
		}
		
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_Save();					
		}
		public virtual void MainMenu_File_Save(){
			NotImplemented("MainMenu_File_Save()");			
		}
		
		private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_SaveAs();
		}
		public virtual void MainMenu_File_SaveAs(){
			NotImplemented("MainMenu_File_SaveAs()");			
		}
		
		private void printToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_Print();
		}
		public virtual void MainMenu_File_Print(){
			NotImplemented("MainMenu_File_Print()");			
		}
		
		private void printPreviewToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_PrintPreview();
		}
		public virtual void MainMenu_File_PrintPreview(){
			NotImplemented("MainMenu_File_PrintPreview()");
		}
		
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_File_Exit();
		}
		/// <summary>
		/// The only File action with a working default: it ends the whole application, not just
		/// this form.
		/// </summary>
		public virtual void MainMenu_File_Exit() {
			Application.Exit();
		}
		#endregion
		
		#region Region_Function_Edit
		private void undoToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_Undo();
		}
		public virtual void MainMenu_Edit_Undo(){
			NotImplemented("MainMenu_Edit_Undo()");	
		}

		private void redoToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_Redo();
		}
		public virtual void MainMenu_Edit_Redo()
		{
			NotImplemented("MainMenu_Edit_Redo()");		
		}
		
		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_Cut();
		}
		public virtual void MainMenu_Edit_Cut(){
			NotImplemented("MainMenu_Edit_Cut()");			
		}
		
		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// Copy, Paste and SelectAll pass the original sender and event args through, unlike
			// the other Edit actions.
			MainMenu_Edit_Copy(sender, e);
		}
		public virtual void MainMenu_Edit_Copy(Object sender, EventArgs e){
			NotImplemented("MainMenu_Edit_Copy()");
		}
		
		private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_Paste(sender, e);
		}
		public virtual void MainMenu_Edit_Paste(Object sender, EventArgs e){
			NotImplemented("MainMenu_Edit_Paste()");			
		}
		
		private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_SelectAll(sender, e);
		}
		public virtual void MainMenu_Edit_SelectAll(Object sender, EventArgs e){
			NotImplemented("MainMenu_Edit_SelectAll()");	
		}

		/// <summary>
		/// Wired to the Customize item, which the designer places under the Tools menu despite this
		/// region.
		/// </summary>
		private void customizeToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_Customize();
		}
		public virtual void MainMenu_Edit_Customize() {
			NotImplemented("MainMenu_Edit_Customize()");	
		}
		
		/// <summary>
		/// Wired to the Options item, which the designer also places under the Tools menu.
		/// </summary>
		private void optionsToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Edit_Options();
		}
		public virtual void MainMenu_Edit_Options(){
			NotImplemented("MainMenu_Edit_Options()");	
		}
		#endregion
		
		#region Region_Function_Tools
		private void editConfigFileToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Tools_EditConfigFile();
		}
		/// <summary>
		/// Edit("") returns an int. Zero clears the status line, and any other value shows the
		/// fallback-editor notice. errorMessage is never set here, so no error is displayed.
		/// </summary>
		public virtual void MainMenu_Tools_EditConfigFile(){
			DisplayFunction("Edit Configuration File", null);
			string statusMessage = null;
			string errorMessage = null;
			int saveErrorNumber = DRADAVAN.Globals.ConfigFile.Edit("");
			if(saveErrorNumber == 0){
				statusMessage = null;
			}else{
				statusMessage = "Specified Editor Not Available,Using Default";
			}
			DisplayStatusError(statusMessage,errorMessage);
		}//END MainMenu_Tools_EditConfigFile()

		private void resetConfigFileToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Tools_ResetConfigFile();
		}
		/// <summary>
		/// Restores the config file from a sibling copy named with ".ini" appended, e.g. "app.cfg"
		/// is restored from "app.cfg.ini".
		/// </summary>
		public virtual void MainMenu_Tools_ResetConfigFile(){
			DisplayFunction("Reset Configuration File", null);
			string statusMessage = null;
			string errorMessage = null;

			string configFilename = DRADAVAN.Globals.ConfigFile.ConfigFilename;
			string inifileNamePath = configFilename + ".ini";
			if( File.Exists(inifileNamePath) ){
				// Overwrite is true, so an existing config file is replaced with the .ini
				// contents.
				File.Copy(inifileNamePath, configFilename, true);
				errorMessage = null;
			}else{
				// Only the file name, not the full path, appears in the error, e.g. "app.cfg.ini
				// Does Not Exist".
				errorMessage = string.Format("{0} Does Not Exist",Path.GetFileName(inifileNamePath));
			}
			DisplayStatusError(statusMessage,errorMessage);
		}//END MainMenu_Tools_ResetConfigFile()
		#endregion
		
		#region Region_Function_Help
		private void topOfHelpToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Help_TopOfHelp();
		}
		/// <summary>
		/// Wired to the "Help File" item and passes an empty topic, whereas the next four actions
		/// pass "Contents", "Index", "Search" and "About".
		/// </summary>
		public virtual void MainMenu_Help_TopOfHelp(){
			DisplayFunction("Show Help: Top of Help", null);
			int result = DRADAVAN.Globals.HelpFile.DisplayHelp("","","");
			DisplayHelpError(result);
		}
		
		private void contentsToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Help_Contents();
		}
		public virtual void MainMenu_Help_Contents(){
			DisplayFunction("Show Help: Contents", null);
			int result = DRADAVAN.Globals.HelpFile.DisplayHelp("Contents","","");			
			DisplayHelpError(result);
		}
		
		private void indexToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Help_Index();
		}
		public virtual void MainMenu_Help_Index() {
			DisplayFunction("Show Help: Index", null);
			int result = DRADAVAN.Globals.HelpFile.DisplayHelp("Index", "","");			
			DisplayHelpError(result);
		}
		
		private void searchToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Help_Search();
		}
		public virtual void MainMenu_Help_Search() {
			DisplayFunction("Show Help: Search", null);
			int result = DRADAVAN.Globals.HelpFile.DisplayHelp("Search", 	"","");				
			DisplayHelpError(result);
		}
		
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e) {
			MainMenu_Help_About();
		}
		public virtual void MainMenu_Help_About(){
			DisplayFunction("Show Help: About", null);
			int result = DRADAVAN.Globals.HelpFile.DisplayHelp("About", "","");	
			DisplayHelpError(result);			
		}
#endregion
#endregion
		//{ LIBGEN DBF START Don't put user code below this line. Will be regenerated +++++++++++++++++++++++++++++++++
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			// Releases the tooltips owned by components before the base class disposes the form
			// and its controls.
			if( disposing && components != null ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}//END Dispose()

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicApp));
			this.MS_MainMenu = new System.Windows.Forms.MenuStrip();
			this.MI_MainMenu_File = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_File_New = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_File_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_File_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_File_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Edit_Undo = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Edit_Redo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_Edit_Cut = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Edit_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Edit_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_Edit_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Tools = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Tools_Customize = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Tools_Options = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Tools_EditConfigFile = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Tools_ResetConfigFile = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Help_HelpFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_Help_Contents = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Help_Index = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_MainMenu_Help_Search = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_MainMenu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTipBasicApp1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipBasicApp2 = new System.Windows.Forms.ToolTip(this.components);
			this.MS_MainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// MS_MainMenu
			// 
			this.MS_MainMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.MS_MainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
			this.MS_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_File,
            this.MI_MainMenu_Edit,
            this.MI_MainMenu_Tools,
            this.MI_MainMenu_Help});
			this.MS_MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MS_MainMenu.Name = "MS_MainMenu";
			this.MS_MainMenu.Size = new System.Drawing.Size(180, 24);
			this.MS_MainMenu.TabIndex = 1;
			this.MS_MainMenu.Text = "Main Menu";
			this.toolTipBasicApp2.SetToolTip(this.MS_MainMenu, "Double Click on Help to Toggle Context Sensitive Help ON/OFF\r\n");
			this.toolTipBasicApp1.SetToolTip(this.MS_MainMenu, "Main Menu");
			// 
			// MI_MainMenu_File
			// 
			this.MI_MainMenu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_File_New,
            this.MI_MainMenu_File_Open,
            this.toolStripSeparator,
            this.MI_MainMenu_File_Save,
            this.MI_MainMenu_File_SaveAs,
            this.toolStripSeparator1,
            this.MI_MainMenu_File_Print,
            this.MI_MainMenu_File_PrintPreview,
            this.toolStripSeparator2,
            this.MI_MainMenu_File_Exit});
			this.MI_MainMenu_File.Name = "MI_MainMenu_File";
			this.MI_MainMenu_File.Size = new System.Drawing.Size(37, 20);
			this.MI_MainMenu_File.Tag = "";
			this.MI_MainMenu_File.Text = "&File";
			this.MI_MainMenu_File.ToolTipText = "File: New, Open, Save, Save As, Print, Print Preview, Exit";
			// 
			// MI_MainMenu_File_New
			// 
			this.MI_MainMenu_File_New.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_File_New.Image")));
			this.MI_MainMenu_File_New.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_File_New.Name = "MI_MainMenu_File_New";
			this.MI_MainMenu_File_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_File_New.ShowShortcutKeys = false;
			this.MI_MainMenu_File_New.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_New.Tag = "";
			this.MI_MainMenu_File_New.Text = "&New";
			this.MI_MainMenu_File_New.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// MI_MainMenu_File_Open
			// 
			this.MI_MainMenu_File_Open.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_File_Open.Image")));
			this.MI_MainMenu_File_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_File_Open.Name = "MI_MainMenu_File_Open";
			this.MI_MainMenu_File_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_File_Open.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_Open.Tag = "";
			this.MI_MainMenu_File_Open.Text = "&Open";
			this.MI_MainMenu_File_Open.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_File_Save
			// 
			this.MI_MainMenu_File_Save.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_File_Save.Image")));
			this.MI_MainMenu_File_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_File_Save.Name = "MI_MainMenu_File_Save";
			this.MI_MainMenu_File_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_File_Save.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_Save.Tag = "";
			this.MI_MainMenu_File_Save.Text = "&Save";
			this.MI_MainMenu_File_Save.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// MI_MainMenu_File_SaveAs
			// 
			this.MI_MainMenu_File_SaveAs.Name = "MI_MainMenu_File_SaveAs";
			this.MI_MainMenu_File_SaveAs.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_SaveAs.Tag = "";
			this.MI_MainMenu_File_SaveAs.Text = "Save &As";
			this.MI_MainMenu_File_SaveAs.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_File_Print
			// 
			this.MI_MainMenu_File_Print.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_File_Print.Image")));
			this.MI_MainMenu_File_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_File_Print.Name = "MI_MainMenu_File_Print";
			this.MI_MainMenu_File_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_File_Print.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_Print.Tag = "";
			this.MI_MainMenu_File_Print.Text = "&Print";
			this.MI_MainMenu_File_Print.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// MI_MainMenu_File_PrintPreview
			// 
			this.MI_MainMenu_File_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_File_PrintPreview.Image")));
			this.MI_MainMenu_File_PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_File_PrintPreview.Name = "MI_MainMenu_File_PrintPreview";
			this.MI_MainMenu_File_PrintPreview.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_PrintPreview.Tag = "";
			this.MI_MainMenu_File_PrintPreview.Text = "Print Pre&view";
			this.MI_MainMenu_File_PrintPreview.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_File_Exit
			// 
			this.MI_MainMenu_File_Exit.Name = "MI_MainMenu_File_Exit";
			this.MI_MainMenu_File_Exit.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_File_Exit.Tag = "";
			this.MI_MainMenu_File_Exit.Text = "E&xit";
			this.MI_MainMenu_File_Exit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Edit
			// 
			this.MI_MainMenu_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Edit_Undo,
            this.MI_MainMenu_Edit_Redo,
            this.toolStripSeparator3,
            this.MI_MainMenu_Edit_Cut,
            this.MI_MainMenu_Edit_Copy,
            this.MI_MainMenu_Edit_Paste,
            this.toolStripSeparator4,
            this.MI_MainMenu_Edit_SelectAll});
			this.MI_MainMenu_Edit.Name = "MI_MainMenu_Edit";
			this.MI_MainMenu_Edit.Size = new System.Drawing.Size(39, 20);
			this.MI_MainMenu_Edit.Tag = "";
			this.MI_MainMenu_Edit.Text = "&Edit";
			this.MI_MainMenu_Edit.ToolTipText = "Edit: Undo, Redo, Cut, Copy, Paste, Select All";
			// 
			// MI_MainMenu_Edit_Undo
			// 
			this.MI_MainMenu_Edit_Undo.Name = "MI_MainMenu_Edit_Undo";
			this.MI_MainMenu_Edit_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_Edit_Undo.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Edit_Undo.Tag = "";
			this.MI_MainMenu_Edit_Undo.Text = "&Undo";
			this.MI_MainMenu_Edit_Undo.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Edit_Redo
			// 
			this.MI_MainMenu_Edit_Redo.Name = "MI_MainMenu_Edit_Redo";
			this.MI_MainMenu_Edit_Redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_Edit_Redo.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Edit_Redo.Tag = "";
			this.MI_MainMenu_Edit_Redo.Text = "&Redo";
			this.MI_MainMenu_Edit_Redo.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_Edit_Cut
			// 
			this.MI_MainMenu_Edit_Cut.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_Edit_Cut.Image")));
			this.MI_MainMenu_Edit_Cut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_Edit_Cut.Name = "MI_MainMenu_Edit_Cut";
			this.MI_MainMenu_Edit_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_Edit_Cut.ShowShortcutKeys = false;
			this.MI_MainMenu_Edit_Cut.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Edit_Cut.Tag = "";
			this.MI_MainMenu_Edit_Cut.Text = "Cut";
			this.MI_MainMenu_Edit_Cut.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Edit_Copy
			// 
			this.MI_MainMenu_Edit_Copy.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_Edit_Copy.Image")));
			this.MI_MainMenu_Edit_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_Edit_Copy.Name = "MI_MainMenu_Edit_Copy";
			this.MI_MainMenu_Edit_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_Edit_Copy.ShowShortcutKeys = false;
			this.MI_MainMenu_Edit_Copy.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Edit_Copy.Tag = "";
			this.MI_MainMenu_Edit_Copy.Text = "Copy";
			this.MI_MainMenu_Edit_Copy.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Edit_Paste
			// 
			this.MI_MainMenu_Edit_Paste.Image = ((System.Drawing.Image)(resources.GetObject("MI_MainMenu_Edit_Paste.Image")));
			this.MI_MainMenu_Edit_Paste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MI_MainMenu_Edit_Paste.Name = "MI_MainMenu_Edit_Paste";
			this.MI_MainMenu_Edit_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.MI_MainMenu_Edit_Paste.ShowShortcutKeys = false;
			this.MI_MainMenu_Edit_Paste.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Edit_Paste.Tag = "";
			this.MI_MainMenu_Edit_Paste.Text = "Paste";
			this.MI_MainMenu_Edit_Paste.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_Edit_SelectAll
			// 
			this.MI_MainMenu_Edit_SelectAll.Name = "MI_MainMenu_Edit_SelectAll";
			this.MI_MainMenu_Edit_SelectAll.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Edit_SelectAll.Tag = "";
			this.MI_MainMenu_Edit_SelectAll.Text = "Select &All";
			this.MI_MainMenu_Edit_SelectAll.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Tools
			// 
			this.MI_MainMenu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Tools_Customize,
            this.MI_MainMenu_Tools_Options,
            this.MI_MainMenu_Tools_EditConfigFile,
            this.MI_MainMenu_Tools_ResetConfigFile});
			this.MI_MainMenu_Tools.Name = "MI_MainMenu_Tools";
			this.MI_MainMenu_Tools.Size = new System.Drawing.Size(48, 20);
			this.MI_MainMenu_Tools.Tag = "";
			this.MI_MainMenu_Tools.Text = "&Tools";
			this.MI_MainMenu_Tools.ToolTipText = "Tools: Customize, Options, Edit Config File";
			// 
			// MI_MainMenu_Tools_Customize
			// 
			this.MI_MainMenu_Tools_Customize.Name = "MI_MainMenu_Tools_Customize";
			this.MI_MainMenu_Tools_Customize.Size = new System.Drawing.Size(162, 22);
			this.MI_MainMenu_Tools_Customize.Tag = "";
			this.MI_MainMenu_Tools_Customize.Text = "&Customize";
			this.MI_MainMenu_Tools_Customize.Click += new System.EventHandler(this.customizeToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Tools_Options
			// 
			this.MI_MainMenu_Tools_Options.Name = "MI_MainMenu_Tools_Options";
			this.MI_MainMenu_Tools_Options.Size = new System.Drawing.Size(162, 22);
			this.MI_MainMenu_Tools_Options.Tag = "";
			this.MI_MainMenu_Tools_Options.Text = "&Options";
			this.MI_MainMenu_Tools_Options.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Tools_EditConfigFile
			// 
			this.MI_MainMenu_Tools_EditConfigFile.Name = "MI_MainMenu_Tools_EditConfigFile";
			this.MI_MainMenu_Tools_EditConfigFile.Size = new System.Drawing.Size(162, 22);
			this.MI_MainMenu_Tools_EditConfigFile.Tag = "";
			this.MI_MainMenu_Tools_EditConfigFile.Text = "Edit Config File";
			this.MI_MainMenu_Tools_EditConfigFile.Click += new System.EventHandler(this.editConfigFileToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Tools_ResetConfigFile
			// 
			this.MI_MainMenu_Tools_ResetConfigFile.Name = "MI_MainMenu_Tools_ResetConfigFile";
			this.MI_MainMenu_Tools_ResetConfigFile.Size = new System.Drawing.Size(162, 22);
			this.MI_MainMenu_Tools_ResetConfigFile.Text = "Reset Config File";
			this.MI_MainMenu_Tools_ResetConfigFile.Click += new System.EventHandler(this.resetConfigFileToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Help
			// 
			this.MI_MainMenu_Help.DoubleClickEnabled = true;
			this.MI_MainMenu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Help_HelpFile,
            this.toolStripSeparator6,
            this.MI_MainMenu_Help_Contents,
            this.MI_MainMenu_Help_Index,
            this.MI_MainMenu_Help_Search,
            this.toolStripSeparator5,
            this.MI_MainMenu_Help_About});
			this.MI_MainMenu_Help.Name = "MI_MainMenu_Help";
			this.MI_MainMenu_Help.Size = new System.Drawing.Size(44, 20);
			this.MI_MainMenu_Help.Tag = "";
			this.MI_MainMenu_Help.Text = "&Help";
			this.MI_MainMenu_Help.ToolTipText = "Help: Contents, Index, Search, About";
			this.MI_MainMenu_Help.DoubleClick += new System.EventHandler(this.helpToolStripMenuItem_DoubleClick);
			// 
			// MI_MainMenu_Help_HelpFile
			// 
			this.MI_MainMenu_Help_HelpFile.Name = "MI_MainMenu_Help_HelpFile";
			this.MI_MainMenu_Help_HelpFile.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Help_HelpFile.Tag = "";
			this.MI_MainMenu_Help_HelpFile.Text = "Help File";
			this.MI_MainMenu_Help_HelpFile.Click += new System.EventHandler(this.topOfHelpToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_Help_Contents
			// 
			this.MI_MainMenu_Help_Contents.Name = "MI_MainMenu_Help_Contents";
			this.MI_MainMenu_Help_Contents.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Help_Contents.Tag = "";
			this.MI_MainMenu_Help_Contents.Text = "&Contents";
			this.MI_MainMenu_Help_Contents.ToolTipText = "Help Contents";
			this.MI_MainMenu_Help_Contents.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Help_Index
			// 
			this.MI_MainMenu_Help_Index.Name = "MI_MainMenu_Help_Index";
			this.MI_MainMenu_Help_Index.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Help_Index.Tag = "";
			this.MI_MainMenu_Help_Index.Text = "&Index";
			this.MI_MainMenu_Help_Index.ToolTipText = "Help Index";
			this.MI_MainMenu_Help_Index.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
			// 
			// MI_MainMenu_Help_Search
			// 
			this.MI_MainMenu_Help_Search.Name = "MI_MainMenu_Help_Search";
			this.MI_MainMenu_Help_Search.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Help_Search.Tag = "";
			this.MI_MainMenu_Help_Search.Text = "&Search";
			this.MI_MainMenu_Help_Search.ToolTipText = "Help Search";
			this.MI_MainMenu_Help_Search.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
			// 
			// MI_MainMenu_Help_About
			// 
			this.MI_MainMenu_Help_About.Name = "MI_MainMenu_Help_About";
			this.MI_MainMenu_Help_About.Size = new System.Drawing.Size(152, 22);
			this.MI_MainMenu_Help_About.Tag = "";
			this.MI_MainMenu_Help_About.Text = "&About...";
			this.MI_MainMenu_Help_About.ToolTipText = "About Application";
			this.MI_MainMenu_Help_About.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolTipBasicApp2
			// 
			this.toolTipBasicApp2.AutomaticDelay = 2000;
			this.toolTipBasicApp2.IsBalloon = true;
			// 
			// BasicApp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 171);
			this.Controls.Add(this.MS_MainMenu);
			this.HelpButton = true;
			this.MainMenuStrip = this.MS_MainMenu;
			this.Name = "BasicApp";
			this.Text = "Basic App Form";
			this.Load += new System.EventHandler(this.BasicApp_Load);
			this.Controls.SetChildIndex(this.MS_MainMenu, 0);
			this.MS_MainMenu.ResumeLayout(false);
			this.MS_MainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		/// <summary>
		/// Both tooltips are attached to MS_MainMenu. The second is a balloon with a 2000 ms
		/// automatic delay carrying the double-click hint.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTipBasicApp1;
		private System.Windows.Forms.ToolTip toolTipBasicApp2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		
		/// <summary>
		/// Menu items are protected so derived forms can hide, rename or re-image them after
		/// InitializeComponent runs.
		/// </summary>
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_ResetConfigFile;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_New;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Open;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Save;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_SaveAs;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Print;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_PrintPreview;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Exit;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Undo;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Redo;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Cut;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Copy;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Paste;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_SelectAll;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_Customize;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_Options;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_Contents;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_Index;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_Search;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_About;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_EditConfigFile;
		protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_HelpFile;
		/// <summary>
		/// Registered as the form's MainMenuStrip and moved to child index 0 in
		/// InitializeComponent.
		/// </summary>
		protected System.Windows.Forms.MenuStrip MS_MainMenu;
	} //END BasicApp
} //END namespace DRADAVAN
//} LIBGEN DBF END Don't put user code below this line. Will be regenerated +++++++++++++++++++++++++++++++++++++
