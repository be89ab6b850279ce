using System;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseAnswer
	/// <summary>
	/// This object represents the properties and methods of a Answer.
	/// </summary>
	[System.Serializable]
	public abstract class BaseAnswer 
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

		#region SortOrder
		/// <summary>
		/// Get or sets the sortOrder.
		/// </summary>
		public virtual byte SortOrder
		{
			// A byte holds only 0 to 255. An unchecked cast of a larger order wraps around, so
			// (byte)256 stores 0.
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
		private byte m_sortOrder;
		private bool m_isDeleted;
		/// <summary>
		/// Guid.Empty means the id has not been assigned yet. Title starts as an empty string
		/// rather than null, but its setter still accepts null.
		/// </summary>
		private System.Guid m_id = System.Guid.Empty;
		private string m_title = string.Empty;
		private System.Guid m_questionId = System.Guid.Empty;
	} // End of BaseAnswer
	#endregion
}
