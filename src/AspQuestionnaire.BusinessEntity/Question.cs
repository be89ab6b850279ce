using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region Question
	/// <summary>
	/// This object represents the properties and methods of a Question.
	/// </summary>
	[System.Serializable]
	public sealed class Question : BaseQuestion
	{
		#region Answers
		/// <summary>
		/// Gets or sets the answers of the question.
		/// </summary>
		public AnswerCollection Answers
		{
			get { return m_answers; }
			set { m_answers = value; }
		}
		#endregion

		/// <summary>
		/// Starts empty, so Answers is never null unless a caller assigns null. FillItem does not
		/// fill it.
		/// </summary>
		private AnswerCollection m_answers = new AnswerCollection();

	} // End of Question
	#endregion
}
