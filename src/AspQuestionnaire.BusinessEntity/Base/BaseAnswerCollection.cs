using System;
using System.Collections.Generic;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseAnswerCollection
	/// <summary>
	/// This object represents a collection of Answer object.
	/// </summary>
	[System.Serializable]
	public abstract class BaseAnswerCollection : List<Answer>
	{

	} // End of BaseAnswerCollection
	#endregion
}
