/*
 * Visibility of one grid column, with the grid and the column held as int codes.
 */
using System;

namespace Infrastructure.Entities;

public class ColumnConfiguration
{
    public int Id { get; set; }

    public int GridType { get; set; }

    public int ColumnName { get; set; }

    public bool IsVisible { get; set; }

    public DateTime? UpdateDate { get; set; }
}
