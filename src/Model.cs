/*
 * Holds the loaded card set and the running test, and gives the controller one place to start,
 * answer and advance tests. openCardSet must come first: it builds the set from an XML file and
 * clears any old test. Start then picks a test type by name and passes on the stored question
 * count and repetitions. The remaining members forward to whichever test is current. The round
 * number is kept here rather than in the test, so it keeps rising as startNextRound swaps in each
 * new test object.
 */
using System;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for Model.
	/// </summary>
	public class Model
	{
		private ITest test;
		private FlashCardSet cardSet;
		/// <summary>
		/// Zero means no count was chosen, so the test keeps its own default; only a positive value
		/// is passed on.
		/// </summary>
		private int numberQuestions=0;
		private int repetitions=0;
		private int round = 1;
		//-------------------------------------------------------------------------------------------
		public Model()
		{
		}
		//-------------------------------------------------------------------------------------------
		public void openCardSet(string xmlFileName)
		{
			// Loading a set forgets the old test, resets the round and the question count, and
			// sets repetitions back to 1.
			FlashCardSetXMLBuilder builder = new FlashCardSetXMLBuilder();
			cardSet = builder.buildFlashCardSet(xmlFileName);
			test = null;
			round = 1;
			repetitions = 1;
			numberQuestions = 0;
		}
		//-------------------------------------------------------------------------------------------
		public void Start(bool isQASwapped,string type)
		{
			round = 1;
			// The names match the items in the type box of TestPreferencesGUI. Any other string,
			// including text typed into that box, gives a random test.
			switch(type)
			{
				case "Random" : test = new RandomTestImpl(cardSet);
						break;
				case "Linear" : test = new LinearTestImpl(cardSet);
						break;
				case "Repeat Until Success" : test = new RepeatUntilSuccessTestImpl(cardSet);
						break;
				default : test = new RandomTestImpl(cardSet);
						break;							
			}
					
			if (numberQuestions>0) test.NumberQuestions = numberQuestions; 
			// Repetitions must be set before start, because the random test sizes its card order
			// and arrays from them in start.
			if (repetitions>0) test.Repetitions = repetitions;
			test.start(isQASwapped);
		}
		//-------------------------------------------------------------------------------------------
		public void Stop()
		{
			// This and the other members that use test expect Start to have run; until then test
			// is null.
			test.stop();
		}
		//-------------------------------------------------------------------------------------------
		public string CurrentQuestion
		{
			get { return test.Question;}
		}
		//-------------------------------------------------------------------------------------------
		public string CurrentAnswer
		{
			get {return test.Answer;}
		}
		//-------------------------------------------------------------------------------------------
		public string CurrentComments
		{
			get {return test.Comments;}
		}
		//-------------------------------------------------------------------------------------------
		public void MarkCorrect()
		{
			test.MarkCorrect();
		}
		//-------------------------------------------------------------------------------------------
		public void MarkIncorrect()
		{
			test.MarkIncorrect();	
		}
		//-------------------------------------------------------------------------------------------
		public int Position
		{
			get { return test.Position;}
		}
		//-------------------------------------------------------------------------------------------
		public double Score
		{
			get { return test.Score;}
		}
		//-------------------------------------------------------------------------------------------
		public int CorrectAnswers
		{
			get { return test.CorrectAnswers;}
		}
		//-------------------------------------------------------------------------------------------
		public int IncorrectAnswers
		{
			get { return test.IncorrectAnswers;}
		}
		//-------------------------------------------------------------------------------------------
		public int NumberQuestions
		{
			get {
					// Before any test starts, and again after openCardSet clears it, the count is
					// the card set's full size; after that it is whatever the current test
					// reports.
					if (test==null)
					{
						return cardSet.Size;
					}
					else
					{
						return test.NumberQuestions;
					}		
			}
			// The setter only stores the value for the next Start or round; it does not change a
			// running test.
			set { numberQuestions = value;}
		}
		//-------------------------------------------------------------------------------------------
		public int Repetitions
		{
			get { return repetitions;}
			set { repetitions = value;}
		}
		//-------------------------------------------------------------------------------------------
		public int TotalTestTimeInSeconds
		{
			get { return test.TotalTimeInSeconds;}
		}
		//-------------------------------------------------------------------------------------------
		public bool TimeToStopCurrentRound
		{
			get 
			{ 
				if (test.TimeToStop==true)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		//-------------------------------------------------------------------------------------------
		public int Round
		{
			get { return round;}
		}
		//-------------------------------------------------------------------------------------------
		public bool HasAnotherRound
		{
			get { return test.hasAnotherRound();}
		}
		//-------------------------------------------------------------------------------------------
		public void startNextRound()
		{
			// Call this only when HasAnotherRound is true, because the random and linear tests
			// return null from getNextRoundTest.
			round ++;
			// The swap flag is read from the old test before it is replaced, so the new round asks
			// in the same direction.
			bool swapped = test.IsQASwapped;
			ITest newRoundTest = test.getNextRoundTest();
			newRoundTest.start(swapped);
			test = newRoundTest;
			// Unlike in Start, the count and repetitions reach the new test only after its start
			// has run.
			if (numberQuestions>0) test.NumberQuestions = numberQuestions; 
			if (repetitions>0) test.Repetitions = repetitions;
		}
	}
}
