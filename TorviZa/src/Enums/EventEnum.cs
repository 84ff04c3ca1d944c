/*
 * With no explicit values, Closed is 0, ClosedNonPoppedForm 1 and Return 2, so reordering them
 * changes the numbers.
 */
namespace TorviZa.Enums;

public enum EventEnum
{
    Closed,
    ClosedNonPoppedForm,
    Return
}
