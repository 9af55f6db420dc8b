using System;

namespace MyFlashCard
{
	/// <summary>
	/// Summary description for XMLValidationException.
	/// </summary>
	public class XMLValidationException : Exception
	{
		/// <summary>
		/// Carries only a message. No inner exception is kept.
		/// </summary>
		public XMLValidationException(string message):base(message)
		{
		}
	}
}
