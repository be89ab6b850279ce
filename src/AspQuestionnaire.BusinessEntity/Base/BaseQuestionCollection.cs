using System;
using System.Collections.Generic;

namespace AspQuestionnaire.BusinessEntity.Base
{
	#region BaseQuestionCollection
	/// <summary>
	/// This object represents a collection of Question object.
	/// </summary>
	[System.Serializable]
	public abstract class BaseQuestionCollection : List<Question>
	{
		#region Item
		/// <summary>
		/// Gets the question with the given id, or null when there is none.
		/// </summary>
		public Question this[System.Guid id]
		{
			// Linear search. Returns the first question whose Id matches, or null when none does.
			// Duplicate ids are not detected.
			get { return Find(delegate(Question item) { return item.Id == id; }); }
		}
		#endregion

	} // End of BaseQuestionCollection
	#endregion
}
