/*
 * Shows one flash card at a time on the Test tab and running counts on the Statistics tab, and
 * sends each click to the controller given to the constructor. The controller drives the form back
 * through its public methods: it sets the card text, updates the counts, switches the controls
 * between set-up and answering, and creates the preferences window. The current answer waits in a
 * field and reaches its box only when Show Answer is clicked. Open compares the preferences window
 * reference before and after loading to tell whether a card set was accepted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyFlashCard
{
	/// <summary>
	/// The main window: shows the card on the Test page and the figures on the Statistics page,
	/// and opens every other dialog. Each user action is passed on to the Controller.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form, IFontManager
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemOpen;
		private System.Windows.Forms.MenuItem menuItemCardSet;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemTest;
		private System.Windows.Forms.MenuItem menuItemPreferences;
		private System.Windows.Forms.MenuItem menuItemStart;
		private System.Windows.Forms.MenuItem menuItemStop;
		private System.Windows.Forms.MenuItem menuItemTools;
		private System.Windows.Forms.MenuItem menuItemFont;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageTest;
		private System.Windows.Forms.TabPage tabPageStatistics;
		private System.Windows.Forms.Label labelQuestion;
		private System.Windows.Forms.TextBox textBoxQuestion;
		private System.Windows.Forms.Label labelAnswer;
		private System.Windows.Forms.TextBox textBoxAnswer;
		private System.Windows.Forms.Label labelComments;
		private System.Windows.Forms.TextBox textBoxComments;
		private System.Windows.Forms.Button buttonShowAnswer;
		private System.Windows.Forms.Button buttonCorrect;
		private System.Windows.Forms.Button buttonIncorrect;
		private System.Windows.Forms.Label labelCorrect;
		private System.Windows.Forms.Label labelIncorrect;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.Label labelScore;
		private System.Windows.Forms.Label labelRound;
		private System.Windows.Forms.Label labelTotalTime;
		private System.Windows.Forms.OpenFileDialog openFileDialog;

		/// <summary>
		/// Receives every user action; it is stored in the constructor before any control exists.
		/// </summary>
		private Controller controller;
		/// <summary>
		/// Replaced only by createNewPreferencesWindow, and read by Preferences and Start. Both
		/// menu items start disabled, so the window must be created before setTestInput(false)
		/// turns them on.
		/// </summary>
		private TestPreferencesGUI testPreferences;
		// the name of the open card set, for File > Card Set...
		private string fileName;
		// the answer of the current card, shown only when Show Answer is pressed
		private string answer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm(Controller c)
		{
			// Stored before InitializeComponent, so the controller is already in place when the
			// click handlers are wired.
			controller = c;
			InitializeComponent();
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
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemCardSet = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItemTest = new System.Windows.Forms.MenuItem();
			this.menuItemPreferences = new System.Windows.Forms.MenuItem();
			this.menuItemStart = new System.Windows.Forms.MenuItem();
			this.menuItemStop = new System.Windows.Forms.MenuItem();
			this.menuItemTools = new System.Windows.Forms.MenuItem();
			this.menuItemFont = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageTest = new System.Windows.Forms.TabPage();
			this.tabPageStatistics = new System.Windows.Forms.TabPage();
			this.labelQuestion = new System.Windows.Forms.Label();
			this.textBoxQuestion = new System.Windows.Forms.TextBox();
			this.labelAnswer = new System.Windows.Forms.Label();
			this.textBoxAnswer = new System.Windows.Forms.TextBox();
			this.labelComments = new System.Windows.Forms.Label();
			this.textBoxComments = new System.Windows.Forms.TextBox();
			this.buttonShowAnswer = new System.Windows.Forms.Button();
			this.buttonCorrect = new System.Windows.Forms.Button();
			this.buttonIncorrect = new System.Windows.Forms.Button();
			this.labelCorrect = new System.Windows.Forms.Label();
			this.labelIncorrect = new System.Windows.Forms.Label();
			this.labelPosition = new System.Windows.Forms.Label();
			this.labelScore = new System.Windows.Forms.Label();
			this.labelRound = new System.Windows.Forms.Label();
			this.labelTotalTime = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.tabControl.SuspendLayout();
			this.tabPageTest.SuspendLayout();
			this.tabPageStatistics.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFile,
            this.menuItemTest,
            this.menuItemTools,
            this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemOpen,
            this.menuItemCardSet,
            this.menuItemExit});
			this.menuItemFile.Text = "&File";
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Index = 0;
			this.menuItemOpen.Text = "&Open...";
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemCardSet
			// 
			this.menuItemCardSet.Enabled = false;
			this.menuItemCardSet.Index = 1;
			this.menuItemCardSet.Text = "&Card Set...";
			this.menuItemCardSet.Click += new System.EventHandler(this.menuItemCardSet_Click);
			// 
			// menuItemExit
			// 
			this.menuItemExit.Index = 2;
			this.menuItemExit.Text = "E&xit";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// menuItemTest
			// 
			this.menuItemTest.Index = 1;
			this.menuItemTest.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemPreferences,
            this.menuItemStart,
            this.menuItemStop});
			this.menuItemTest.Text = "&Test";
			// 
			// menuItemPreferences
			// 
			this.menuItemPreferences.Enabled = false;
			this.menuItemPreferences.Index = 0;
			this.menuItemPreferences.Text = "&Preferences...";
			this.menuItemPreferences.Click += new System.EventHandler(this.menuItemPreferences_Click);
			// 
			// menuItemStart
			// 
			this.menuItemStart.Enabled = false;
			this.menuItemStart.Index = 1;
			this.menuItemStart.Text = "&Start";
			this.menuItemStart.Click += new System.EventHandler(this.menuItemStart_Click);
			// 
			// menuItemStop
			// 
			this.menuItemStop.Enabled = false;
			this.menuItemStop.Index = 2;
			this.menuItemStop.Text = "S&top";
			this.menuItemStop.Click += new System.EventHandler(this.menuItemStop_Click);
			// 
			// menuItemTools
			// 
			this.menuItemTools.Index = 2;
			this.menuItemTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFont});
			this.menuItemTools.Text = "T&ools";
			// 
			// menuItemFont
			// 
			this.menuItemFont.Index = 0;
			this.menuItemFont.Text = "&Font...";
			this.menuItemFont.Click += new System.EventHandler(this.menuItemFont_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 3;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAbout});
			this.menuItemHelp.Text = "&Help";
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 0;
			this.menuItemAbout.Text = "&About...";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageTest);
			this.tabControl.Controls.Add(this.tabPageStatistics);
			this.tabControl.Location = new System.Drawing.Point(8, 8);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(464, 360);
			this.tabControl.TabIndex = 0;
			// 
			// tabPageTest
			// 
			this.tabPageTest.Controls.Add(this.labelQuestion);
			this.tabPageTest.Controls.Add(this.textBoxQuestion);
			this.tabPageTest.Controls.Add(this.labelAnswer);
			this.tabPageTest.Controls.Add(this.textBoxAnswer);
			this.tabPageTest.Controls.Add(this.labelComments);
			this.tabPageTest.Controls.Add(this.textBoxComments);
			this.tabPageTest.Controls.Add(this.buttonShowAnswer);
			this.tabPageTest.Controls.Add(this.buttonCorrect);
			this.tabPageTest.Controls.Add(this.buttonIncorrect);
			this.tabPageTest.Location = new System.Drawing.Point(4, 22);
			this.tabPageTest.Name = "tabPageTest";
			this.tabPageTest.Size = new System.Drawing.Size(456, 334);
			this.tabPageTest.TabIndex = 0;
			this.tabPageTest.Text = "Test";
			// 
			// labelQuestion
			// 
			this.labelQuestion.Location = new System.Drawing.Point(16, 12);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Size = new System.Drawing.Size(80, 16);
			this.labelQuestion.TabIndex = 1;
			this.labelQuestion.Text = "Question:";
			// 
			// textBoxQuestion
			// 
			this.textBoxQuestion.Font = new System.Drawing.Font("Tahoma", 12F);
			this.textBoxQuestion.Location = new System.Drawing.Point(16, 32);
			this.textBoxQuestion.Multiline = true;
			this.textBoxQuestion.Name = "textBoxQuestion";
			this.textBoxQuestion.ReadOnly = true;
			this.textBoxQuestion.Size = new System.Drawing.Size(424, 72);
			this.textBoxQuestion.TabIndex = 2;
			this.textBoxQuestion.Text = "";
			// 
			// labelAnswer
			// 
			this.labelAnswer.Location = new System.Drawing.Point(16, 112);
			this.labelAnswer.Name = "labelAnswer";
			this.labelAnswer.Size = new System.Drawing.Size(80, 16);
			this.labelAnswer.TabIndex = 3;
			this.labelAnswer.Text = "Answer:";
			// 
			// textBoxAnswer
			// 
			this.textBoxAnswer.Font = new System.Drawing.Font("Tahoma", 12F);
			this.textBoxAnswer.Location = new System.Drawing.Point(16, 132);
			this.textBoxAnswer.Multiline = true;
			this.textBoxAnswer.Name = "textBoxAnswer";
			this.textBoxAnswer.ReadOnly = true;
			this.textBoxAnswer.Size = new System.Drawing.Size(424, 72);
			this.textBoxAnswer.TabIndex = 4;
			this.textBoxAnswer.Text = "";
			// 
			// labelComments
			// 
			this.labelComments.Location = new System.Drawing.Point(16, 212);
			this.labelComments.Name = "labelComments";
			this.labelComments.Size = new System.Drawing.Size(80, 16);
			this.labelComments.TabIndex = 5;
			this.labelComments.Text = "Comments:";
			// 
			// textBoxComments
			// 
			this.textBoxComments.Font = new System.Drawing.Font("Tahoma", 12F);
			this.textBoxComments.Location = new System.Drawing.Point(16, 232);
			this.textBoxComments.Multiline = true;
			this.textBoxComments.Name = "textBoxComments";
			this.textBoxComments.ReadOnly = true;
			this.textBoxComments.Size = new System.Drawing.Size(424, 56);
			this.textBoxComments.TabIndex = 6;
			this.textBoxComments.Text = "";
			// 
			// buttonShowAnswer
			// 
			this.buttonShowAnswer.Enabled = false;
			this.buttonShowAnswer.Location = new System.Drawing.Point(16, 298);
			this.buttonShowAnswer.Name = "buttonShowAnswer";
			this.buttonShowAnswer.Size = new System.Drawing.Size(100, 24);
			this.buttonShowAnswer.TabIndex = 7;
			this.buttonShowAnswer.Text = "Show &Answer";
			this.buttonShowAnswer.Click += new System.EventHandler(this.buttonShowAnswer_Click);
			// 
			// buttonCorrect
			// 
			this.buttonCorrect.Enabled = false;
			this.buttonCorrect.Location = new System.Drawing.Point(232, 298);
			this.buttonCorrect.Name = "buttonCorrect";
			this.buttonCorrect.Size = new System.Drawing.Size(100, 24);
			this.buttonCorrect.TabIndex = 8;
			this.buttonCorrect.Text = "&Correct";
			this.buttonCorrect.Click += new System.EventHandler(this.buttonCorrect_Click);
			// 
			// buttonIncorrect
			// 
			this.buttonIncorrect.Enabled = false;
			this.buttonIncorrect.Location = new System.Drawing.Point(340, 298);
			this.buttonIncorrect.Name = "buttonIncorrect";
			this.buttonIncorrect.Size = new System.Drawing.Size(100, 24);
			this.buttonIncorrect.TabIndex = 9;
			this.buttonIncorrect.Text = "&Incorrect";
			this.buttonIncorrect.Click += new System.EventHandler(this.buttonIncorrect_Click);
			// 
			// tabPageStatistics
			// 
			this.tabPageStatistics.Controls.Add(this.labelCorrect);
			this.tabPageStatistics.Controls.Add(this.labelIncorrect);
			this.tabPageStatistics.Controls.Add(this.labelPosition);
			this.tabPageStatistics.Controls.Add(this.labelScore);
			this.tabPageStatistics.Controls.Add(this.labelRound);
			this.tabPageStatistics.Controls.Add(this.labelTotalTime);
			this.tabPageStatistics.Location = new System.Drawing.Point(4, 22);
			this.tabPageStatistics.Name = "tabPageStatistics";
			this.tabPageStatistics.Size = new System.Drawing.Size(456, 334);
			this.tabPageStatistics.TabIndex = 1;
			this.tabPageStatistics.Text = "Statistics";
			// 
			// labelCorrect
			// 
			this.labelCorrect.Location = new System.Drawing.Point(16, 16);
			this.labelCorrect.Name = "labelCorrect";
			this.labelCorrect.Size = new System.Drawing.Size(240, 20);
			this.labelCorrect.TabIndex = 10;
			this.labelCorrect.Text = "Correct: 0";
			// 
			// labelIncorrect
			// 
			this.labelIncorrect.Location = new System.Drawing.Point(16, 44);
			this.labelIncorrect.Name = "labelIncorrect";
			this.labelIncorrect.Size = new System.Drawing.Size(240, 20);
			this.labelIncorrect.TabIndex = 11;
			this.labelIncorrect.Text = "Incorrect: 0";
			// 
			// labelPosition
			// 
			this.labelPosition.Location = new System.Drawing.Point(16, 72);
			this.labelPosition.Name = "labelPosition";
			this.labelPosition.Size = new System.Drawing.Size(240, 20);
			this.labelPosition.TabIndex = 12;
			this.labelPosition.Text = "Position: 0 of 0";
			// 
			// labelScore
			// 
			this.labelScore.Location = new System.Drawing.Point(16, 100);
			this.labelScore.Name = "labelScore";
			this.labelScore.Size = new System.Drawing.Size(240, 20);
			this.labelScore.TabIndex = 13;
			this.labelScore.Text = "Score: 0%";
			// 
			// labelRound
			// 
			this.labelRound.Location = new System.Drawing.Point(16, 128);
			this.labelRound.Name = "labelRound";
			this.labelRound.Size = new System.Drawing.Size(240, 20);
			this.labelRound.TabIndex = 14;
			this.labelRound.Text = "Round: 1";
			// 
			// labelTotalTime
			// 
			this.labelTotalTime.Location = new System.Drawing.Point(16, 156);
			this.labelTotalTime.Name = "labelTotalTime";
			this.labelTotalTime.Size = new System.Drawing.Size(240, 20);
			this.labelTotalTime.TabIndex = 15;
			this.labelTotalTime.Text = "";
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Card sets (*.xml)|*.xml";
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 376);
			this.Controls.Add(this.tabControl);
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MyFlashCard";
			this.tabControl.ResumeLayout(false);
			this.tabPageTest.ResumeLayout(false);
			this.tabPageStatistics.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public void setQuestion(string question)
		{
			textBoxQuestion.Text = question;
		}

		/// <summary>
		/// Keeps the answer hidden until Show Answer is pressed.
		/// </summary>
		public void setAnswer(string answer)
		{
			this.answer = answer;
			// Clears the box so the previous card's answer does not stay on screen next to the new
			// question.
			textBoxAnswer.Text = "";
		}

		public void setComments(string comments)
		{
			textBoxComments.Text = comments;
		}

		public void updateStats(int nCorrects, int nIncorrects, int total, double score, int position, int round)
		{
			labelCorrect.Text = "Correct: " + nCorrects;
			labelIncorrect.Text = "Incorrect: " + nIncorrects;
			// For example, position 2 and total 3 give "Position: 2 of 3".
			labelPosition.Text = "Position: " + position + " of " + total;
			// The "0.#" format rounds to one decimal and drops a trailing zero: 66.666… shows as
			// "66.7%" and 50.0 as "50%".
			labelScore.Text = "Score: " + score.ToString("0.#") + "%";
			labelRound.Text = "Round: " + round;
		}

		/// <summary>
		/// A negative time clears the label.
		/// </summary>
		public void updateTotalTestTime(int totalSeconds)
		{
			if (totalSeconds < 0)
				labelTotalTime.Text = "";
			else
				labelTotalTime.Text = "Total time: " + totalSeconds + " s";
		}

		public void selectStatsTab()
		{
			tabControl.SelectedTab = tabPageStatistics;
		}

		/// <summary>
		/// Passes false, which is the state between tests: Open, Start and Preferences are on, and
		/// the answer buttons and Stop are off.
		/// </summary>
		public void EnableTest()
		{
			setTestInput(false);
		}

		/// <summary>
		/// Passes true for a running test: the answer buttons and Stop are on, and the set-up items
		/// are off.
		/// </summary>
		public void EnableTestInput()
		{
			setTestInput(true);
		}

		// While a test runs the answer controls are on and the ones that set up a test are off.
		private void setTestInput(bool running)
		{
			menuItemOpen.Enabled = !running;
			menuItemStart.Enabled = !running;
			menuItemPreferences.Enabled = !running;
			buttonCorrect.Enabled = running;
			buttonIncorrect.Enabled = running;
			buttonShowAnswer.Enabled = running;
			menuItemStop.Enabled = running;
		}

		/// <summary>
		/// The question box can take the focus only while its page is shown.
		/// </summary>
		public void focusQuestion()
		{
			tabControl.SelectedTab = tabPageTest;
			textBoxQuestion.Focus();
		}

		public void ShowErrorMessage(string message)
		{
			MessageBox.Show(this, message, "MyFlashCard");
		}

		public void createNewPreferencesWindow(int maxQuestions)
		{
			// A new window starts from its own defaults, so any settings chosen in the old window
			// are dropped.
			testPreferences = new TestPreferencesGUI(maxQuestions);
		}

		public void acceptNextRound()
		{
			// Yes calls startNextRound; any other result, including closing the box, stops the
			// test.
			if (MessageBox.Show(this, "Start the next round with the missed cards?", "MyFlashCard", MessageBoxButtons.YesNo) == DialogResult.Yes)
				controller.startNextRound();
			else
				controller.Stop();
		}

		public void changeFont(int size, Color color, bool bold)
		{
			// Keeps the question box's font family and takes the new size and style. One Font
			// object is shared by all three boxes, so they always match.
			Font font = new Font(textBoxQuestion.Font.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular);
			foreach (TextBox box in new TextBox[] {textBoxQuestion, textBoxAnswer, textBoxComments})
			{
				box.Font = font;
				box.ForeColor = color;
			}
		}

		public int getSize()
		{
			// The cast drops any fraction of the point size, so 12.5 reads as 12.
			return (int) textBoxQuestion.Font.Size;
		}

		/// <summary>
		/// Reads only the question box; changeFont keeps the other two boxes the same.
		/// </summary>
		public Color getColor()
		{
			return textBoxQuestion.ForeColor;
		}

		public bool isBold()
		{
			return textBoxQuestion.Font.Bold;
		}

		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			// If the dialog is cancelled, nothing changes.
			if (openFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			// Saved so the reference check after OpenFile can tell whether a new set was loaded.
			TestPreferencesGUI previous = testPreferences;
			try
			{
				controller.OpenFile(openFileDialog.FileName);
			}
			catch (XMLValidationException ex)
			{
				// Only XMLValidationException is caught here; the file name and Card Set item keep
				// their old state.
				ShowErrorMessage(ex.Message);
				return;
			}
			// The controller reports a file that is not XML itself, and makes a new preferences
			// window only when the set has loaded.
			if (testPreferences != previous)
			{
				// Recorded only after a successful load, so Card Set always names the set that is
				// open.
				fileName = openFileDialog.FileName;
				menuItemCardSet.Enabled = true;
			}
		}

		private void menuItemCardSet_Click(object sender, System.EventArgs e)
		{
			AboutGUI about = new AboutGUI();
			about.setFileName(fileName);
			about.ShowDialog(this);
		}

		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			controller.Exit();
		}

		/// <summary>
		/// ShowDialog only hides the window when it closes, so its settings stay for Start.
		/// </summary>
		private void menuItemPreferences_Click(object sender, System.EventArgs e)
		{
			testPreferences.ShowDialog(this);
		}

		private void menuItemStart_Click(object sender, System.EventArgs e)
		{
			// Reads the four settings from the preferences window in the order Start expects:
			// question count, repetitions, swap, test type.
			controller.Start(testPreferences.NumberQuestions, testPreferences.Repetitions, testPreferences.IsQASwapped, testPreferences.Type);
		}

		private void menuItemStop_Click(object sender, System.EventArgs e)
		{
			controller.Stop();
		}

		private void menuItemFont_Click(object sender, System.EventArgs e)
		{
			new PreferencesGUI(this).ShowDialog(this);
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			new HelpAboutGUI().ShowDialog(this);
		}

		private void buttonShowAnswer_Click(object sender, System.EventArgs e)
		{
			// Copies the answer held since setAnswer into the box; the answer buttons do not clear
			// it.
			textBoxAnswer.Text = answer;
		}

		private void buttonCorrect_Click(object sender, System.EventArgs e)
		{
			controller.MarkCorrect();
		}

		private void buttonIncorrect_Click(object sender, System.EventArgs e)
		{
			controller.MarkIncorrect();
		}
	}
}
