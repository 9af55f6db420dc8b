/*
 * Runs a single-round test over a shuffled copy of the set's cards. Its per-round counts come
 * straight from the overall totals, and no next round exists.
 */
using System;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for RandomTestImpl.
	/// </summary>
	public class RandomTestImpl : AbstractTest
	{
		public RandomTestImpl(FlashCardSet cardSet) 
		{
			this.cardSet = cardSet;
		}
		
		public override void start(bool isQASwapped)
		{
			orderedCardSet = cardSet.Shuffle(repetitions);
			// Unlike in the linear test, the result and timing arrays hold the shuffled length
			// times repetitions; with 10 cards and 3 repetitions each array gets 30 slots.
			results = new bool[orderedCardSet.Length*repetitions];
			questionTimes = new TimeSpan[orderedCardSet.Length*repetitions];		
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
