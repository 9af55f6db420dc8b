/*
 * Lets a dialog read and set a form's font size, colour and boldness.
 */
using System.Drawing;

namespace MyFlashCard
{
	public interface IFontManager
	{
		void changeFont(int size, Color color, bool bold);
		int getSize();
		Color getColor();
		bool isBold();
	}
}
