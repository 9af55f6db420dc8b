/*
 * Shows a fixed about box with three text labels and an Ok button that closes the form. All layout
 * comes from InitializeComponent, which the constructor calls before anything else.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for HelpAboutGUI.
	/// </summary>
	public class HelpAboutGUI : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.Label labelAuthor;
		private System.Windows.Forms.Label labelProgramName;
		private System.Windows.Forms.Button buttonOk;
			/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public HelpAboutGUI()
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
			// Managed parts are released only on an explicit dispose. When disposing is false,
			// only the base form cleanup runs.
			if( disposing )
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
			this.labelEmail = new System.Windows.Forms.Label();
			this.labelAuthor = new System.Windows.Forms.Label();
			this.labelProgramName = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelEmail
			// 
			this.labelEmail.Font = new System.Drawing.Font("Tahoma", 9F);
			this.labelEmail.Location = new System.Drawing.Point(42, 133);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(208, 24);
			this.labelEmail.TabIndex = 4;
			this.labelEmail.Text = "author@mail.example";
			// 
			// labelAuthor
			// 
			this.labelAuthor.Location = new System.Drawing.Point(58, 98);
			this.labelAuthor.Name = "labelAuthor";
			this.labelAuthor.Size = new System.Drawing.Size(176, 24);
			this.labelAuthor.TabIndex = 5;
			this.labelAuthor.Text = "by Jane Doe";
			// 
			// labelProgramName
			// 
			this.labelProgramName.Font = new System.Drawing.Font("Tahoma", 15.75F);
			this.labelProgramName.Location = new System.Drawing.Point(50, 42);
			this.labelProgramName.Name = "labelProgramName";
			this.labelProgramName.Size = new System.Drawing.Size(192, 40);
			this.labelProgramName.TabIndex = 6;
			this.labelProgramName.Text = "MyFlashCard 1.1";
			this.labelProgramName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(114, 202);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 7;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// HelpAboutGUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.labelAuthor);
			this.Controls.Add(this.labelProgramName);
			this.Controls.Add(this.buttonOk);
			this.Name = "HelpAboutGUI";
			this.Text = "HelpAboutGUI";
			this.Load += new System.EventHandler(this.HelpAboutGUI_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void HelpAboutGUI_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Ok only closes the form and sets no dialog result.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
