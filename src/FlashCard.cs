/*
 * A plain mutable holder for one card's question, answer and comments, taken in that order. None
 * of them is checked, so any may be null.
 */
namespace MyFlashCard {
	public class FlashCard {
		private string question;
		private string answer;
		private string comments;
		
		public FlashCard( string q, string a, string c ) {
			question = q;
			answer = a;
			comments = c;
		}

		public string Question {
			get {return question;}
			set { question = value;}
		}
		
		public string Answer {
			get {return answer;}
			set { answer = value;}
		}

		public string Comments {
			get {return comments;}
			set { comments = value;}
		}
		
	}
}
