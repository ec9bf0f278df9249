/*
 * Declares what a style host supplies: a flat border pen, a CalendarCombo, and a style-change
 * notification.
 */
using System.Drawing;

namespace Janus.Windows.CalendarCombo
{
	internal interface ICalendarStyleHost
	{
		Pen FlatBorderPen{get;}
		CalendarCombo CalendarCombo{get;}
		void OnControlStyleChanged();
	}
}
