/*
 * Writes card-set XML to temporary files and checks, through public members, how Model, Controller
 * and the test classes load sets, ask cards, score answers and move between rounds. Most tests
 * open the three-card set through Model; one joins View, Controller and Model first. One test
 * builds a set in memory to drive RepeatUntilSuccessTestImpl directly. The last test checks that
 * the form reports the font set by changeFont.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using Xunit;

namespace MyFlashCard.Tests
{
	public class FlashCardTests
	{
		/// <summary>
		/// Three cards, and only the first has comments, so C1 appears only while Q1 is current.
		/// </summary>
		private const string ThreeCards = "<?xml version=\"1.0\"?>\n<cards>\n"
			+ "<card><question>Q1</question><answer>A1</answer><comments>C1</comments></card>\n"
			+ "<card><question>Q2</question><answer>A2</answer></card>\n"
			+ "<card><question>Q3</question><answer>A3</answer></card>\n"
			+ "</cards>\n";

		private static string WriteCardFile(string text)
		{
			// GetTempFileName creates an empty file with a unique name, which is then overwritten
			// with the given text.
			string path = Path.GetTempFileName();
			File.WriteAllText(path, text);
			return path;
		}

		private static Model OpenModel()
		{
			Model model = new Model();
			model.openCardSet(WriteCardFile(ThreeCards));
			return model;
		}

		[Fact]
		public void OpenedSetRunsLinearTestToItsEnd()
		{
			// joined as App.Main joins them, all but view.Start
			View view = new View();
			Controller controller = new Controller();
			view.setController(controller);
			controller.setView(view);
			Model model = new Model();
			controller.setModel(model);

			controller.OpenFile(WriteCardFile(ThreeCards));
			Assert.Equal(3, model.NumberQuestions);
			// The arguments follow the same order as menuItemStart_Click: three questions, one
			// repetition, not swapped, linear order.
			controller.Start(3, 1, false, "Linear");
			Assert.Equal("Q1", model.CurrentQuestion);
			Assert.Equal("C1", model.CurrentComments);
			controller.MarkCorrect();
			controller.MarkIncorrect();
			Assert.False(model.TimeToStopCurrentRound);
			controller.MarkCorrect();

			Assert.Equal(2, model.CorrectAnswers);
			Assert.Equal(1, model.IncorrectAnswers);
			// Two correct out of three gives 200/3, about 66.67, compared to six decimal places.
			Assert.Equal(200.0 / 3, model.Score, 6);
			Assert.True(model.TimeToStopCurrentRound);
			Assert.False(model.HasAnotherRound);
			// After the last card, the question reads "Test Has Finished" and a further
			// MarkCorrect leaves the count at 2.
			Assert.Equal("Test Has Finished", model.CurrentQuestion);
			model.MarkCorrect();
			Assert.Equal(2, model.CorrectAnswers);
		}

		[Fact]
		public void OpenCardSetRejectsFilesThatAreNotCardSets()
		{
			Model model = new Model();
			string path = WriteCardFile("not a card set");
			// Plain text raises XmlException, not XMLValidationException, and the same model can
			// then load a valid set from the same path.
			Assert.Throws<XmlException>(() => model.openCardSet(path));
			File.WriteAllText(path, ThreeCards);
			model.openCardSet(path);
			Assert.Equal(3, model.NumberQuestions);
			// A wrong root element fails validation with a message naming "<deck>". A card without
			// an answer fails too.
			XMLValidationException e = Assert.Throws<XMLValidationException>(
				() => model.openCardSet(WriteCardFile("<?xml version=\"1.0\"?><deck><card/></deck>")));
			Assert.Contains("<deck>", e.Message);
			Assert.Throws<XMLValidationException>(() => model.openCardSet(WriteCardFile(
				"<?xml version=\"1.0\"?><cards><card><question>Q</question></card></cards>")));
		}

		[Fact]
		public void OpeningASetAgainForgetsTheOldTest()
		{
			Model model = OpenModel();
			model.NumberQuestions = 2;
			model.Start(false, "Linear");
			model.Stop();
			model.openCardSet(WriteCardFile(ThreeCards));
			// Opening again resets NumberQuestions from 2 back to the full count of 3.
			Assert.Equal(3, model.NumberQuestions);
		}

		[Fact]
		public void SwappedRandomTestAsksEveryCardOncePerRepetition()
		{
			Model model = OpenModel();
			model.NumberQuestions = 3;
			model.Repetitions = 2;
			// Swapped, so CurrentQuestion returns answers. Three cards times two repetitions gives
			// six asks, with each answer asked twice.
			model.Start(true, "Random");
			List<string> asked = new List<string>();
			for (int i = 0; i < 6; i++)
			{
				asked.Add(model.CurrentQuestion);
				model.MarkCorrect();
			}
			Assert.True(model.TimeToStopCurrentRound);
			asked.Sort();
			Assert.Equal(new string[] {"A1", "A1", "A2", "A2", "A3", "A3"}, asked);
		}

		[Fact]
		public void RepeatUntilSuccessRoundIsOnePassThenRepeatsTheMissedCard()
		{
			Model model = OpenModel();
			model.NumberQuestions = 3;
			model.Repetitions = 2;
			// One miss out of three makes a second round of just the missed card. A correct answer
			// there ends the test with no further round.
			model.Start(false, "Repeat Until Success");
			string missed = model.CurrentQuestion;
			model.MarkIncorrect();
			model.MarkCorrect();
			model.MarkCorrect();
			Assert.True(model.TimeToStopCurrentRound);
			Assert.True(model.HasAnotherRound);

			model.startNextRound();
			Assert.Equal(2, model.Round);
			Assert.Equal(1, model.NumberQuestions);
			Assert.Equal(missed, model.CurrentQuestion);
			model.MarkCorrect();
			Assert.True(model.TimeToStopCurrentRound);
			Assert.False(model.HasAnotherRound);
		}

		[Fact]
		public void RepeatUntilSuccessMarkPastTheRoundStartsTheNextRoundInPlace()
		{
			FlashCardSet set = new FlashCardSet();
			foreach (string q in new string[] {"Q1", "Q2", "Q3"})
				set.addCard(new FlashCard(q, "A", null));
			RepeatUntilSuccessTestImpl test = new RepeatUntilSuccessTestImpl(set);
			test.NumberQuestions = 3;
			test.Repetitions = 2;
			test.start(false);
			string kept = null;
			for (int i = 0; i < 3; i++)
			{
				if (i == 1) { kept = test.Question; test.MarkCorrect(); }
				else test.MarkIncorrect();
			}
			// A mark past a round of two misses starts the next round at once: Total becomes 2,
			// this mark is not counted, and the card answered correctly is not asked.
			test.MarkCorrect();
			Assert.Equal(1, test.CurrentRound);
			Assert.Equal(2, test.Total);
			Assert.Equal(0, test.CorrectAnswersInThisRound);
			string first = test.Question;
			Assert.NotEqual(kept, first);
			// After three more marks, CurrentRound reads 2, Total is 1, and the question differs
			// from the first one of the previous round.
			test.MarkCorrect();
			test.MarkIncorrect();
			test.MarkCorrect();
			Assert.Equal(2, test.CurrentRound);
			Assert.Equal(1, test.Total);
			Assert.NotEqual(first, test.Question);
		}

		[Fact]
		public void FontDialogReadsTheCardFontThatChangeFontSets()
		{
			MainForm form = new MainForm(new Controller());
			// Creating and disposing the dialog before and after changeFont must leave the form
			// reporting the size, colour and bold that changeFont set.
			new PreferencesGUI(form).Dispose();
			form.changeFont(20, Color.FromArgb(200, 0, 0), true);
			new PreferencesGUI(form).Dispose();
			Assert.Equal(20, form.getSize());
			Assert.Equal(Color.FromArgb(200, 0, 0), form.getColor());
			Assert.True(form.isBold());
		}
	}
}
