/*
 * Sits between the view and the model: each user action calls the model first, then pushes fresh
 * statistics and the current card back to the view. setView and setModel must both be called
 * before any other method, since the other methods use one or both fields. After each mark it
 * checks whether the round is over, then either asks the view to accept another round or stops the
 * test.
 */
using System.Xml;
using System.Windows.Forms;

namespace MyFlashCard {
	public class Controller {
		private View view;
		private Model model;

		public Controller() {
		}

		public void setView( View v ) {
			this.view = v;
		}

		public void setModel( Model m ) {
			this.model = m;
		}

		public void Exit() {
			Application.Exit();
		}

		public void OpenFile( string fileName ) {
			try {
				model.openCardSet( fileName );
			}
			catch( XmlException ) {
				view.ShowErrorMessage( fileName + " is not a XML file" );
				return;
			}
			view.createNewPreferencesWindow( model.NumberQuestions );
			view.updateTotalTestTime( -1 );
			view.EnableTest();
		}

		public void Start(int numberQuestions, int repetitions, bool isQASwapped, string type) {
			// Non-positive counts leave the model's earlier values in place, so passing 0 keeps
			// the current setting.
			if( numberQuestions > 0 )
				model.NumberQuestions = numberQuestions;
			if( repetitions > 0 )
				model.Repetitions = repetitions;
			model.Start( isQASwapped, type );

			view.EnableTestInput();

			updateStats();
			view.show( model.CurrentQuestion, model.CurrentAnswer, model.CurrentComments );
			view.updateTotalTestTime( -1 );

			view.FocusQuestion();
		}

		public void Stop() {
			model.Stop();
			updateStats();
			view.updateTotalTestTime( model.TotalTestTimeInSeconds );
			view.EnableTest();
			view.showStats();
		}

		public void MarkCorrect() {
			model.MarkCorrect();
			updateStats();
			this.view.show( model.CurrentQuestion, model.CurrentAnswer, model.CurrentComments );
			view.FocusQuestion();
			if( model.TimeToStopCurrentRound ) {
				if( model.HasAnotherRound )
					view.acceptNextRound();
				else
					Stop();
			}
		}

		public void startNextRound() {
			model.startNextRound();
			updateStats();
			this.view.show( model.CurrentQuestion, model.CurrentAnswer, model.CurrentComments );
			view.FocusQuestion();
		}

		public void MarkIncorrect() {
			model.MarkIncorrect();
			updateStats();
			this.view.show( model.CurrentQuestion, model.CurrentAnswer, model.CurrentComments );
			view.FocusQuestion();

			if( model.TimeToStopCurrentRound ) {
				if( model.HasAnotherRound )
					view.acceptNextRound();
				else
					Stop();
			}
		}

		private void updateStats() {
			// The total is questions times repetitions, so 10 questions with 3 repetitions show
			// 30.
			view.updateStats( model.CorrectAnswers,
					model.IncorrectAnswers,
					model.NumberQuestions * model.Repetitions,
					model.Score,
					model.Position,
					model.Round);
		}
	}
}
