/*
 * Members take implicit values g 0, ml 1, Lt 2, Kg 3 and Pc 4, and ToString() returns each name in
 * its exact case.
 */
namespace TorviZa.Enums;

public enum Measurement
{
    g,
    ml,
    Lt,
    Kg,
    Pc
}
