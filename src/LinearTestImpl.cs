/*
 * Runs a single-round test over the cards in the order the set's Linear method returns, so it
 * never offers a further round. Its per-round counts are the overall totals.
 */
using System;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for LinearTestImpl.
	/// </summary>
	public class LinearTestImpl : AbstractTest
	{
		public LinearTestImpl(FlashCardSet cardSet) 
		{
			this.cardSet = cardSet;
		}
		
		public override void start(bool isQASwapped)
		{
			// Result and timing arrays are sized from the ordered cards, not multiplied by
			// repetitions, so there is one slot for each card that Linear returns.
			orderedCardSet = cardSet.Linear(repetitions);
			results = new bool[orderedCardSet.Length];
			questionTimes = new TimeSpan[orderedCardSet.Length];
			this.isQASwapped = isQASwapped;
			state = TEST_STATE.STARTED;
			position = 0;
			beginTime = DateTime.Now;
			lastQuestionTime = beginTime;
		}
		
		public override int CorrectAnswersInThisRound
		{
			get { return CorrectAnswers; }
		}

		public override int IncorrectAnswersInThisRound
		{
			get {  return IncorrectAnswers;}
		}

		public override int CurrentRound
		{
			get { return 1;}
		}

		public override bool hasAnotherRound()
		{
			return false;
		}
		
		public override ITest getNextRoundTest()
		{
			return null;
		}
	
		public override bool IsQASwapped
		{
			get { return isQASwapped;}
		}
	}
}
