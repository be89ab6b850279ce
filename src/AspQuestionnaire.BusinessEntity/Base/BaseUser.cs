using System;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseUser
	/// <summary>
	/// This object represents the properties and methods of a User.
	/// </summary>
	[System.Serializable]
	public abstract class BaseUser 
	{
		#region Login
		/// <summary>
		/// Get or sets the login.
		/// </summary>
		public virtual string Login
		{
			get { return m_login; }
			set { m_login = value; }
		}
		#endregion

		#region FirstName
		/// <summary>
		/// Get or sets the firstName.
		/// </summary>
		public virtual string FirstName
		{
			get { return m_firstName; }
			set { m_firstName = value; }
		}
		#endregion

		#region LastName
		/// <summary>
		/// Get or sets the lastName.
		/// </summary>
		public virtual string LastName
		{
			get { return m_lastName; }
			set { m_lastName = value; }
		}
		#endregion

		#region Pwd
		/// <summary>
		/// Get or sets the pwd.
		/// </summary>
		public virtual string Pwd
		{
			// Pwd returns exactly the string last assigned. This class does no hashing or
			// comparison of it.
			get { return m_pwd; }
			set { m_pwd = value; }
		}
		#endregion

		#region Email
		/// <summary>
		/// Get or sets the email.
		/// </summary>
		public virtual string Email
		{
			get { return m_email; }
			set { m_email = value; }
		}
		#endregion

		#region CountryId
		/// <summary>
		/// Get or sets the countryId.
		/// </summary>
		public virtual System.Guid CountryId
		{
			get { return m_countryId; }
			set { m_countryId = value; }
		}
		#endregion

		#region RoleId
		/// <summary>
		/// Get or sets the roleId.
		/// </summary>
		public virtual byte RoleId
		{
			// RoleId is a byte code from 0 to 255. The default 0 is also what an unset role reads
			// as.
			get { return m_roleId; }
			set { m_roleId = value; }
		}
		#endregion

		#region ProgramId
		/// <summary>
		/// Get or sets the programId.
		/// </summary>
		public virtual System.Guid ProgramId
		{
			get { return m_programId; }
			set { m_programId = value; }
		}
		#endregion

		#region CompanyId
		/// <summary>
		/// Get or sets the companyId.
		/// </summary>
		public virtual System.Guid CompanyId
		{
			get { return m_companyId; }
			set { m_companyId = value; }
		}
		#endregion

		#region StartDate
		/// <summary>
		/// Get or sets the startDate.
		/// </summary>
		public virtual System.DateTime StartDate
		{
			// StartDate reads DateTime.MinValue until a caller assigns it.
			get { return m_startDate; }
			set { m_startDate = value; }
		}
		#endregion

			
//*****************************  VARIABLES  **********************************************
		private byte m_roleId;
		private System.DateTime m_startDate;
		private string m_login = string.Empty;
		private string m_firstName = string.Empty;
		private string m_lastName = string.Empty;
		private string m_pwd = string.Empty;
		private string m_email = string.Empty;
		/// <summary>
		/// CountryId, ProgramId and CompanyId start as Guid.Empty. User keeps separate name strings
		/// for them, and these setters do not update those names.
		/// </summary>
		private System.Guid m_countryId = System.Guid.Empty;
		private System.Guid m_programId = System.Guid.Empty;
		private System.Guid m_companyId = System.Guid.Empty;
	} // End of BaseUser
	#endregion

}
