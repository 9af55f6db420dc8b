/*
 * Dialog for choosing a test's question count, repetitions, question/answer swap and type. The
 * constructor caps the question spinner at the given maximum and preselects that maximum along
 * with the first type. Ok only closes the form; the choices stay readable through the properties,
 * which read the controls directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyFlashCard
{
	public class TestPreferencesGUI : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMaxNumberQuestions;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.CheckBox checkBoxSwapQA;
		private System.Windows.Forms.NumericUpDown numericUpDownQuestions;
		private System.Windows.Forms.Label labelQuestionsTitle;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Label labelRepetitions;
		private System.Windows.Forms.NumericUpDown numericUpDownRepetitions;

		private int maxNumberQuestions;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TestPreferencesGUI(int mnq)
		{
			InitializeComponent();
			// Index 0 is Random, the first item added in InitializeComponent.
			comboBoxType.SelectedIndex = 0;
			maxNumberQuestions = mnq;
			labelMaxNumberQuestions.Text = "MAX="+maxNumberQuestions;
			// Maximum is raised before Value is set, because NumericUpDown rejects a value above
			// its maximum; with 150 cards, setting Value first would fail against the default
			// maximum of 100.
			numericUpDownQuestions.Maximum = maxNumberQuestions;
			numericUpDownQuestions.Minimum = 1;
			numericUpDownQuestions.Value = maxNumberQuestions;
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
			this.labelMaxNumberQuestions = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelType = new System.Windows.Forms.Label();
			this.checkBoxSwapQA = new System.Windows.Forms.CheckBox();
			this.numericUpDownQuestions = new System.Windows.Forms.NumericUpDown();
			this.labelQuestionsTitle = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.labelRepetitions = new System.Windows.Forms.Label();
			this.numericUpDownRepetitions = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuestions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepetitions)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMaxNumberQuestions
			// 
			this.labelMaxNumberQuestions.Location = new System.Drawing.Point(192, 30);
			this.labelMaxNumberQuestions.Name = "labelMaxNumberQuestions";
			this.labelMaxNumberQuestions.Size = new System.Drawing.Size(56, 20);
			this.labelMaxNumberQuestions.TabIndex = 7;
			this.labelMaxNumberQuestions.Text = "MAX=0";
			// 
			// comboBoxType
			// 
			this.comboBoxType.Items.AddRange(new object[] {
            "Random",
            "Linear",
            "Repeat Until Success"});
			this.comboBoxType.Location = new System.Drawing.Point(82, 110);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(121, 21);
			this.comboBoxType.TabIndex = 8;
			this.comboBoxType.Text = "Random";
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(34, 110);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(48, 20);
			this.labelType.TabIndex = 9;
			this.labelType.Text = "Type:";
			// 
			// checkBoxSwapQA
			// 
			this.checkBoxSwapQA.Location = new System.Drawing.Point(40, 70);
			this.checkBoxSwapQA.Name = "checkBoxSwapQA";
			this.checkBoxSwapQA.TabIndex = 10;
			this.checkBoxSwapQA.Text = "Swap Q/A";
			// 
			// numericUpDownQuestions
			// 
			this.numericUpDownQuestions.Location = new System.Drawing.Point(128, 30);
			this.numericUpDownQuestions.Name = "numericUpDownQuestions";
			this.numericUpDownQuestions.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownQuestions.TabIndex = 11;
			// 
			// labelQuestionsTitle
			// 
			this.labelQuestionsTitle.Location = new System.Drawing.Point(32, 30);
			this.labelQuestionsTitle.Name = "labelQuestionsTitle";
			this.labelQuestionsTitle.Size = new System.Drawing.Size(72, 16);
			this.labelQuestionsTitle.TabIndex = 12;
			this.labelQuestionsTitle.Text = "#Questions:";
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(98, 214);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 13;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// labelRepetitions
			// 
			this.labelRepetitions.Location = new System.Drawing.Point(32, 168);
			this.labelRepetitions.Name = "labelRepetitions";
			this.labelRepetitions.TabIndex = 14;
			this.labelRepetitions.Text = "Repetitions:";
			this.labelRepetitions.Click += new System.EventHandler(this.labelRepetitions_Click);
			// 
			// numericUpDownRepetitions
			// 
			this.numericUpDownRepetitions.Location = new System.Drawing.Point(112, 168);
			this.numericUpDownRepetitions.Maximum = new System.Decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericUpDownRepetitions.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownRepetitions.Name = "numericUpDownRepetitions";
			this.numericUpDownRepetitions.Size = new System.Drawing.Size(48, 20);
			this.numericUpDownRepetitions.TabIndex = 15;
			this.numericUpDownRepetitions.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// TestPreferencesGUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.numericUpDownRepetitions);
			this.Controls.Add(this.labelRepetitions);
			this.Controls.Add(this.labelMaxNumberQuestions);
			this.Controls.Add(this.comboBoxType);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.checkBoxSwapQA);
			this.Controls.Add(this.numericUpDownQuestions);
			this.Controls.Add(this.labelQuestionsTitle);
			this.Controls.Add(this.buttonOk);
			this.Name = "TestPreferencesGUI";
			this.Text = "TestPreferencesGUI";
			this.Load += new System.EventHandler(this.TestPreferencesGUI_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuestions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepetitions)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void labelRepetitions_Click(object sender, System.EventArgs e)
		{
		}

		public int NumberQuestions
		{
			get { return (int) numericUpDownQuestions.Value;}
			// Values outside 1 to the maximum given to the constructor throw, since NumericUpDown
			// rejects them.
			set { numericUpDownQuestions.Value = value;}
		}
		
		public int MaxNumberQuestions
		{
			get { return maxNumberQuestions;}
			// This changes only the field; the spinner limit and the MAX label keep the value set
			// in the constructor.
			set {maxNumberQuestions = value;}
		}

		public bool IsQASwapped
		{
			get { return checkBoxSwapQA.Checked;}
			set { checkBoxSwapQA.Checked = value;}
		}

		public string Type
		{
			get { return comboBoxType.Text;}
			// Only the three names that Model.Start knows are kept; anything else becomes Random.
			// The getter returns the box text, which a user can also type freely.
			set { if (value.Equals("Random") || value.Equals("Linear") || value.Equals("Repeat Until Success")) comboBoxType.Text = value; else comboBoxType.Text = "Random";}		
		}

		public int Repetitions
		{
			get { return (int) numericUpDownRepetitions.Value;}
			// The spinner allows 1 to 5.
			set { numericUpDownRepetitions.Value = value;}
		}

		private void TestPreferencesGUI_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
