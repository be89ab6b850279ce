using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region QuestionnaireCollection
	/// <summary>
	/// This object represents a collection of Questionnaire object.
	/// </summary>
	[System.Serializable]
	public sealed class QuestionnaireCollection : BaseQuestionnaireCollection
	{
	} // End of QuestionnaireCollection
	#endregion
}
