using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region Questionnaire
	/// <summary>
	/// This object represents the properties and methods of a Questionnaire.
	/// </summary>
	[System.Serializable]
	public sealed class Questionnaire : BaseQuestionnaire
	{
		#region Questions
		/// <summary>
		/// Gets or sets the questions of the questionnaire.
		/// </summary>
		public QuestionCollection Questions
		{
			get { return m_questions; }
			set { m_questions = value; }
		}
		#endregion

		#region AnswerDate
		/// <summary>
		/// Gets or sets the date the questionnaire was answered by a user.
		/// </summary>
		public System.DateTime AnswerDate
		{
			get { return m_answerDate; }
			set { m_answerDate = value; }
		}
		#endregion

		/// <summary>
		/// Starts empty, so Questions is never null unless a caller assigns null. FillItem does not
		/// load it.
		/// </summary>
		private QuestionCollection m_questions = new QuestionCollection();
		/// <summary>
		/// Stays DateTime.MinValue until set. The data provider never reads or writes it.
		/// </summary>
		private System.DateTime m_answerDate;

	} // End of Questionnaire
	#endregion
}
