/*
 * Shows an About window whose text is built from the executing assembly's metadata when the form
 * loads. Two pictures of the same size sit at the same spot and swap on mouse hover. Entering the
 * first hides it and shows the second, and leaving the second swaps them back, so only one is
 * visible at a time. On load and after each swap the info label is raised, so it stays drawn above
 * whichever picture is showing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace ELDENIA.WindowsUI
{
	/// <summary>
	/// Shows the application's title, version, company and copyright information.
	/// </summary>
	public class frmAbout : ELDENIA.WindowsUI.bForm
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblInfo;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAbout));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(600, 424);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(600, 424);
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			// 
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.Color.White;
			this.lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfo.ForeColor = System.Drawing.Color.Black;
			this.lblInfo.Location = new System.Drawing.Point(16, 128);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(288, 232);
			this.lblInfo.TabIndex = 2;
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 422);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			// Each of these attributes must be declared on the executing assembly, because their
			// properties are read directly below.
			AssemblyCopyrightAttribute copyrightAttribute =
				(AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
				Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
			AssemblyDescriptionAttribute descriptionAttribute =
				(AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(
				Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute));
			AssemblyCompanyAttribute companyAttribute =
				(AssemblyCompanyAttribute)Attribute.GetCustomAttribute(
				Assembly.GetExecutingAssembly(), typeof(AssemblyCompanyAttribute));
			AssemblyTrademarkAttribute trademarkAttribute =
				(AssemblyTrademarkAttribute)Attribute.GetCustomAttribute(
				Assembly.GetExecutingAssembly(), typeof(AssemblyTrademarkAttribute));
			AssemblyTitleAttribute titleAttribute =
				(AssemblyTitleAttribute)Attribute.GetCustomAttribute(
				Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
			lblInfo.Text = titleAttribute.Title + Environment.NewLine + 
				descriptionAttribute.Description + Environment.NewLine + 
				"Version " + System.Windows.Forms.Application.ProductVersion + Environment.NewLine +
				Environment.NewLine + System.Windows.Forms.Application.CompanyName + Environment.NewLine +
				copyrightAttribute.Copyright + Environment.NewLine + Environment.NewLine + 
				trademarkAttribute.Trademark + Environment.NewLine;
			this.lblInfo.BringToFront();
		}

		/// <summary>
		/// pictureBox2 has only a MouseLeave handler, so the pictures swap back as soon as the
		/// pointer leaves the picture that is shown.
		/// </summary>
		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox2.Visible = true;
			this.pictureBox1.Visible = false;
			this.lblInfo.BringToFront();
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox1.Visible = true;
			this.pictureBox2.Visible = false;
			this.lblInfo.BringToFront();
		}
	}
}
