using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region Result
	/// <summary>
	/// This object represents the properties and methods of a Result.
	/// </summary>
	[System.Serializable]
	public sealed class Result : BaseResult 
	{

	} // End of Result
	#endregion

}
