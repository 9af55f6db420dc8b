/*
 * Starts with one shuffled pass over the cards, then keeps re-asking only the cards not marked
 * correct until a pass has none wrong. MoveNext advances through the pass; at its end it either
 * stops or rebuilds the card order from the failures, resetting the per-round counts while the
 * overall totals keep growing. MarkCorrect and MarkIncorrect call MoveNext first and then record
 * the answer for the card just passed. getNextRoundTest builds the same set of failures as a fresh
 * test object.
 */
using System;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for RepeatUntilSuccessTestImpl.
	/// </summary>
	public class RepeatUntilSuccessTestImpl : AbstractTest
	{

		private int currentRound = 0;
		private int correctAnswersInThisRound=0;
		private int incorrectAnswersInThisRound=0;

		public RepeatUntilSuccessTestImpl(FlashCardSet cardSet) 
		{
			this.cardSet = cardSet;
		}

		public override void start(bool isQASwapped)
		{
			// Shuffle gets 1, so the repetitions setting plays no part in this test.
			orderedCardSet = cardSet.Shuffle(1);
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
			get { return correctAnswersInThisRound; }
		}

		public override int IncorrectAnswersInThisRound
		{
			get {  return incorrectAnswersInThisRound;}
		}

		public override int CurrentRound
		{
			get { return currentRound;}
		}

		public override bool MoveNext()
		{
			if (position<orderedCardSet.Length)
			{
				// The time recorded for a card is the gap since the previous advance, or since
				// start for the first card.
				questionTimes[position] = DateTime.Now.Subtract(lastQuestionTime);
				lastQuestionTime = DateTime.Now;
				position++;
				return true;
			}
			else
			{
				if (incorrectAnswersInThisRound==0)
				{
					return false;
				}
				else
				{
					currentRound++;
					position = 0;
					correctAnswersInThisRound=0;
					incorrectAnswersInThisRound=0;
					FlashCardSet fc = new FlashCardSet();
					// Failures are gathered before orderedCardSet and results are replaced,
					// because the loop indexes the old round's arrays. For example, five cards
					// with the second and fourth wrong give a new two-card round.
					for (int i=0; i<results.Length; i++)
					{
						if (results[i]==false)
						{
							fc.addCard(orderedCardSet[i]);
						}
					}
					orderedCardSet = fc.Shuffle(1);
					results = new bool[orderedCardSet.Length];
					questionTimes = new TimeSpan[orderedCardSet.Length];
					return true;
				}
				
			}
		}

		public override void MarkCorrect()
		{
			// After MoveNext, position-1 is the card just answered; position 0 means MoveNext began a
			// new round instead, with no card answered.
			if (MoveNext()==true && position>0)
			{
				results[position-1]=true;
				correctAnswersInThisRound++;
				correctAnswers++;
			}
		}

		public override void MarkIncorrect()
		{
			if (MoveNext()==true && position>0)
			{
				results[position-1]=false;
				incorrectAnswersInThisRound++;
				incorrectAnswers++;
			}	
		}

		public override bool TimeToStop
		{
			get 
			{
				// A round is one pass, so with 5 questions the round stops once Position reaches 5,
				// whatever the repetitions.
				return (Position>=NumberQuestions); 
			}
		}
		public override bool hasAnotherRound()
		{
			// True when this round had any wrong answer; a round with none wrong ends the test.
			if (incorrectAnswersInThisRound>0)
			{
				return true;
			}
			return false;
		}
		
		public override ITest getNextRoundTest()
		{
			FlashCardSet fc = new FlashCardSet();
			for (int i=0; i<orderedCardSet.Length; i++)
			{
				if (results[i]==false)
				{
					fc.addCard(orderedCardSet[i]);
				}
			}
			// The new test gets its own round counters and must still be started.
			return new RepeatUntilSuccessTestImpl(fc);
		}
	
		public override bool IsQASwapped
		{
			get { return isQASwapped;}
		}

	}
}
