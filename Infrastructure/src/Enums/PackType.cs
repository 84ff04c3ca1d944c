/*
 * Three pack levels numbered from 1, so the enum's default value 0 matches none of them.
 */
namespace Infrastructure.Enums;

public enum PackType
{
    Basic = 1,
    Pro = 2,
    Premium = 3
}
