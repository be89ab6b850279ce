using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region Company
	/// <summary>
	/// This object represents the properties and methods of a Company.
	/// </summary>
	[System.Serializable]
	public sealed class Company : BaseCompany
	{

	} // End of Company
	#endregion
}
