using System;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for QandA.
	/// </summary>
	[Serializable]
	public class QandA
	{
		#region Members
		private string _question;
		private string _anwser;
		#endregion

		#region Constructors
		/// <summary>
		/// Basic constructor, no values.
		/// </summary>
		public QandA()
		{
		}

		/// <summary>
		/// Constructor with values.
		/// </summary>
		/// <param name="question"></param>
		/// <param name="anwser"></param>
		public QandA(string question, string anwser)
		{
			_question = question;
			_anwser = anwser;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the question that the user has created.
		/// </summary>
		public string Question
		{
			get
			{
				return _question;
			}
			set
			{
				// String != compares contents, so assigning equal text keeps the current
				// reference.
				if(value != _question)
					_question = value;
			}
		}

		/// <summary>
		/// Gets or sets an encrypted string that only the user knows.
		/// </summary>
		public string Anwser
		{
			get
			{
				// Returned exactly as stored. Unlike Field.FieldName, no decryption happens here.
				return _anwser;
			}
			set
			{
				if(value != _anwser)
					_anwser = value;
			}
		}
		#endregion
	}
}
