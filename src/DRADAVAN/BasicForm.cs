/*
 * Provides a base Windows Forms window that derived forms reuse, with a three-part status strip
 * and context help. The constructor builds the controls through InitializeComponent, and a derived
 * form calls Initialize to create the shared Globals object and register the help handlers with
 * HTML_HelpFile. A help request reports the control on the status strip through DisplayFunction,
 * asks Globals.HelpFile to show help, and turns the return code into a status message with
 * DisplayHelpError. The other helpers turn mouse coordinates on a button into grid cells, bounds
 * checks or a text report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

// Custom
using DRADAVAN;

namespace DRADAVAN
{
	public class BasicForm : Form
	{
		#region Basic Form Windows Component Code
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
		private ToolStripStatusLabel L_Spacer1;
		private ToolTip toolTipBasicForm;
		protected StatusStrip SS_BasicStatus;
		protected ToolStripStatusLabel L_Function;
		protected ToolStripStatusLabel L_Status;
		protected ToolStripStatusLabel L_Error;

		/// <summary>
		/// Disposes the container that owns the tooltip before the base form releases its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		public void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			SS_BasicStatus = new System.Windows.Forms.StatusStrip();
			L_Function = new System.Windows.Forms.ToolStripStatusLabel();
			L_Status = new System.Windows.Forms.ToolStripStatusLabel();
			L_Error = new System.Windows.Forms.ToolStripStatusLabel();
			L_Spacer1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolTipBasicForm = new System.Windows.Forms.ToolTip(this.components);
			SS_BasicStatus.SuspendLayout();
			this.SuspendLayout();
			// SS_BasicStatus
			SS_BasicStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L_Function,
            this.L_Status,
            this.L_Error,
            this.L_Spacer1});
			SS_BasicStatus.Location = new System.Drawing.Point(0, 261);
			SS_BasicStatus.Name = "SS_BasicStatus";
			SS_BasicStatus.Size = new System.Drawing.Size(531, 22);
			SS_BasicStatus.TabIndex = 0;
			SS_BasicStatus.Tag = "";
			SS_BasicStatus.Text = "Basic Status";
			toolTipBasicForm.SetToolTip(SS_BasicStatus, "Status Bar: Function, Status, Error");
			// L_Function
			L_Function.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			L_Function.Name = "L_Function";
			L_Function.Size = new System.Drawing.Size(62, 17);
			L_Function.Tag = "";
			L_Function.Text = "Function=";
			L_Function.ToolTipText = "Current Function";
			// L_Status
			L_Status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			L_Status.Name = "L_Status";
			L_Status.Size = new System.Drawing.Size(47, 17);
			L_Status.Tag = "";
			L_Status.Text = "Status=";
			L_Status.ToolTipText = "Status of Current Function";
			// L_Error
			L_Error.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			L_Error.Name = "L_Error";
			L_Error.Size = new System.Drawing.Size(40, 17);
			L_Error.Tag = "";
			L_Error.Text = "Error=";
			L_Error.ToolTipText = "Error Condition for Function";
			// L_Spacer1
			L_Spacer1.Name = "L_Spacer1";
			L_Spacer1.Size = new System.Drawing.Size(0, 17);
			// BasicForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(531, 283);
			this.Controls.Add(SS_BasicStatus);
			this.KeyPreview = true;
			this.Name = "BasicForm";
			this.Tag = "";
			this.Text = "Basic Form";
			SS_BasicStatus.ResumeLayout(false);
			SS_BasicStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Returns null until Initialize has run, so ControlHelpRequested relies on Initialize
		/// having been called first.
		/// </summary>
		public Globals Globals { get { return m_Globals; } }

		#endregion // "Basic Form Windows Component Code"

		/* Global System Variables Class Object */
		public Globals m_Globals = null;

		private string[] myIncludedControlTypeNames = new string[] { "MenuStrip", "StatusStrip", "ToolStrip", "ToolStripContainer" };

		#region Basic Form Construction / Initialization
		public BasicForm() : base()
		{
			InitializeComponent();
		}

		// BasicForm Initialization
		// Initialize the System Globals
		protected void Initialize()
		{
			// An existing Globals object is kept, so repeated calls create it only once, while
			// ActivateContextHelp runs on every call.
			if ( null == m_Globals ) m_Globals = new Globals( Constant.ZERO );

			// Setup Context Help Processing for All "Generic" Controls
			ActivateContextHelp();
		}

		// Reset Controls when Exiting Modal State
		protected void ResetControls()
		{			
			// Walks from the last index down because disposing a child removes it from Controls,
			// which would shift the indices of a forward loop.
			for ( int i = this.Controls.Count - 1; i >= 0; i-- ) this.Controls[i].Dispose();
			this.Controls.Clear();
			// InitializeComponent then builds a new container, tooltip and status strip, so only
			// the controls it creates come back and controls a derived form added are gone.
			components.Dispose();
			InitializeComponent();			
		}
		#endregion // Basic Form Construction / Initialization

		// BasicForm HELP
		// Setup "Generic" Context Help Cross-Reference Table
		// Map Form Name,Control ID
		// to "HTML Help System String Pointer", i.e. "Form!1234"
		private void ActivateContextHelp()
		{
			HTML_HelpFile.SetupContextHelp(this,
					new HelpEventHandler( this.ControlHelpRequested ),
					new HelpEventHandler( this.ControlHelpNotRequested ),
					myIncludedControlTypeNames,
					null,
					null,
					"STD", ""
				);
		}

		#region Context Help Event Handlers
		public virtual void ControlHelpRequested( object sender, HelpEventArgs hlpevent )
		{
			Control CTL = (Control)sender;
			string ControlName = CTL.Name;
			string ControlText;
			// Caps the shown text at 30 characters, so a 45-character caption appears as its first
			// 30.
			if ( CTL.Text.Length <= 30 )
				ControlText = CTL.Text;
			else
				ControlText = CTL.Text.Substring( Constant.ZERO, 30 );
			string ControlTag;
			// A control without a Tag is reported with an empty tag instead of failing on
			// ToString.
			if ( null == CTL.Tag )
				ControlTag = "";
			else
				ControlTag = CTL.Tag.ToString();

			// Display Request for Context Help on Status Strip
			DisplayFunction( String.Format( "Context Help for [{0},{1}]={2}",
						ControlName, ControlTag, ControlText ));
			// Help is looked up by control name and tag, and the integer result selects the status
			// message below.
			int RetCode = Globals.HelpFile.DisplayHelp( ControlName, ControlTag, "" );
			DisplayHelpError( RetCode );
		}

		public virtual void ControlHelpNotRequested( object sender, HelpEventArgs hlpevent )
		{
			// Do Nothing
		}
		#endregion // Context Help Event Handlers

		#region Form Status Strip Control
		// Process Return Codes from DisplayHelp
		public void DisplayHelpError( int theHelpReturnCode )
		{
			// Code zero shows Succeeded, one reports the browser fallback, and two or any other
			// value reports the help file as unavailable. The message is passed as the status
			// argument, so DisplayStatusError shows it in green with Error: None.
			switch ( theHelpReturnCode )
			{
				case Constant.ZERO:
					DisplayStatusError();
					break;
				case Constant.ONE:
					DisplayStatusError( "Specified Browser Not Available, Using Default" );
					break;
				case Constant.TWO:
				default:
					// Help File NOT Available
					DisplayStatusError( "Help File Not Available" );
					break;
			}
		}

		public void DisplayFunction( string theFunction, string theStatus = null )
		{
			L_Function.Text = String.Format( "Function: {0}  ", theFunction );

			// Both branches reset the error label to a green pending state, and only the status
			// text differs: null shows Waiting, and any other value is shown after Status:.
			if ( null == theStatus )
			{
				L_Status.Text = "Status: Waiting ... ";
				L_Status.ForeColor = Color.DarkOrange;
				L_Error.Text = "Error: Pending ... ";
				L_Error.ForeColor = Color.Green;
			}
			else
			{
				L_Status.Text = String.Format( "Status: {0}", theStatus );
				L_Status.ForeColor = Color.DarkOrange;
				L_Error.Text = "Error: Pending ... ";
				L_Error.ForeColor = Color.Green;
			}

			// Update repaints the form at once, so the new labels are visible even if the caller
			// keeps the UI thread busy afterwards.
			this.Update();
		}

		public void DisplayStatusError( string theStatus = null, string theError = null )
		{
			string Status;
			string Error;

			// Null and empty errors are treated alike, as no error.
			if ( null == theError )
				Error = "";
			else if ( theError.Length <= Constant.ZERO )
				Error = "";
			else
				Error = theError;

			// A null or empty status shows Succeeded and None in green when there is no error, and
			// Failed with the error in red when there is one. A given status is shown as is, in
			// green with None or in red with the error; for example ("Saved", "Disk full") gives
			// Status: Saved and Error: Disk full in red.
			if ( null == theStatus )
			{
				if ( Error.Length <= Constant.ZERO )
				{
					Error = "None";
					Status = "Succeeded";
					L_Error.Text = String.Format( "Error: {0}  ", Error );
					L_Error.ForeColor = Color.Green;
					L_Status.Text = String.Format( "Status: {0}  ", Status );
					L_Status.ForeColor = Color.Green;
				}
				else
				{
					Status = "Failed";
					L_Error.Text = String.Format( "Error: {0}  ", Error );
					L_Error.ForeColor = Color.Red;
					L_Status.Text = String.Format( "Status: {0}  ", Status );
					L_Status.ForeColor = Color.Red;
				}
			}
			else
			{
				if ( theStatus.Length <= Constant.ZERO )
				{
					if ( Error.Length <= Constant.ZERO )
					{
						Error = "None";
						Status = "Succeeded";
						L_Error.Text = String.Format( "Error: {0}  ", Error );
						L_Error.ForeColor = Color.Green;
						L_Status.Text = String.Format( "Status: {0}  ", Status );
						L_Status.ForeColor = Color.Green;
					}
					else
					{
						Status = "Failed";
						L_Error.Text = String.Format( "Error: {0}  ", Error );
						L_Error.ForeColor = Color.Red;
						L_Status.Text = String.Format( "Status: {0}  ", Status );
						L_Status.ForeColor = Color.Red;
					}
				}
				else
				{
					Status = theStatus;
					if ( Error.Length <= Constant.ZERO )
					{
						Error = "None";
						L_Error.Text = String.Format( "Error: {0}  ", Error );
						L_Error.ForeColor = Color.Green;
						L_Status.Text = String.Format( "Status: {0}  ", Status );
						L_Status.ForeColor = Color.Green;
					}
					else
					{
						L_Error.Text = String.Format( "Error: {0}  ", Error );
						L_Error.ForeColor = Color.Red;
						L_Status.Text = String.Format( "Status: {0}  ", Status );
						L_Status.ForeColor = Color.Red;
					}
				}
			}
		}
		#endregion // Form Status Control

		#region Button Dispatch Utilities
		// Button Dispatch Utilities
		public int GetButtonPartition( object theSender, MouseEventArgs theMouseEvent, int thePartitions = 2 )
		{
			Button theButton = (Button)theSender;
			// Each axis is split into equal bands by integer division; for a 100 by 40 button with
			// 2 partitions the bands are 50 and 20 pixels, so a click at (70, 30) falls in column
			// 1, row 1.
			int X = theMouseEvent.X / ( theButton.Width / thePartitions );
			int Y = theMouseEvent.Y / ( theButton.Height / thePartitions );

			// Packs the column above the row as X times TEN squared plus Y, so with TEN as 10 the
			// click above gives 101.
			int Partition = ( (Constant.TEN * Constant.TEN ) * X ) + Y;
			return Partition;
		}

		// Normalized for Square Button
		public int GetButtonHorizontalPartition( object theSender, MouseEventArgs theMouseEvent, int thePartitions = 2 )
		{
			Button theButton = (Button)theSender;
			// Only the column band is computed, using the same bands as GetButtonPartition.
			int X = theMouseEvent.X / ( theButton.Width / thePartitions );
			return X;
		}

		// Normalized for Square Button
		public int GetButtonVerticalPartition( object theSender, MouseEventArgs theMouseEvent, int thePartitions = 2 )
		{
			Button theButton = (Button)theSender;
			int Y = theMouseEvent.Y / ( theButton.Height / thePartitions );
			return Y;
		}

		// Validate Mouse Position to Button
		public bool ClickIsValid( object sender, MouseEventArgs e )
		{
			Control CTL = (Control)sender;

			// Mouse-up events can report points outside the control when the button is released
			// elsewhere. Points left of or above the control, or beyond its width or height, are
			// rejected, while a point exactly on Width or Height still counts as inside.
			if ( e.X < Constant.ZERO ) return false;
			if ( e.Y < Constant.ZERO ) return false;
			if ( e.X > CTL.Width ) return false;
			if ( e.Y > CTL.Height ) return false;

			return true;
		}
		#endregion // Button Dispatch Utilties

		#region Mouse Click Utilities
		public string GetMouseClickProperties( object sender, MouseEventArgs e )
		{
			string Properties = "";

			Button BTN = (Button)sender;

			// Builds CRLF-terminated name=value lines, the button's identity first and then the
			// mouse event fields, framed by blank lines.
			Properties += "\r\n";
			Properties += String.Format( "Name={0}\r\n", BTN.Name );
			Properties += String.Format( "Text={0}\r\n", BTN.Text );
			Properties += String.Format( "Size={0}\r\n", BTN.Size );

			Properties += "\r\n";
			Properties += String.Format( "Button={0}\r\n", e.Button );
			Properties += String.Format( "Clicks={0}\r\n", e.Clicks );
			Properties += String.Format( "Delta={0}\r\n", e.Delta );
			Properties += String.Format( "Location={0}\r\n", e.Location );
			Properties += String.Format( "X={0}\r\n", e.X );
			Properties += String.Format( "Y={0}\r\n", e.Y );
			Properties += "\r\n";
			return Properties;
		}
		#endregion // Mouse Click Utilities
	}
}
