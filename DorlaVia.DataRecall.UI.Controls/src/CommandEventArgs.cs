/*
 * Event data carrying one CommandTypeEnum value, set by the constructor and changeable through
 * CommandType, whose setter assigns only when the value differs.
 */
using System;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class CommandEventArgs : EventArgs
	{
		private CommandTypeEnum _commandType;
		#region Constructor
		public CommandEventArgs(CommandTypeEnum commandType)
		{
			this._commandType = commandType;
		}
		#endregion
		#region Properties
		public CommandTypeEnum CommandType
		{
			set
			{
				if(value != this._commandType)
				{
					this._commandType = value;
				}
			}
			get
			{
				return this._commandType;
			}
		}
		#endregion
	}
}
