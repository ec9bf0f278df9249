/*
 * Carries a key's text and a caps flag as event data that handlers can change after construction.
 */
using System;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class VkEventArgs: EventArgs
	{
		/// <summary>
		/// The constructor always overwrites this default, so passing null leaves KeyText null.
		/// </summary>
		private string _keyText = String.Empty;
		private  bool _isCaps = false;

		public VkEventArgs(string keyText, bool isCaps) 
		{
			_keyText = keyText;
			_isCaps = isCaps;
		}

		public string KeyText
		{
			get { return _keyText; }
			set 
			{ 
				if(value != _keyText)
				{
					_keyText = value;
				}
			}
		}

		public bool IsCaps
		{
			get { return _isCaps; }
			set 
			{ 
				if(value != _isCaps)
				{
					_isCaps = value;
				}
			}
		}

	}
}
