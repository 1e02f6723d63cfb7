namespace TORDAVEL
{
    partial class ZKS_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZKS_Form));
            this.L_Display = new System.Windows.Forms.Label();
            this.B_ZKS = new System.Windows.Forms.Button();
            this.L_ZKS = new System.Windows.Forms.Label();
            this.B_ToFLDIGI = new System.Windows.Forms.Button();
            this.T_ZKS = new System.Windows.Forms.TextBox();
            this.T_Display = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.B_Parse = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.B_Test = new System.Windows.Forms.Button();
            this.MS_Menu = new System.Windows.Forms.MenuStrip();
            this.MSI_Configure = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_EditConfigFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_ResetConfigFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_ZKS_Window = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_ZKS_Window_Font = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_ZKS_Window_ForegroundColor = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_ZKS_Window_BackgroundColor = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_ZKS_Window_ResetDefaults = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_DisplayWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_DisplayWindow_Font = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_DisplayWindow_ForegroundColor = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_DisplayWindow_BackgroundColor = new System.Windows.Forms.ToolStripMenuItem();
            this.MSI_Configure_DisplayWindow_ResetDefaults = new System.Windows.Forms.ToolStripMenuItem();
            this.T_Macro_ID_Before_TO_FLDIGI = new System.Windows.Forms.TextBox();
            this.T_Macro_ID_After_TO_FLDIGI = new System.Windows.Forms.TextBox();
            this.L_Macro_ID_Before_TO_FLDIGI = new System.Windows.Forms.Label();
            this.L_Macro_ID_After_TO_FLDIGI = new System.Windows.Forms.Label();
            this.MS_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Display
            // 
            this.L_Display.AutoSize = true;
            this.L_Display.Location = new System.Drawing.Point(0, 275);
            this.L_Display.Name = "L_Display";
            this.L_Display.Size = new System.Drawing.Size(44, 13);
            this.L_Display.TabIndex = 3;
            this.L_Display.Text = "Display:";
            // 
            // B_ZKS
            // 
            this.B_ZKS.Location = new System.Drawing.Point(3, 28);
            this.B_ZKS.Name = "B_ZKS";
            this.B_ZKS.Size = new System.Drawing.Size(75, 23);
            this.B_ZKS.TabIndex = 4;
            this.B_ZKS.Text = "ZKS";
            this.toolTip1.SetToolTip(this.B_ZKS, "Capture FLDIGI RX and Create ZKS List");
            this.toolTip2.SetToolTip(this.B_ZKS, "FLDIGI RX Windows is Copied to Display Window");
            this.B_ZKS.UseVisualStyleBackColor = true;
            this.B_ZKS.Click += new System.EventHandler(this.B_ZKS_Click);
            // 
            // L_ZKS
            // 
            this.L_ZKS.AutoSize = true;
            this.L_ZKS.Location = new System.Drawing.Point(0, 58);
            this.L_ZKS.Name = "L_ZKS";
            this.L_ZKS.Size = new System.Drawing.Size(31, 13);
            this.L_ZKS.TabIndex = 6;
            this.L_ZKS.Text = "ZKS:";
            // 
            // B_ToFLDIGI
            // 
            this.B_ToFLDIGI.Location = new System.Drawing.Point(165, 28);
            this.B_ToFLDIGI.Name = "B_ToFLDIGI";
            this.B_ToFLDIGI.Size = new System.Drawing.Size(75, 23);
            this.B_ToFLDIGI.TabIndex = 7;
            this.B_ToFLDIGI.Text = "TO FLDIGI";
            this.toolTip1.SetToolTip(this.B_ToFLDIGI, "Copy ZKS List to FLDIGI TX Window");
            this.B_ToFLDIGI.UseVisualStyleBackColor = true;
            this.B_ToFLDIGI.Click += new System.EventHandler(this.B_ToFLDIGI_Click);
            // 
            // T_ZKS
            // 
            this.T_ZKS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.T_ZKS.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T_ZKS.Location = new System.Drawing.Point(3, 75);
            this.T_ZKS.Multiline = true;
            this.T_ZKS.Name = "T_ZKS";
            this.T_ZKS.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T_ZKS.ShortcutsEnabled = false;
            this.T_ZKS.Size = new System.Drawing.Size(542, 197);
            this.T_ZKS.TabIndex = 8;
            this.toolTip2.SetToolTip(this.T_ZKS, "Examples:\r\nAFA9XX CT /D /E QRU \r\nAGA9YY UNIT2 NY /D /E /F ZBO 1R NYC EEI\r\n");
            this.toolTip1.SetToolTip(this.T_ZKS, "Display of ZKS List");
            this.T_ZKS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_PreviewKeyDown);
            // 
            // T_Display
            // 
            this.T_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.T_Display.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T_Display.Location = new System.Drawing.Point(3, 292);
            this.T_Display.Multiline = true;
            this.T_Display.Name = "T_Display";
            this.T_Display.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T_Display.ShortcutsEnabled = false;
            this.T_Display.Size = new System.Drawing.Size(542, 95);
            this.T_Display.TabIndex = 9;
            this.toolTip1.SetToolTip(this.T_Display, "Display of Captured FLDIGI RX Window");
            this.T_Display.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_PreviewKeyDown);
            // 
            // B_Parse
            // 
            this.B_Parse.Location = new System.Drawing.Point(84, 28);
            this.B_Parse.Name = "B_Parse";
            this.B_Parse.Size = new System.Drawing.Size(75, 23);
            this.B_Parse.TabIndex = 10;
            this.B_Parse.Text = "Parse";
            this.toolTip1.SetToolTip(this.B_Parse, "Parse Display Window");
            this.toolTip2.SetToolTip(this.B_Parse, "Use after Editing Display Window");
            this.B_Parse.UseVisualStyleBackColor = true;
            this.B_Parse.Click += new System.EventHandler(this.B_Parse_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.AutomaticDelay = 2000;
            this.toolTip2.IsBalloon = true;
            // 
            // B_Test
            // 
            this.B_Test.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Test.Location = new System.Drawing.Point(466, 28);
            this.B_Test.Name = "B_Test";
            this.B_Test.Size = new System.Drawing.Size(75, 23);
            this.B_Test.TabIndex = 11;
            this.B_Test.Text = "Test";
            this.B_Test.UseVisualStyleBackColor = true;
            this.B_Test.Visible = false;
            this.B_Test.Click += new System.EventHandler(this.B_Test_Click);
            // 
            // MS_Menu
            // 
            this.MS_Menu.Dock = System.Windows.Forms.DockStyle.None;
            this.MS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSI_Configure});
            this.MS_Menu.Location = new System.Drawing.Point(180, 0);
            this.MS_Menu.Name = "MS_Menu";
            this.MS_Menu.Size = new System.Drawing.Size(80, 24);
            this.MS_Menu.TabIndex = 12;
            this.MS_Menu.Text = "menuStrip1";
            // 
            // MSI_Configure
            // 
            this.MSI_Configure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSI_Configure_EditConfigFile,
            this.MSI_Configure_ResetConfigFile,
            this.MSI_Configure_ZKS_Window,
            this.MSI_Configure_DisplayWindow});
            this.MSI_Configure.Name = "MSI_Configure";
            this.MSI_Configure.Size = new System.Drawing.Size(72, 20);
            this.MSI_Configure.Text = "Configure";
            // 
            // MSI_Configure_EditConfigFile
            // 
            this.MSI_Configure_EditConfigFile.Name = "MSI_Configure_EditConfigFile";
            this.MSI_Configure_EditConfigFile.Size = new System.Drawing.Size(162, 22);
            this.MSI_Configure_EditConfigFile.Text = "Edit Config File";
            this.MSI_Configure_EditConfigFile.Click += new System.EventHandler(this.MSI_Configure_EditConfigFile_Click);
            // 
            // MSI_Configure_ResetConfigFile
            // 
            this.MSI_Configure_ResetConfigFile.Name = "MSI_Configure_ResetConfigFile";
            this.MSI_Configure_ResetConfigFile.Size = new System.Drawing.Size(162, 22);
            this.MSI_Configure_ResetConfigFile.Text = "Reset Config File";
            this.MSI_Configure_ResetConfigFile.Click += new System.EventHandler(this.MSI_Configure_ResetConfigFile_Click);
            // 
            // MSI_Configure_ZKS_Window
            // 
            this.MSI_Configure_ZKS_Window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSI_Configure_ZKS_Window_Font,
            this.MSI_Configure_ZKS_Window_ForegroundColor,
            this.MSI_Configure_ZKS_Window_BackgroundColor,
            this.MSI_Configure_ZKS_Window_ResetDefaults});
            this.MSI_Configure_ZKS_Window.Name = "MSI_Configure_ZKS_Window";
            this.MSI_Configure_ZKS_Window.Size = new System.Drawing.Size(162, 22);
            this.MSI_Configure_ZKS_Window.Text = "ZKS Window";
            // 
            // MSI_Configure_ZKS_Window_Font
            // 
            this.MSI_Configure_ZKS_Window_Font.Name = "MSI_Configure_ZKS_Window_Font";
            this.MSI_Configure_ZKS_Window_Font.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_ZKS_Window_Font.Text = "Font";
            this.MSI_Configure_ZKS_Window_Font.Click += new System.EventHandler(this.MSI_Configure_ZKS_Window_Font_Click);
            // 
            // MSI_Configure_ZKS_Window_ForegroundColor
            // 
            this.MSI_Configure_ZKS_Window_ForegroundColor.Name = "MSI_Configure_ZKS_Window_ForegroundColor";
            this.MSI_Configure_ZKS_Window_ForegroundColor.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_ZKS_Window_ForegroundColor.Text = "Foreground Color";
            this.MSI_Configure_ZKS_Window_ForegroundColor.Click += new System.EventHandler(this.MSI_Configure_ZKS_Window_ForegroundColor_Click);
            // 
            // MSI_Configure_ZKS_Window_BackgroundColor
            // 
            this.MSI_Configure_ZKS_Window_BackgroundColor.Name = "MSI_Configure_ZKS_Window_BackgroundColor";
            this.MSI_Configure_ZKS_Window_BackgroundColor.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_ZKS_Window_BackgroundColor.Text = "Background Color";
            this.MSI_Configure_ZKS_Window_BackgroundColor.Click += new System.EventHandler(this.MSI_Configure_ZKS_Window_BackgroundColor_Click);
            // 
            // MSI_Configure_ZKS_Window_ResetDefaults
            // 
            this.MSI_Configure_ZKS_Window_ResetDefaults.Name = "MSI_Configure_ZKS_Window_ResetDefaults";
            this.MSI_Configure_ZKS_Window_ResetDefaults.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_ZKS_Window_ResetDefaults.Text = "Reset Defaults";
            this.MSI_Configure_ZKS_Window_ResetDefaults.Click += new System.EventHandler(this.MSI_Configure_ZKS_Window_ResetDefaults_Click);
            // 
            // MSI_Configure_DisplayWindow
            // 
            this.MSI_Configure_DisplayWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSI_Configure_DisplayWindow_Font,
            this.MSI_Configure_DisplayWindow_ForegroundColor,
            this.MSI_Configure_DisplayWindow_BackgroundColor,
            this.MSI_Configure_DisplayWindow_ResetDefaults});
            this.MSI_Configure_DisplayWindow.Name = "MSI_Configure_DisplayWindow";
            this.MSI_Configure_DisplayWindow.Size = new System.Drawing.Size(162, 22);
            this.MSI_Configure_DisplayWindow.Text = "DisplayWindow";
            // 
            // MSI_Configure_DisplayWindow_Font
            // 
            this.MSI_Configure_DisplayWindow_Font.Name = "MSI_Configure_DisplayWindow_Font";
            this.MSI_Configure_DisplayWindow_Font.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_DisplayWindow_Font.Text = "Font";
            this.MSI_Configure_DisplayWindow_Font.Click += new System.EventHandler(this.MSI_Configure_DisplayWindow_Font_Click);
            // 
            // MSI_Configure_DisplayWindow_ForegroundColor
            // 
            this.MSI_Configure_DisplayWindow_ForegroundColor.Name = "MSI_Configure_DisplayWindow_ForegroundColor";
            this.MSI_Configure_DisplayWindow_ForegroundColor.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_DisplayWindow_ForegroundColor.Text = "Foreground Color";
            this.MSI_Configure_DisplayWindow_ForegroundColor.Click += new System.EventHandler(this.MSI_Configure_DisplayWindow_ForegroundColor_Click);
            // 
            // MSI_Configure_DisplayWindow_BackgroundColor
            // 
            this.MSI_Configure_DisplayWindow_BackgroundColor.Name = "MSI_Configure_DisplayWindow_BackgroundColor";
            this.MSI_Configure_DisplayWindow_BackgroundColor.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_DisplayWindow_BackgroundColor.Text = "Background Color";
            this.MSI_Configure_DisplayWindow_BackgroundColor.Click += new System.EventHandler(this.MSI_Configure_DisplayWindow_BackgroundColor_Click);
            // 
            // MSI_Configure_DisplayWindow_ResetDefaults
            // 
            this.MSI_Configure_DisplayWindow_ResetDefaults.Name = "MSI_Configure_DisplayWindow_ResetDefaults";
            this.MSI_Configure_DisplayWindow_ResetDefaults.Size = new System.Drawing.Size(170, 22);
            this.MSI_Configure_DisplayWindow_ResetDefaults.Text = "Reset Defaults";
            this.MSI_Configure_DisplayWindow_ResetDefaults.Click += new System.EventHandler(this.MSI_Configure_DisplayWindow_ResetDefaults_Click);
            // 
            // T_Macro_ID_Before_TO_FLDIGI
            // 
            this.T_Macro_ID_Before_TO_FLDIGI.Location = new System.Drawing.Point(263, 18);
            this.T_Macro_ID_Before_TO_FLDIGI.Name = "T_Macro_ID_Before_TO_FLDIGI";
            this.T_Macro_ID_Before_TO_FLDIGI.Size = new System.Drawing.Size(35, 20);
            this.T_Macro_ID_Before_TO_FLDIGI.TabIndex = 13;
            this.T_Macro_ID_Before_TO_FLDIGI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.T_Macro_ID_Before_TO_FLDIGI_KeyUp);
            this.T_Macro_ID_Before_TO_FLDIGI.Leave += new System.EventHandler(this.T_Macro_ID_Before_TO_FLDIGI_Leave);
            // 
            // T_Macro_ID_After_TO_FLDIGI
            // 
            this.T_Macro_ID_After_TO_FLDIGI.Location = new System.Drawing.Point(263, 44);
            this.T_Macro_ID_After_TO_FLDIGI.Name = "T_Macro_ID_After_TO_FLDIGI";
            this.T_Macro_ID_After_TO_FLDIGI.Size = new System.Drawing.Size(35, 20);
            this.T_Macro_ID_After_TO_FLDIGI.TabIndex = 14;
            this.T_Macro_ID_After_TO_FLDIGI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.T_Macro_ID_After_TO_FLDIGI_KeyUp);
            this.T_Macro_ID_After_TO_FLDIGI.Leave += new System.EventHandler(this.T_Macro_ID_After_TO_FLDIGI_Leave);
            // 
            // L_Macro_ID_Before_TO_FLDIGI
            // 
            this.L_Macro_ID_Before_TO_FLDIGI.AutoSize = true;
            this.L_Macro_ID_Before_TO_FLDIGI.Location = new System.Drawing.Point(304, 21);
            this.L_Macro_ID_Before_TO_FLDIGI.Name = "L_Macro_ID_Before_TO_FLDIGI";
            this.L_Macro_ID_Before_TO_FLDIGI.Size = new System.Drawing.Size(143, 13);
            this.L_Macro_ID_Before_TO_FLDIGI.TabIndex = 15;
            this.L_Macro_ID_Before_TO_FLDIGI.Text = "Macro ID: Before TO FLDIGI";
            // 
            // L_Macro_ID_After_TO_FLDIGI
            // 
            this.L_Macro_ID_After_TO_FLDIGI.AutoSize = true;
            this.L_Macro_ID_After_TO_FLDIGI.Location = new System.Drawing.Point(304, 47);
            this.L_Macro_ID_After_TO_FLDIGI.Name = "L_Macro_ID_After_TO_FLDIGI";
            this.L_Macro_ID_After_TO_FLDIGI.Size = new System.Drawing.Size(134, 13);
            this.L_Macro_ID_After_TO_FLDIGI.TabIndex = 16;
            this.L_Macro_ID_After_TO_FLDIGI.Text = "Macro ID: After TO FLDIGI";
            // 
            // ZKS_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 412);
            this.Controls.Add(this.L_Macro_ID_After_TO_FLDIGI);
            this.Controls.Add(this.L_Macro_ID_Before_TO_FLDIGI);
            this.Controls.Add(this.T_Macro_ID_After_TO_FLDIGI);
            this.Controls.Add(this.T_Macro_ID_Before_TO_FLDIGI);
            this.Controls.Add(this.MS_Menu);
            this.Controls.Add(this.B_Test);
            this.Controls.Add(this.B_Parse);
            this.Controls.Add(this.T_Display);
            this.Controls.Add(this.T_ZKS);
            this.Controls.Add(this.B_ToFLDIGI);
            this.Controls.Add(this.L_ZKS);
            this.Controls.Add(this.B_ZKS);
            this.Controls.Add(this.L_Display);
            this.HelpButton = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZKS_Form";
            this.Text = "ZKS Form";
            this.toolTip2.SetToolTip(this, "Capture FLDIGI RX Window\r\nCreate ZKS List\r\nCopy ZKS List to FLDIGI TX Window");
            this.toolTip1.SetToolTip(this, "ZKS Form");
            this.Load += new System.EventHandler(this.ZKS_Form_Load);
            this.Controls.SetChildIndex(this.L_Display, 0);
            this.Controls.SetChildIndex(this.B_ZKS, 0);
            this.Controls.SetChildIndex(this.L_ZKS, 0);
            this.Controls.SetChildIndex(this.B_ToFLDIGI, 0);
            this.Controls.SetChildIndex(this.T_ZKS, 0);
            this.Controls.SetChildIndex(this.T_Display, 0);
            this.Controls.SetChildIndex(this.B_Parse, 0);
            this.Controls.SetChildIndex(this.B_Test, 0);
            this.Controls.SetChildIndex(this.MS_Menu, 0);
            this.Controls.SetChildIndex(this.T_Macro_ID_Before_TO_FLDIGI, 0);
            this.Controls.SetChildIndex(this.T_Macro_ID_After_TO_FLDIGI, 0);
            this.Controls.SetChildIndex(this.L_Macro_ID_Before_TO_FLDIGI, 0);
            this.Controls.SetChildIndex(this.L_Macro_ID_After_TO_FLDIGI, 0);
            this.MS_Menu.ResumeLayout(false);
            this.MS_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_Display;
        private System.Windows.Forms.Button B_ZKS;
        private System.Windows.Forms.Label L_ZKS;
        private System.Windows.Forms.Button B_ToFLDIGI;
        private System.Windows.Forms.TextBox T_ZKS;
        private System.Windows.Forms.TextBox T_Display;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button B_Parse;
        private System.Windows.Forms.Button B_Test;
        private System.Windows.Forms.MenuStrip MS_Menu;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_ZKS_Window;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_ZKS_Window_Font;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_DisplayWindow;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_DisplayWindow_Font;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_ZKS_Window_ForegroundColor;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_ZKS_Window_BackgroundColor;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_DisplayWindow_ForegroundColor;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_DisplayWindow_BackgroundColor;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_EditConfigFile;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_ZKS_Window_ResetDefaults;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_DisplayWindow_ResetDefaults;
        private System.Windows.Forms.ToolStripMenuItem MSI_Configure_ResetConfigFile;
        private System.Windows.Forms.TextBox T_Macro_ID_Before_TO_FLDIGI;
        private System.Windows.Forms.TextBox T_Macro_ID_After_TO_FLDIGI;
        private System.Windows.Forms.Label L_Macro_ID_Before_TO_FLDIGI;
        private System.Windows.Forms.Label L_Macro_ID_After_TO_FLDIGI;
    }
}
