using System;
using System.Drawing.Design;

namespace Janus.Windows.CalendarCombo
{
    /// <summary>
    /// Indicates the predefined color style of component.
    /// </summary>
    internal enum PredefinedStyle
    {
        /// <summary>
        /// Header style.
        /// </summary>
        Header = 0,
        /// <summary>
        /// Selected day style.
        /// </summary>
        Selected = 1,
        /// <summary>
        /// Trailing day style.
        /// </summary>
        Trailing = 2,
        /// <summary>
        /// Button style.
        /// </summary>
        Button = 3,
        /// <summary>
        /// Hot tracking  color style.
        /// </summary>
        Hot = 4,
        /// <summary>
        /// Pressed color style.
        /// </summary>
        Pressed = 5,
        /// <summary>
        /// No style.
        /// </summary>
        None = 6
    }

    /// <summary>
    /// Indicates the part of the Date/Time displayed by the edit portion of the CalendarCombo control.
    /// </summary>
    internal enum PortionType
    {
        /// <summary>
        /// Specifies the month part of the date in numeric format, for instance "1" indicates January.
        /// </summary>
        Month = 0,
        /// <summary>
        /// Specifies the month part of the date in short text format, for instance "Jan" indicates January.
        /// </summary>
        MonthAbbreviated,
        /// <summary>
        /// Specifies the month part of the date in full text format, for instance "January" indicates January.
        /// </summary>
        MonthName,
        /// <summary>
        /// Specifies the day part of the date.
        /// </summary>
        Day,
        /// <summary>
        /// Specifies the year part of the date.
        /// </summary>
        Year,
        /// <summary>
        /// Specifies the day-of-week part of the date.
        /// </summary>
        DayOfWeek,
        /// <summary>
        /// Specifies the Hour part of the time in 12-hour format.
        /// </summary>
        Hour12,
        /// <summary>
        /// Specifies the Hour part of the time in 24-hour format.
        /// </summary>
        Hour24,
        /// <summary>
        /// Specifies the Minute part of the time.
        /// </summary>
        Minute,
        /// <summary>
        /// Specifies the Second part of the time.
        /// </summary>
        Second,
        /// <summary>
        /// Specifies the AM/PM designator part of the time.
        /// </summary>
        AMPM,
        /// <summary>
        /// Specifies the date separator.
        /// </summary>
        DateSeparator,
        /// <summary>
        /// Specifies the time separator.
        /// </summary>
        TimeSeparator,
        /// <summary>
        /// Specifies the custom text element.
        /// </summary>
        Literal
    };
}
