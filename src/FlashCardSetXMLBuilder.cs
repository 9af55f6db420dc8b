using System.Xml;
using System.IO;

namespace MyFlashCard {
	/// <summary>
	/// Builds a FlashCardSet from an XML file, throwing XMLValidationException when the node layout
	/// differs from the expected one.
	/// </summary>
	public class FlashCardSetXMLBuilder {
		private FlashCardSet cardSet;
		
		public FlashCardSetXMLBuilder() {
		}

		/// <summary>
		/// Requires an XML declaration followed directly by &lt;cards&gt;; a comment or whitespace
		/// node between them makes the root check fail.
		/// </summary>
		public FlashCardSet buildFlashCardSet( string xmlFileName ) {
			cardSet = new FlashCardSet();
			StreamReader stream = File.OpenText(xmlFileName);
			
			XmlDocument document = new XmlDocument();
			// A null resolver stops external resources such as a DTD from being fetched while
			// loading.
			document.XmlResolver = null;
			using( stream )
				document.Load(stream);
			
			// first node should be XML Declaration. Second node should be the root (cards)
			if( document.FirstChild.NodeType != XmlNodeType.XmlDeclaration )
				throw new XMLValidationException("First node should be a XML Declaration");
			XmlNode root = document.FirstChild.NextSibling;
			// the <cards> should be the root node, because we haven't included XML schema yet
			if( !root.Name.Equals("cards") )
				throw new XMLValidationException("Root node is not <cards>, but <" + root.Name + ">" );
			// getting all childs of root
			XmlNodeList cards = root.ChildNodes;

			// iterating all card and building custom FlashCards
			foreach( XmlNode card in cards ) { // iterating cards
				// Every child of <cards> must be a <card>; a comment node among them raises a
				// validation error.
				FlashCard flashCard = buildFlashCard( card );
				cardSet.addCard( flashCard );
			}
			return cardSet;
		}
		
		// this method builds a FlashCardSet from a card node (XMLNode)
		private static FlashCard buildFlashCard( XmlNode nodeCard ) {
			// now we should verfy if the node card has question, answer and comments nodes (the latter one is optional)
			if( !nodeCard.Name.Equals("card") )
				throw new XMLValidationException("Only <card> is accepted as a child of  <cards>, but application has received <" + nodeCard.Name +">");
			XmlNode nodeQuestion = nodeCard.FirstChild; // eg:<question>
			if( nodeQuestion == null || !nodeQuestion.Name.Equals("question") )
				throw new XMLValidationException("First child of <card> should be   <question>, but got <"+ nodeQuestion?.Name +">");
			XmlNode nodeAnswer = nodeQuestion.NextSibling; // eg:<answer>
			if( nodeAnswer == null || !nodeAnswer.Name.Equals("answer") )
				throw new XMLValidationException("Second child of <card> should be   <answer>, but got <"+ nodeAnswer?.Name +">");
			XmlNode nodeComments = nodeAnswer.NextSibling; // eg:<comments>
			FlashCard flashCard = null;
			if( nodeComments != null ) {
				if( !nodeComments.Name.Equals("comments") )
					throw new XMLValidationException("Third child of <card> should be   <comments>, but got <"+ nodeComments.Name +">");
				flashCard = new FlashCard( nodeQuestion.InnerText, nodeAnswer.InnerText, nodeComments.InnerText );
			}
			else
				flashCard = new FlashCard( nodeQuestion.InnerText, nodeAnswer.InnerText , null);
			return flashCard;
		}
	}
}
