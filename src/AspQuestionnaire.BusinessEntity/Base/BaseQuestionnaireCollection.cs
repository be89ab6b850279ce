using System;
using System.Collections.Generic;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseQuestionnaireCollection
	/// <summary>
	/// This object represents a collection of Questionnaire object.
	/// </summary>
	[System.Serializable]
	public abstract class BaseQuestionnaireCollection : List<Questionnaire>
	{

	} // End of BaseQuestionnaireCollection
	#endregion
}
