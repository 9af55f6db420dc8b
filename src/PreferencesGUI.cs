/*
 * Dialog that edits a font through an IFontManager. It fills its controls from the manager's
 * current size, colour and bold flag, and on Apply it sends the edited values back and closes.
 * Closing it any other way leaves the font unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyFlashCard
{
	public class PreferencesGUI : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NumericUpDown numericUpDownColorBlue;
		private System.Windows.Forms.Label labelColorBlue;
		private System.Windows.Forms.NumericUpDown numericUpDownColorGreen;
		private System.Windows.Forms.Label labelColorGreen;
		private System.Windows.Forms.NumericUpDown numericUpDownColorRed;
		private System.Windows.Forms.Label labelColorRed;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Label labelFontColor;
		private System.Windows.Forms.CheckBox checkBoxBold;
		private System.Windows.Forms.NumericUpDown numericUpDownFontSize;
		private System.Windows.Forms.Label labelFontSize;
		/// <summary>
		/// The same manager is read in the constructor and written on Apply.
		/// </summary>
		private IFontManager originalFontForm;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public PreferencesGUI(IFontManager fm)
		{
			originalFontForm = fm;
			InitializeComponent();
			// The controls must exist before they are filled, so InitializeComponent runs first.
			// The size spinner allows 8 to 100, NumericUpDown's default maximum, and setting Value
			// outside that range throws.
			numericUpDownFontSize.Value = originalFontForm.getSize();
			numericUpDownColorRed.Value = originalFontForm.getColor().R;
			numericUpDownColorGreen.Value = originalFontForm.getColor().G;
			numericUpDownColorBlue.Value = originalFontForm.getColor().B;	
			checkBoxBold.Checked = originalFontForm.isBold();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.numericUpDownColorBlue = new System.Windows.Forms.NumericUpDown();
			this.labelColorBlue = new System.Windows.Forms.Label();
			this.numericUpDownColorGreen = new System.Windows.Forms.NumericUpDown();
			this.labelColorGreen = new System.Windows.Forms.Label();
			this.numericUpDownColorRed = new System.Windows.Forms.NumericUpDown();
			this.labelColorRed = new System.Windows.Forms.Label();
			this.buttonApply = new System.Windows.Forms.Button();
			this.labelFontColor = new System.Windows.Forms.Label();
			this.checkBoxBold = new System.Windows.Forms.CheckBox();
			this.numericUpDownFontSize = new System.Windows.Forms.NumericUpDown();
			this.labelFontSize = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorBlue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFontSize)).BeginInit();
			this.SuspendLayout();
			// 
			// numericUpDownColorBlue
			// 
			this.numericUpDownColorBlue.Location = new System.Drawing.Point(120, 146);
			this.numericUpDownColorBlue.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownColorBlue.Name = "numericUpDownColorBlue";
			this.numericUpDownColorBlue.Size = new System.Drawing.Size(64, 20);
			this.numericUpDownColorBlue.TabIndex = 11;
			// 
			// labelColorBlue
			// 
			this.labelColorBlue.Location = new System.Drawing.Point(64, 146);
			this.labelColorBlue.Name = "labelColorBlue";
			this.labelColorBlue.Size = new System.Drawing.Size(48, 20);
			this.labelColorBlue.TabIndex = 12;
			this.labelColorBlue.Text = "Blue:";
			// 
			// numericUpDownColorGreen
			// 
			this.numericUpDownColorGreen.Location = new System.Drawing.Point(120, 114);
			this.numericUpDownColorGreen.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownColorGreen.Name = "numericUpDownColorGreen";
			this.numericUpDownColorGreen.Size = new System.Drawing.Size(64, 20);
			this.numericUpDownColorGreen.TabIndex = 13;
			// 
			// labelColorGreen
			// 
			this.labelColorGreen.Location = new System.Drawing.Point(64, 114);
			this.labelColorGreen.Name = "labelColorGreen";
			this.labelColorGreen.Size = new System.Drawing.Size(48, 20);
			this.labelColorGreen.TabIndex = 14;
			this.labelColorGreen.Text = "Green:";
			// 
			// numericUpDownColorRed
			// 
			this.numericUpDownColorRed.Location = new System.Drawing.Point(120, 82);
			this.numericUpDownColorRed.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownColorRed.Name = "numericUpDownColorRed";
			this.numericUpDownColorRed.Size = new System.Drawing.Size(64, 20);
			this.numericUpDownColorRed.TabIndex = 15;
			// 
			// labelColorRed
			// 
			this.labelColorRed.Location = new System.Drawing.Point(64, 82);
			this.labelColorRed.Name = "labelColorRed";
			this.labelColorRed.Size = new System.Drawing.Size(32, 20);
			this.labelColorRed.TabIndex = 16;
			this.labelColorRed.Text = "Red:";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(112, 226);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.TabIndex = 17;
			this.buttonApply.Text = "Apply";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// labelFontColor
			// 
			this.labelFontColor.Location = new System.Drawing.Point(40, 58);
			this.labelFontColor.Name = "labelFontColor";
			this.labelFontColor.Size = new System.Drawing.Size(80, 20);
			this.labelFontColor.TabIndex = 18;
			this.labelFontColor.Text = "Font Color:";
			// 
			// checkBoxBold
			// 
			this.checkBoxBold.Location = new System.Drawing.Point(40, 186);
			this.checkBoxBold.Name = "checkBoxBold";
			this.checkBoxBold.Size = new System.Drawing.Size(80, 20);
			this.checkBoxBold.TabIndex = 19;
			this.checkBoxBold.Text = "Bold";
			// 
			// numericUpDownFontSize
			// 
			this.numericUpDownFontSize.Location = new System.Drawing.Point(112, 18);
			this.numericUpDownFontSize.Minimum = new System.Decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownFontSize.Name = "numericUpDownFontSize";
			this.numericUpDownFontSize.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownFontSize.TabIndex = 20;
			this.numericUpDownFontSize.Value = new System.Decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// labelFontSize
			// 
			this.labelFontSize.Location = new System.Drawing.Point(40, 18);
			this.labelFontSize.Name = "labelFontSize";
			this.labelFontSize.Size = new System.Drawing.Size(64, 20);
			this.labelFontSize.TabIndex = 21;
			this.labelFontSize.Text = "Font Size:";
			// 
			// PreferencesGUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.numericUpDownColorBlue);
			this.Controls.Add(this.labelColorBlue);
			this.Controls.Add(this.numericUpDownColorGreen);
			this.Controls.Add(this.labelColorGreen);
			this.Controls.Add(this.numericUpDownColorRed);
			this.Controls.Add(this.labelColorRed);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.labelFontColor);
			this.Controls.Add(this.checkBoxBold);
			this.Controls.Add(this.numericUpDownFontSize);
			this.Controls.Add(this.labelFontSize);
			this.Name = "PreferencesGUI";
			this.Text = "PreferencesGUI";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFontSize)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			// FromArgb with three arguments gives an opaque colour. The spinners cap each part at
			// 0 to 255, the range FromArgb accepts.
			Color c = Color.FromArgb((int)numericUpDownColorRed.Value,(int)numericUpDownColorGreen.Value,(int)numericUpDownColorBlue.Value);
			originalFontForm.changeFont((int)numericUpDownFontSize.Value,c,checkBoxBold.Checked);
			Close();
		}
	}
}
