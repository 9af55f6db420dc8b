/*
 * A small fixed-layout dialog that shows a file name beside a "File:" caption, with a multiline
 * description box below, and closes itself when Ok is pressed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyFlashCard {
	public class AboutGUI : System.Windows.Forms.Form {
		private System.Windows.Forms.TextBox textBoxDescription;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelFileNameValue;
		private System.Windows.Forms.Label labelFileNameTitle;
		private System.Windows.Forms.Button buttonOk;
		private System.ComponentModel.Container components = null;

		public AboutGUI() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		private void InitializeComponent() {
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelFileNameValue = new System.Windows.Forms.Label();
			this.labelFileNameTitle = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new System.Drawing.Point(54, 106);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new System.Drawing.Size(192, 96);
			this.textBoxDescription.TabIndex = 5;
			this.textBoxDescription.Text = "";
			// 
			// labelDescription
			// 
			this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F);
			this.labelDescription.Location = new System.Drawing.Point(46, 82);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(80, 16);
			this.labelDescription.TabIndex = 6;
			this.labelDescription.Text = "Description:";
			// 
			// labelFileNameValue
			// 
			this.labelFileNameValue.Location = new System.Drawing.Point(94, 26);
			this.labelFileNameValue.Name = "labelFileNameValue";
			this.labelFileNameValue.Size = new System.Drawing.Size(144, 40);
			this.labelFileNameValue.TabIndex = 7;
			// 
			// labelFileNameTitle
			// 
			this.labelFileNameTitle.Location = new System.Drawing.Point(46, 26);
			this.labelFileNameTitle.Name = "labelFileNameTitle";
			this.labelFileNameTitle.Size = new System.Drawing.Size(32, 16);
			this.labelFileNameTitle.TabIndex = 8;
			this.labelFileNameTitle.Text = "File:";
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(118, 218);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 9;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// AboutGUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.labelFileNameValue);
			this.Controls.Add(this.labelFileNameTitle);
			this.Controls.Add(this.buttonOk);
			this.Name = "AboutGUI";
			this.Text = "AboutGUI";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only the file-name label is filled from outside; the description box has no setter here,
		/// so it holds whatever the user types.
		/// </summary>
		public void setFileName(String fileName) {
			labelFileNameValue.Text = fileName;
		}

		private void buttonOk_Click(object sender, System.EventArgs e) {
			Close();
		}
	}
}
