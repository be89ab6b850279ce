using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region UserCollection
	/// <summary>
	/// This object represents a collection of User object.
	/// </summary>
	[System.Serializable]
	public sealed class UserCollection : BaseUserCollection
	{

	} // End of UserCollection
	#endregion
}
