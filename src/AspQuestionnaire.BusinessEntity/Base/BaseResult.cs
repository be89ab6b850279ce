using System;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseResult

	/// <summary>
	/// This object represents the properties and methods of a Result.
	/// </summary>
	[System.Serializable]
	public abstract class BaseResult 
	{
//*****************************  PUBLIC METHODS / PROPERTIES  **************************************
		#region Id
		/// <summary>
		/// Get or sets the id.
		/// </summary>
		public virtual System.Guid Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		#endregion

		#region QuestionId
		/// <summary>
		/// Get or sets the questionId.
		/// </summary>
		public virtual System.Guid QuestionId
		{
			get { return m_questionId; }
			set { m_questionId = value; }
		}
		#endregion

		#region LOVAnswerId
		/// <summary>
		/// Get or sets the lOVAnswerId.
		/// </summary>
		public virtual System.Guid LOVAnswerId
		{
			get { return m_lOVAnswerId; }
			set { m_lOVAnswerId = value; }
		}
		#endregion

		#region Login
		/// <summary>
		/// Get or sets the login.
		/// </summary>
		public virtual string Login
		{
			// Login is held as a string rather than an id, the same type as BaseUser.Login.
			get { return m_login; }
			set { m_login = value; }
		}
		#endregion

		#region BoolAnswer
		/// <summary>
		/// Get or sets the boolAnswer.
		/// </summary>
		public virtual bool BoolAnswer
		{
			// BoolAnswer defaults to false, so an unset value reads the same as an explicit false
			// answer.
			get { return m_boolAnswer; }
			set { m_boolAnswer = value; }
		}
		#endregion

		#region TextAnswer
		/// <summary>
		/// Get or sets the textAnswer.
		/// </summary>
		public virtual string TextAnswer
		{
			get { return m_textAnswer; }
			set { m_textAnswer = value; }
		}
		#endregion

		#region DateCreated
		/// <summary>
		/// Get or sets the dateCreated.
		/// </summary>
		public virtual System.DateTime DateCreated
		{
			// Nothing here sets DateCreated, so it is DateTime.MinValue until assigned. Its Kind
			// is whatever the caller supplies.
			get { return m_dateCreated; }
			set { m_dateCreated = value; }
		}
		#endregion

			
//*****************************  VARIABLES  **********************************************
		private bool m_boolAnswer;
		private System.DateTime m_dateCreated;
		private System.Guid m_id = System.Guid.Empty;
		private System.Guid m_questionId = System.Guid.Empty;
		/// <summary>
		/// LOVAnswerId, like the other ids, stays Guid.Empty until set. TextAnswer and Login start
		/// empty, not null.
		/// </summary>
		private System.Guid m_lOVAnswerId = System.Guid.Empty;
		private string m_login = string.Empty;
		private string m_textAnswer = string.Empty;
	} // End of BaseResult
	#endregion

}
