using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region ResultCollection
	/// <summary>
	/// This object represents a collection of Result object.
	/// </summary>
	[System.Serializable]
	public sealed class ResultCollection : BaseResultCollection
	{

	} // End of ResultCollection
	#endregion
}
