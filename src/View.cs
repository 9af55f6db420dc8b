/*
 * Thin wrapper that the controller drives to update the main window; each method forwards straight
 * to MainForm. setController must run before the rest, because it creates that form with the
 * controller. Start then runs the Windows message loop on that form.
 */
using System.Windows.Forms;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for View.
	/// </summary>
	public class View
	{
		private MainForm mainForm;
		private Controller controller;
		//---------------------------------------------------------
		public View()
		{
		}
		//---------------------------------------------------------
		public void setController(Controller c)
		{
			controller = c;
			mainForm = new MainForm(c);
		}
		//---------------------------------------------------------
		public void Start()
		{
			// Application.Run blocks the calling thread until mainForm closes, so code after Start
			// runs only at shutdown.
			Application.Run(mainForm);
		}
		//---------------------------------------------------------
		public void EnableTest()
		{
			mainForm.EnableTest();
		}
		//---------------------------------------------------------
		public void EnableTestInput()
		{
			mainForm.EnableTestInput();
		}
		//---------------------------------------------------------
		public void show(string question, string answer, string comments)
		{
			mainForm.setAnswer(answer);
			mainForm.setQuestion(question);
			mainForm.setComments(comments);
		}
		//---------------------------------------------------------
		public void updateStats(int nCorrects, int nIncorrects, int total, double score, int position, int round)
		{
			// The values pass through unchanged; View does no formatting of its own.
			mainForm.updateStats(nCorrects, nIncorrects, total, score, position, round);
		}
		//---------------------------------------------------------
		public void updateTotalTestTime(int totalSeconds)
		{
			mainForm.updateTotalTestTime(totalSeconds);
		}
		//---------------------------------------------------------
		public void ShowErrorMessage(string message)
		{
			mainForm.ShowErrorMessage(message);
		}
		//---------------------------------------------------------
		public void FocusQuestion()
		{
			mainForm.focusQuestion();
		}
		//---------------------------------------------------------
		public void createNewPreferencesWindow(int maxQuestions)
		{
			mainForm.createNewPreferencesWindow(maxQuestions);
		}
		//---------------------------------------------------------
		public void acceptNextRound()
		{
			mainForm.acceptNextRound();
		}
		//---------------------------------------------------------
		public void showStats()
		{
			mainForm.selectStatsTab();
		}
	}
}
