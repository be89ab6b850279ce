using System;
using System.Collections.Generic;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseResultCollection
	/// <summary>
	/// This object represents a collection of Result object.
	/// </summary>
	[System.Serializable]
	public abstract class BaseResultCollection : List<Result>
	{

	} // End of BaseResultCollection
	#endregion
}
