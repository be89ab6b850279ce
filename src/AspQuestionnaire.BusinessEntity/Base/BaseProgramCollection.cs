using System;
using System.Collections.Generic;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseProgramCollection
	/// <summary>
	/// This object represents a collection of Program object.
	/// </summary>
	[System.Serializable]
	public abstract class BaseProgramCollection : List<Program>
	{

	} // End of BaseProgramCollection
	#endregion
}
