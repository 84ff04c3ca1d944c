using System.Reflection;

namespace ZENVETO.Extensions;
/// <summary>
/// Mono's DateTimePicker hides its calendar once a day is picked without raising CloseUp, the
/// event on which the forms reload for the date chosen. Under Mono it is raised here when the
/// calendar hides; .NET Framework has no such field and raises CloseUp itself.
/// </summary>
public static class CloseUpExtension
{
    private static readonly FieldInfo Calendar = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance);
    private static readonly MethodInfo OnCloseUp = typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.NonPublic | BindingFlags.Instance);

    public static void RaiseCloseUpOnMono(this DateTimePicker picker)
    {
        if (Calendar?.GetValue(picker) is MonthCalendar calendar)
        {
            calendar.VisibleChanged += (sender, e) => { if (!calendar.Visible) OnCloseUp.Invoke(picker, new object[] { EventArgs.Empty }); };
        }
    }
}
