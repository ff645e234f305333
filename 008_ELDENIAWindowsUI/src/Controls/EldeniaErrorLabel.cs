/*
 * Shows an error message in a docked label with an icon to its left, and hides the icon whenever
 * the message is empty. Setting Text puts the message into the label and its tooltip and then
 * updates the icon. OnCreateControl repeats the icon step when the control is created, so the icon
 * is correct before any text is set. In design mode a fixed placeholder replaces the label text so
 * the layout can be seen, and Text is kept out of designer serialization.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ELDENIA.WindowsUI.Controls
{
	/// <summary>
	/// Displays error text next to an error icon; the icon is hidden when there is no text.
	/// </summary>
	public class EldeniaErrorLabel : System.Windows.Forms.UserControl
	{
		#region Component Designer Generated Code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shows the whole message on hover, because the label uses AutoEllipsis and may cut off
		/// long text.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.PictureBox imgErrorIcon;
		private System.Windows.Forms.Label lblErrorText;
		#endregion

		public EldeniaErrorLabel()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		[Category("Appearance")]
		[Description("Error text to be displayed.  NOTE TO FORM DESIGNERS: the default text displayed in this control at design time IS NOT displayed at run time.  At run time, the text is empty by default.  Also note that the error icon IS NOT displayed when there is no error text.")]
		public override string Text
		{
			get
			{
				return this.lblErrorText.Text;
			}
			set
			{
				this.lblErrorText.Text = value;
				this.lblErrorText.Invalidate();
				// The tooltip reads the label text before the design-mode placeholder can
				// overwrite it, so it always holds the caller's message.
				this.toolTip1.SetToolTip(this.lblErrorText, this.Text);
				// Runs before the visibility check so that, in the designer, the placeholder text
				// also makes the icon visible.
				this.SetDesignerDefaultText();
				this.SetErrorIconVisibility();
			}
		}

		[Category("Appearance")]
		[Browsable(true)]
		[Description("Sets the FlatStyle for the error text label child control")]
		public FlatStyle FlatStyle
		{
			get
			{
				return this.lblErrorText.FlatStyle;
			}
			set
			{
				this.lblErrorText.FlatStyle = value;
				this.lblErrorText.Invalidate();
			}
		}

		protected override void OnCreateControl() 
		{		
			base.OnCreateControl();		
			this.SetDesignerDefaultText();
			this.SetErrorIconVisibility();
		}

		private void SetDesignerDefaultText() 
		{
			if (this.DesignMode) 
			{
				this.lblErrorText.Text = "This is default error text.  This text will not appear at runtime." + 
					Environment.NewLine + "This is default error text.  This text will not appear at runtime. " +
					"This is default error text.  This text will not appear at runtime." + Environment.NewLine +
					"This is default error text.  This text will not appear at runtime." + Environment.NewLine +
					"This is default error text.  This text will not appear at runtime.";
			}
		}

		private void SetErrorIconVisibility() 
		{
			// Only an exactly empty string hides the icon; text made only of spaces or line breaks
			// still shows it.
			if (this.lblErrorText.Text == String.Empty) 
			{
				this.imgErrorIcon.Visible = false;
			} 
			else 
			{
				this.imgErrorIcon.Visible = true;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EldeniaErrorLabel));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.imgErrorIcon = new System.Windows.Forms.PictureBox();
			this.lblErrorText = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.imgErrorIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// imgErrorIcon
			// 
			this.imgErrorIcon.Dock = System.Windows.Forms.DockStyle.Left;
			this.imgErrorIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgErrorIcon.Image")));
			this.imgErrorIcon.Location = new System.Drawing.Point(0, 0);
			this.imgErrorIcon.Name = "imgErrorIcon";
			this.imgErrorIcon.Size = new System.Drawing.Size(21, 39);
			this.imgErrorIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgErrorIcon.TabIndex = 0;
			this.imgErrorIcon.TabStop = false;
			// 
			// lblErrorText
			// 
			this.lblErrorText.AutoEllipsis = true;
			this.lblErrorText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblErrorText.Location = new System.Drawing.Point(21, 0);
			this.lblErrorText.Name = "lblErrorText";
			this.lblErrorText.Size = new System.Drawing.Size(129, 39);
			this.lblErrorText.TabIndex = 1;
			// 
			// EldeniaErrorLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblErrorText);
			this.Controls.Add(this.imgErrorIcon);
			this.Name = "EldeniaErrorLabel";
			this.Size = new System.Drawing.Size(150, 39);
			((System.ComponentModel.ISupportInitialize)(this.imgErrorIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
