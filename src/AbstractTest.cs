using System;

namespace MyFlashCard {
	public abstract class AbstractTest : ITest {
		protected TEST_STATE state = TEST_STATE.UNSTARTED;
		protected FlashCardSet cardSet;
		// the set of cards of the test, ordered, repeated if needed
		protected FlashCard[] orderedCardSet;
		protected int position = 0;
		protected int numberQuestions;
		protected int repetitions;
		// indicates whether correct FlashCard's field should be copyied to the left, i.e. Question field
		protected bool isQASwapped = false;
		protected DateTime beginTime;
		protected DateTime endTime;

		// STATITICS
		protected bool[] results; // true if question item was answered correctly, false otherwise
		protected DateTime lastQuestionTime;
		protected TimeSpan[] questionTimes;
		protected int correctAnswers;
		protected int incorrectAnswers;

		public AbstractTest() {
		}

		public int Position {
			get { return position; }
		}

		public void stop() {
			this.state = TEST_STATE.FINISHED;
			endTime = DateTime.Now;
		}

		public abstract void start( bool isQASwapped );

		/// <summary>
		/// Past the last card, Question, Answer and Comments return a fixed text instead of
		/// indexing out of range.
		/// </summary>
		public string Question {
			get {
				if( position >= orderedCardSet.Length )
					return "Test Has Finished";
				if( !isQASwapped )
					return orderedCardSet[position].Question;
				else
					return orderedCardSet[position].Answer;
			}
		}

		public string Answer {
			get {
				if( position >= orderedCardSet.Length )
					return "Test Has Finished";
				if( !isQASwapped )
					return orderedCardSet[position].Answer;
				else
					return orderedCardSet[position].Question;
			}
		}

		public string Comments {
			get {
				if( position >= orderedCardSet.Length )
					return "Test Has Finished";
				else
					return orderedCardSet[position].Comments;
			}
		}

		public abstract int CorrectAnswersInThisRound {
			get;
		}

		public abstract int IncorrectAnswersInThisRound {
			get;
		}

		/// <summary>
		/// Records the time spent on the current card, then advances; past the test's last card it
		/// returns false.
		/// </summary>
		public virtual bool MoveNext() {
			if( position < numberQuestions * repetitions ) {
				questionTimes[position] = DateTime.Now.Subtract(lastQuestionTime);
				lastQuestionTime = DateTime.Now;
				position++;
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// MarkCorrect and MarkIncorrect record the result at position-1 because MoveNext has
		/// already advanced position.
		/// </summary>
		public virtual void MarkCorrect() {
			if( MoveNext() ) {
				results[position-1] = true;
				correctAnswers++;
			}
		}

		public virtual void MarkIncorrect() {
			if( MoveNext() ) {
				results[position-1] = false;
				incorrectAnswers++;
			}
		}

		public abstract bool hasAnotherRound();

		public abstract ITest getNextRoundTest();

		public int Total {
			get {
				return orderedCardSet.Length; 
			}
		}
		public int CorrectAnswers {
			get {
				return correctAnswers;
			}
		}

		public int IncorrectAnswers {
			get {
				return incorrectAnswers;
			}
		}

		public double Score {
			get {
				if( Position == 0 ) 
					return 0;
				// Percent of answered cards that were correct; 3 correct after 4 answered gives
				// 75.
				return (CorrectAnswers / (double)Position) * 100;
			}
		}

		public int NumberQuestions {
			get {
				return numberQuestions;
			}
			// Clamped to the card count, so asking for 50 questions from a 20-card set stores 20.
			set {
				if( value <= cardSet.Size )
					numberQuestions = value;
				else
					numberQuestions = cardSet.Size;
			}
		}

		public int Repetitions {
			get {
				return repetitions;
			}
			set {
				repetitions = value;
			}
		}

		/// <summary>
		/// The whole span is counted, so a run of 1 h 2 min 5 s reports 3725.
		/// </summary>
		public int TotalTimeInSeconds {
			get {
				TimeSpan t = endTime.Subtract(beginTime);
				return (int)t.TotalSeconds;
			}
		}

		public abstract int CurrentRound {
			get;
		}

		/// <summary>
		/// True once answers reach questions times repetitions, e.g. 10 x 2 ends the test at
		/// position 20.
		/// </summary>
		public virtual bool TimeToStop {
			get {
				return (Position >= (NumberQuestions * Repetitions));
			}
		}

		public TEST_STATE State {
			get { return state; }
			set {
				state = value;
			}
		}

		public abstract bool IsQASwapped {
			get;
		}
	}
}
