/*
 * Event data carrying one Entry, given to the constructor and replaceable through the Entry
 * property, whose setter compares references before assigning.
 */
using System;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class EntryEventArgs : EventArgs
	{
		private Entry _entry = null;
		#region Constructor
		public EntryEventArgs(Entry entry)
		{
			this._entry = entry;
		}
		#endregion
		#region Properties
		public Entry Entry
		{
			set
			{
				if(value != this._entry)
				{
					this._entry = value;
				}
			}
			get
			{
				return this._entry;
			}
		}
		#endregion
	}
}
