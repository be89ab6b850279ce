using System;
using System.Collections.Generic;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseUserCollection
	/// <summary>
	/// This object represents a collection of User object.
	/// </summary>
	[System.Serializable]
	public abstract class BaseUserCollection : List<User>
	{

	} // End of BaseUserCollection
	#endregion
}
