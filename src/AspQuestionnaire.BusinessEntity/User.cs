using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region User
	/// <summary>
	/// This object represents the properties and methods of a User.
	/// </summary>
	[System.Serializable]
	public sealed class User : BaseUser 
	{
		#region Program
		/// <summary>
		/// Gets or sets the program name.
		/// </summary>
		public string Program
		{
			// This name is stored apart from BaseUser.ProgramId. Setting one never changes the
			// other, so callers must keep both in step.
			get { return m_program; }
			set { m_program = value; }
		}
		#endregion

		#region Company
		/// <summary>
		/// Gets or sets the company name.
		/// </summary>
		public string Company
		{
			get { return m_company; }
			set { m_company = value; }
		}
		#endregion
	
		#region Country
		/// <summary>
		/// Gets or sets the Country name.
		/// </summary>
		public string Country
		{
			get { return m_country; }
			set { m_country = value; }
		}
		#endregion

		#region Role
		/// <summary>
		/// Gets or sets the Role name.
		/// </summary>
		public string Role
		{
			get { return m_role; }
			set { m_role = value; }
		}
		#endregion

		/// <summary>
		/// All four names start empty rather than null, but the setters accept null.
		/// </summary>
		private string m_program = string.Empty;
		private string m_company = string.Empty;
		private string m_country = string.Empty;
		private string m_role = string.Empty;
		
	} // End of User
	#endregion

}
