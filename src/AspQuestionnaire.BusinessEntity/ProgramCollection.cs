using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region ProgramCollection
	/// <summary>
	/// This object represents a collection of Program object.
	/// </summary>
	[System.Serializable]
	public sealed class ProgramCollection : BaseProgramCollection
	{

	} // End of ProgramCollection
	#endregion
}
