/*
 * Carries the Category selected in the tree to ChangeCategory subscribers. The category is null
 * when the selected node has no Tag.
 */
#region Using

using System;

using DorlaVia.DataRecall.Core;

#endregion

namespace DorlaVia.DataRecall.UI.Controls
{
	/// <summary>
	/// Summary description for CategoryEventArgs.
	/// </summary>
	public class CategoryEventArgs : EventArgs
	{
		private Category _category= null;

		public CategoryEventArgs(Category category)
		{
			_category=category;
		}

		public Category Category
		{
			get {return this._category;}
			set 
			{
				if (value!=this._category)
					this._category=value;
			}
		}
	}
}
