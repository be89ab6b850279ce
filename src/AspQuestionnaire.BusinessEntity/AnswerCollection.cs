using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region AnswerCollection
	/// <summary>
	/// This object represents a collection of Answer object.
	/// </summary>
	[System.Serializable]
	public sealed class AnswerCollection : BaseAnswerCollection
	{

	} // End of AnswerCollection
	#endregion
}
