using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region QuestionCollection
	/// <summary>
	/// This object represents a collection of Question object.
	/// </summary>
	[System.Serializable]
	public sealed class QuestionCollection : BaseQuestionCollection
	{
	} // End of QuestionCollection
	#endregion
}
