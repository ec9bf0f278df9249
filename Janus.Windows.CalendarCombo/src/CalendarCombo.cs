using System;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
	/// <summary>
	/// Indicates how the edit portion of the CalendarCombo control shows its date.
	/// </summary>
	public enum DateFormat
	{
		/// <summary>
		/// Short date pattern of the current culture.
		/// </summary>
		Short = 0,
		/// <summary>
		/// Long date pattern of the current culture.
		/// </summary>
		Long = 1,
		/// <summary>
		/// The pattern given by CustomFormat.
		/// </summary>
		Custom = 2
	}

	/// <summary>
	/// Layout and style of the calendar that drops down from a CalendarCombo.
	/// </summary>
	public class DropDownCalendar
	{
		public Point Location;
		public string Name = "";
		public Size Size;
		public int TabIndex;
		public VisualStyle VisualStyle = VisualStyle.Default;
	}

	/// <summary>
	/// Date combo box: a DateTimePicker does the editing and the drop-down calendar.
	/// </summary>
	public class CalendarCombo : DateTimePicker
	{
		private DateFormat _dateFormat = DateFormat.Short;
		private readonly DropDownCalendar _dropDownCalendar = new DropDownCalendar();
		private bool _readOnly;

		public CalendarCombo()
		{
			Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// Gets or sets how the date is shown; Custom uses CustomFormat.
		/// </summary>
		public DateFormat DateFormat
		{
			get { return _dateFormat; }
			set
			{
				_dateFormat = value;
				Format = value == DateFormat.Custom ? DateTimePickerFormat.Custom
					: value == DateFormat.Long ? DateTimePickerFormat.Long : DateTimePickerFormat.Short;
			}
		}

		/// <summary>
		/// Gets the settings of the drop-down calendar.
		/// </summary>
		public DropDownCalendar DropDownCalendar
		{
			get { return _dropDownCalendar; }
		}

		/// <summary>
		/// Gets or sets whether the user may change the date; a read-only combo only shows it.
		/// </summary>
		public bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				_readOnly = value;
				Enabled = !value;
			}
		}

		/// <summary>
		/// Gets or sets whether the drop-down button is shown; without it the date is changed
		/// with spin buttons.
		/// </summary>
		public bool ShowDropDown
		{
			get { return !ShowUpDown; }
			set { ShowUpDown = !value; }
		}
	}
}
