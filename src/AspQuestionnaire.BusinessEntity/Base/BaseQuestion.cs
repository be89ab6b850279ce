using System;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseQuestion
	/// <summary>
	/// This object represents the properties and methods of a Question.
	/// </summary>
	[System.Serializable]
	public abstract class BaseQuestion 
	{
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

		#region Title
		/// <summary>
		/// Get or sets the title.
		/// </summary>
		public virtual string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}
		#endregion

		#region QuestionnaireId
		/// <summary>
		/// Get or sets the questionnaireId.
		/// </summary>
		public virtual System.Guid QuestionnaireId
		{
			get { return m_questionnaireId; }
			set { m_questionnaireId = value; }
		}
		#endregion

		#region QuestionTypeId
		/// <summary>
		/// Get or sets the questionTypeId.
		/// </summary>
		public virtual byte QuestionTypeId
		{
			// QuestionTypeId is a byte code from 0 to 255. Nothing here checks it, so any value is
			// stored as given.
			get { return m_questionTypeId; }
			set { m_questionTypeId = value; }
		}
		#endregion

		#region SortOrder
		/// <summary>
		/// Get or sets the sortOrder.
		/// </summary>
		public virtual byte SortOrder
		{
			// SortOrder is limited to 0 to 255. An unchecked (byte) cast of 300 stores 44.
			get { return m_sortOrder; }
			set { m_sortOrder = value; }
		}
		#endregion

		#region IsDeleted
		/// <summary>
		/// Get or sets the isDeleted.
		/// </summary>
		public virtual bool IsDeleted
		{
			get { return m_isDeleted; }
			set { m_isDeleted = value; }
		}
		#endregion

			
//*****************************  VARIABLES  **********************************************
		private byte m_questionTypeId;
		private byte m_sortOrder;
		private bool m_isDeleted;
		/// <summary>
		/// The ids stay Guid.Empty until assigned. Title starts as an empty string, not null.
		/// </summary>
		private System.Guid m_id = System.Guid.Empty;
		private string m_title = string.Empty;
		private System.Guid m_questionnaireId = System.Guid.Empty;
	} // End of BaseQuestion
	#endregion
}
