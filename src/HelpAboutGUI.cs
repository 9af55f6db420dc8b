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
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelFileNameValue;
		private System.Windows.Forms.Button button1;
			/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Everything shown is fixed in InitializeComponent, so the constructor only builds the
		/// controls.
		/// </summary>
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
			// Owned components are released only on an explicit Dispose, not when called from the
			// finalizer.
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
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelFileNameValue = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.Location = new System.Drawing.Point(42, 133);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(208, 24);
			this.label2.TabIndex = 4;
			this.label2.Text = "author@mail.example";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(58, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 24);
			this.label1.TabIndex = 5;
			this.label1.Text = "by Jane Doe";
			// 
			// labelFileNameValue
			// 
			this.labelFileNameValue.Font = new System.Drawing.Font("Tahoma", 15.75F);
			this.labelFileNameValue.Location = new System.Drawing.Point(50, 42);
			this.labelFileNameValue.Name = "labelFileNameValue";
			this.labelFileNameValue.Size = new System.Drawing.Size(192, 40);
			this.labelFileNameValue.TabIndex = 6;
			this.labelFileNameValue.Text = "MyFlashCard 1.1";
			this.labelFileNameValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(114, 202);
			this.button1.Name = "button1";
			this.button1.TabIndex = 7;
			this.button1.Text = "Ok";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// HelpAboutGUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelFileNameValue);
			this.Controls.Add(this.button1);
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
		/// The dialog returns nothing, so the Ok button only closes it.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
