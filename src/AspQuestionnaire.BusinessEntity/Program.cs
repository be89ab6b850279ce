using System;
using AspQuestionnaire.BusinessEntity.Base;

namespace AspQuestionnaire.BusinessEntity
{
	#region Program
	/// <summary>
	/// This object represents the properties and methods of a Program.
	/// </summary>
	[System.Serializable]
	public sealed class Program : BaseProgram
	{

	} // End of Program
	#endregion
}
