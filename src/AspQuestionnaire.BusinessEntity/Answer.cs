using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region Answer
	/// <summary>
	/// This object represents the properties and methods of a Answer.
	/// </summary>
	[System.Serializable]
	public sealed class Answer : BaseAnswer 
	{

	} // End of Answer
	#endregion
}
