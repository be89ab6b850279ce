using System;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseCompany
	/// <summary>
	/// This object represents the properties and methods of a Company.
	/// </summary>
	[System.Serializable]
	public abstract class BaseCompany 
	{
		#region Id
		/// <summary>
		/// Get or sets the id.
		/// </summary>
		public virtual System.Guid Id
		{
			// Id starts as Guid.Empty, which UpdateCompany refuses, so a new company needs a real
			// Id before it is saved.
			get { return m_id; }
			set { m_id = value; }
		}
		#endregion

		#region Name
		/// <summary>
		/// Get or sets the name.
		/// </summary>
		public virtual string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		#endregion

		#region Description
		/// <summary>
		/// Get or sets the description.
		/// </summary>
		public virtual string Description
		{
			get { return m_description; }
			set { m_description = value; }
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
		private bool m_isDeleted;
		private System.Guid m_id = System.Guid.Empty;
		/// <summary>
		/// Name and Description start as empty strings, not null. FillItem skips null columns, so a
		/// row with a null Name keeps this empty string.
		/// </summary>
		private string m_name = string.Empty;
		private string m_description = string.Empty;
	} // End of BaseCompany
	#endregion
}
