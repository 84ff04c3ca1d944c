/*
 * Packs are numbered 1 to 3, so an unassigned PackType holds 0, which matches no member.
 */
namespace TorviZa.Enums
{
    public enum PackType
    {
        Basic = 1,
        Pro = 2,
        Premium = 3
    }
}
