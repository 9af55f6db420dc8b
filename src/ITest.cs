namespace MyFlashCard
{
    public enum TEST_STATE
    {
        UNSTARTED, STARTED, FINISHED
    }

    public interface ITest
    {
        // current question/answer
        int Position { get; }
        /// <summary>
        /// Begins the session; when isQASwapped is true the roles of question and answer are
        /// exchanged, which IsQASwapped then reports.
        /// </summary>
        void start(bool isQASwapped);
        void stop();
        string Question { get; }
        string Answer { get; }
        string Comments { get; }

        // Move to the next pair of question/answer.
        // Returns false if the position goes past the last pair of question/answer pair.
        bool MoveNext();
        void MarkCorrect();
        void MarkIncorrect();
        int Total { get; } // returns the total of question/answer pairs
        int CorrectAnswers { get; }
        int IncorrectAnswers { get; }
        double Score { get; }
        int NumberQuestions { get; set; }
        int Repetitions { get; set; }
        int TotalTimeInSeconds { get; } // time in seconds
        /// <summary>
        /// Counts only the current round, unlike CorrectAnswers.
        /// </summary>
        int CorrectAnswersInThisRound { get; }
        int IncorrectAnswersInThisRound { get; }
        int CurrentRound { get; }
        bool hasAnotherRound();
        /// <summary>
        /// Returns the test for the round after this one, so call hasAnotherRound first to check
        /// that one exists.
        /// </summary>
        ITest getNextRoundTest();
        bool TimeToStop { get; }
        bool IsQASwapped { get; }
        TEST_STATE State { get; set; }
    }
}
