/*
 * Keeps an ordered list of cards and turns it into the arrays a test walks through. Cards come
 * from addCard or from a file parsed by FlashCardSetXMLBuilder, whose list replaces the current
 * one. Linear repeats the list in insertion order, and Shuffle mixes that array with random
 * pairwise swaps.
 */
using System.Xml;
using System.IO;
using System.Collections;

namespace MyFlashCard {
	public class FlashCardSet {
		private ArrayList list = new ArrayList();
		private string xmlFileName;

		public FlashCardSet() {
		}
		
		public FlashCardSet( string fileName ) {
			xmlFileName = fileName;
			openCardSetFile( fileName );
		}
		
		public void openCardSetFile( string fileName ) {
			FlashCardSetXMLBuilder builder = new FlashCardSetXMLBuilder();
			// The list is replaced rather than appended to, so cards added earlier are dropped.
			list = builder.buildFlashCardSet( fileName ).list;
		}

		public void oldOpenCardSetFile( string fileName ) {
			StreamReader stream = File.OpenText(xmlFileName);
			
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			using( stream )
				document.Load(stream);
			
			XmlNode root = document.FirstChild.NextSibling;// as we have "header", FirstChild is the "header" and NextSibling is the root (cards)
			XmlNodeList cards = root.ChildNodes;

			// Children are read by position only: the first, second and third become question,
			// answer and comments, whatever their names.
			foreach( XmlNode card in cards ) { // iterating cards
				XmlNode question = card.FirstChild;
				XmlNode answer = question.NextSibling;
				XmlNode comments = answer.NextSibling;
				FlashCard flashCard = new FlashCard( question.InnerText, answer.InnerText, comments.InnerText );
				addCard( flashCard );
			}
		}
		
		public void addCard( FlashCard card ) {
			list.Add( card );
		}

		public void removeCard( FlashCard card ) {
			list.Remove( card );
		}

		public override string ToString() {
			string s = "";
			foreach( FlashCard card in list ) {
				s += "Q: " + card.Question + "\n";
				s += "A: " + card.Answer + "\n";
			}
			return s;
		}

		// return a linear array of FlashCard, using the FlashCardSet in the order it was added
		// after the array is repeated <repetitions> time(s)
		public FlashCard[] Linear( int repetitions ) {
			object [] flashCardListArray = list.ToArray();
			// Length is count times repetitions: 3 cards with 2 repetitions give 6 slots, filled
			// 0,1,2,0,1,2, and each pass reuses the same card objects.
			FlashCard[] flashCardArray = new FlashCard[flashCardListArray.Length * repetitions];
			for( int i = 0; i < repetitions; i++ ) {
				for( int j = 0; j < flashCardListArray.Length; j++ ) {
					flashCardArray[i*flashCardListArray.Length+j] = ((FlashCard)flashCardListArray[j]);
				}
			}
			return flashCardArray;
		}

		// return a shuffled array 
		public FlashCard[] Shuffle( int repetitions ) {
			FlashCard[] array = Linear( repetitions );
			// The swap count grows with both length and repetitions, so 6 slots at 2 repetitions
			// give 24 swaps. When posA equals posB, the swap changes nothing.
			int collision = array.Length * 2 * repetitions;

			System.Random random = new System.Random();
			for( int i = 0; i < collision; i++ ) {
				int posA = random.Next( array.Length );
				int posB = random.Next( array.Length );

				FlashCard temp = array[posA];
				array[posA] = array[posB];
				array[posB] = temp;
			}
			return array;
		}

		public static string convertToString( FlashCard[] cardArray ) {
			string ret = "";
			for( int i = 0; i < cardArray.Length; i++ ) {
				FlashCard card = cardArray[i];
				ret += "Q: " + card.Question + "\n";
				ret += "A: " + card.Answer + "\n";
			}
			return ret;
		}

		public int Size {
			get {return list.Count;}
		}
	}
}
